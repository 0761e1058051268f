namespace xml.cfg
{
    /// <summary>Names the XML tag of a config class; each tag equals the class name.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class XmlTagAttribute : System.Attribute
    {
        public XmlTagAttribute(string tag)
        {
        }
    }
}

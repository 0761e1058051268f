namespace cfg.marshal
{
    /// <summary>
    /// Target of IMarshaller.Write; nothing writes config tables at run time.
    /// </summary>
    public class DataWriter
    {
    }
}

/*
 * Holds three float coordinates and converts them to and from XML. Write emits x, y and z in that
 * order, and Read sets each one that appears as a child element by name.
 */
namespace xml.cfg.navmesh
{
    using System.Xml;
    using System.IO;
    
    public class Vector3 : XmlMarshaller
    {
        
        /// <summary>
        /// float
        /// </summary>
        public float x = default(float);
        
        /// <summary>
        /// float
        /// </summary>
        public float y = default(float);
        
        /// <summary>
        /// float
        /// </summary>
        public float z = default(float);
        
        public Vector3()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "x", this.x);
            XmlMarshaller.Write(_1, "y", this.y);
            XmlMarshaller.Write(_1, "z", this.z);
        }
        
        /// <summary>
        /// A coordinate with no matching element keeps its initializer value 0. For example, a node
        /// with only x and z children gives y = 0. Element order does not matter.
        /// </summary>
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "x":
                        this.x = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "y":
                        this.y = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "z":
                        this.z = XmlMarshaller.ReadFloat(subc);
                        break;
                }
            }
        }
    }
}

/*
 * Holds a list of integer vertex ids and converts it to and from XML. The list is written as one
 * vertexids element, and on Read it is filled from that element's children.
 */
namespace xml.cfg.navmesh
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class Convex : XmlMarshaller
    {
        
        /// <summary>
        /// List<int>
        /// </summary>
        public readonly List<int> vertexids = new List<int>();
        
        public Convex()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write<int>(_1, "vertexids", this.vertexids);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "vertexids":
                        // Each child adds one id in document order. Duplicates are kept and
                        // nothing is cleared first.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.vertexids.Add(XmlMarshaller.ReadInt(subsubc));
                            });
                        break;
                }
            }
        }
    }
}

/*
 * Holds a list of Vector3 points and a list of Convex entries, and converts both to and from XML.
 * Write emits vertexs before convexs. Read fills each list from the children of its element,
 * reading every child as a nested object through ReadObject. Both lists are only appended to.
 */
namespace xml.cfg.navmesh
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class Mesh : XmlMarshaller
    {
        
        /// <summary>
        /// List<Vector3>
        /// </summary>
        public readonly List<xml.cfg.navmesh.Vector3> vertexs = new List<xml.cfg.navmesh.Vector3>();
        
        /// <summary>
        /// List<Convex>
        /// </summary>
        public readonly List<xml.cfg.navmesh.Convex> convexs = new List<xml.cfg.navmesh.Convex>();
        
        public Mesh()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write<xml.cfg.navmesh.Vector3>(_1, "vertexs", this.vertexs);
            XmlMarshaller.Write<xml.cfg.navmesh.Convex>(_1, "convexs", this.convexs);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    // Order of the vertexs children is kept: the first child becomes entry 0, the
                    // next entry 1, and so on. Each child is read as a full Vector3, so missing
                    // coordinates in a child stay 0 for that entry.
                    case "vertexs":
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.vertexs.Add(XmlMarshaller.ReadObject<xml.cfg.navmesh.Vector3>(subsubc, "xml.cfg.navmesh.Vector3"));
                            });
                        break;
                    case "convexs":
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.convexs.Add(XmlMarshaller.ReadObject<xml.cfg.navmesh.Convex>(subsubc, "xml.cfg.navmesh.Convex"));
                            });
                        break;
                }
            }
        }
    }
}

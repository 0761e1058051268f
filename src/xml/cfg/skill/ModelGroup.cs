/*
 * Wraps a list of model names that is written to and read from XML, one string per child of the
 * modelnames element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class ModelGroup: XmlMarshaller
    {
        public readonly List<string> modelnames = new List<string>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "modelnames", modelnames);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "modelnames":
                    GetChilds(x).ForEach((x1) => {
                        // Names are appended in document order and duplicates are kept; the list
                        // is never cleared between reads.
                        modelnames.Add(ReadString(x1));}
                        );
                    
                    break;
                }
            }
        }
    }
}

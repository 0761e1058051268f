/*
 * Maps string keys to ModelGroup objects, each a list of model names, read from and written to
 * XML.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class CustomModelType: XmlMarshaller
    {
        public readonly Dictionary<string,ModelGroup> modeltypes = new Dictionary<string,ModelGroup>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "modeltypes", modeltypes);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "modeltypes":
                    GetChilds(x).ForEach((x1) => {
                        // Each entry child has a key element and a value element; Dictionary.Add
                        // throws on a repeated key, so two entries with the same key make Read
                        // fail partway, after the earlier entries have been added.
                        modeltypes.Add(ReadString(GetOnlyChild(x1,"key")), ReadObject<ModelGroup>(GetOnlyChild(x1,"value"),"xml.cfg.skill.ModelGroup"));}
                        );
                    
                    break;
                }
            }
        }
    }
}

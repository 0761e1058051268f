/*
 * Groups the actions of one model under string keys: a model name, a base model name, a dictionary
 * of ModelAction entries and a dictionary of SkillAction entries, all read from and written to
 * XML. Each dictionary entry is a child holding a key element and a value element, and its value
 * is built through ReadObject with a full type name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class ModelActions: XmlMarshaller
    {
        public string modelname = string.Empty;
        public string basemodelname = string.Empty;
        public readonly Dictionary<string,ModelAction> actions = new Dictionary<string,ModelAction>();
        public readonly Dictionary<string,SkillAction> skillactions = new Dictionary<string,SkillAction>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "modelname", modelname);
            Write(_1, "basemodelname", basemodelname);
            Write(_1, "actions", actions);
            Write(_1, "skillactions", skillactions);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "modelname":
                    modelname = ReadString(x);
                    break;
                case "basemodelname":
                    basemodelname = ReadString(x);
                    break;
                case "actions":
                    GetChilds(x).ForEach((x1) => {
                        // Dictionary.Add throws on a repeated key, so a duplicate action name in
                        // one model stops Read partway, with the earlier entries already added;
                        // skillactions below behaves the same way.
                        actions.Add(ReadString(GetOnlyChild(x1,"key")), ReadObject<ModelAction>(GetOnlyChild(x1,"value"),"xml.cfg.skill.ModelAction"));}
                        );
                    
                    break;
                case "skillactions":
                    GetChilds(x).ForEach((x1) => {
                        skillactions.Add(ReadString(GetOnlyChild(x1,"key")), ReadObject<SkillAction>(GetOnlyChild(x1,"value"),"xml.cfg.skill.SkillAction"));}
                        );
                    
                    break;
                }
            }
        }
    }
}

/*
 * Abstract base that holds an action name, several file names, a playback speed, a loop value, an
 * effect id and two lists, one of Action objects and one of Effect objects, and moves them to and
 * from XML. Write puts the scalar values first and the two lists last. Read accepts the elements
 * in any order and leaves missing strings empty and missing numbers zero.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public abstract class ModelActionBase: XmlMarshaller
    {
        /// <summary>
        /// Readonly fixes only the list reference; Read appends into both lists and never clears
        /// them, so reading twice into one instance adds every entry again.
        /// </summary>
        public readonly List<Action> actions = new List<Action>();
        public readonly List<Effect> effects = new List<Effect>();
        public string actionname = string.Empty;
        public string actionfile = string.Empty;
        public float actionspeed;
        public int loopplay;
        public string foreactionfile = string.Empty;
        public string succactionfile = string.Empty;
        public int effectid;

        public override void Write(TextWriter _1)
        {
            Write(_1, "actionname", actionname);
            Write(_1, "actionfile", actionfile);
            Write(_1, "actionspeed", actionspeed);
            Write(_1, "loopplay", loopplay);
            Write(_1, "foreactionfile", foreactionfile);
            Write(_1, "succactionfile", succactionfile);
            Write(_1, "effectid", effectid);
            Write(_1, "actions", actions);
            Write(_1, "effects", effects);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                // Unknown element names are skipped by the switch.
                switch (x.Name) {
                case "actionname":
                    actionname = ReadString(x);
                    break;
                case "actionfile":
                    actionfile = ReadString(x);
                    break;
                case "actionspeed":
                    actionspeed = ReadFloat(x);
                    break;
                case "loopplay":
                    loopplay = ReadInt(x);
                    break;
                case "foreactionfile":
                    foreactionfile = ReadString(x);
                    break;
                case "succactionfile":
                    succactionfile = ReadString(x);
                    break;
                case "effectid":
                    effectid = ReadInt(x);
                    break;
                case "actions":
                    GetChilds(x).ForEach((x1) => {
                        // Actions go through ReadDynamicObject with just the namespace, while
                        // effects below name one fixed type; Movement, ParticleEffect and
                        // ShakeScreen all derive from Action in this namespace.
                        actions.Add(ReadDynamicObject<Action>(x1,"xml.cfg.skill"));}
                        );
                    
                    break;
                case "effects":
                    GetChilds(x).ForEach((x1) => {
                        effects.Add(ReadObject<Effect>(x1,"xml.cfg.skill.Effect"));}
                        );
                    
                    break;
                }
            }
        }
    }
}

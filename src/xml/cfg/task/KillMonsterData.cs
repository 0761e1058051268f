/*
 * Describes a monster entry with a count and drop settings, and converts its seven fields to and
 * from XML. Write emits them in declaration order, reaching the XmlMarshaller.Write overload that
 * matches each field's type. Read dispatches on child names and parses each value with ReadInt,
 * ReadFloat or ReadBool to match the field's type.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class KillMonsterData : XmlMarshaller
    {
        public int monsterid;
        public int monstercount;
        public int dropitemid;
        public int dropitemcount;
        /// <summary>
        /// Stored as a float. Nothing here limits it to a range, so any value ReadFloat yields is
        /// kept and written back.
        /// </summary>
        public float probability;
        public bool rolelevellimit;
        public bool droponeinteam;

        public KillMonsterData()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "monsterid", this.monsterid);
            XmlMarshaller.Write(_writer, "monstercount", this.monstercount);
            XmlMarshaller.Write(_writer, "dropitemid", this.dropitemid);
            XmlMarshaller.Write(_writer, "dropitemcount", this.dropitemcount);
            XmlMarshaller.Write(_writer, "probability", this.probability);
            XmlMarshaller.Write(_writer, "rolelevellimit", this.rolelevellimit);
            XmlMarshaller.Write(_writer, "droponeinteam", this.droponeinteam);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Matching ignores element order and unknown names. Missing elements leave the ints
            // and probability at 0 and both flags false, so a record without drop elements has
            // dropitemid and dropitemcount of 0.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "monsterid":
                    {
                        this.monsterid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "monstercount":
                    {
                        this.monstercount = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "dropitemid":
                    {
                        this.dropitemid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "dropitemcount":
                    {
                        this.dropitemcount = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "probability":
                    {
                        // The parse call must match the field type. Changing probability to
                        // another type means changing both this call and the Write overload it
                        // reaches.
                        this.probability = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "rolelevellimit":
                    {
                        this.rolelevellimit = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                    case "droponeinteam":
                    {
                        this.droponeinteam = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}

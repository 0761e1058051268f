/*
 * Defines mail configuration: Consts holds compile-time mail values, and Mail is a template record
 * that maps id, sender, title and content to XML. Mail.Read assigns fields by child element name,
 * and Mail.Write emits them in field order, checking sender against Enums.SenderType right after
 * writing it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.mail
{
    /// <summary>
    /// Has no serialized fields. Its values are const, so Write emits nothing, Read matches no
    /// names, and the constants are compiled into each place that uses them.
    /// </summary>
    public class Consts: XmlMarshaller
    {
        public const int MAX_MAIL_NUM = 20;
        public const int ACCESSORY_MAIL_EXPIRE_TIME = 2592000;
        public const int NO_ACCESSORY_MAIL_EXPIRE_TIME = 604800;
        public const int GM_MAIL_ID = 1;
        private static Dictionary<string, int> keyMap;

        public Consts()
        {
        }

        public override void Write(TextWriter writer)
        {
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                }
            }
        }
    }
}
namespace xml.cfg.mail
{
    public class Mail: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public int id;
        /// <summary>
        /// Holds the literal "NULL" until a sender element is read, and Write validates whatever it
        /// holds.
        /// </summary>
        public string sender = "NULL";
        public string title = String.Empty;
        public string content = String.Empty;

        public Mail()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "id", this.id);
            XmlMarshaller.Write(writer, "sender", this.sender);
            // A failed sender check throws after id and sender are written, so title and content
            // are never emitted.
            if(!Enums.SenderType.Contains(this.sender))
            {
                throw new Exception("SenderType.sender=" + this.sender + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "title", this.title);
            XmlMarshaller.Write(writer, "content", this.content);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "sender":
                    {
                        this.sender = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "title":
                    {
                        this.title = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "content":
                    {
                        this.content = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}

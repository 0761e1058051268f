/*
 * Defines shop variants that extend Mall, each adding a page string or an opening condition to the
 * base shop fields. Write calls base.Write first and then writes its own elements. Read passes the
 * node to base.Read and then scans the same children for the names this class adds. Page strings
 * start as "NULL", and each variant checks its page against its own Enums page list during Write,
 * throwing when the page is not in that list.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;
using xml.cfg.cmd.other;

namespace xml.cfg.mall
{
    /// <summary>
    /// Shop variant whose page must be in Enums.ArenaShopPageList.
    /// </summary>
    public class ArenaMall: Mall
    {
        private static Dictionary<string, int> keyMap;

        public string page = "NULL";

        public ArenaMall()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "page", this.page);
            // The check follows both the base elements and page itself, so a failure leaves them
            // already written.
            if(!Enums.ArenaShopPageList.Contains(this.page))
            {
                throw new Exception("ArenaShopPageList.page=" + this.page + " isn't valid enum value");
            }
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "page":
                    {
                        this.page = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.mall
{
    /// <summary>
    /// Shop variant with a page from Enums.BlackShopPageList and a BlackMallOpen condition.
    /// </summary>
    public class BlackMall: Mall
    {
        private static Dictionary<string, int> keyMap;

        public string page = "NULL";
        public xml.cfg.cmd.condition.BlackMallOpen open;

        public BlackMall()
        {
        }

        /// <summary>
        /// open is written before page, which is the reverse of field order. A page that fails its
        /// check therefore still leaves open written.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "open", this.open);
            XmlMarshaller.Write(writer, "page", this.page);
            if(!Enums.BlackShopPageList.Contains(this.page))
            {
                throw new Exception("BlackShopPageList.page=" + this.page + " isn't valid enum value");
            }
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "open":
                    {
                        // open stays null unless this element is present; only page is validated.
                        this.open = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.BlackMallOpen>(child, "xml.cfg.cmd.condition.BlackMallOpen");
                        break;
                    }
                    case "page":
                    {
                        this.page = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.mall
{
    /// <summary>
    /// Shop variant whose page must be in Enums.DiamondMallPageList; the page is written before it
    /// is checked.
    /// </summary>
    public class DiamondMall: Mall
    {
        private static Dictionary<string, int> keyMap;

        public string page = "NULL";

        public DiamondMall()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "page", this.page);
            if(!Enums.DiamondMallPageList.Contains(this.page))
            {
                throw new Exception("DiamondMallPageList.page=" + this.page + " isn't valid enum value");
            }
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "page":
                    {
                        this.page = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.mall
{
    /// <summary>
    /// Adds only a MinFamilyShopLevel condition, which is written as given and not validated here.
    /// </summary>
    public class FamilyMall: Mall
    {
        private static Dictionary<string, int> keyMap;

        public xml.cfg.cmd.condition.MinFamilyShopLevel minfamilylevel;

        public FamilyMall()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "minfamilylevel", this.minfamilylevel);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "minfamilylevel":
                    {
                        // Each minfamilylevel element replaces the field, so only the last one
                        // read is kept.
                        this.minfamilylevel = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinFamilyShopLevel>(child, "xml.cfg.cmd.condition.MinFamilyShopLevel");
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.mall
{
    /// <summary>
    /// Adds no fields to Mall: Write and Read only delegate, and the loop below matches no names.
    /// </summary>
    public class LingJingMall: Mall
    {
        private static Dictionary<string, int> keyMap;

        public LingJingMall()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                }
            }
        }
    }
}

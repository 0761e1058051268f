/*
 * Talisman configuration records as XmlMarshaller subclasses: base stats, awakening and evolution
 * tables, experience rows, consumption rules, luck feeding and a recycle key. Each class reads by
 * scanning an element's direct children for known tag names, ignoring the rest, and writes its
 * fields back in a fixed order. TalismanAwake nests a list of AwakeInfo, which in turn nests
 * EquipPropertyData entries, so one awake element expands through two levels of ReadObject calls.
 * const members carry fixed numbers that neither Read nor Write touch, and the enum-typed strings
 * in TalismanBasic and TalismanFeed are checked against Enums sets only when writing.
 */
using System.Xml;
using System.IO;
using System;
using System.Linq;
using System.Collections.Generic;

namespace xml.cfg.talisman
{
    /// <summary>
    /// One awakening stage: a talismancost, a display string and a gainability list of
    /// EquipPropertyData.
    /// </summary>
    public class AwakeInfo : XmlMarshaller
    {
        public string displaytext = string.Empty; 
        public int talismancost = 0; 
        public readonly List<equip.EquipPropertyData> gainability = new List<equip.EquipPropertyData>();
        public AwakeInfo() {}
        /// <summary>
        /// talismancost is written before displaytext, the reverse of their declaration order.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            Write(writer, "talismancost", this.talismancost);
            Write(writer, "displaytext", this.displaytext);
            Write(writer, "gainability", this.gainability);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "talismancost")
                {
                    this.talismancost = ReadInt(item);
                    continue;
                }
                if (item.Name == "displaytext")
                {
                    this.displaytext = ReadString(item);
                    continue;
                }
                if (item.Name == "gainability")
                {
                    // One EquipPropertyData per child of gainability; a second gainability tag
                    // appends further entries instead of replacing the first set.
                    GetChilds(item).ForEach(it => { this.gainability.Add(ReadObject<equip.EquipPropertyData>(it, "xml.cfg.equip.EquipPropertyData")); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Carries only two const values. Write emits nothing and Read walks the children without
    /// acting on any, so reading and writing change nothing.
    /// </summary>
    public class Const : XmlMarshaller
    {
        public const int BAG_DEFAULT_SIZE = 100;
        public const int BAG_DEFAULT_UNLOCK_SIZE = 40;
        public Const() {}
        public override void Write(TextWriter writer)
        {
        }

        public override void Read(XmlNode element)
        {
            // The loop body is empty, so every child tag is ignored and an empty element behaves
            // the same as a full one.
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
            }
        }
    }

    /// <summary>
    /// Single-field record holding the int itemkey; any other child tag is skipped.
    /// </summary>
    public class RecycleExp : XmlMarshaller
    {
        public int itemkey = 0; 
        public RecycleExp() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "itemkey", this.itemkey);
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "itemkey")
                {
                    this.itemkey = ReadInt(item);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Groups AwakeInfo stages under one id; stages keep document order because each child is
    /// appended as it is met.
    /// </summary>
    public class TalismanAwake : XmlMarshaller
    {
        public int id = 0; 
        public readonly List<AwakeInfo> awakeinfo = new List<AwakeInfo>();
        public TalismanAwake() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "id", this.id);
            Write(writer, "awakeinfo", this.awakeinfo);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "id")
                {
                    this.id = ReadInt(item);
                    continue;
                }
                if (item.Name == "awakeinfo")
                {
                    GetChilds(item).ForEach(it => { this.awakeinfo.Add(ReadObject<AwakeInfo>(it, "xml.cfg.talisman.AwakeInfo")); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Base definition of a talisman. PUBLIC_SKILL_CD and BAG_SIZE sit among the instance fields
    /// but are const, so they belong to the type and are neither written nor read.
    /// </summary>
    public class TalismanBasic : XmlMarshaller
    {
        public int id = 0; 
        public string name = string.Empty; 
        public string introduction = string.Empty; 
        /// <summary>
        /// Checked against Enums.EItemColor in Write only; Read stores whatever string appears, and
        /// the default "NULL" passes only if that set contains it.
        /// </summary>
        public string quality = "NULL"; 
        public string icon = string.Empty; 
        public string modelpath = string.Empty; 
        /// <summary>
        /// bindtype, maturerate and attr start as null and are replaced only when their tags are
        /// present; Write still passes them on when they stay null.
        /// </summary>
        public cmd.action.BindType bindtype = null; 
        public const int PUBLIC_SKILL_CD = 10;
        public int qualityexp = 0; 
        public pet.Maturerate maturerate = null; 
        public fight.BasicAttr attr = null; 
        public float specialattackrate = 0F; 
        public const int BAG_SIZE = 30;
        public float uisize = 0F; 
        public float uipositionx = 0F; 
        public float uipositiony = 0F; 
        public float uipositionz = 0F; 
        public TalismanBasic() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "id", this.id);
            Write(writer, "name", this.name);
            Write(writer, "introduction", this.introduction);
            Write(writer, "quality", this.quality);
            // By the time this throws, id, name, introduction and quality have already been
            // written.
            if (!Enums.EItemColor.Contains(this.quality)){ throw new Exception("EItemColor.quality=" + this.quality + " isn't valid enum value"); }
            Write(writer, "icon", this.icon);
            Write(writer, "modelpath", this.modelpath);
            Write(writer, "bindtype", this.bindtype);;
            Write(writer, "qualityexp", this.qualityexp);
            Write(writer, "maturerate", this.maturerate);;
            Write(writer, "attr", this.attr);;
            Write(writer, "specialattackrate", this.specialattackrate);
            Write(writer, "uisize", this.uisize);
            Write(writer, "uipositionx", this.uipositionx);
            Write(writer, "uipositiony", this.uipositiony);
            Write(writer, "uipositionz", this.uipositionz);
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "id")
                {
                    this.id = ReadInt(item);
                    continue;
                }
                if (item.Name == "name")
                {
                    this.name = ReadString(item);
                    continue;
                }
                if (item.Name == "introduction")
                {
                    this.introduction = ReadString(item);
                    continue;
                }
                if (item.Name == "quality")
                {
                    this.quality = ReadString(item);
                    continue;
                }
                if (item.Name == "icon")
                {
                    this.icon = ReadString(item);
                    continue;
                }
                if (item.Name == "modelpath")
                {
                    this.modelpath = ReadString(item);
                    continue;
                }
                if (item.Name == "bindtype")
                {
                    this.bindtype = ReadObject<cmd.action.BindType>(item, "xml.cfg.cmd.action.BindType");
                    continue;
                }
                if (item.Name == "qualityexp")
                {
                    this.qualityexp = ReadInt(item);
                    continue;
                }
                if (item.Name == "maturerate")
                {
                    this.maturerate = ReadObject<pet.Maturerate>(item, "xml.cfg.pet.Maturerate");
                    continue;
                }
                if (item.Name == "attr")
                {
                    this.attr = ReadObject<fight.BasicAttr>(item, "xml.cfg.fight.BasicAttr");
                    continue;
                }
                if (item.Name == "specialattackrate")
                {
                    this.specialattackrate = ReadFloat(item);
                    continue;
                }
                if (item.Name == "uisize")
                {
                    this.uisize = ReadFloat(item);
                    continue;
                }
                if (item.Name == "uipositionx")
                {
                    this.uipositionx = ReadFloat(item);
                    continue;
                }
                if (item.Name == "uipositiony")
                {
                    this.uipositiony = ReadFloat(item);
                    continue;
                }
                if (item.Name == "uipositionz")
                {
                    this.uipositionz = ReadFloat(item);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Pairs a consumetype string, which is not checked against any enum, with a list of int ids.
    /// </summary>
    public class TalismanConsume : XmlMarshaller
    {
        public string consumetype = string.Empty; 
        public readonly List<int> itemid = new List<int>();
        public TalismanConsume() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "consumetype", this.consumetype);
            Write(writer, "itemid", this.itemid);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "consumetype")
                {
                    this.consumetype = ReadString(item);
                    continue;
                }
                if (item.Name == "itemid")
                {
                    // Each child of itemid is parsed by ReadInt and appended; child tag names are
                    // not checked, so three children holding 3, 4 and 4 give [3, 4, 4], keeping
                    // duplicates.
                    GetChilds(item).ForEach(it => { this.itemid.Add(ReadInt(it)); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// One evolution level row with a name, required exp, level limit and maturerate; here
    /// maturerate is a plain float, whereas TalismanBasic holds a pet.Maturerate object under the
    /// same tag name.
    /// </summary>
    public class TalismanEvlove : XmlMarshaller
    {
        public int level = 0; 
        public string name = string.Empty; 
        public float maturerate = 0F; 
        public int requireexp = 0; 
        public int levellimit = 0; 
        public TalismanEvlove() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "level", this.level);
            Write(writer, "name", this.name);
            Write(writer, "maturerate", this.maturerate);
            Write(writer, "requireexp", this.requireexp);
            Write(writer, "levellimit", this.levellimit);
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "level")
                {
                    this.level = ReadInt(item);
                    continue;
                }
                if (item.Name == "name")
                {
                    this.name = ReadString(item);
                    continue;
                }
                if (item.Name == "maturerate")
                {
                    this.maturerate = ReadFloat(item);
                    continue;
                }
                if (item.Name == "requireexp")
                {
                    this.requireexp = ReadInt(item);
                    continue;
                }
                if (item.Name == "levellimit")
                {
                    this.levellimit = ReadInt(item);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Per-level experience row; level, requireexp, maturerate and specialattackrate are written
    /// and read in that same order.
    /// </summary>
    public class TalismanExp : XmlMarshaller
    {
        public int level = 0; 
        public int requireexp = 0; 
        public float maturerate = 0F; 
        public float specialattackrate = 0F; 
        public TalismanExp() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "level", this.level);
            Write(writer, "requireexp", this.requireexp);
            Write(writer, "maturerate", this.maturerate);
            Write(writer, "specialattackrate", this.specialattackrate);
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "level")
                {
                    this.level = ReadInt(item);
                    continue;
                }
                if (item.Name == "requireexp")
                {
                    this.requireexp = ReadInt(item);
                    continue;
                }
                if (item.Name == "maturerate")
                {
                    this.maturerate = ReadFloat(item);
                    continue;
                }
                if (item.Name == "specialattackrate")
                {
                    this.specialattackrate = ReadFloat(item);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Luck feeding row. The nine const fields, from REQUIRE_ITEM to WUXING_OPEN_LEVEL, are fixed
    /// at compile time and never appear in the XML either way.
    /// </summary>
    public class TalismanFeed : XmlMarshaller
    {
        public const int REQUIRE_ITEM = 10400012;
        public const int CHANGE_PROPERTY_COST = 100;
        public const int FREE_CHANGE_LUCK_TIMES = 2;
        public const int WASH_LUCK_COST = 10;
        public const int BEST_LUCK_COST = 30;
        public int id = 0; 
        /// <summary>
        /// Must be a member of Enums.LuckType for Write to succeed; the default "NULL" passes only
        /// if that set contains it.
        /// </summary>
        public string name = "NULL"; 
        /// <summary>
        /// lowerbound and upperbound are ints while the critical bounds are floats, and Read keeps
        /// each type, so an upperbound tag always goes through ReadInt, never ReadFloat.
        /// </summary>
        public int lowerbound = 0; 
        public int upperbound = 0; 
        public float criticallowerbound = 0F; 
        public float criticalupperbound = 0F; 
        public float criticalrate = 0F; 
        /// <summary>
        /// maxusetime is an int read and written as is, with no range check in either direction.
        /// </summary>
        public int maxusetime = 0; 
        public const int BEST_LUCK_ID = 1;
        public const int DEFAULT_LUCK_ID = 3;
        public const int DEFAULT_WUXING = 2;
        public const int WUXING_OPEN_LEVEL = 80;
        public float probability = 0F; 
        public string decribe = string.Empty; 
        public TalismanFeed() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "id", this.id);
            Write(writer, "name", this.name);
            // The check runs after id and name have been written, so when it throws the writer
            // already holds them.
            if (!Enums.LuckType.Contains(this.name)){ throw new Exception("LuckType.name=" + this.name + " isn't valid enum value"); }
            Write(writer, "lowerbound", this.lowerbound);
            Write(writer, "upperbound", this.upperbound);
            Write(writer, "criticallowerbound", this.criticallowerbound);
            Write(writer, "criticalupperbound", this.criticalupperbound);
            Write(writer, "criticalrate", this.criticalrate);
            Write(writer, "maxusetime", this.maxusetime);
            Write(writer, "probability", this.probability);
            Write(writer, "decribe", this.decribe);
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "id")
                {
                    this.id = ReadInt(item);
                    continue;
                }
                if (item.Name == "name")
                {
                    this.name = ReadString(item);
                    continue;
                }
                if (item.Name == "lowerbound")
                {
                    this.lowerbound = ReadInt(item);
                    continue;
                }
                if (item.Name == "upperbound")
                {
                    this.upperbound = ReadInt(item);
                    continue;
                }
                if (item.Name == "criticallowerbound")
                {
                    this.criticallowerbound = ReadFloat(item);
                    continue;
                }
                if (item.Name == "criticalupperbound")
                {
                    this.criticalupperbound = ReadFloat(item);
                    continue;
                }
                if (item.Name == "criticalrate")
                {
                    this.criticalrate = ReadFloat(item);
                    continue;
                }
                if (item.Name == "maxusetime")
                {
                    this.maxusetime = ReadInt(item);
                    continue;
                }
                if (item.Name == "probability")
                {
                    this.probability = ReadFloat(item);
                    continue;
                }
                // Matched by the exact spelling "decribe", so a tag spelled any other way is
                // skipped without error.
                if (item.Name == "decribe")
                {
                    this.decribe = ReadString(item);
                    continue;
                }
            }
        }
    }
}

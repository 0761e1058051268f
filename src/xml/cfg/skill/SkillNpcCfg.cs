/*
 * Holds skill configuration records (level-up costs, damage skills, sound effects, spawned objects
 * and trace curves) as XmlMarshaller subclasses that convert between XML nodes and text through a
 * paired Read and Write. Read walks an element's direct children once, matches each child's tag
 * name to a field and skips tags it does not know. Write emits fields in its own fixed order,
 * which is not always the declaration order. Nested records are built by ReadObject with a fully
 * qualified type string, or by ReadDynamicObject for hit points, so SkillLvlupCost depends on
 * SkillLvlupData and Skilldmg on HitPointAction. Enum-typed strings are checked only while
 * writing, never while reading.
 */
using System.Xml;
using System.IO;
using System;
using System.Linq;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    /// <summary>
    /// Level-up cost record for a career's skill: the current and next skill ids, a required awake
    /// level, and a list of SkillLvlupData entries, each with a required level and two currency
    /// conditions.
    /// </summary>
    public class SkillLvlupCost : XmlMarshaller
    {
        /// <summary>
        /// Kept as a plain string and checked against Enums.EProfessionType only in Write; a
        /// default-constructed object writes only if that enum set contains "NULL".
        /// </summary>
        public string career = "NULL"; 
        public int skillid = 0; 
        public int nextskillid = 0; 
        /// <summary>
        /// Readonly reference that Read never clears: every child of every skilllvlupdata element
        /// is appended. Two such elements with two children each leave four entries, and calling
        /// Read twice on one object doubles the list.
        /// </summary>
        public readonly List<SkillLvlupData> skilllvlupdata = new List<SkillLvlupData>();
        public int requireawakelvl = 0; 
        public SkillLvlupCost() {}
        /// <summary>
        /// skillid is written before career, so the serialised order differs from the field order.
        /// The career check runs after both have been written, so when it throws the writer already
        /// holds them.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            Write(writer, "skillid", this.skillid);
            Write(writer, "career", this.career);
            if (!Enums.EProfessionType.Contains(this.career)){ throw new Exception("EProfessionType.career=" + this.career + " isn't valid enum value"); }
            Write(writer, "nextskillid", this.nextskillid);
            Write(writer, "requireawakelvl", this.requireawakelvl);
            Write(writer, "skilllvlupdata", this.skilllvlupdata);;
        }

        /// <summary>
        /// Tag matching is an exact, case-sensitive string comparison. A repeated scalar tag
        /// overwrites the earlier value, so &lt;skillid&gt;5&lt;/skillid&gt; followed by
        /// &lt;skillid&gt;7&lt;/skillid&gt; leaves 7, and absent tags keep the field defaults.
        /// </summary>
        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "skillid")
                {
                    this.skillid = ReadInt(item);
                    continue;
                }
                if (item.Name == "career")
                {
                    this.career = ReadString(item);
                    continue;
                }
                if (item.Name == "nextskillid")
                {
                    this.nextskillid = ReadInt(item);
                    continue;
                }
                if (item.Name == "requireawakelvl")
                {
                    this.requireawakelvl = ReadInt(item);
                    continue;
                }
                if (item.Name == "skilllvlupdata")
                {
                    // Each grandchild becomes one SkillLvlupData through ReadObject, which is
                    // given the full type string; that string has to change with the class if it
                    // is renamed or moved.
                    GetChilds(item).ForEach(it => { this.skilllvlupdata.Add(ReadObject<SkillLvlupData>(it, "xml.cfg.skill.SkillLvlupData")); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// One level step: requirelvl plus two currency conditions typed as XuNiBi and ZaoHua from
    /// cmd.condition.
    /// </summary>
    public class SkillLvlupData : XmlMarshaller
    {
        public int requirelvl = 0; 
        /// <summary>
        /// Has no initializer, so it stays null when the XML lacks requirecurrency1, and Write
        /// still passes that null on.
        /// </summary>
        public cmd.condition.XuNiBi requirecurrency1; 
        public cmd.condition.ZaoHua requirecurrency2; 
        public SkillLvlupData() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "requirelvl", this.requirelvl);
            Write(writer, "requirecurrency1", this.requirecurrency1);;
            Write(writer, "requirecurrency2", this.requirecurrency2);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "requirelvl")
                {
                    this.requirelvl = ReadInt(item);
                    continue;
                }
                if (item.Name == "requirecurrency1")
                {
                    this.requirecurrency1 = ReadObject<cmd.condition.XuNiBi>(item, "xml.cfg.cmd.condition.XuNiBi");
                    continue;
                }
                if (item.Name == "requirecurrency2")
                {
                    this.requirecurrency2 = ReadObject<cmd.condition.ZaoHua>(item, "xml.cfg.cmd.condition.ZaoHua");
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Damage skill record with an action name and type, display text, cooldown, cost values and a
    /// list of hit point actions.
    /// </summary>
    public class Skilldmg : XmlMarshaller
    {
        public int id = 0; 
        public string name = string.Empty; 
        public int nextskillid = 0; 
        public string actionname = string.Empty; 
        /// <summary>
        /// Validated against Enums.ActionType only in Write; Read accepts any string, so an invalid
        /// value only surfaces when the object is written back.
        /// </summary>
        public string actiontype = "NULL"; 
        public string icon = string.Empty; 
        public string introduction = string.Empty; 
        public bool isnormal = false; 
        public float cd = 0F; 
        public float cost = 0F; 
        public float costperlvl = 0F; 
        /// <summary>
        /// Read appends to this list without clearing it, like the other list fields in this file.
        /// </summary>
        public readonly List<HitPointAction> hitpoints = new List<HitPointAction>();
        public Skilldmg() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "id", this.id);
            Write(writer, "name", this.name);
            Write(writer, "nextskillid", this.nextskillid);
            Write(writer, "actionname", this.actionname);
            Write(writer, "actiontype", this.actiontype);
            if (!Enums.ActionType.Contains(this.actiontype)){ throw new Exception("ActionType.actiontype=" + this.actiontype + " isn't valid enum value"); }
            Write(writer, "icon", this.icon);
            Write(writer, "introduction", this.introduction);
            Write(writer, "isnormal", this.isnormal);
            Write(writer, "cd", this.cd);
            Write(writer, "cost", this.cost);
            Write(writer, "costperlvl", this.costperlvl);
            Write(writer, "hitpoints", this.hitpoints);;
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
                if (item.Name == "nextskillid")
                {
                    this.nextskillid = ReadInt(item);
                    continue;
                }
                if (item.Name == "actionname")
                {
                    this.actionname = ReadString(item);
                    continue;
                }
                if (item.Name == "actiontype")
                {
                    this.actiontype = ReadString(item);
                    continue;
                }
                if (item.Name == "icon")
                {
                    this.icon = ReadString(item);
                    continue;
                }
                if (item.Name == "introduction")
                {
                    this.introduction = ReadString(item);
                    continue;
                }
                if (item.Name == "isnormal")
                {
                    // isnormal is the only field here parsed by ReadBool; cd, cost and costperlvl
                    // go through ReadFloat.
                    this.isnormal = ReadBool(item);
                    continue;
                }
                if (item.Name == "cd")
                {
                    this.cd = ReadFloat(item);
                    continue;
                }
                if (item.Name == "cost")
                {
                    this.cost = ReadFloat(item);
                    continue;
                }
                if (item.Name == "costperlvl")
                {
                    this.costperlvl = ReadFloat(item);
                    continue;
                }
                if (item.Name == "hitpoints")
                {
                    // ReadDynamicObject receives only the namespace "xml.cfg.skill", not a full
                    // type name as the ReadObject calls do, and the result is stored as
                    // HitPointAction.
                    GetChilds(item).ForEach(it => { this.hitpoints.Add(ReadDynamicObject<HitPointAction>(it, "xml.cfg.skill")); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Action subclass that adds a probability and a list of sound paths; both Read and Write
    /// handle the base part first.
    /// </summary>
    public class SoundEffect : Action
    {
        public readonly List<string> pathlist = new List<string>();
        public float probability = 0F; 
        public SoundEffect() {}
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            Write(writer, "probability", this.probability);
            Write(writer, "pathlist", this.pathlist);;
        }

        public override void Read(XmlNode element)
        {
            // base.Read consumes the same element first. The loop below then walks all the
            // children again and ignores any tag it does not name, so base tags pass through
            // untouched here.
            base.Read(element);
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "probability")
                {
                    this.probability = ReadFloat(item);
                    continue;
                }
                if (item.Name == "pathlist")
                {
                    // Each child of pathlist is read as a string and appended in document order;
                    // child tag names are not checked.
                    GetChilds(item).ForEach(it => { this.pathlist.Add(ReadString(it)); });
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Abstract with a protected constructor, so only subclasses are instantiated; adds id,
    /// spawntype and life to the Action fields, reading and writing them after the base part.
    /// </summary>
    public abstract class SpawnObject : Action
    {
        /// <summary>
        /// The three SPAWNTYPE constants, 0 to 2, are not consulted by Read or Write; spawntype is
        /// stored as any int, so a value of 5 round-trips unchanged.
        /// </summary>
        public const int SPAWNTYPE_FLYWEAPON = 0;
        public const int SPAWNTYPE_BOMB = 1;
        public const int SPAWNTYPE_OBJECT = 2;
        public int id = 0; 
        public int spawntype = 0; 
        public float life = 0F; 
        protected SpawnObject() {}
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            Write(writer, "id", this.id);
            Write(writer, "spawntype", this.spawntype);
            Write(writer, "life", this.life);;
        }

        public override void Read(XmlNode element)
        {
            base.Read(element);
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "id")
                {
                    this.id = ReadInt(item);
                    continue;
                }
                if (item.Name == "spawntype")
                {
                    this.spawntype = ReadInt(item);
                    continue;
                }
                if (item.Name == "life")
                {
                    this.life = ReadFloat(item);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Flat record of eight numbers: an int id plus seven floats. Write and Read list them in the
    /// same order, and any missing tag leaves its field at 0.
    /// </summary>
    public class TraceCurve : XmlMarshaller
    {
        public int id = 0; 
        public float velocity = 0F; 
        public float angle = 0F; 
        public float hacc = 0F; 
        public float vacc = 0F; 
        public float hbounceacc = 0F; 
        public float vbounceacc = 0F; 
        public float bouncecoe = 0F; 
        public TraceCurve() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "id", this.id);
            Write(writer, "velocity", this.velocity);
            Write(writer, "angle", this.angle);
            Write(writer, "hacc", this.hacc);
            Write(writer, "vacc", this.vacc);
            Write(writer, "hbounceacc", this.hbounceacc);
            Write(writer, "vbounceacc", this.vbounceacc);
            Write(writer, "bouncecoe", this.bouncecoe);;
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
                if (item.Name == "velocity")
                {
                    this.velocity = ReadFloat(item);
                    continue;
                }
                if (item.Name == "angle")
                {
                    this.angle = ReadFloat(item);
                    continue;
                }
                if (item.Name == "hacc")
                {
                    this.hacc = ReadFloat(item);
                    continue;
                }
                if (item.Name == "vacc")
                {
                    this.vacc = ReadFloat(item);
                    continue;
                }
                if (item.Name == "hbounceacc")
                {
                    this.hbounceacc = ReadFloat(item);
                    continue;
                }
                if (item.Name == "vbounceacc")
                {
                    this.vbounceacc = ReadFloat(item);
                    continue;
                }
                if (item.Name == "bouncecoe")
                {
                    this.bouncecoe = ReadFloat(item);
                    continue;
                }
            }
        }
    }
}

/*
 * Defines item configuration records that map between XML elements and public fields, most of them
 * extending ItemBasic. Each Write emits the base fields first and then its own elements in a fixed
 * order. Each Read hands the same node to base.Read and then scans the child elements by name,
 * assigning the matching field. Children whose names match no case are skipped, so an absent
 * element leaves its field at the initial value. String fields tied to an Enums set are checked
 * only during Write, which throws when the value is not in that set.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;
using xml.cfg.cmd.other;

namespace xml.cfg.item
{
    /// <summary>
    /// Adds a single integer dressid to the ItemBasic fields; when no dressid element is present it
    /// stays 0.
    /// </summary>
    public class ItemDress: ItemBasic
    {
        /// <summary>
        /// Declared in every config class here but never read or assigned.
        /// </summary>
        private static Dictionary<string, int> keyMap;

        public int dressid;

        public ItemDress()
        {
        }

        /// <summary>
        /// Base elements go out before dressid; reading back does not depend on this order because
        /// Read matches children by name.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "dressid", this.dressid);
        }

        public override void Read(XmlNode node)
        {
            // The base fields are filled from the same node before this loop scans its children
            // again for the one name this class adds.
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    // If dressid appears more than once, each occurrence is read in document order
                    // and the last one is kept.
                    case "dressid":
                    {
                        this.dressid = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Carries no fields beyond ItemBasic: Write and Read only delegate to the base, and the switch
    /// below has no cases, so every child is passed over here.
    /// </summary>
    public class ItemEnhance: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public ItemEnhance()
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
namespace xml.cfg.item
{
    /// <summary>
    /// Pairs an item id with a count. Unlike the item kinds it extends XmlMarshaller directly, so
    /// Write and Read handle only these two elements and make no base call.
    /// </summary>
    public class ItemEntry: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public int itemid;
        public int number;

        public ItemEntry()
        {
        }

        /// <summary>
        /// Emits itemid then number; a missing number in the source XML comes back out as 0, not as
        /// an absent element.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "itemid", this.itemid);
            XmlMarshaller.Write(writer, "number", this.number);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "itemid":
                    {
                        this.itemid = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    // number keeps its default of 0 when the element is missing, since the switch
                    // only assigns on a name match.
                    case "number":
                    {
                        this.number = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Holds one AddExperience action as its effect; the field stays null until Read meets an
    /// effect element.
    /// </summary>
    public class ItemExperience: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public xml.cfg.cmd.action.AddExperience effect;

        public ItemExperience()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            // effect is handed to Write as it stands, including null when no effect element was
            // read.
            XmlMarshaller.Write(writer, "effect", this.effect);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "effect":
                    {
                        // The other ReadObject calls receive a full type name, but this
                        // ReadDynamicObject call receives only the namespace xml.cfg.cmd.action
                        // along with the AddExperience type parameter.
                        this.effect = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.AddExperience>(child, "xml.cfg.cmd.action");
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Flower item with an enum-backed flowertype, two integer degrees and an image string.
    /// </summary>
    public class ItemFlower: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        /// <summary>
        /// Starts as the literal "NULL" and keeps it when no flowertype element is read; Write then
        /// checks "NULL" against Enums.FlowerType like any other value.
        /// </summary>
        public string flowertype = "NULL";
        public int frienddegree;
        public int charmdegree;
        /// <summary>
        /// Starts empty rather than null, so Write always has a string to emit even when no image
        /// element was read.
        /// </summary>
        public string image = String.Empty;

        public ItemFlower()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "flowertype", this.flowertype);
            // The enum check comes after flowertype is passed to the writer. When it fails, that
            // element has already been written and the degree and image elements are not.
            if(!Enums.FlowerType.Contains(this.flowertype))
            {
                throw new Exception("FlowerType.flowertype=" + this.flowertype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "frienddegree", this.frienddegree);
            XmlMarshaller.Write(writer, "charmdegree", this.charmdegree);
            XmlMarshaller.Write(writer, "image", this.image);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "flowertype":
                    {
                        this.flowertype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "frienddegree":
                    {
                        this.frienddegree = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "charmdegree":
                    {
                        this.charmdegree = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "image":
                    {
                        this.image = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Wraps a MultiBonus as its pack contents, read as one nested object rather than as a list of
    /// separate entries.
    /// </summary>
    public class ItemGiftPack: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public xml.cfg.cmd.action.MultiBonus itempacklist;

        public ItemGiftPack()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "itempacklist", this.itempacklist);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "itempacklist":
                    {
                        // Only the last itempacklist element is kept if several appear, since each
                        // one replaces the field.
                        this.itempacklist = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(child, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Level-up item pairing an enum-backed leveluptype with an integer lvl.
    /// </summary>
    public class ItemLevelUp: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public string leveluptype = "NULL";
        public int lvl;

        public ItemLevelUp()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "leveluptype", this.leveluptype);
            // leveluptype must be in Enums.LevelUpType. A failure here stops Write before lvl is
            // emitted, after leveluptype has already gone to the writer.
            if(!Enums.LevelUpType.Contains(this.leveluptype))
            {
                throw new Exception("LevelUpType.leveluptype=" + this.leveluptype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "lvl", this.lvl);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "leveluptype":
                    {
                        this.leveluptype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "lvl":
                    {
                        this.lvl = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Medicine item with an enum-backed medicinetype, a buff id, hp and mp amounts and a
    /// GroupCoolDown object as cdgroup.
    /// </summary>
    public class ItemMedicine: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public string medicinetype = "NULL";
        public int buffid;
        public int hp;
        public int mp;
        public xml.cfg.cmd.condition.GroupCoolDown cdgroup;

        public ItemMedicine()
        {
        }

        /// <summary>
        /// Writes medicinetype last, after cdgroup, instead of in field order. Read matches by
        /// name, so this order does not affect reading the output back.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "buffid", this.buffid);
            XmlMarshaller.Write(writer, "hp", this.hp);
            XmlMarshaller.Write(writer, "mp", this.mp);
            XmlMarshaller.Write(writer, "cdgroup", this.cdgroup);
            XmlMarshaller.Write(writer, "medicinetype", this.medicinetype);
            // Validation against Enums.MedicineType is the final step. When it throws, every other
            // element of this item, medicinetype included, has already been written.
            if(!Enums.MedicineType.Contains(this.medicinetype))
            {
                throw new Exception("MedicineType.medicinetype=" + this.medicinetype + " isn't valid enum value");
            }
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "buffid":
                    {
                        this.buffid = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "hp":
                    {
                        this.hp = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "mp":
                    {
                        this.mp = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "cdgroup":
                    {
                        // cdgroup stays null unless this element is present; the full type name
                        // tells ReadObject which class to build.
                        this.cdgroup = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.GroupCoolDown>(child, "xml.cfg.cmd.condition.GroupCoolDown");
                        break;
                    }
                    case "medicinetype":
                    {
                        this.medicinetype = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Adds nothing to ItemBasic: both methods delegate to the base, and the switch matches no
    /// child names.
    /// </summary>
    public class ItemOther: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public ItemOther()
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
namespace xml.cfg.item
{
    public class ItemRiding: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public int ridingid;

        public ItemRiding()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "ridingid", this.ridingid);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "ridingid":
                    {
                        this.ridingid = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.item
{
    /// <summary>
    /// Extends XmlMarshaller directly and carries only constants, which Write and Read never touch:
    /// Write emits nothing and Read matches no child names.
    /// </summary>
    public class ItemSortOrder: XmlMarshaller
    {
        /// <summary>
        /// Both constants hold three comma-separated entries each. As C# const values they are
        /// compiled into every use site, so a change takes effect only where that code is rebuilt.
        /// </summary>
        public const string ITEM_SORT_ORDER = "level,quality,number";
        public const string ITEM_SORT_RULE = "desc,desc,asc";
        private static Dictionary<string, int> keyMap;

        public ItemSortOrder()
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
namespace xml.cfg.item
{
    /// <summary>
    /// Adds nothing to ItemBasic: Write and Read only delegate, and the loop below matches no
    /// names.
    /// </summary>
    public class ItemTask: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public ItemTask()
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
namespace xml.cfg.item
{
    /// <summary>
    /// Jewelry item whose propertytype must be an Enums.AttrId value, plus an integer initalvalue,
    /// a float maturerate and an integer exp.
    /// </summary>
    public class Jewelry: ItemBasic
    {
        private static Dictionary<string, int> keyMap;

        public string propertytype = "NULL";
        public int initalvalue;
        public float maturerate;
        public int exp;

        public Jewelry()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "propertytype", this.propertytype);
            // propertytype is checked after it is written. On failure the three numeric elements
            // are never emitted.
            if(!Enums.AttrId.Contains(this.propertytype))
            {
                throw new Exception("AttrId.propertytype=" + this.propertytype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "initalvalue", this.initalvalue);
            XmlMarshaller.Write(writer, "maturerate", this.maturerate);
            XmlMarshaller.Write(writer, "exp", this.exp);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "propertytype":
                    {
                        this.propertytype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "initalvalue":
                    {
                        this.initalvalue = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "maturerate":
                    {
                        // maturerate is the only float field here and is read with ReadFloat,
                        // while the other numeric fields use ReadInt.
                        this.maturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                    case "exp":
                    {
                        this.exp = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}

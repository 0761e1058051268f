/*
 * Describes one monster entry and converts it to and from XML through the XmlMarshaller helpers.
 * Write emits scalars, the string lists, the nested defaultai and attr objects and the drops list
 * as named elements in a fixed order. It rejects a camp value outside the CampType enum set. Read
 * dispatches on each child element's name. It fills scalars directly, builds the nested objects
 * through ReadObject, and appends list entries from the grandchild nodes. The two constants are
 * not part of the XML: Write and Read never touch them.
 */
namespace xml.cfg.monster
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class Monster : XmlMarshaller
    {
        
        /// <summary>
        /// Constants are compile-time values, so they are never serialized. Changing one changes
        /// every caller that reads it, not the data files.
        /// </summary>
        public const int DROP_CURRENCY_TYPE = 10200001;
        
        public const int TEAM_SHARE_EXP_RADIUS = 50;
        
        /// <summary>
        /// int
        /// [Comment]索引ID
        /// </summary>
        public int id = default(int);
        
        /// <summary>
        /// string
        /// [Comment]怪物的名字，战斗图标上可能显示
        /// </summary>
        public string name = string.Empty;
        
        /// <summary>
        /// int
        /// [Comment]怪物的等级
        /// </summary>
        public int level = default(int);
        
        /// <summary>
        /// string
        /// [Comment]类型
        /// </summary>
        public string type = string.Empty;
        
        /// <summary>
        /// string
        /// [Foreign(id=monster.MonsterType>id,desc=monster.MonsterType>type_d)]
        /// [Comment]quanping:全屏(稀有小BOSS)；miao:秒(高级野怪）；nv:女头像；nan:男头像(BOSS)----目前全屏场景不做限制
        /// </summary>
        public string lockedbywho = string.Empty;
        
        /// <summary>
        /// float
        /// [Comment]血量系数
        /// </summary>
        public float hpstrength = default(float);
        
        /// <summary>
        /// float
        /// [Comment]攻击力系数
        /// </summary>
        public float atkstrength = default(float);
        
        /// <summary>
        /// float
        /// [Comment]防御力系数
        /// </summary>
        public float defstrength = default(float);
        
        /// <summary>
        /// string
        /// [Comment]怪物称号，战斗图标上可能显示
        /// </summary>
        public string title = string.Empty;
        
        /// <summary>
        /// CampType
        /// </summary>
        public string camp = "NULL";
        
        /// <summary>
        /// string
        /// [Comment]监督人，添加新怪时写自己
        /// </summary>
        public string owner = string.Empty;
        
        /// <summary>
        /// string
        /// [Comment]怪物介绍，印在图鉴上
        /// </summary>
        public string introduce = string.Empty;
        
        /// <summary>
        /// bool
        /// </summary>
        public bool isboss = default(bool);
        
        /// <summary>
        /// List<string>
        /// [Comment]战斗中的喊话
        /// </summary>
        public readonly List<string> battletalk = new List<string>();
        
        /// <summary>
        /// float
        /// [Comment]战斗中使某个喊话的概率
        /// </summary>
        public float battletalkprobability = default(float);
        
        /// <summary>
        /// int
        /// </summary>
        public int attackvoice = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int beattackvoice = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int deadvoice = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int patrolvoice = default(int);
        
        /// <summary>
        /// string
        /// [Foreign(id=model.ModelName>modelname)]
        /// [Comment]怪物模型名称
        /// </summary>
        public string modelname = string.Empty;
        
        /// <summary>
        /// float
        /// [Comment]怪物的放大比率
        /// </summary>
        public float scale = default(float);
        
        /// <summary>
        /// int
        /// [Foreign(id=cmd.action.Light>id)]
        /// [Comment]将被怪物击中时播放的光效
        /// </summary>
        public int beattackedlight = default(int);
        
        /// <summary>
        /// DefaultAIParam
        /// [Foreign(id=monster.DefaultAIParam>ai)]
        /// [Comment]AI
        /// </summary>
        public xml.cfg.monster.DefaultAIParam defaultai;
        
        /// <summary>
        /// int
        /// [Comment]生成时随机用的权重值
        /// </summary>
        public int weight = default(int);
        
        /// <summary>
        /// bool
        /// [Comment]玩家出生播放
        /// </summary>
        public bool playerbornaction = default(bool);
        
        /// <summary>
        /// int
        /// [Comment]怪物出生保护时间
        /// </summary>
        public int bornprotecttime = default(int);
        
        /// <summary>
        /// Attr
        /// [Foreign(id=fight.Attr>id,desc=fight.Attr>intro)]
        /// [Comment]怪物的属性
        /// </summary>
        public xml.cfg.fight.Attr attr;
        
        /// <summary>
        /// float
        /// [Comment]巡逻时的速度
        /// </summary>
        public float patrolspeed = default(float);
        
        /// <summary>
        /// int
        /// [Comment]杀死怪物后可以获取的经验
        /// </summary>
        public int dropexp = default(int);
        
        /// <summary>
        /// int
        /// [Comment]掉落国家级 暂用掉落银子的数量
        /// </summary>
        public int dropcurrencynum = default(int);
        
        /// <summary>
        /// List<MultiRoundDrop>
        /// [Comment]掉落包配置
        /// </summary>
        public readonly List<xml.cfg.monster.MultiRoundDrop> drops = new List<xml.cfg.monster.MultiRoundDrop>();
        
        /// <summary>
        /// The parameterless constructor leaves every field at its initializer, which is the state
        /// Read fills in. Strings start empty, camp starts as "NULL", the lists start empty, and
        /// defaultai and attr stay null until their elements are read or a caller assigns them.
        /// </summary>
        public Monster()
        {
        }
        
        /// <summary>
        /// Fields go out in declaration order, one element each. Lists pass through the generic
        /// Write overload with the element type as its argument. The nested defaultai, attr and
        /// drops entries are handed to the same helpers, which write them through their own Write
        /// overrides.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "level", this.level);
            XmlMarshaller.Write(_1, "type", this.type);
            XmlMarshaller.Write(_1, "lockedbywho", this.lockedbywho);
            XmlMarshaller.Write(_1, "hpstrength", this.hpstrength);
            XmlMarshaller.Write(_1, "atkstrength", this.atkstrength);
            XmlMarshaller.Write(_1, "defstrength", this.defstrength);
            XmlMarshaller.Write(_1, "title", this.title);
            XmlMarshaller.Write(_1, "camp", this.camp);
            // This check runs after camp has been written, so an invalid camp raises the exception
            // with the earlier elements and this element already on the writer. The remaining
            // fields are never written. The default "NULL" passes only if CampType contains it.
            if ((global::xml.cfg.Enums.CampType.Contains(this.camp) == false))
            {
                throw new global::System.Exception((("CampType.camp=" + this.camp) + " isn\'t valid enum value"));
            }
            XmlMarshaller.Write(_1, "owner", this.owner);
            XmlMarshaller.Write(_1, "introduce", this.introduce);
            XmlMarshaller.Write(_1, "isboss", this.isboss);
            // The generic argument must match the list's element type: string here, MultiRoundDrop
            // for drops.
            XmlMarshaller.Write<string>(_1, "battletalk", this.battletalk);
            XmlMarshaller.Write(_1, "battletalkprobability", this.battletalkprobability);
            XmlMarshaller.Write(_1, "attackvoice", this.attackvoice);
            XmlMarshaller.Write(_1, "beattackvoice", this.beattackvoice);
            XmlMarshaller.Write(_1, "deadvoice", this.deadvoice);
            XmlMarshaller.Write(_1, "patrolvoice", this.patrolvoice);
            XmlMarshaller.Write(_1, "modelname", this.modelname);
            XmlMarshaller.Write(_1, "scale", this.scale);
            XmlMarshaller.Write(_1, "beattackedlight", this.beattackedlight);
            // defaultai and attr can be null at this point if Read never saw their elements and no
            // caller set them. How a null object is written is decided inside XmlMarshaller.
            XmlMarshaller.Write(_1, "defaultai", this.defaultai);
            XmlMarshaller.Write(_1, "weight", this.weight);
            XmlMarshaller.Write(_1, "playerbornaction", this.playerbornaction);
            XmlMarshaller.Write(_1, "bornprotecttime", this.bornprotecttime);
            XmlMarshaller.Write(_1, "attr", this.attr);
            XmlMarshaller.Write(_1, "patrolspeed", this.patrolspeed);
            XmlMarshaller.Write(_1, "dropexp", this.dropexp);
            XmlMarshaller.Write(_1, "dropcurrencynum", this.dropcurrencynum);
            XmlMarshaller.Write<xml.cfg.monster.MultiRoundDrop>(_1, "drops", this.drops);
        }
        
        /// <summary>
        /// Read overwrites scalar fields and replaces the nested objects, but it only appends to
        /// battletalk and drops. Reading a second node into the same instance therefore keeps the
        /// first node's list entries and adds the new ones after them.
        /// </summary>
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(subc);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(subc);
                        break;
                    case "level":
                        this.level = XmlMarshaller.ReadInt(subc);
                        break;
                    case "type":
                        this.type = XmlMarshaller.ReadString(subc);
                        break;
                    case "lockedbywho":
                        this.lockedbywho = XmlMarshaller.ReadString(subc);
                        break;
                    case "hpstrength":
                        this.hpstrength = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "atkstrength":
                        this.atkstrength = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "defstrength":
                        this.defstrength = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "title":
                        this.title = XmlMarshaller.ReadString(subc);
                        break;
                    case "camp":
                        // camp is stored as read with no CampType check. A value outside the enum
                        // set is only rejected when Write is called.
                        this.camp = XmlMarshaller.ReadString(subc);
                        break;
                    case "owner":
                        this.owner = XmlMarshaller.ReadString(subc);
                        break;
                    case "introduce":
                        this.introduce = XmlMarshaller.ReadString(subc);
                        break;
                    case "isboss":
                        this.isboss = XmlMarshaller.ReadBool(subc);
                        break;
                    case "battletalk":
                        // Every child node of the battletalk element becomes one string, in
                        // document order; the child names are not inspected. For example, a
                        // battletalk element with two children holding "Hi" and "Go" appends "Hi"
                        // then "Go". An empty battletalk element adds nothing.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.battletalk.Add(XmlMarshaller.ReadString(subsubc));
                            });
                        break;
                    case "battletalkprobability":
                        this.battletalkprobability = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "attackvoice":
                        this.attackvoice = XmlMarshaller.ReadInt(subc);
                        break;
                    case "beattackvoice":
                        this.beattackvoice = XmlMarshaller.ReadInt(subc);
                        break;
                    case "deadvoice":
                        this.deadvoice = XmlMarshaller.ReadInt(subc);
                        break;
                    case "patrolvoice":
                        this.patrolvoice = XmlMarshaller.ReadInt(subc);
                        break;
                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(subc);
                        break;
                    case "scale":
                        this.scale = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "beattackedlight":
                        this.beattackedlight = XmlMarshaller.ReadInt(subc);
                        break;
                    case "defaultai":
                        // The field is replaced by whatever ReadObject returns for this node. The
                        // string argument repeats the full name of the generic type, so rename
                        // both together if DefaultAIParam moves.
                        this.defaultai = XmlMarshaller.ReadObject<xml.cfg.monster.DefaultAIParam>(subc, "xml.cfg.monster.DefaultAIParam");
                        break;
                    case "weight":
                        this.weight = XmlMarshaller.ReadInt(subc);
                        break;
                    case "playerbornaction":
                        this.playerbornaction = XmlMarshaller.ReadBool(subc);
                        break;
                    case "bornprotecttime":
                        this.bornprotecttime = XmlMarshaller.ReadInt(subc);
                        break;
                    case "attr":
                        // Same pattern as defaultai, for the fight attribute object. A missing
                        // attr element leaves the field null.
                        this.attr = XmlMarshaller.ReadObject<xml.cfg.fight.Attr>(subc, "xml.cfg.fight.Attr");
                        break;
                    case "patrolspeed":
                        this.patrolspeed = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "dropexp":
                        this.dropexp = XmlMarshaller.ReadInt(subc);
                        break;
                    case "dropcurrencynum":
                        this.dropcurrencynum = XmlMarshaller.ReadInt(subc);
                        break;
                    case "drops":
                        // Each child of drops is read as one MultiRoundDrop and appended in
                        // document order. Three children give three more entries, whatever the
                        // list already held.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.drops.Add(XmlMarshaller.ReadObject<xml.cfg.monster.MultiRoundDrop>(subsubc, "xml.cfg.monster.MultiRoundDrop"));
                            });
                        break;
                }
            }
        }
    }
}

/*
 * Describes one NPC entry and converts it to and from XML through the XmlMarshaller helpers. Write
 * emits every field, including the opentext string list, as named elements in declaration order.
 * Read dispatches on each child element's name, sets scalars directly and appends opentext entries
 * from the grandchild nodes. Unlike Monster, nothing here is checked against an enum set: camp is
 * a plain integer, and scene, motion and modelname are stored as free strings. Any reference they
 * hold to other tables is not checked in this code. Write therefore never throws on field values.
 */
namespace xml.cfg.npc
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class NPC : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// [Comment]索引ID
        /// </summary>
        public int id = default(int);
        
        /// <summary>
        /// string
        /// [Comment]NPC的名字
        /// </summary>
        public string name = string.Empty;
        
        /// <summary>
        /// bool
        /// [Comment]NPC类型
        /// </summary>
        public bool isexclusive = default(bool);
        
        /// <summary>
        /// string
        /// [Comment]npc描述，显示在salesystem，shop等
        /// </summary>
        public string describename = string.Empty;
        
        /// <summary>
        /// string
        /// [Comment]NPC的头衔
        /// </summary>
        public string title = string.Empty;
        
        /// <summary>
        /// string
        /// [Foreign(id=map.Scene>id,name=map.Scene>name,id=map.MultiScene>id,name=map.MultiScene>sub_name)]
        /// [Comment]场景
        /// </summary>
        public string scene = string.Empty;
        
        /// <summary>
        /// bool
        /// [Comment]NPC是否可以战斗
        /// </summary>
        public bool canbattle = default(bool);
        
        /// <summary>
        /// int
        /// [Foreign(id=battle.BattleInfo>id,name=battle.BattleInfo>battle_name)]
        /// [Comment]战斗ID
        /// </summary>
        public int battleid = default(int);
        
        /// <summary>
        /// string
        /// [Foreign(id=action.Action>id,showname=action.Action>motion_name)]
        /// [Comment]走位动作
        /// </summary>
        public string motion = string.Empty;
        
        /// <summary>
        /// string
        /// [Foreign(id=model.ModelName>modelname)]
        /// [Comment]对应view.ModelName
        /// </summary>
        public string modelname = string.Empty;
        
        /// <summary>
        /// float
        /// [Comment]说话概率
        /// </summary>
        public float speakrate = default(float);
        
        /// <summary>
        /// List<string>
        /// [Comment]随机播放的说话内容
        /// </summary>
        public readonly List<string> opentext = new List<string>();
        
        /// <summary>
        /// bool
        /// [Comment]NPC是否可以再UI聊天窗口中随机聊天
        /// </summary>
        public bool cantalk = default(bool);
        
        /// <summary>
        /// string
        /// [Comment]续聊内容
        /// </summary>
        public string talktext = string.Empty;
        
        /// <summary>
        /// bool
        /// [Comment]名字显示不显示，默认显示
        /// </summary>
        public bool hidename = default(bool);
        
        /// <summary>
        /// int
        /// [Comment]营地，杀死会损失走力
        /// </summary>
        public int camp = default(int);
        
        /// <summary>
        /// int
        /// [Comment]说话的气泡
        /// </summary>
        public int transids = default(int);
        
        /// <summary>
        /// int
        /// [Comment]传送的气泡
        /// </summary>
        public int sellids = default(int);
        
        /// <summary>
        /// bool
        /// [Comment]工会建筑物所绑定的NPC的显示策略,1，跟随工会建筑物的设置而定；2.独立显示
        /// </summary>
        public bool guildvisible = default(bool);
        
        /// <summary>
        /// bool
        /// [Comment]工会建筑物所绑定的NPC的显示策略,1，跟随工会建筑物的设置而定；2.独立显示
        /// </summary>
        public bool carrervisible = default(bool);
        
        /// <summary>
        /// bool
        /// [Comment]当流程隐藏时，对应的npc是否隐藏，true：流程时可见，false：流程时不可见
        /// </summary>
        public bool visibleflag = default(bool);
        
        /// <summary>
        /// The parameterless constructor leaves all bools false, all numbers 0, all strings empty
        /// and opentext empty. A field whose element is missing from the XML keeps that value after
        /// Read.
        /// </summary>
        public NPC()
        {
        }
        
        /// <summary>
        /// The output order follows the field declarations, one element per field. Reordering these
        /// calls changes only the element order in the output, since Read matches by name.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "isexclusive", this.isexclusive);
            XmlMarshaller.Write(_1, "describename", this.describename);
            XmlMarshaller.Write(_1, "title", this.title);
            XmlMarshaller.Write(_1, "scene", this.scene);
            XmlMarshaller.Write(_1, "canbattle", this.canbattle);
            XmlMarshaller.Write(_1, "battleid", this.battleid);
            XmlMarshaller.Write(_1, "motion", this.motion);
            XmlMarshaller.Write(_1, "modelname", this.modelname);
            XmlMarshaller.Write(_1, "speakrate", this.speakrate);
            // opentext is written as one element wrapping its strings, with the string element
            // type given as the generic argument.
            XmlMarshaller.Write<string>(_1, "opentext", this.opentext);
            XmlMarshaller.Write(_1, "cantalk", this.cantalk);
            XmlMarshaller.Write(_1, "talktext", this.talktext);
            XmlMarshaller.Write(_1, "hidename", this.hidename);
            // camp here is an int, so no enum validation is done, unlike the string camp on
            // Monster.
            XmlMarshaller.Write(_1, "camp", this.camp);
            XmlMarshaller.Write(_1, "transids", this.transids);
            XmlMarshaller.Write(_1, "sellids", this.sellids);
            XmlMarshaller.Write(_1, "guildvisible", this.guildvisible);
            XmlMarshaller.Write(_1, "carrervisible", this.carrervisible);
            XmlMarshaller.Write(_1, "visibleflag", this.visibleflag);
        }
        
        /// <summary>
        /// Scalars are overwritten, and a repeated element keeps only its last value. opentext only
        /// grows, so reading two nodes into one instance concatenates their lines.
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
                    case "isexclusive":
                        this.isexclusive = XmlMarshaller.ReadBool(subc);
                        break;
                    case "describename":
                        this.describename = XmlMarshaller.ReadString(subc);
                        break;
                    case "title":
                        this.title = XmlMarshaller.ReadString(subc);
                        break;
                    case "scene":
                        // scene is kept as the raw string from the element, with no lookup or
                        // check against any scene table.
                        this.scene = XmlMarshaller.ReadString(subc);
                        break;
                    case "canbattle":
                        this.canbattle = XmlMarshaller.ReadBool(subc);
                        break;
                    case "battleid":
                        // battleid is read whether or not canbattle is true; neither field depends
                        // on the other when stored.
                        this.battleid = XmlMarshaller.ReadInt(subc);
                        break;
                    case "motion":
                        this.motion = XmlMarshaller.ReadString(subc);
                        break;
                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(subc);
                        break;
                    case "speakrate":
                        this.speakrate = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "opentext":
                        // Each child of opentext becomes one string, in document order. For
                        // example, two children holding "Hello" and "Bye" append "Hello" then
                        // "Bye". An empty opentext element adds nothing.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.opentext.Add(XmlMarshaller.ReadString(subsubc));
                            });
                        break;
                    case "cantalk":
                        this.cantalk = XmlMarshaller.ReadBool(subc);
                        break;
                    case "talktext":
                        this.talktext = XmlMarshaller.ReadString(subc);
                        break;
                    case "hidename":
                        // hidename stays false when its element is absent, because false is its
                        // initializer.
                        this.hidename = XmlMarshaller.ReadBool(subc);
                        break;
                    case "camp":
                        this.camp = XmlMarshaller.ReadInt(subc);
                        break;
                    case "transids":
                        this.transids = XmlMarshaller.ReadInt(subc);
                        break;
                    case "sellids":
                        this.sellids = XmlMarshaller.ReadInt(subc);
                        break;
                    case "guildvisible":
                        // guildvisible, carrervisible and visibleflag are each read as a bool, so
                        // the XML holds one true or false value per field.
                        this.guildvisible = XmlMarshaller.ReadBool(subc);
                        break;
                    case "carrervisible":
                        this.carrervisible = XmlMarshaller.ReadBool(subc);
                        break;
                    case "visibleflag":
                        this.visibleflag = XmlMarshaller.ReadBool(subc);
                        break;
                }
            }
        }
    }
}

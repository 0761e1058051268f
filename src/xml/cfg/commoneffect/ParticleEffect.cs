/*
 * Holds one particle-effect action as a flat set of public fields and converts it to and from XML
 * through two overrides. Write first emits the inherited part, then one named element per field of
 * its own. Read lets the base fill its part from the same node, then walks the child elements and
 * assigns each one whose name matches a field. The element names in Write and the case labels in
 * Read are the same strings, so a field added here must appear in both places, or it will be
 * written but never read back, or the reverse.
 */
namespace xml.cfg.commoneffect
{
    // @commoneffect:特效播放动作
    public class ParticleEffect : Action
    {
        // @@effect_type:type:特效描播放类型
        // @@effect_duration:fadeouttime:特效延迟删除时间(毫秒)，如果为0则永不消失
        public int type;
        public float fadeouttime;

        // @@effect_bornpostype:life:特效出生点延迟播放时间(毫秒)
        // @@effect_worldpath:path:特效路径，相对于ab.res的路径
        // @@effect_born_postype:bonename:特效出生点在对象上的哪个骨骼上,该参数仅在绑定骨骼出生点里有效，其他出生点类型不要填写该参数
        public string path = string.Empty;
        public float life;
        public string bonename = string.Empty;

        // @@effect_follow_direction:followdirection:特效是否跟随spell的方向,目前只适用于子弹特效，其他特效不要设置该字段
        // @@followbeattackeddirection:followbeattackeddirection:特效是否跟随被攻击者的方向,目前只适用于子弹特效，其他特效不要设置该字段
        public bool followdirection;
        public bool followbeattackeddirection;

        // @@effect_scale_pos:scale:特效缩放比例，目前只在代码中根据该参数拉伸子弹特效的长度(目前只有3倍和1倍有效果)，其他特效不要设置该字段
        // @@effect_self_binding:casterbindtype:特效是否自己移动
        // @@effect_followbonedirection:followbonedirection:特效是否跟随spell的某个方向（如，果实目前配置为true，为了保证朝向呈现一致性）
        public float scale;
        public int casterbindtype;
        public bool followbonedirection;

        // @@effect_targetbindtype:targetbindtype:目标位置绑定类型
        // @@effect_instancetracetype:instancetracetype:路径追踪类型
        public int targetbindtype;
        public int instancetracetype;

        // @@effect_worldoffsetX:worldoffsetx:特效出生点世界坐标系X方向偏移
        // @@effect_worldoffsetY:worldoffsety:特效出生点世界坐标系Y方向偏移
        // @@effect_worldoffsetZ:worldoffsetz:特效出生点世界坐标系Z方向偏移
        public float worldoffsetx;
        public float worldoffsety;
        public float worldoffsetz;

        // @@effect_boneposX:boneposx:特效出生点骨骼局部坐标系X方向偏移
        // @@effect_boneposY:boneposy:特效出生点骨骼局部坐标系Y方向偏移
        // @@effect_boneposZ:boneposz:特效出生点骨骼局部坐标系Z方向偏移
        public float boneposx;
        public float boneposy;
        public float boneposz;

        // @@effect_RotX:bonerotx:特效骨骼局部坐标系X方向旋转角度
        // @@effect_RotY:boneroty:特效骨骼局部坐标系Y方向旋转角度
        // @@effect_RotZ:bonerotz:特效骨骼局部坐标系Z方向旋转角度
        public float bonerotx;
        public float boneroty;
        public float bonerotz;

        // @@effect_scaleX:bonescalex:特效骨骼局部坐标系X方向缩放比例
        // @@effect_scaleY:bonescaley:特效骨骼局部坐标系Y方向缩放比例
        // @@effect_scaleZ:bonescalez:特效骨骼局部坐标系Z方向缩放比例
        public float bonescalex;
        public float bonescaley;
        public float bonescalez;

        // @@effect_tracetime:tracetime:子弹特效飞行时间，如果为0则按根据速度和距离计算飞行时间
        public float tracetime;

        // @@effect_target_align:aligntype:朝向类型
        public int aligntype;

        // @@effect_is_pool_destoryed:ispooldestoryed:boolean;//否释放本地特效资源

        public bool ispooldestoryed;


        /// <summary>
        /// Makes one XmlMarshaller.Write call for each of the 27 fields, with no check for default
        /// values, so fields left at 0, false or an empty string are passed on like any other.
        /// </summary>
        override public void Write(System.IO.TextWriter _1)
        {
            // The base Action field (timeline) is written before this record's own fields, so every
            // effect record begins with the same element.
            base.Write(_1);
            XmlMarshaller.Write(_1, "type", this.type);
            XmlMarshaller.Write(_1, "fadeouttime", this.fadeouttime);
            XmlMarshaller.Write(_1, "path", this.path);
            XmlMarshaller.Write(_1, "life", this.life);
            XmlMarshaller.Write(_1, "followdirection", this.followdirection);
            XmlMarshaller.Write(_1, "followbeattackeddirection", this.followbeattackeddirection);
            XmlMarshaller.Write(_1, "scale", this.scale);
            XmlMarshaller.Write(_1, "casterbindtype", this.casterbindtype);
            XmlMarshaller.Write(_1, "followbonedirection", this.followbonedirection);
            XmlMarshaller.Write(_1, "targetbindtype", this.targetbindtype);
            XmlMarshaller.Write(_1, "instancetracetype", this.instancetracetype);
            XmlMarshaller.Write(_1, "worldoffsetx", this.worldoffsetx);
            XmlMarshaller.Write(_1, "worldoffsety", this.worldoffsety);
            XmlMarshaller.Write(_1, "worldoffsetz", this.worldoffsetz);
            // bonename is written between the world offsets and the bone offsets, not next to path
            // where it is declared; Read matches by name, so this position does not matter for
            // reading back.
            XmlMarshaller.Write(_1, "bonename", this.bonename);
            XmlMarshaller.Write(_1, "boneposx", this.boneposx);
            XmlMarshaller.Write(_1, "boneposy", this.boneposy);
            XmlMarshaller.Write(_1, "boneposz", this.boneposz);
            XmlMarshaller.Write(_1, "bonerotx", this.bonerotx);
            XmlMarshaller.Write(_1, "boneroty", this.boneroty);
            XmlMarshaller.Write(_1, "bonerotz", this.bonerotz);
            XmlMarshaller.Write(_1, "bonescalex", this.bonescalex);
            XmlMarshaller.Write(_1, "bonescaley", this.bonescaley);
            XmlMarshaller.Write(_1, "bonescalez", this.bonescalez);
            XmlMarshaller.Write(_1, "tracetime", this.tracetime);
            XmlMarshaller.Write(_1, "aligntype", this.aligntype);
            XmlMarshaller.Write(_1, "ispooldestoryed", this.ispooldestoryed);
        }

        /// <summary>
        /// Read only assigns and never resets a field first. An element absent from the node leaves
        /// the field at its current value: the initializer default on a new instance, or an earlier
        /// value on a reused one. If the same element name appears twice, the later child wins,
        /// because each case overwrites the field.
        /// </summary>
        override public void Read(System.Xml.XmlNode _1)
        {
            // The base reads timeline from the same node; this loop then visits the same children
            // again and skips that name, because no case here matches it.
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                // A child whose name matches no case falls through the switch without effect, so
                // misspelled or extra elements are dropped silently rather than raising an error.
                switch (_2.Name)
                {
                    case "type":
                        // The reader is chosen to match each field's declared type: ReadInt for
                        // ints, ReadFloat for floats, ReadBool for the flags and ReadString for
                        // path and bonename. Changing a field's type means changing its reader
                        // here as well.
                        this.type = XmlMarshaller.ReadInt(_2);
                        break;
                    case "fadeouttime":
                        this.fadeouttime = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "path":
                        this.path = XmlMarshaller.ReadString(_2);
                        break;
                    case "life":
                        this.life = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "followdirection":
                        this.followdirection = XmlMarshaller.ReadBool(_2);
                        break;
                    case "followbeattackeddirection":
                        this.followbeattackeddirection = XmlMarshaller.ReadBool(_2);
                        break;
                    case "scale":
                        this.scale = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "casterbindtype":
                        this.casterbindtype = XmlMarshaller.ReadInt(_2);
                        break;
                    case "followbonedirection":
                        this.followbonedirection = XmlMarshaller.ReadBool(_2);
                        break;
                    case "targetbindtype":
                        this.targetbindtype = XmlMarshaller.ReadInt(_2);
                        break;
                    case "instancetracetype":
                        this.instancetracetype = XmlMarshaller.ReadInt(_2);
                        break;
                    case "worldoffsetx":
                        this.worldoffsetx = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "worldoffsety":
                        this.worldoffsety = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "worldoffsetz":
                        this.worldoffsetz = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonename":
                        this.bonename = XmlMarshaller.ReadString(_2);
                        break;
                    case "boneposx":
                        this.boneposx = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "boneposy":
                        this.boneposy = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "boneposz":
                        this.boneposz = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonerotx":
                        this.bonerotx = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "boneroty":
                        this.boneroty = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonerotz":
                        this.bonerotz = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonescalex":
                        this.bonescalex = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonescaley":
                        this.bonescaley = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "bonescalez":
                        this.bonescalez = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "tracetime":
                        this.tracetime = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "aligntype":
                        this.aligntype = XmlMarshaller.ReadInt(_2);
                        break;
                    // Matching is an exact, case-sensitive comparison, as with any C# switch on a
                    // string, so the element name must be spelled exactly as Write emits it.
                    case "ispooldestoryed":
                        this.ispooldestoryed = XmlMarshaller.ReadBool(_2);
                        break;

                }
            }
        }
    }
}

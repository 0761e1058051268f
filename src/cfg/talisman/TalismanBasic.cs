/*
 * Reads one talisman's base definition from a DataStream in a fixed order: id, name, introduction,
 * quality, icon and model path, then nested BindType, Maturerate and BasicAttr records, and
 * finally five floats. The nested constructors read from the same stream, so each must consume
 * exactly its own fields for the trailing floats to line up. PUBLIC_SKILL_CD and BAG_SIZE are
 * compile-time constants rather than stream data; code that uses them embeds the values and must
 * be rebuilt when they change.
 */
using MCDataStreamLib;

using cfg.cmd.action;
using cfg.fight;
using cfg.pet;

namespace cfg.talisman
{
    /**
     * 法宝基础信息写成这些感觉和skill类似
     */
    public sealed partial class TalismanBasic : CfgObject
    {
        public const int TYPEID = 169149482;
        /**
         * 共用技能CD
         */
        public const int PUBLIC_SKILL_CD = 10;
        /**
         * 拥有法宝数量
         */
        public const int BAG_SIZE = 30;
        /**
         * 【主键】
         */
        public readonly int id;
        /**
         * 【显示:名字】
         */
        public readonly string name;
        public readonly string introduction;
        /**
         * 【显示:品质】
         */
        public readonly int quality;
        /**
         * 【图标】
         */
        public readonly string icon;
        /**
         * 【模型】
         */
        public readonly string modelpath;
        /**
         * 绑定类型
         */
        public readonly BindType bindtype;
        /**
         * 【经验】
         */
        public readonly int qualityexp;
        /**
         * 【成长】
         */
        public readonly Maturerate maturerate;
        /**
         * 【属性】
         */
        public readonly BasicAttr attr;
        /// <summary>
        /// specialattackrate is the first of the five trailing floats; the other four are read as
        /// uisize, then x, y and z.
        /// </summary>
        public readonly float specialattackrate;
        public readonly float uisize;
        public readonly float uipositionx;
        public readonly float uipositiony;
        public readonly float uipositionz;
        /**
         * 法宝相关信息
         *
         * \param fs
         */
        public TalismanBasic(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            introduction = fs.GetString();
            quality = fs.GetInt();
            icon = fs.GetString();
            modelpath = fs.GetString();
            bindtype = new BindType(fs);
            qualityexp = fs.GetInt();
            maturerate = new Maturerate(fs);
            attr = new BasicAttr(fs);
            specialattackrate = fs.GetFloat();
            uisize = fs.GetFloat();
            uipositionx = fs.GetFloat();
            uipositiony = fs.GetFloat();
            uipositionz = fs.GetFloat();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}

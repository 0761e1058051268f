namespace cfg.item
{
    /// <summary>
    /// Shared prefix of every item record. Subclass constructors call this first, so these fields
    /// always precede the subclass fields in the stream.
    /// </summary>
    public abstract class ItemBasic : CfgObject
    {

        /// <summary>
        /// 物品ID
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 物品名称
        /// </summary>
        public readonly string name;

        /// <summary>
        /// 物品拥有者
        /// </summary>
        public readonly string owner;

        /// <summary>
        /// 物品类型
        /// </summary>
        public readonly int itemtype;

        /// <summary>
        /// 物品显示类型
        /// </summary>
        public readonly string displayitemtype;

        /// <summary>
        /// 图标
        /// </summary>
        public readonly string icon;

        /// <summary>
        /// 使用物品人物等级
        /// </summary>
        public readonly int level;

        /// <summary>
        /// 物品品质
        /// </summary>
        public readonly int quality;

        /// <summary>
        /// 多少银子可以卖
        /// </summary>
        public readonly int prize;

        /// <summary>
        /// 性别要求
        /// </summary>
        public readonly cfg.cmd.condition.Gender gender;

        /// <summary>
        /// 职业要求
        /// </summary>
        public readonly cfg.cmd.condition.ProfessionLimit professionlimit;

        /// <summary>
        /// 绑定模式
        /// </summary>
        public readonly cfg.cmd.action.BindType bindtype;

        /// <summary>
        /// 物品描述
        /// </summary>
        public readonly string introduction;

        /// <summary>
        /// 使用等级限制
        /// </summary>
        public readonly cfg.cmd.condition.MinMaxLevel levellimit;

        /// <summary>
        /// 同一个narrow中的最大堆叠数
        /// </summary>
        public readonly int maxpile;

        /// <summary>
        /// 能否批量使用
        /// </summary>
        public readonly bool batch;

        /// <summary>
        /// 是否可以卖掉
        /// </summary>
        public readonly bool cansell;

        /// <summary>
        /// 每日限制
        /// </summary>
        public readonly cfg.cmd.condition.DayLimit daylimit;


        /// <summary>
        /// Strict read order of ints, strings, condition objects and two bools. Adding a field
        /// anywhere except the end would misalign every subclass read.
        /// </summary>
        public ItemBasic(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            owner = fs.GetString();
            itemtype = fs.GetInt();
            displayitemtype = fs.GetString();
            icon = fs.GetString();
            level = fs.GetInt();
            quality = fs.GetInt();
            prize = fs.GetInt();
            gender = new cfg.cmd.condition.Gender(fs);
            professionlimit = new cfg.cmd.condition.ProfessionLimit(fs);
            bindtype = new cfg.cmd.action.BindType(fs);
            introduction = fs.GetString();
            levellimit = new cfg.cmd.condition.MinMaxLevel(fs);
            maxpile = fs.GetInt();
            // Each bool is read with GetBool, so its byte width is fixed by DataStream.
            batch = fs.GetBool();
            cansell = fs.GetBool();
            daylimit = new cfg.cmd.condition.DayLimit(fs);
		}

    }
}

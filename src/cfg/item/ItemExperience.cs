/*
 * Experience item whose effect is read in two steps. A string is read first and passed to
 * GetObject, and the cast throws if the result is not an AddExperience.
 */
namespace cfg.item
{
    public sealed class ItemExperience : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -949247826;


        public readonly cfg.cmd.action.AddExperience effect;


        public ItemExperience(DataStream fs) : base(fs)
        {
            effect = (cfg.cmd.action.AddExperience) fs.GetObject(fs.GetString());
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}

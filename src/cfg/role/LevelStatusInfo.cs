/*
 * Reads a level int and then an Attr inline from the same stream; BasicStatus keys these by level.
 */
namespace cfg.role
{

public sealed class LevelStatusInfo : CfgObject
{
    public const int TYPEID = 479146006;
    public readonly int level; 
    public readonly cfg.fight.Attr attr; 
    
    public LevelStatusInfo(DataStream fs)
    {
        this.level = fs.GetInt();
        this.attr = new cfg.fight.Attr(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

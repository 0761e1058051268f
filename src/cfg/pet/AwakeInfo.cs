/*
 * Abstract base for awake steps. Its constructor reads these shared fields first, so GetBuff,
 * GetSkill and Property read their own data only after awakeid through displaytext.
 */
namespace cfg.pet
{

public abstract class AwakeInfo : CfgObject
{
    public readonly int awakeid; 
    public readonly int requirepetlevel; 
    public readonly int petfragmentcost; 
    public readonly cfg.cmd.condition.XuNiBi requirexunibi; 
    public readonly string displaytext; 
    
    public AwakeInfo(DataStream fs)
    {
        this.awakeid = fs.GetInt();
        this.requirepetlevel = fs.GetInt();
        this.petfragmentcost = fs.GetInt();
        this.requirexunibi = new cfg.cmd.condition.XuNiBi(fs);
        this.displaytext = fs.GetString();
    }
    
}

}

/*
 * Reads one stage star step: qualitylevel, introduction, qualitymaturerate and requirepetlvl, then
 * a count-prefixed list of Item conditions, and finally a single XuNiBi. All of these come from
 * one stream in that order.
 */
namespace cfg.pet
{

public sealed class PetStageStar : CfgObject
{
    public const int TYPEID = 772890858;
    public readonly int qualitylevel; 
    public readonly string introduction; 
    public readonly float qualitymaturerate; 
    public readonly int requirepetlvl; 
    public readonly System.Collections.Generic.List<cfg.cmd.condition.Item> requireitem = new System.Collections.Generic.List<cfg.cmd.condition.Item>(); 
    public readonly cfg.cmd.condition.XuNiBi requirexunibi; 
    
    public PetStageStar(DataStream fs)
    {
        this.qualitylevel = fs.GetInt();
        this.introduction = fs.GetString();
        this.qualitymaturerate = fs.GetFloat();
        this.requirepetlvl = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.cmd.condition.Item _e;
            _e = new cfg.cmd.condition.Item(fs);
            requireitem.Add(_e);
        }}
        this.requirexunibi = new cfg.cmd.condition.XuNiBi(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Reads one fragment item record as thirteen fields in declaration order. A ProfessionLimit and a
 * BindType are each read inline from the same stream between prize and introduction. petID and
 * number are the last two ints read.
 */
namespace cfg.pet
{

public sealed class PetFragment : CfgObject
{
    public const int TYPEID = 1917638806;
    public readonly int id; 
    public readonly string name; 
    public readonly string icon; 
    public readonly int level; 
    public readonly int quality; 
    public readonly int prize; 
    public readonly cfg.cmd.condition.ProfessionLimit professionlimit; 
    public readonly cfg.cmd.action.BindType bindtype; 
    public readonly string introduction; 
    public readonly int maxpile; 
    public readonly bool cansell; 
    /// <summary>
    /// petID is a plain int here, and this class does not check that it names an existing
    /// PetBasicStatus.
    /// </summary>
    public readonly int petID; 
    public readonly int number; 
    
    public PetFragment(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.level = fs.GetInt();
        this.quality = fs.GetInt();
        this.prize = fs.GetInt();
        this.professionlimit = new cfg.cmd.condition.ProfessionLimit(fs);
        this.bindtype = new cfg.cmd.action.BindType(fs);
        this.introduction = fs.GetString();
        this.maxpile = fs.GetInt();
        this.cansell = fs.GetBool();
        this.petID = fs.GetInt();
        this.number = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Reads a bonus id int, then a frienddegree int, then a nested Items record; Idol reads a counted
 * list of these records.
 */
namespace cfg.friend { 
public sealed class BonusList :  CfgObject 
{
    public const int TYPEID = -429971913;
    public readonly int bonusid;
    public readonly int frienddegree;
    public readonly cfg.cmd.action.Items bonus;

    public BonusList(DataStream fs)
    {
        this.bonusid = fs.GetInt();
        this.frienddegree = fs.GetInt();
        this.bonus = new cfg.cmd.action.Items(fs);
    }
    public override int GetTypeId() { return TYPEID; }

}
}

/*
 * Award row for a level range: id, minlevel and maxlevel, then two MultiBonus records, win before
 * lose, each read inline from the stream.
 */
namespace cfg.ectype
{
public sealed class BossBattleAward : CfgObject
{
public const int TYPEID = 2082979436;
public readonly int id;
public readonly int minlevel;
public readonly int maxlevel;
public readonly cfg.cmd.action.MultiBonus winaward;
public readonly cfg.cmd.action.MultiBonus loseaward;

public BossBattleAward(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
minlevel = fs.GetInt();
}
{ // int
maxlevel = fs.GetInt();
}
{ // bean
winaward = new cfg.cmd.action.MultiBonus(fs);
}
{ // bean
loseaward = new cfg.cmd.action.MultiBonus(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}

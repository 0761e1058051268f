/*
 * Award tier: awardid, requirestar and a MultiBonus, read in that order; awardid is the key
 * Chapter indexes it by.
 */
namespace cfg.ectype
{
public sealed class ChapterAward : CfgObject
{
public const int TYPEID = 1007330044;
public readonly int awardid;
public readonly int requirestar;
public readonly cfg.cmd.action.MultiBonus award;

public ChapterAward(DataStream fs)
{
{ // int
awardid = fs.GetInt();
}
{ // int
requirestar = fs.GetInt();
}
{ // bean
award = new cfg.cmd.action.MultiBonus(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}

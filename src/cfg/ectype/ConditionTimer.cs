/*
 * Condition carrying a single int id, read after the ExeCondition base fields.
 */
namespace cfg.ectype
{
public sealed class ConditionTimer : ExeCondition
{
public const int TYPEID = 1309148374;
public readonly int id;

public ConditionTimer(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Condition with three ints (name, op, value) read after the ExeCondition base fields; name is an
 * int, not text.
 */
namespace cfg.ectype
{
public sealed class CheckVariator : ExeCondition
{
public const int TYPEID = -1273591756;
public readonly int name;
public readonly int op;
public readonly int value;

public CheckVariator(DataStream fs) : base(fs)
{
{ // int
name = fs.GetInt();
}
{ // int
op = fs.GetInt();
}
{ // int
value = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Condition with an int id, then op and value as strings rather than the ints CheckVariator uses,
 * read after the base fields.
 */
namespace cfg.ectype
{
public sealed class DamageValue : ExeCondition
{
public const int TYPEID = -2147243818;
public readonly int id;
public readonly string op;
public readonly string value;

public DamageValue(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // string
op = fs.GetString();
}
{ // string
value = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

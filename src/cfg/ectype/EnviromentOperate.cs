/*
 * Action with name, op and value ints after the base fields: the same three-int layout as
 * CheckVariator, but on the Action base.
 */
namespace cfg.ectype
{
public sealed class EnviromentOperate : Action
{
public const int TYPEID = 903339745;
public readonly int name;
public readonly int op;
public readonly int value;

public EnviromentOperate(DataStream fs) : base(fs)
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

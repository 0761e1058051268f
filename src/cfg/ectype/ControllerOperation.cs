/*
 * Action pairing an int id with an isopen flag, read in that order after the base fields.
 */
namespace cfg.ectype
{
public sealed class ControllerOperation : Action
{
public const int TYPEID = -1756769601;
public readonly int id;
public readonly bool isopen;

public ControllerOperation(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // bool
isopen = fs.GetBool();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Action reading an isopen flag before an int id, the reverse of ControllerOperation's order.
 */
namespace cfg.ectype
{
public sealed class Enter : Action
{
public const int TYPEID = -878998676;
public readonly bool isopen;
public readonly int id;

public Enter(DataStream fs) : base(fs)
{
{ // bool
isopen = fs.GetBool();
}
{ // int
id = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

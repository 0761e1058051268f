/*
 * Action adding an int id and a float range, read in that order after the base fields.
 */
namespace cfg.ectype
{
public sealed class AlertRange : Action
{
public const int TYPEID = -820350675;
public readonly int id;
public readonly float range;

public AlertRange(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // float
range = fs.GetFloat();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

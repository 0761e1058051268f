/*
 * Action adding id and time ints after the base actionid and isglobal.
 */
namespace cfg.ectype
{
public sealed class CirculateTimer : Action
{
public const int TYPEID = -868238931;
public readonly int id;
public readonly int time;

public CirculateTimer(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // int
time = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Action whose only added field is an int time.
 */
namespace cfg.ectype
{
public sealed class Delay : Action
{
public const int TYPEID = -880198121;
public readonly int time;

public Delay(DataStream fs) : base(fs)
{
{ // int
time = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

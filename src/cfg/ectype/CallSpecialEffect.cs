/*
 * Action with id and time ints, then a nested Vector3 position, read after the base fields.
 */
namespace cfg.ectype
{
public sealed class CallSpecialEffect : Action
{
public const int TYPEID = -219218816;
public readonly int id;
public readonly int time;
public readonly cfg.map.Vector3 position;

public CallSpecialEffect(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // int
time = fs.GetInt();
}
{ // bean
position = new cfg.map.Vector3(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Action reading a monster id and then a nested Vector2 position after the base fields.
 */
namespace cfg.ectype
{
public sealed class CallMonster : Action
{
public const int TYPEID = -2138020560;
public readonly int id;
public readonly cfg.map.Vector2 position;

public CallMonster(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // bean
position = new cfg.map.Vector2(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Action with id and time ints followed by a nested Vector2 position, all read after the base
 * actionid and isglobal.
 */
namespace cfg.ectype
{
public sealed class CallMineral : Action
{
public const int TYPEID = 1984752704;
public readonly int id;
public readonly int time;
public readonly cfg.map.Vector2 position;

public CallMineral(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // int
time = fs.GetInt();
}
{ // bean
position = new cfg.map.Vector2(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Area with a nested Vector2 position followed by a float radius; the Area base reads nothing
 * first.
 */
namespace cfg.ectype
{
public sealed class CircularArea : Area
{
public const int TYPEID = 1109053624;
public readonly cfg.map.Vector2 position;
public readonly float radius;

public CircularArea(DataStream fs) : base(fs)
{
{ // bean
position = new cfg.map.Vector2(fs);
}
{ // float
radius = fs.GetFloat();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

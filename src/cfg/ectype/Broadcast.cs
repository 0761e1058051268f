/*
 * Single-string record: broadcastdec is its only field and all it reads.
 */
namespace cfg.ectype
{
public sealed class Broadcast : CfgObject
{
public const int TYPEID = 94241621;
public readonly string broadcastdec;

public Broadcast(DataStream fs)
{
{ // string
broadcastdec = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

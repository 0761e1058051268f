/*
 * Wraps a single int type read from the stream; AttrSequence reads counted lists of these.
 */
namespace cfg.fight { 
public sealed class AttrIdType :  CfgObject 
{
    public const int TYPEID = 827144526;
    public readonly int type;

    public AttrIdType(DataStream fs)
    {
        this.type = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

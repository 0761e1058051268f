/*
 * Reads seven floats, from hp through hitresistrate, in the same order as the first seven fields
 * of Attr, so the two types share that part of the layout; the read order is the stream format and
 * must stay as it is.
 */
namespace cfg.fight { 
public sealed class BasicAttr :  CfgObject 
{
    public const int TYPEID = -825312969;
    public readonly float hp;
    public readonly float mp;
    public readonly float attackvaluemin;
    public readonly float attackvaluemax;
    public readonly float defence;
    public readonly float hitrate;
    public readonly float hitresistrate;

    public BasicAttr(DataStream fs)
    {
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.attackvaluemin = fs.GetFloat();
        this.attackvaluemax = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hitrate = fs.GetFloat();
        this.hitresistrate = fs.GetFloat();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

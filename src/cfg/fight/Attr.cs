/*
 * Reads 26 float attributes into a read-only record. The first seven fields match the layout of
 * BasicAttr, and the remaining nineteen match ExpandAttr in the same order, so an Attr covers the
 * same stream data as a BasicAttr followed directly by an ExpandAttr.
 */
namespace cfg.fight { 
public sealed class Attr :  CfgObject 
{
    public const int TYPEID = 1905959161;
    public readonly float hp;
    public readonly float mp;
    public readonly float attackvaluemin;
    public readonly float attackvaluemax;
    public readonly float defence;
    public readonly float hitrate;
    public readonly float hitresistrate;
    public readonly float critrate;
    public readonly float critvalue;
    public readonly float critresistrate;
    public readonly float critresistvalue;
    public readonly float excellentrate;
    public readonly float excellentvalue;
    public readonly float excellentresistrate;
    public readonly float excellentresistvalue;
    public readonly float lucky;
    public readonly float attackmultirate;
    public readonly float defencemultirate;
    public readonly float abnormalresistrate;
    public readonly float abnormalhitrate;
    public readonly float movespeed;
    public readonly float heal;
    public readonly float damagetohuman;
    public readonly float damagetopet;
    public readonly float resistdamagefromhuman;
    public readonly float resistdamagefrompet;

    public Attr(DataStream fs)
    {
        // Each value is one GetFloat call, so the order of these 26 statements is the stream
        // layout. Inserting or swapping a line shifts the fields after it; for example, swapping
        // hp and mp would store each value in the other field.
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.attackvaluemin = fs.GetFloat();
        this.attackvaluemax = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hitrate = fs.GetFloat();
        this.hitresistrate = fs.GetFloat();
        this.critrate = fs.GetFloat();
        this.critvalue = fs.GetFloat();
        this.critresistrate = fs.GetFloat();
        this.critresistvalue = fs.GetFloat();
        this.excellentrate = fs.GetFloat();
        this.excellentvalue = fs.GetFloat();
        this.excellentresistrate = fs.GetFloat();
        this.excellentresistvalue = fs.GetFloat();
        this.lucky = fs.GetFloat();
        this.attackmultirate = fs.GetFloat();
        this.defencemultirate = fs.GetFloat();
        this.abnormalresistrate = fs.GetFloat();
        this.abnormalhitrate = fs.GetFloat();
        this.movespeed = fs.GetFloat();
        this.heal = fs.GetFloat();
        // The four fields for damage to, and resistance from, human and pet are read after heal
        // and end the record.
        this.damagetohuman = fs.GetFloat();
        this.damagetopet = fs.GetFloat();
        this.resistdamagefromhuman = fs.GetFloat();
        this.resistdamagefrompet = fs.GetFloat();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

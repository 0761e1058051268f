/*
 * Reads nineteen floats into a read-only record; these are the same fields, in the same order, as
 * the part of Attr that follows hitresistrate.
 */
namespace cfg.fight { 
public sealed class ExpandAttr :  CfgObject 
{
    public const int TYPEID = 1875947699;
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

    public ExpandAttr(DataStream fs)
    {
        // Each line reads one float, so this sequence is the stream layout. Moving one line shifts
        // every later value into the wrong field; for example, swapping critrate and critvalue
        // stores each value in the other.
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
        // movespeed and heal come after the rate fields and before the four damage fields that end
        // the record, matching the tail of Attr.
        this.movespeed = fs.GetFloat();
        this.heal = fs.GetFloat();
        this.damagetohuman = fs.GetFloat();
        this.damagetopet = fs.GetFloat();
        this.resistdamagefromhuman = fs.GetFloat();
        this.resistdamagefrompet = fs.GetFloat();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

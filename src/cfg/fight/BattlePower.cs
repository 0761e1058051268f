/*
 * Reads twelve floats into a read-only record, and the order of the constructor statements is the
 * stream layout.
 */
namespace cfg.fight { 
public sealed class BattlePower :  CfgObject 
{
    public const int TYPEID = 2021636901;
    public readonly float hp;
    public readonly float mp;
    public readonly float minatk;
    public readonly float maxatk;
    public readonly float defence;
    public readonly float hit;
    public readonly float hitresist;
    public readonly float crit;
    public readonly float critresist;
    public readonly float excellent;
    public readonly float excellentresist;
    public readonly float luck;

    public BattlePower(DataStream fs)
    {
        // The names here are shorter than in Attr, and the set differs: there are no separate
        // value fields for crit or excellent and nothing after luck, so this layout does not line
        // up with an Attr.
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.minatk = fs.GetFloat();
        this.maxatk = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hit = fs.GetFloat();
        this.hitresist = fs.GetFloat();
        this.crit = fs.GetFloat();
        this.critresist = fs.GetFloat();
        this.excellent = fs.GetFloat();
        this.excellentresist = fs.GetFloat();
        this.luck = fs.GetFloat();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

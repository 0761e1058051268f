/*
 * Reads nine fields in a fixed order: two ints, two strings, four ints and a final string.
 */
namespace cfg.friend { 
/// <summary>
/// 称谓选择
/// </summary>
public sealed class MaimaiRelationship :  CfgObject 
{
    public const int TYPEID = 1793575582;
    public readonly int relationship;
    public readonly int gender;
    public readonly string nametext;
    public readonly string deletetext;
    public readonly int reqgender;
    public readonly int maxnum;
    public readonly int correspondingrelationshipmale;
    public readonly int correspondingrelationshipfemale;
    public readonly string icon;

    public MaimaiRelationship(DataStream fs)
    {
        this.relationship = fs.GetInt();
        this.gender = fs.GetInt();
        this.nametext = fs.GetString();
        this.deletetext = fs.GetString();
        this.reqgender = fs.GetInt();
        this.maxnum = fs.GetInt();
        // The two corresponding relationship values are read as plain ints, male first and then
        // female. Nothing here checks them against the constants in MaimaiRelationshipType, so any
        // value on the stream is kept.
        this.correspondingrelationshipmale = fs.GetInt();
        this.correspondingrelationshipfemale = fs.GetInt();
        this.icon = fs.GetString();
    }
    public override int GetTypeId() { return TYPEID; }

}
}

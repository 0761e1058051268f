/*
 * Reads one spoken line: four strings (talkperson, talkcontent, picture and sound), then start and
 * duration as floats. Single reads one of these, and Branch reads a list.
 */
namespace cfg.plot
{

public sealed class TalkInfo : CfgObject
{
    public const int TYPEID = 727960061;
    public readonly string talkperson; 
    public readonly string talkcontent; 
    public readonly string picture; 
    public readonly string sound; 
    public readonly float start; 
    public readonly float duration; 
    
    public TalkInfo(DataStream fs)
    {
        this.talkperson = fs.GetString();
        this.talkcontent = fs.GetString();
        this.picture = fs.GetString();
        this.sound = fs.GetString();
        this.start = fs.GetFloat();
        this.duration = fs.GetFloat();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Reads one cutscene as a playmode int, then the scriptname and scenename strings, in that order;
 * CutsceneGroup holds a list of these.
 */
namespace cfg.plot
{

public sealed class Cutscene : CfgObject
{
    public const int TYPEID = 1972347405;
    public readonly int playmode; 
    public readonly string scriptname; 
    public readonly string scenename; 
    
    public Cutscene(DataStream fs)
    {
        this.playmode = fs.GetInt();
        this.scriptname = fs.GetString();
        this.scenename = fs.GetString();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

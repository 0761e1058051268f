/*
 * Abstract base whose constructor reads id, talktype, the two font sizes and the branch bool.
 * Single and Branch read their talk data after these.
 */
namespace cfg.plot
{

public abstract class PlotTalk : CfgObject
{
    public readonly int id; 
    public readonly int talktype; 
    public readonly int namefontsize; 
    public readonly int contentfontsize; 
    public readonly bool branch; 
    
    public PlotTalk(DataStream fs)
    {
        this.id = fs.GetInt();
        this.talktype = fs.GetInt();
        this.namefontsize = fs.GetInt();
        this.contentfontsize = fs.GetInt();
        this.branch = fs.GetBool();
    }
    
}

}

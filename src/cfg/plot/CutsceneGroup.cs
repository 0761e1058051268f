/*
 * Reads a mode int and then a count-prefixed list of Cutscene records. PlotIndex reads one group
 * inline, so a change here also changes where PlotIndex's data ends.
 */
namespace cfg.plot
{

public sealed class CutsceneGroup : CfgObject
{
    public const int TYPEID = 926065778;
    public readonly int mode; 
    public readonly System.Collections.Generic.List<Cutscene> cutscenes = new System.Collections.Generic.List<Cutscene>(); 
    
    public CutsceneGroup(DataStream fs)
    {
        this.mode = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { Cutscene _e;
            _e = new Cutscene(fs);
            cutscenes.Add(_e);
        }}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

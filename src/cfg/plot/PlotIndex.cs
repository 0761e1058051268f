/*
 * Reads one plot index row: the index string, id, displayname, introduction, mapname and mapid,
 * then a CutsceneGroup read inline. The group's mode and cutscenes therefore follow mapid directly
 * in the stream.
 */
namespace cfg.plot
{

public sealed class PlotIndex : CfgObject
{
    public const int TYPEID = 348057166;
    public readonly string index; 
    public readonly int id; 
    public readonly string displayname; 
    public readonly string introduction; 
    public readonly string mapname; 
    public readonly int mapid; 
    public readonly CutsceneGroup cutscenegroup; 
    
    public PlotIndex(DataStream fs)
    {
        this.index = fs.GetString();
        this.id = fs.GetInt();
        this.displayname = fs.GetString();
        this.introduction = fs.GetString();
        this.mapname = fs.GetString();
        this.mapid = fs.GetInt();
        this.cutscenegroup = new CutsceneGroup(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

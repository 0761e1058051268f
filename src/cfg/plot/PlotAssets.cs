/*
 * Reads one plot asset row: index, assettype as an int, then six strings and one bool in
 * declaration order. extraasset is read between introduction and assetpath. assetpath and
 * assetpath2 are two separate strings read last.
 */
namespace cfg.plot
{

public sealed class PlotAssets : CfgObject
{
    public const int TYPEID = 1975868807;
    public readonly string index; 
    public readonly int assettype; 
    public readonly string detailtype; 
    public readonly string indextable; 
    public readonly string path; 
    public readonly string introduction; 
    public readonly bool extraasset; 
    public readonly string assetpath; 
    public readonly string assetpath2; 
    
    public PlotAssets(DataStream fs)
    {
        this.index = fs.GetString();
        this.assettype = fs.GetInt();
        this.detailtype = fs.GetString();
        this.indextable = fs.GetString();
        this.path = fs.GetString();
        this.introduction = fs.GetString();
        // This bool is read mid-row, so every later string depends on it consuming the right
        // amount of data.
        this.extraasset = fs.GetBool();
        this.assetpath = fs.GetString();
        this.assetpath2 = fs.GetString();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

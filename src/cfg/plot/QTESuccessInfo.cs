/*
 * Reads a mode int and then a content string; QTEButtonGroup reads one of these after its button
 * list.
 */
namespace cfg.plot
{

public sealed class QTESuccessInfo : CfgObject
{
    public const int TYPEID = 489783186;
    public readonly int mode; 
    public readonly string content; 
    
    public QTESuccessInfo(DataStream fs)
    {
        this.mode = fs.GetInt();
        this.content = fs.GetString();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

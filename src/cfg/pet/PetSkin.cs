/*
 * Reads one skin entry as nine fields in declaration order. A YuanBao price is read inline from
 * the same stream between gain and quality. petid and modelname are read last, so any field added
 * before them would shift both values.
 */
namespace cfg.pet
{

/// <summary>
/// 染色表
///数据依赖：
/// 1，cfg.cmd.condition，YuanBao
/// </summary>
public sealed class PetSkin : CfgObject
{
    public const int TYPEID = -1338904893;
    public readonly int id; 
    public readonly string name; 
    public readonly string icon; 
    public readonly int displayorder; 
    public readonly string gain; 
    public readonly cfg.cmd.condition.YuanBao price; 
    public readonly int quality; 
    public readonly int petid; 
    public readonly string modelname; 
    
    public PetSkin(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.displayorder = fs.GetInt();
        this.gain = fs.GetString();
        this.price = new cfg.cmd.condition.YuanBao(fs);
        this.quality = fs.GetInt();
        this.petid = fs.GetInt();
        this.modelname = fs.GetString();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

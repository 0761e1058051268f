/*
 * Reads seven floats in declaration order, from hpmaturerate through hitresistmaturerate.
 * PetBasicStatus reads one of these inline, so adding or moving a field here shifts every value
 * read after it there.
 */
namespace cfg.pet
{

public sealed class Maturerate : CfgObject
{
    public const int TYPEID = -417685503;
    public readonly float hpmaturerate; 
    public readonly float mpmaturerate; 
    public readonly float minatkmaturerate; 
    public readonly float maxatkmaturerate; 
    public readonly float defmaturerate; 
    public readonly float hitmaturerate; 
    public readonly float hitresistmaturerate; 
    
    public Maturerate(DataStream fs)
    {
        this.hpmaturerate = fs.GetFloat();
        this.mpmaturerate = fs.GetFloat();
        this.minatkmaturerate = fs.GetFloat();
        this.maxatkmaturerate = fs.GetFloat();
        this.defmaturerate = fs.GetFloat();
        this.hitmaturerate = fs.GetFloat();
        this.hitresistmaturerate = fs.GetFloat();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Reads the pet settings: a count-prefixed int list petslotopenlevel, a CoolDown, five floats from
 * deadcd to guardradius, then a count-prefixed list of PetFollow entries. Each PetFollow is kept
 * in order in follow and indexed by petamount in follow_petamount. A lookup by pet amount
 * therefore reaches that entry's followlist of FollowInfo slots.
 */
namespace cfg.pet
{

public sealed class PetConfig : CfgObject
{
    public const int TYPEID = 1348358920;
    public readonly System.Collections.Generic.List<int> petslotopenlevel = new System.Collections.Generic.List<int>(); 
    public readonly cfg.cmd.condition.CoolDown equipcd; 
    public readonly float deadcd; 
    public readonly float attackcd; 
    public readonly float follownearradius; 
    public readonly float followfarradius; 
    public readonly float guardradius; 
    public readonly System.Collections.Generic.List<cfg.pet.PetFollow> follow = new System.Collections.Generic.List<cfg.pet.PetFollow>(); 
    public readonly System.Collections.Generic.Dictionary<int, cfg.pet.PetFollow> follow_petamount = new System.Collections.Generic.Dictionary<int, cfg.pet.PetFollow>(); 
    
    public PetConfig(DataStream fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            petslotopenlevel.Add(_e);}}
        this.equipcd = new cfg.cmd.condition.CoolDown(fs);
        this.deadcd = fs.GetFloat();
        this.attackcd = fs.GetFloat();
        // follownearradius is read before followfarradius, so swapping these reads would swap the
        // two values.
        this.follownearradius = fs.GetFloat();
        this.followfarradius = fs.GetFloat();
        this.guardradius = fs.GetFloat();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.pet.PetFollow _e;
            _e = new cfg.pet.PetFollow(fs);
            // Both follow and follow_petamount are filled, the latter keyed by petamount; a repeated pet amount makes Add
            // throw.
            follow.Add(_e);
            follow_petamount.Add(_e.petamount, _e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Story note record: a note id, then an Items condition and an EquipPropertyData, each reading its
 * own part of the stream in that order.
 */
namespace cfg.storynote {
using Bright.Serialization;


public sealed class NoteInfo :  CfgObject 
{
    public const int TYPEID = 1358659921;

    public readonly  int noteid;

    public readonly  cfg.cmd.condition.Items requireitemlist;

    public readonly  cfg.equip.EquipPropertyData addproperty;

    public NoteInfo(DataStream fs)
    {
        noteid = fs.GetInt();
        requireitemlist = new cfg.cmd.condition.Items(fs);
        addproperty = new cfg.equip.EquipPropertyData(fs);
    }

    public override int GetTypeId() => TYPEID;
}

}

/*
 * Rune subclass adding one buffid int after the base Rune fields.
 */
namespace cfg.ectype
{
public sealed class BuffRune : Rune
{
public const int TYPEID = 749419801;
public readonly int buffid;

public BuffRune(DataStream fs) : base(fs)
{
{ // int
buffid = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

/*
 * Holds one sound-effect record: after the base class reads its part of the stream, two ints and
 * then a path string are read in that order.
 */
namespace cfg.commoneffect
{
public sealed class SoundEffect : Action
{
public const int TYPEID = 424403448;
public readonly int type;
public readonly int subid;
public readonly string path;

public SoundEffect(DataStream fs) : base(fs)
{
{ // int
type = fs.GetInt();
}
{ // int
subid = fs.GetInt();
}
{ // string
path = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

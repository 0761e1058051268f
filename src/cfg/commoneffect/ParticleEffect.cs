/*
 * Holds one particle-effect record read from a DataStream. base(fs) consumes the base class's
 * fields first. This constructor then reads every field below once, in declaration order, into
 * readonly fields that cannot change afterwards.
 */
namespace cfg.commoneffect
{
public sealed class ParticleEffect : Action
{
public const int TYPEID = -1536153025;
public readonly int type;
public readonly float fadeouttime;
public readonly string path;
public readonly float life;
public readonly bool followdirection;
public readonly bool followbeattackeddirection;
public readonly float scale;
public readonly int casterbindtype;
public readonly bool followbonedirection;
public readonly int targetbindtype;
public readonly int instancetracetype;
public readonly float worldoffsetx;
public readonly float worldoffsety;
public readonly float worldoffsetz;
public readonly string bonename;
public readonly float boneposx;
public readonly float boneposy;
public readonly float boneposz;
public readonly float bonerotx;
public readonly float boneroty;
public readonly float bonerotz;
public readonly float bonescalex;
public readonly float bonescaley;
public readonly float bonescalez;
public readonly float tracetime;
public readonly int aligntype;
public readonly bool ispooldestoryed;

/// <summary>
/// No tags or lengths separate the values, so the stream layout must match this sequence exactly.
/// Swapping two reads of the same type, such as boneposx and boneposy, does not fail; it silently
/// stores values in the wrong fields.
/// </summary>
public ParticleEffect(DataStream fs) : base(fs)
{
{ // int
type = fs.GetInt();
}
{ // float
fadeouttime = fs.GetFloat();
}
{ // string
path = fs.GetString();
}
{ // float
life = fs.GetFloat();
}
{ // bool
followdirection = fs.GetBool();
}
{ // bool
followbeattackeddirection = fs.GetBool();
}
{ // float
scale = fs.GetFloat();
}
{ // int
casterbindtype = fs.GetInt();
}
{ // bool
followbonedirection = fs.GetBool();
}
{ // int
targetbindtype = fs.GetInt();
}
{ // int
instancetracetype = fs.GetInt();
}
{ // float
// The world offset and the bone position, rotation and scale each arrive as three separate floats
// in x, y, z order, not as nested vector records.
worldoffsetx = fs.GetFloat();
}
{ // float
worldoffsety = fs.GetFloat();
}
{ // float
worldoffsetz = fs.GetFloat();
}
{ // string
bonename = fs.GetString();
}
{ // float
boneposx = fs.GetFloat();
}
{ // float
boneposy = fs.GetFloat();
}
{ // float
boneposz = fs.GetFloat();
}
{ // float
bonerotx = fs.GetFloat();
}
{ // float
boneroty = fs.GetFloat();
}
{ // float
bonerotz = fs.GetFloat();
}
{ // float
bonescalex = fs.GetFloat();
}
{ // float
bonescaley = fs.GetFloat();
}
{ // float
bonescalez = fs.GetFloat();
}
{ // float
tracetime = fs.GetFloat();
}
{ // int
aligntype = fs.GetInt();
}
{ // bool
ispooldestoryed = fs.GetBool();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

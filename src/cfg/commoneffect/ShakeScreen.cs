/*
 * Holds one screen-shake record read from a DataStream after the base class has consumed its own
 * fields; all nine values are readonly once constructed.
 */
namespace cfg.commoneffect
{
public sealed class ShakeScreen : Action
{
public const int TYPEID = -353183350;
public readonly string type;
public readonly int frequency;
public readonly float frequencykeepduration;
public readonly float frequencyattenuation;
public readonly float amplitude;
public readonly float amplitudeattenuation;
public readonly float life;
public readonly float minrange;
public readonly float maxrange;

/// <summary>
/// The read order is the binary layout. type is a string here, unlike the int type of the other
/// effect records, so a layout mismatch misreads every later value.
/// </summary>
public ShakeScreen(DataStream fs) : base(fs)
{
{ // string
type = fs.GetString();
}
{ // int
frequency = fs.GetInt();
}
{ // float
frequencykeepduration = fs.GetFloat();
}
{ // float
frequencyattenuation = fs.GetFloat();
}
{ // float
amplitude = fs.GetFloat();
}
{ // float
amplitudeattenuation = fs.GetFloat();
}
{ // float
life = fs.GetFloat();
}
{ // float
minrange = fs.GetFloat();
}
{ // float
maxrange = fs.GetFloat();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

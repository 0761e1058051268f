/*
 * Area subclass whose only data is an int curveid.
 */
namespace cfg.ectype
{
public sealed class CurveArea : Area
{
public const int TYPEID = -1811066704;
public readonly int curveid;

public CurveArea(DataStream fs) : base(fs)
{
{ // int
curveid = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

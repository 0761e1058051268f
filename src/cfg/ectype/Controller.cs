/*
 * Condition holding one int id after the ExeCondition base fields.
 */
namespace cfg.ectype
{
public sealed class Controller : ExeCondition
{
public const int TYPEID = -2090493048;
public readonly int id;

public Controller(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}

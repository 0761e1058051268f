/*
 * Concrete Activity with no fields; constructing it reads nothing from the stream.
 */
namespace cfg.controller
{
public sealed class Normal : Activity
{
public const int TYPEID = 1778660495;

public Normal(DataStream fs) : base(fs)
{

}
public override int GetTypeId() { return TYPEID; }



}
}

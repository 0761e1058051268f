/*
 * Boolean XOR node whose two operands are each read as a type name followed by that object's data.
 */
namespace cfg.ai 
{
public sealed class Xor : BoolExpr
{
	public const int TYPEID = -2079939009;
	public readonly BoolExpr condition1;
	public readonly BoolExpr condition2;

	public Xor(DataStream fs) : base(fs)
	{
		condition1 = (BoolExpr)fs.GetObject(fs.GetString());
		condition2 = (BoolExpr)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}

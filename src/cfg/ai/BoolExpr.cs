/*
 * Abstract base for boolean expression nodes; it reads nothing from the stream itself.
 */
namespace cfg.ai 
{
public abstract class BoolExpr : Expression
{

	public BoolExpr(DataStream fs) : base(fs)
	{
	}
}
}

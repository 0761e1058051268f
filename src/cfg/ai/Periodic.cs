/*
 * Repeating node: a float interval is read first, then the type-named expression that it repeats.
 */
namespace cfg.ai 
{
public sealed class Periodic : Expression
{
	public const int TYPEID = 1973833527;
	public readonly float interval;
	public readonly Expression expression;

	public Periodic(DataStream fs) : base(fs)
	{
		interval = fs.GetFloat();
		expression = (Expression)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}

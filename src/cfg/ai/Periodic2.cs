/*
 * Works like Periodic, but an int maxrepeat is read between the float interval and the type-named
 * expression.
 */
namespace cfg.ai 
{
public sealed class Periodic2 : Expression
{
	public const int TYPEID = 1059297243;
	public readonly float interval;
	public readonly int maxrepeat;
	public readonly Expression expression;

	public Periodic2(DataStream fs) : base(fs)
	{
		interval = fs.GetFloat();
		maxrepeat = fs.GetInt();
		expression = (Expression)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}

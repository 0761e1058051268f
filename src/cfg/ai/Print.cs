/*
 * Expression node holding one text string, read directly from the stream.
 */
namespace cfg.ai 
{
public sealed class Print : Expression
{
	public const int TYPEID = -1668898927;
	public readonly string text;

	public Print(DataStream fs) : base(fs)
	{
		text = fs.GetString();
	}

	public override int GetTypeId() { return TYPEID; }
}
}

/*
 * Abstract root of every AI expression node; its constructor consumes nothing from the stream.
 */
namespace cfg.ai 
{
public abstract class Expression : CfgObject
{

	public Expression(DataStream fs)
	{
	}
}
}

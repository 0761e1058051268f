/*
 * Abstract base for AI rows; it reads the shared id before any subclass field.
 */
namespace cfg.ai 
{
public abstract class AI : CfgObject
{
	public readonly int id;

	public AI(DataStream fs)
	{
		id = fs.GetInt();
	}
}
}

namespace cfg.cmd.condition
{
/// <summary>
/// Holder of int constants, NULL = -1 and DAY through LIFELONG = 1 through 4. It is not a CfgObject
/// and is never read from the stream.
/// </summary>
public sealed class LimitType
{
	public const int NULL = -1;
	public const int DAY = 1;
	public const int WEEK = 2;
	public const int MONTH = 3;
	public const int LIFELONG = 4;
}
}

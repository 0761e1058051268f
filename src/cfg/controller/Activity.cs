/*
 * Abstract activity base whose constructor consumes no stream data.
 */
namespace cfg.controller
{
public abstract class Activity : CfgObject
{

public Activity(DataStream fs)
{

}




}
}

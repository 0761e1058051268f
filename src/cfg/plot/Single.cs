/*
 * Talk with one line: after the PlotTalk fields it reads exactly one TalkInfo.
 */
namespace cfg.plot
{

public sealed class Single : PlotTalk
{
    public const int TYPEID = -1164559477;
    public readonly TalkInfo talk; 
    
    public Single(DataStream fs) : base(fs)
    {
        this.talk = new TalkInfo(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

/*
 * Talk with several lines: after the PlotTalk fields it reads a count and that many TalkInfo
 * records into talks, kept in stream order.
 */
namespace cfg.plot
{

public sealed class Branch : PlotTalk
{
    public const int TYPEID = -1643324187;
    public readonly System.Collections.Generic.List<TalkInfo> talks = new System.Collections.Generic.List<TalkInfo>(); 
    
    public Branch(DataStream fs) : base(fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { TalkInfo _e;
            _e = new TalkInfo(fs);
            talks.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

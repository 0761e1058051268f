/*
 * Actor track group subclass that adds no state or behavior beyond its base.
 */
namespace CinemaDirector
{
    /// <summary>
    /// 基础动作控制
    /// </summary>
    public class BaseTrackGroup : ActorTrackGroup
    {
        public BaseTrackGroup()
            : base()
        {
        }
    }
}

/*
 * Another actor track group subclass with nothing beyond a parameterless constructor.
 */
namespace CinemaDirector
{
    /// <summary>
    /// 执行时的动作控制
    /// </summary>
    public class RunTimeTrackGroup : ActorTrackGroup
    {
        public RunTimeTrackGroup()
            : base()
        {
        }
    }
}

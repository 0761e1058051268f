/*
 * Groups game-logic tracks, allowing TimeLineGameActor and TimeLineGameOther as children. Every
 * lifecycle override has an empty body and calls no base method, so the PlotContainer versions of
 * Load, Begin, Loop, End, Pause, Stop, Sample and Reset do not run for this group.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "GameLogic", Behaviours = new[] { typeof(TimeLineGameActor), typeof(TimeLineGameOther)})]
    public class GroupGameLogic : PlotContainer
    {
        public GroupGameLogic()
        {
        }

        public override void Load()
        {
        }

        public override void Begin()
        {
        }

        public override void Loop(float time, float deltaTime)
        {

        }

        public override void End()
        {
        }

        public override void Pause()
        {
        }

        public override void Stop()
        {
        }

        public override void Sample(float time, float previousTime)
        {
        }

        public override void Reset()
        {
        }
    }
}

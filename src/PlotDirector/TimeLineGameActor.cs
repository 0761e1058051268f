/*
 * Container track that allows PlotEventGameActorAction elements and adds nothing to PlotContainer.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Game Actor", Behaviours = new[] { typeof(PlotEventGameActorAction) })]
    public class TimeLineGameActor : PlotContainer
    {
        public TimeLineGameActor()
        {
        }
    }
}

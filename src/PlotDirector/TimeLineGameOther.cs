/*
 * Container track that allows PlotEventGameCommand elements and adds nothing to PlotContainer.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Game Other", Behaviours = new[] { typeof(PlotEventGameCommand) })]
    public class TimeLineGameOther : PlotContainer
    {
        public TimeLineGameOther()
        {
        }
    }
}

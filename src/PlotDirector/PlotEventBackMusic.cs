/*
 * Sound event labelled Back Music; it inherits all of EventBaseSound's playback unchanged.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Back Music")]
    public class PlotEventBackMusic : EventBaseSound
    {
    }

}

/*
 * Top-level container that adds no code of its own. Its PlotBehaviour attribute labels it Director
 * and names the camera, background sound and global timelines as its behaviours.
 */
using System;
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Director", Behaviours = new Type[]
{
    typeof(TimeLineCamera),
    typeof(TimeLineBackSound),
    typeof(TimeLineGlobal)
})]
    public class GroupDirector : PlotContainer
    {
    }
}

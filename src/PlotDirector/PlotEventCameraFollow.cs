/*
 * Holds the settings for a camera follow event: the object name to follow, relative position and
 * rotation offsets, and position and rotation follow factors. It overrides no playback methods, so
 * only the inherited element behaviour runs.
 */
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Follow")]
    public class PlotEventCameraFollow : PlotElement, IPlotEventBase, IPlotEventCamera
    {
        [PlotVariable]
        public float PositionFollowFactor;

        [PlotVariable]
        public float RotationFollowFactor;

        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public bool PositionFollow = true;

        [PlotVariable]
        public bool RotationFollow = true;

        [PlotVariable]
        public Vector3 RelativePosition = Vector3.zero;

        [PlotVariable]
        public Vector3 RelativeRotation = Vector3.zero;

        public PlotEventCameraFollow()
        {
        }

        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }
    }


}

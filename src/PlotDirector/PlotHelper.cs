/*
 * Static helpers for cutscene playback: finding every PlotCutscene in the scene and supplying a
 * main camera that sits under a parent object; the start and end hooks take a cutscene and do
 * nothing.
 */
using Game;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// Plot系统帮助类，处理过程中的特殊问题不确定放在哪个类就放在这里
    /// </summary>
    public class PlotHelper
    {
        public static Transform CameraParent = null;

        /// <summary>
        /// 查找整场景中的影片
        /// </summary>
        /// <returns></returns>
        public static PlotCutscene[] FindAllPlotCutscene()
        {
            return (PlotCutscene[])Object.FindObjectsOfType(typeof(PlotCutscene));
        }

        /// <summary>
        /// 影片开始所作操作
        /// </summary>
        /// <param name="cutscene"></param>
        public static void CutsceneStart(PlotCutscene cutscene)
        {
        }

        /// <summary>
        /// 获取摄像机方法
        /// </summary>
        /// <returns></returns>
        public static Camera GetCamera()
        {
            {
                Camera camera = Camera.main;
                // With no camera tagged MainCamera, creates one and tags it so Camera.main finds
                // it next time.
                if (camera == null)
                {
                    GameObject go = new GameObject("MainCamera", typeof(Camera));
                    camera = go.GetComponent<Camera>();
                    camera.tag = "MainCamera";
                }

                if (camera.transform.parent == null)
                {
                    GameObject cameraRoot = new GameObject("CameraController");
                    // The camera has no parent here, so these local values act in world space and
                    // put it at the origin; parenting it to the new root, which also sits at the
                    // origin, keeps that pose.
                    camera.transform.localPosition = Vector3.zero;
                    camera.transform.localRotation = Quaternion.identity;
                    camera.transform.localScale = Vector3.one;
                    camera.transform.parent = cameraRoot.transform;
                }
                return camera;
            }
        }

        /// <summary>
        /// 影片结束的操作
        /// </summary>
        /// <param name="cutscene"></param>
        public static void CutsceneEnd(PlotCutscene cutscene)
        {
        }

    }
}

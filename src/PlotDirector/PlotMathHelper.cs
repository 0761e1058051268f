/*
 * Samples a transform along a list of timed path nodes, either with a cubic Bezier for position or
 * linearly, and checks strings for digits. Both path methods clamp to the first or last node
 * outside the time range, find the segment that holds the time, turn the time into a 0..1 fraction
 * of that segment, and blend rotation with Slerp and scale with Lerp. The list must be non-empty
 * and ordered by ascending NodeTime.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace PlotDirector
{
    /// <summary>
    /// 数学方法帮助类
    /// </summary>
    public class PlotMathHelper
    {

        /// <summary>
        /// 贝塞尔方法路径查值，我觉得这个需要有点数学基础才好看。主要了解曲线的由来，读赋值的求法
        /// </summary>
        /// <param name="time"></param>
        /// <param name="paths"></param>
        /// <param name="position"></param>
        /// <param name="rotation"></param>
        /// <param name="localscaling"></param>
        public static void PathBezierInterp(float time, List<PlotPathNode> paths, out Vector3 position, out Quaternion rotation, out Vector3 localscaling)
        {
            // A single-node list always lands in one of these two branches, since any time is
            // either above its NodeTime or at most equal to it.
            if (time > paths[paths.Count - 1].NodeTime)
            {
                position = paths[paths.Count - 1].Trans.position;
                rotation = paths[paths.Count - 1].Trans.rotation;
                localscaling = paths[paths.Count - 1].Trans.localScale;
            }
            else if (time <= paths[0].NodeTime)
            {
                position = paths[0].Trans.position;
                rotation = paths[0].Trans.rotation;
                localscaling = paths[0].Trans.localScale;
            }
            else
            {
                // Finds the first node later than time. index is at least 1 here, because time is
                // above the first NodeTime; at exactly the last NodeTime the loop stops at
                // Count - 1.
                int index = 0;
                for (index = 0; index < paths.Count - 1; index++)
                {
                    if (time < paths[index].NodeTime)
                    {
                        break;
                    }
                }


                // Example: node times 0, 2, 4 and time 3 end the search at index 2, so t =
                // (3-2)/(4-2) = 0.5; at exactly the last NodeTime t is 1.
                float t = (time - paths[index - 1].NodeTime) / (paths[index].NodeTime - paths[index - 1].NodeTime);

                float tSquared = t * t;
                float tCubed = tSquared * t;
                float oneMinusT = 1 - t;

                float oneMinusTSquared = oneMinusT * oneMinusT;
                float oneMinusTCubed = oneMinusTSquared * oneMinusT; 

                Vector3 startpos = paths[index - 1].Trans.position;
                Vector3 startout = paths[index - 1].OutTangent;
                Vector3 endin = paths[index].InTangent;
                Vector3 endpos = paths[index].Trans.position;

                // Cubic Bernstein blend that uses OutTangent and InTangent as absolute control
                // points, not offsets; at t 0.5 the four weights are 0.125, 0.375, 0.375 and
                // 0.125, and at t 0 or 1 the result is exactly the start or end position.
                position = startpos * oneMinusTCubed + startout * (3 * t* oneMinusTSquared) + endin * (3 * tSquared * oneMinusT) + endpos * tCubed;
                                           
                rotation = Quaternion.Slerp(paths[index - 1].Trans.rotation, paths[index].Trans.rotation, t);
                localscaling = Vector3.Lerp(paths[index - 1].Trans.localScale, paths[index].Trans.localScale, t);
            }
        }

        /// <summary>
        /// 线性路径查询
        /// </summary>
        /// <param name="time"></param>
        /// <param name="paths"></param>
        /// <param name="position"></param>
        /// <param name="rotation"></param>
        /// <param name="localscaling"></param>
        public static void PathLinearInterp(float time, List<PlotPathNode> paths, out Vector3 position, out Quaternion rotation, out Vector3 localscaling)
        {
            if (time > paths[paths.Count - 1].NodeTime)
            {
                position = paths[paths.Count - 1].Trans.position;
                rotation = paths[paths.Count - 1].Trans.rotation;
                localscaling = paths[paths.Count - 1].Trans.localScale;
            }
            else if (time <= paths[0].NodeTime)
            {
                position = paths[0].Trans.position;
                rotation = paths[0].Trans.rotation;
                localscaling = paths[0].Trans.localScale;
            }
            else
            {
                int index = 0;
                for (index = 0; index < paths.Count - 1; index++)
                {
                    if (time < paths[index].NodeTime)
                    {
                        break;
                    }
                }


                // Same segment search and fraction as the Bezier path; only position differs,
                // moving in a straight line between node positions.
                float t = (time - paths[index - 1].NodeTime) / (paths[index].NodeTime - paths[index - 1].NodeTime);
                position = Vector3.Lerp(paths[index - 1].Trans.position, paths[index].Trans.position, t);
                rotation = Quaternion.Slerp(paths[index - 1].Trans.rotation, paths[index].Trans.rotation, t);
                localscaling = Vector3.Lerp(paths[index - 1].Trans.localScale, paths[index].Trans.localScale, t);
            }
        }

        /// <summary>
        /// 整数判断方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumber(string str)
        {
            // Accepts one or more digits and nothing else, so "42" passes while "", "-3" and "1.5"
            // fail; a null string makes IsMatch throw.
            Regex reg_zhengshu = new Regex("^\\d+$");
            if (reg_zhengshu.IsMatch(str))
            {
                return true;
            }
            return false;
        }
    }
}

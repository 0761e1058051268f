using UnityEngine;

namespace MeltaRa.Utillities
{
    /// <summary>
    /// Some extra Gizmo drawing methods.
    /// </summary>
    public static class GizmosExtra
    {
        /// <summary>
        /// Draw a circle gizmo.
        /// </summary>
        /// <param name="position">The circle origin.</param>
        /// <param name="up">The rotation of the circle plane.</param>
        /// <param name="size">The diameter of the circle.</param>
        /// <param name="divisions">The amount of detail.</param>
        public static void GizmosDrawCircle(Vector3 position, Vector3 up, float size, int divisions)
        {
            //initial up vector, rotate it by 90 deg.
            //can't rotate it by the given angle otherwise the gizmo alignment won't work.
            Vector3 oldOut = Quaternion.Euler(90f, 0, 0) * (up * size);  
            
            // Each step turns the spoke by 360/divisions degrees around up, so the last segment
            // ends where the first began. With divisions of 0 nothing is drawn.
            for (int i = 0; i < divisions; i++)
            {
                //calc the new up vector
                Vector3 newOut = Quaternion.AngleAxis((360f / divisions), up) * oldOut;
                
                //draw line segment between the two points
                Gizmos.DrawLine(position + oldOut, position + newOut);
                
                //the old new vector
                oldOut = newOut;
            }
        }
        
        /// <summary>
        /// Draw an arrow gizmo
        /// </summary>
        /// <param name="from">Origin</param>
        /// <param name="to">Destination</param>
        /// <param name="arrowSize">The size of the arrow head. Has nothing to do with the length.</param>
        public static void GizmosDrawArrow(Vector3 from, Vector3 to, float arrowSize)
        {
            //draw the line
            Gizmos.DrawLine(from, to);

            //the direction of the arrow (the point of it)
            Vector3 dir = to - from;
            
            //the unit of measurement on the line that will construct the arrow head
            dir = dir.normalized * arrowSize;
            
            //draw the arrow head
            
            Gizmos.DrawLine(to, to - Quaternion.Euler(0, 0, 45) * dir);
            // Both head lines are rotated about the world Z axis only, so the head reads as an
            // arrow when viewed along Z.
            Gizmos.DrawLine(to, to - Quaternion.Euler(0, 0, -45) * dir);
        }
    }
}

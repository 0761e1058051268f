/*
 * Shows a wireframe box that marks a range around a position, built from a Unity cube primitive
 * with a custom shader. Init creates the cube once and stores its horizontal scales, vertical span
 * and local offset; Show then places, scales and rotates the box for a given position and
 * rotation. Hide turns the box off either at once or after a delay, using the nested DelayDeActive
 * coroutine component. Show cancels any delayed hide that is still pending.
 */
using UnityEngine;
using System.Collections;
namespace Game
{

    public class RangeCube
    {
        private float m_fXscale;
        private float m_fZscale;
        private float m_fYmin;
        private float m_fYmax;
        private GameObject m_Cube = null;
        private DelayDeActive m_DelayDeActive = null;
        private Vector3 m_VecOffSet = Vector3.zero;
        bool Active
        {
            get
            {
                if (m_Cube != null)
                    return m_Cube.active;

                return false;
            }
            set
            {
                // 隐藏的时候 启动隐藏的协同 需要停止一下
                if (value == true && m_DelayDeActive != null)
                {
                    // Stops a pending delayed hide, so a Show that follows Hide(delay) is not
                    // switched off when the delay runs out.
                    m_DelayDeActive.StopCoroutine("HideSelf");
                }

                if (m_Cube != null && m_Cube.active != value)
                {
                    m_Cube.SetActive(value);
                }
            }
        }

        public void CreateCube(Color lineColor)
        {
            if (m_Cube == null)
            {
                m_Cube = GameObject.CreatePrimitive(PrimitiveType.Cube);
                // Going through Renderer.material gives this cube its own material instance, so
                // the line color does not change other objects.
                m_Cube.GetComponent<Renderer>().material.shader = Shader.Find("Custom/WireFrame");

                if (m_Cube.GetComponent<Renderer>().material.HasProperty("_LineColor") == true)
                {
                    m_Cube.GetComponent<Renderer>().material.SetColor("_LineColor", lineColor);
                }
                GameObject.DontDestroyOnLoad(m_Cube);
                // The coroutine host lives on the cube itself, so its coroutines stop when the
                // cube is deactivated or destroyed.
                m_DelayDeActive = m_Cube.AddComponent<RangeCube.DelayDeActive>();
                m_Cube.SetActive(false);
            }
        }
        public void Init(float xScale, float zScale, float yMin, float yMax, Vector3 vecOffSet, Color lineColor)
        {
            CreateCube(lineColor);
            m_fXscale = xScale;
            m_fZscale = zScale;
            m_fYmin = yMin;
            m_fYmax = yMax;
            m_VecOffSet = new Vector3(vecOffSet.x, vecOffSet.y, vecOffSet.z);
            Active = false;
        }

        public void Show(Vector3 position, Quaternion rotation)
        {
            Active = true;
            Vector3 centerPos = position;

            // Example: position.y = 10, yMin = -1 and yMax = 3 give a box from y 9 to 13, centered
            // at 11 with height 4.
            float yMin = centerPos.y + m_fYmin;
            float yMax = centerPos.y + m_fYmax;
            centerPos.y = (yMin + yMax) / 2.0f;
            float yScale = m_fYmax - m_fYmin;

            // If yMax is not above yMin, the box falls back to height 2 and stays centered on the
            // midpoint.
            if (yScale <= 0)
            {
                yScale = 2;
            }

            m_Cube.transform.position = centerPos;
            m_Cube.transform.localScale = new Vector3(m_fXscale, yScale, m_fZscale);
            m_Cube.transform.rotation = rotation;
            // The offset is applied after the rotation, along the cube's local axes, so it turns
            // with the box.
            m_Cube.transform.Translate(m_VecOffSet, Space.Self);
        }

        public void Release()
        {
            if (m_Cube != null)
            {
                GameObject.Destroy(m_Cube);
                // Show dereferences m_Cube, so Init or CreateCube has to run again after Release
                // before the box can be shown.
                m_Cube = null;
            }
        }

        public void Reset()
        {
            Active = false;
            // Keeps the cube object and only zeroes the sizes; a Show after this draws zero width
            // and depth with the fallback height of 2.
            m_fXscale = 0;
            m_fZscale = 0;
            m_fYmin = 0;
            m_fYmax = 0;

        }

        public void Hide(float fDelayTime)
        {
            // Does nothing if the box is already hidden; otherwise the box stays visible until the
            // coroutine finishes.
            if (Active == true && m_DelayDeActive != null)
            {
                m_DelayDeActive.StartCoroutine("HideSelf", fDelayTime);
            }
        }

        public void Hide()
        {
            Active = false;
        }

        /// <summary>
        /// 实现协同功能的对象
        /// </summary>
        public class DelayDeActive : MonoBehaviour
        {
            /// <summary>
            /// Started and stopped by name, so this method must keep the name HideSelf to match the
            /// StartCoroutine and StopCoroutine calls.
            /// </summary>
            IEnumerator HideSelf(float fTime)
            {
                yield return new WaitForSeconds(fTime);
                this.gameObject.SetActive(false);

            }
        }
    }
}

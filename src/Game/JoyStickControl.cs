/*
 * Base for the joystick variants. It holds the enable flags and a four-way direction derived from
 * a control vector, which the Is...ButtonPressed queries report only while Enabled. The virtual
 * input, update and reset hooks do nothing here and return true, and subclasses such as
 * FixJoyStick override them.
 */
using UnityEngine;

namespace Game
{
    public abstract class JoyStickControl
    {
        protected JoyStickControl()
        {

        }

        public const float MinDistance = 0.05f;

        public const float MaxDistance = 0.35f;

        public enum EDirection
        {
            None,

            Top,

            Bottom,

            Left,

            Right,

            Count,
        }

        protected EDirection m_Direction = EDirection.None;

        /// <summary>
        /// Master switch changed by SetActive; FixJoyStick ignores press and drag input while it is
        /// false.
        /// </summary>
        protected bool bForcedEnable = true;

        public bool ForcedEnable
        {
            get
            {
                return bForcedEnable;
            }
        }

        public bool Active
        {
            get;
            set;
        }

        public bool Enabled
        {
            get;
            set;
        }

        public bool Pressed
        {
            get;
            set;
        }

        public bool Moving
        {
            get;
            set;
        }

        public virtual bool OnPressed(bool bPressed)
        {
            return true;
        }

        public virtual bool OnDraged(Vector2 delta)
        {
            return true;
        }

        public virtual bool Update()
        {
            return true;
        }

        public virtual bool Reset()
        {
            return true;
        }

        /// <summary>
        /// Switching off also clears Enabled and calls the virtual Reset; switching on leaves
        /// Enabled as it was.
        /// </summary>
        public virtual bool SetActive(bool bActive)
        {
            bForcedEnable = bActive;
            if (!bForcedEnable)
            {
                Enabled = bActive;
                Reset();
            }
            return true;
        }

        public virtual bool IsTopButtonPressed()
        {
            return (Enabled && m_Direction == EDirection.Top);
        }
        public virtual bool IsBottomButtonPressed()
        {
            return (Enabled && m_Direction == EDirection.Bottom);
        }
        public virtual bool IsLeftButtonPressed()
        {
            return (Enabled && m_Direction == EDirection.Left);
        }
        public virtual bool IsRightButtonPressed()
        {
            return (Enabled && m_Direction == EDirection.Right);
        }

        /// <summary>
        /// An angle up to 40 gives Top and one above 140 gives Bottom; between them the sign of x
        /// picks Right, with x = 0 counted as Left. Example: (1, 1) is at 45 degrees with x &gt; 0,
        /// so Right.
        /// </summary>
        public virtual void DetermineDirection(Vector2 controlDir)
        {
            float angle = Vector2.Angle(Vector2.up, controlDir);
            if (angle <= 40)
                m_Direction = EDirection.Top;
            else if (angle > 40 && angle <= 140)
            {
                if (controlDir.x > 0)
                    m_Direction = EDirection.Right;
                else
                    m_Direction = EDirection.Left;
            }
            else
                m_Direction = EDirection.Bottom;
        }
    }
};

/*
 * Singleton holding one control per JoyStickType and forwarding input, updates and direction
 * queries to the active one. The constructor builds all three controls but leaves Delta active.
 * FixJoyStick therefore handles input only after UseStick selects it, which also runs its Reset
 * and with it the one-time Lua sprite lookup.
 */
using UnityEngine;

namespace Game
{
    public class JoyStickManager
    {
        public enum JoyStickType
        {
            Relative,
            Fixed,
            Delta,
            MaxType,
        }

        /// <summary>
        /// The Fixed initialiser is overwritten in the constructor, so the starting type is Delta.
        /// </summary>
        JoyStickType activeType = JoyStickType.Fixed;
        /// <summary>
        /// Indexed by the enum value; MaxType is the array length, not a usable index.
        /// </summary>
        JoyStickControl[] controls = new JoyStickControl[(int)JoyStickType.MaxType];

        protected JoyStickManager()
        {
            for (int i = 0; i < (int)JoyStickType.MaxType; i++)
            {
                controls[i] = CreateJoyStick((JoyStickType)i);
            }
            activeType = JoyStickType.Delta;
        }

        /// <summary>
        /// Built at type initialisation, which runs the constructor and creates the controls.
        /// </summary>
        protected static readonly JoyStickManager g_JoyStickManager = new JoyStickManager();
        public static JoyStickManager singleton
        {
            get
            {
                return g_JoyStickManager;
            }
        }

        public bool Enable()
        {
            // Reports the forced-enable flag, not the per-touch Enabled state that IsEnable
            // returns.
            return GetActiveControl().ForcedEnable;
        }

        protected JoyStickControl GetActiveControl()
        {
            return controls[(int)activeType];
        }

        public bool IsEnable()
        {
            return (controls[(int)activeType].Enabled);
        }

        /// <summary>
        /// Any value outside the three named types, MaxType included, yields a FixJoyStick.
        /// </summary>
        public static JoyStickControl CreateJoyStick(JoyStickType type)
        {
            JoyStickControl control = null;
            switch (type)
            {
                case JoyStickType.Relative:
                    control = new RelativeJoyStick();
                    break;
                case JoyStickType.Fixed:
                    control = new FixJoyStick();
                    break;
                case JoyStickType.Delta:
                    control = new DeltaJoyStick();
                    break;
                default:
                    control = new FixJoyStick();
                    break;
            }
            return control;
        }

        /// <summary>
        /// Only the newly active control is reset; a value outside 0..2 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void UseStick(JoyStickType stickType)
        {
            activeType = stickType;
            controls[((int)activeType)].Reset();
        }

        public void SetActive(bool bActive)
        {
            controls[((int)activeType)].SetActive(bActive);
        }

        public bool OnDraged(Vector2 delta)
        {
            return GetActiveControl().OnDraged(delta);
        }

        public bool OnPressed(bool bPressed)
        {
            return GetActiveControl().OnPressed(bPressed);
        }

        public void Update()
        {
            GetActiveControl().Update();
        }

        public void Reset()
        {
            // Resets every control, active or not, which includes FixJoyStick's Lua lookup on its
            // first reset.
            if (controls == null)
                return;

            foreach (JoyStickControl control in controls)
            {
                if (control != null)
                    control.Reset();
            }
        }

        public bool IsTopButtonPressed()
        {
            return (GetActiveControl().IsTopButtonPressed());
        }
        public bool IsBottomButtonPressed()
        {
            return (GetActiveControl().IsBottomButtonPressed());
        }
        public bool IsLeftButtonPressed()
        {
            return (GetActiveControl().IsLeftButtonPressed());
        }
        public bool IsRightButtonPressed()
        {
            return (GetActiveControl().IsRightButtonPressed());
        }
    }
};

/*
 * Delegate types for joystick initialisation, which returns a Vector3, per-frame update and reset.
 */
using UnityEngine;

namespace Game
{
    public delegate Vector3 InitJoyStick();
    public delegate void UpdateJoyStick();
    public delegate void ResetJoyStick();
}

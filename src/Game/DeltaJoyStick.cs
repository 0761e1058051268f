/*
 * Joystick variant that keeps all JoyStickControl behaviour unchanged.
 */
namespace Game
{
    public class DeltaJoyStick : JoyStickControl
    {
        public DeltaJoyStick()
        {

        }
    }
};

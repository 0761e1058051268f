/*
 * Joystick variant adding nothing; it keeps all JoyStickControl behaviour.
 */
namespace Game
{
    public class RelativeJoyStick : JoyStickControl
    {
        public RelativeJoyStick()
        {

        }
    }
};

/*
 * Plain class with no base type, attributes or members other than an empty constructor.
 */
namespace PlotDirector
{
    public class PlotEventGameActorMove
    {
        public PlotEventGameActorMove()
        {
        }
    }
}

/*
 * Message type with no fields and a Process method that does nothing.
 */
using torlero.gs.map.msg;
namespace torlero.gs.map.msg {
public class Dummy
	{
		public Dummy()
		{
			// Empty
		}

		public void Process(Fenmebex.Link link)
		{
		}
	}
}

/*
 * Registers each ping message type with the coder under its protocol id.
 */
namespace client {
public sealed class Coderclient
	{
		public Coderclient()
		{
		}

		public static void RegisterAll(Fenmebex.Coder coder)
		{
			coder.Register(6571796, 1024, typeof (torlero.gs.CPing));
			coder.Register(6572349, 2097152, typeof (torlero.gs.SPing));
		}
	}
}

/*
 * Gives wall-clock Unix time in milliseconds from the system UTC clock.
 */
using System;

namespace Fenmebex
{
	public static class Utils
	{
		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public static long CurrentTimeMillis()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}

/*
 * Exception type with no message and no inner exception.
 */
using System;

namespace Fenmebex
{
	public sealed class MarshalException : Exception
	{
		public MarshalException()
          : base()
		{
		}
	}
}

/*
 * A marshalable message that carries an integer ProtocolType and a Process call that receives a
 * Link.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fenmebex
{
	public interface IProtocol : IMarshal
	{
		int ProtocolType { get; }
		void Process(Link link);
	}
}

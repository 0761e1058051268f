/*
 * Connection lifecycle callbacks: connected, aborted, and disconnected with an integer error code.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fenmebex
{
	public interface ICallback
	{
		void OnConnected();
		void OnAbort();
		void OnDisconnect(int error);
	}
}

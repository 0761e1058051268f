/*
 * Delegate signatures for overflow and logger-exception callbacks, plus an internal parameterless
 * Action.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fenmebex
{
	public delegate void UdpQueueOverflowHandler(long roleId, String msg);
	public delegate void LoggerExceptionHandler(String msg, System.Exception e);
	/// <summary>
	/// Inside namespace Fenmebex this name takes precedence over System.Action.
	/// </summary>
	internal delegate void Action();
}

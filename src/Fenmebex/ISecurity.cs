/*
 * Transforms Octets through Update and is configured through a write-only Parameter property.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fenmebex
{
	public interface ISecurity
	{
		Octets Parameter { set; }
		Octets Update(Octets o);
	}
}

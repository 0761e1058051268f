/*
 * Writing to and reading from a stream, with each method taking and returning an OctetsStream.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fenmebex
{
	public interface IMarshal
	{
		OctetsStream Marshal(OctetsStream os);
		OctetsStream Unmarshal(OctetsStream os);
	}
}

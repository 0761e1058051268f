/*
 * Distinguishes offline, WiFi and mobile connectivity, numbered 0, 1 and 2.
 */
using UnityEngine;

namespace Game.Platform
{
    public enum NetworkMode
    {
        offline,
        WiFi,
        Mobile
    }
}

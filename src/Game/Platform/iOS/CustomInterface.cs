/*
 * Declares the iOS platform interface with no overrides, so every call uses Interface's own
 * behaviour.
 */
using UnityEngine;

namespace Game.Platform.iOS
{
    class CustomInterface : Interface
    {
    }
}

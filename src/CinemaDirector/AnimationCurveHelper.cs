using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Wraps AnimationCurve add, move and remove so that the keys next to the edited one get their
    /// tangents recomputed from their tangentMode.
    /// </summary>
    public static class AnimationCurveHelper
    {
        /// <summary>
        /// Adds a keyframe to the animation curve. This function will forcefully update the tangents of neighbouring keyframes if they are in a broken/auto tangent mode. This includes updating the outTangent for the preceding keyframe, and the inTangent for the proceeding keyframe.
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="keyframe"></param>
        /// <returns></returns>
        public static int AddKey(AnimationCurve curve, Keyframe keyframe)
        {
            if (curve.length == 0)
            {
                return curve.AddKey(keyframe);
            }
            else if (curve.length == 1)
            {
                // The existing key is copied first so it can be written back after the add,
                // restoring the tangents it had before.
                Keyframe first = curve[0];
                int newIndex = curve.AddKey(keyframe);
                // AddKey returns -1 when no key is added, for example when a key already sits at
                // that time; the caller then gets index 0.
                if (newIndex == -1)
                {
                    return 0;
                }
                else if (newIndex == 0)
                {
                    // The new key went in before the old one, so the old key now sits at index 1.
                    curve.MoveKey(1, first);
                }
                else
                {
                    curve.MoveKey(0, first);
                }
                return newIndex;
            }
            else
            {
                Keyframe left = curve[curve.length - 1];
                Keyframe right = curve[0];
                // Finds the pair of existing keys whose times strictly bracket the new key's time.
                for (int i = 0; i < curve.length - 1; i++)
                {
                    Keyframe lkey = curve[i];
                    Keyframe rkey = curve[i + 1];
                    if (lkey.time < keyframe.time && keyframe.time < rkey.time)
                    {
                        left = lkey;
                        right = rkey;
                    }
                }
                //Copy the neighbouring keyframes
                int newIndex = curve.AddKey(keyframe);
                //Update the keyframe BEFORE the added one
                if (newIndex > 0)
                {
                    // Writes the copied left neighbour back, then reapplies its tangent rules for
                    // the side that now faces the new key.
                    curve.MoveKey(newIndex - 1, left);
                    int mode = curve[newIndex - 1].tangentMode;
                    //Need to update the appropriate tangents
                    if (IsAuto(mode))
                    {
                        curve.SmoothTangents(newIndex - 1, 0.0f);
                    }
                    if (IsBroken(mode) && IsRightLinear(mode))
                    {
                        SetKeyRightLinear(curve, newIndex - 1);
                    }
                }
                if (newIndex >= 0 && newIndex < curve.length - 1)
                {
                    // Same for the right neighbour, on the side that faces the new key.
                    curve.MoveKey(newIndex + 1, right);
                    int mode = curve[newIndex + 1].tangentMode;
                    //Need to update the appropriate tangents
                    if (IsAuto(mode))
                    {
                        curve.SmoothTangents(newIndex + 1, 0.0f);
                    }
                    if (IsBroken(mode) && IsLeftLinear(mode))
                    {
                        SetKeyLeftLinear(curve, newIndex + 1);
                    }
                }
                return newIndex;
            }
        }

        /// <summary>
        /// Moves a key but keeps the old key's tangentMode, then recomputes tangents on the moved
        /// key and both its new neighbours.
        /// </summary>
        public static int MoveKey(AnimationCurve curve, int index, Keyframe keyframe)
        {
            //Immiediately copy the tangent mode so we don't get any orphaned modes
            Keyframe old = curve[index];
            keyframe.tangentMode = old.tangentMode;

            // Moving can reorder keys, so the neighbours are looked up from the returned index,
            // not the original one.
            int newIndex = curve.MoveKey(index, keyframe);
            if (IsAuto(keyframe.tangentMode))
            {
                curve.SmoothTangents(newIndex, 0.0f);
            }
            else if (IsBroken(keyframe.tangentMode))
            {
                if (IsLeftLinear(keyframe.tangentMode))
                {
                    SetKeyLeftLinear(curve, newIndex);
                }
                if (IsRightLinear(keyframe.tangentMode))
                {
                    SetKeyRightLinear(curve, newIndex);
                }
            }
            if (newIndex > 0)
            {
                int mode = curve[newIndex - 1].tangentMode;
                //Need to update the appropriate tangents
                if (IsAuto(mode))
                {
                    curve.SmoothTangents(newIndex - 1, 0.0f);
                }
                if (IsBroken(mode) && IsRightLinear(mode))
                {
                    SetKeyRightLinear(curve, newIndex - 1);
                }
            }
            if (newIndex < curve.length - 1)
            {
                int mode = curve[newIndex + 1].tangentMode;
                //Need to update the appropriate tangents
                if (IsAuto(mode))
                {
                    curve.SmoothTangents(newIndex + 1, 0.0f);
                }
                if (IsBroken(mode) && IsLeftLinear(mode))
                {
                    SetKeyLeftLinear(curve, newIndex + 1);
                }
            }
            return newIndex;
        }

        public static void RemoveKey(AnimationCurve curve, int index)
        {
            // After removal, index - 1 and index hold the keys that were on either side of the
            // removed key.
            curve.RemoveKey(index);
            if (index > 0)
            {
                int mode = curve[index - 1].tangentMode;
                //Need to update the appropriate tangents
                if (IsAuto(mode))
                {
                    curve.SmoothTangents(index - 1, 0.0f);
                }
                if (IsBroken(mode) && IsRightLinear(mode))
                {
                    SetKeyRightLinear(curve, index - 1);
                }
            }
            if (index < curve.length)
            {
                int mode = curve[index].tangentMode;
                //Need to update the appropriate tangents
                if (IsAuto(mode))
                {
                    curve.SmoothTangents(index, 0.0f);
                }
                if (IsBroken(mode) && IsLeftLinear(mode))
                {
                    SetKeyLeftLinear(curve, index);
                }
            }
        }

        /// <summary>
        /// Sets the out tangent to the slope towards the next key, e.g. key (0, 0) and next (2, 4)
        /// give 2. The last key keeps its out tangent.
        /// </summary>
        public static void SetKeyRightLinear(AnimationCurve curve, int index)
        {
            Keyframe key = curve[index];
            float outTangent = key.outTangent;
            if (index < curve.length - 1)
            {
                Keyframe right = curve[index + 1];
                outTangent = (right.value - key.value) / (right.time - key.time);
            }
            Keyframe newKey = new Keyframe(key.time, key.value, key.inTangent, outTangent);
            // Example: mode 21 gives 21 % 8 - 1 = 4, so the new mode is 4 + 16 + 1 = 21. Auto (10)
            // and 0 both give 17.
            int currentWeightedMode = IsAuto(key.tangentMode) || key.tangentMode == 0 ? 0 : ((key.tangentMode) % 8) - 1; //Broken, Right Linear, Left Linear are all odd numbers, removing them will get us to either free smooth or weighted (free smooth is just 0)
            newKey.tangentMode = currentWeightedMode + (2 * 8) + 1; //Add in outTangent is linear, and the modIndex is broken for displaying(it's always broken)
            //Update the key itself
            curve.MoveKey(index, newKey);
        }

        /// <summary>
        /// Sets the in tangent to the slope from the previous key. The first key keeps its in
        /// tangent.
        /// </summary>
        public static void SetKeyLeftLinear(AnimationCurve curve, int index)
        {
            Keyframe key = curve[index];
            float inTangent = key.inTangent;
            if (index > 0)
            {
                Keyframe left = curve[index - 1];
                inTangent = (key.value - left.value) / (key.time - left.time);
            }
            Keyframe newKey = new Keyframe(key.time, key.value, inTangent, key.outTangent);
            // Example: mode 21 keeps 16 and becomes 21. Any mode of 16 or less drops to 0 and
            // becomes 5.
            int currentWeightedMode = key.tangentMode > 16 ? (key.tangentMode / 8) * 8 : 0; //Integer division to round down (and if we have anything other than broken flags (1, 2, 4 etc), we remove them)
            newKey.tangentMode = currentWeightedMode + (1) + (4); //Add in unified for display, and the modIndex is broken for displaying (it's always broken) 
            //Update the key itself
            curve.MoveKey(index, newKey);
        }

        public static bool IsAuto(int tangentMode)
        {
            // Auto means exactly 10; any other flag mixed in makes it not auto.
            return tangentMode == 10;
        }

        public static bool IsBroken(int tangentMode)
        {
            return tangentMode % 2 == 1;
        }

        public static bool IsRightLinear(int tangentMode)
        {
            // True for modes 16 to 23.
            return tangentMode / 8 == 2;
        }

        public static bool IsLeftLinear(int tangentMode)
        {
            // Requires an odd mode whose low three bits equal 5.
            return IsBroken(tangentMode) && tangentMode % 8 == 5;
        }
    }
}

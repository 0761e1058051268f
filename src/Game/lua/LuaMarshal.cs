/*
 * Converts floats, doubles and longs to and from big-endian byte arrays. On little-endian machines
 * it reverses the platform's byte order in place. Each conversion goes through Reverse, so the
 * array that is returned or passed in is the one that gets changed.
 */
using System;

namespace Game.lua
{
    public class LuaMarshal
    {
        /// <summary>
        /// Swaps elements from both ends toward the middle in place and returns the same array; for
        /// length 5 only indices 0↔4 and 1↔3 swap, and index 2 stays put.
        /// </summary>
        public static byte[] Reverse(byte[] x)
        {
            for (int i = 0, j = x.Length; i < j / 2; i++)
            {
                byte b = x[i];
                x[i] = x[j - 1 - i];
                x[j - 1 - i] = b;
            }
            return x;
        }

        public static byte[] MarshalFloat(float x)
        {
            byte[] byteArray = BitConverter.GetBytes(x);
            if (BitConverter.IsLittleEndian)
            {
                Reverse(byteArray);
            }
            return byteArray;
        }

        /// <summary>
        /// b1 is the most significant byte; the cast keeps only the low 8 bits of each int.
        /// </summary>
        public static float UnmarshalFloat(int b1, int b2, int b3, int b4)
        {
            byte[] byteArray = new byte[] { (byte)b1, (byte)b2, (byte)b3, (byte)b4 };
            return BitConverter.ToSingle(BitConverter.IsLittleEndian ? Reverse(byteArray) : byteArray, 0);
        }

        public static byte[] MarshalDouble(double x)
        {
            byte[] byteArray = BitConverter.GetBytes(x);
            if (BitConverter.IsLittleEndian)
            {
                Reverse(byteArray);
            }
            return byteArray;
        }

        public static double UnmarshalDouble(int b1, int b2, int b3, int b4, int b5, int b6, int b7, int b8)
        {
            byte[] byteArray = new byte[] { (byte)b1, (byte)b2, (byte)b3, (byte)b4, (byte)b5, (byte)b6, (byte)b7, (byte)b8 };
            return BitConverter.ToDouble(BitConverter.IsLittleEndian ? Reverse(byteArray) : byteArray, 0);
        }

        public static byte[] MarhalLong(long x)
        {
            byte[] byteArray = BitConverter.GetBytes(x);
            return BitConverter.IsLittleEndian ? Reverse(byteArray) : byteArray;
        }

        /// <summary>
        /// On little-endian machines the caller's own array is reversed before its first 8 bytes
        /// are read.
        /// </summary>
        public static long Unmarshal(byte[] x)
        {
            return BitConverter.ToInt64(BitConverter.IsLittleEndian ? Reverse(x) : x, 0);
        }
    }
}

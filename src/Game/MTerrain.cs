using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Height grid of a scene, read from the text file "scene/&lt;name&gt;.height" of the data folder
    /// (format in README.md, "Terrain height files"). The grid points are spread evenly from
    /// FStartX/FStartZ to FEndX/FEndZ. A point outside those bounds, or asked before a grid is
    /// loaded, has no height: the result is below 0.
    /// </summary>
    public class MTerrain
    {
        public enum ESampleMethod
        {
            Nearest = 0,    // the height of the closest grid point
            Bilinear,       // blended from the four grid points around
        }

        private const float NoHeight = -99999;
        private float[,] m_Heights;     // [row along z, column along x]
        private float m_fStepX;
        private float m_fStepZ;

        public MTerrain(bool bilinear)
        {
            SamplemMethod = bilinear ? ESampleMethod.Bilinear : ESampleMethod.Nearest;
        }

        public float FStartX { get; private set; }
        public float FEndX { get; private set; }
        public float FStartZ { get; private set; }
        public float FEndZ { get; private set; }
        public ESampleMethod SamplemMethod { get; set; }

        /// <summary>
        /// First line: startX startZ endX endZ; then one line of heights per row, from startZ to
        /// endZ, each from startX to endX. Lines starting with '#' are comments.
        /// </summary>
        public bool LoadHeightData(string name)
        {
            string path = ResourceManager.GetPath("scene/" + name + ".height");
            if (!File.Exists(path))
            {
                Debug.LogError("MTerrain: no height file " + path);
                return false;
            }
            List<float[]> lines = new List<float[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text.Length == 0 || text[0] == '#')
                    continue;
                lines.Add(Array.ConvertAll(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture)));
            }
            int rows = lines.Count - 1, cols = rows > 0 ? lines[1].Length : 0;
            if (lines.Count == 0 || lines[0].Length != 4 || rows < 2 || cols < 2 || lines.Exists(l => l != lines[0] && l.Length != cols))
            {
                Debug.LogError("MTerrain: bad height file " + path);
                return false;
            }
            FStartX = lines[0][0]; FStartZ = lines[0][1]; FEndX = lines[0][2]; FEndZ = lines[0][3];
            m_fStepX = (FEndX - FStartX) / (cols - 1);
            m_fStepZ = (FEndZ - FStartZ) / (rows - 1);
            m_Heights = new float[rows, cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    m_Heights[r, c] = lines[r + 1][c];
            return true;
        }

        public float GetHeight(Vector3 pos)
        {
            return GetHeight(pos.x, pos.z);
        }

        public float GetHeight(float x, float z)
        {
            if (m_Heights == null || x < FStartX || x > FEndX || z < FStartZ || z > FEndZ)
                return NoHeight;
            float fx = (x - FStartX) / m_fStepX, fz = (z - FStartZ) / m_fStepZ;
            int rows = m_Heights.GetLength(0), cols = m_Heights.GetLength(1);
            if (SamplemMethod == ESampleMethod.Nearest)
                return m_Heights[Math.Min((int)(fz + 0.5f), rows - 1), Math.Min((int)(fx + 0.5f), cols - 1)];
            // The last row and column belong to the cell before them.
            int c0 = Math.Min((int)fx, cols - 2), r0 = Math.Min((int)fz, rows - 2);
            float tx = fx - c0, tz = fz - r0;
            float near = m_Heights[r0, c0] + (m_Heights[r0, c0 + 1] - m_Heights[r0, c0]) * tx;
            float far = m_Heights[r0 + 1, c0] + (m_Heights[r0 + 1, c0 + 1] - m_Heights[r0 + 1, c0]) * tx;
            return near + (far - near) * tz;
        }
    }
}

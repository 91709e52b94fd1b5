// Stand-in for the attached cameras: they are read from the text file named by EVSARO_CAMERAS, one a
// line: moniker | name | frame sizes | properties (Name=min,max,step,default, with ",auto" where the
// camera can do Auto). A camera's values and modes live here for the whole run.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace AForge.Video.DirectShow
{
    internal class Camera
    {
        public string moniker, name;
        public Size[] sizes;
        // min, max, step, default, and 1 where the camera can do Auto
        public Dictionary<string, int[]> ranges = new Dictionary<string, int[]>();
        // value and flags, kept across filters
        public Dictionary<string, int[]> state;

        private static Dictionary<string, Dictionary<string, int[]>> states = new Dictionary<string, Dictionary<string, int[]>>();

        public static string listPath()
        {
            return Environment.GetEnvironmentVariable("EVSARO_CAMERAS") ?? "";
        }

        public static List<Camera> readAll(string path)
        {
            List<Camera> cameras = new List<Camera>();
            if (!File.Exists(path))
                return cameras;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                string[] parts = line.Split('|');
                if (parts.Length < 2)
                    continue;
                Camera c = new Camera();
                c.moniker = parts[0].Trim();
                c.name = parts[1].Trim();
                c.sizes = words(parts, 2).Select(s => s.Split('x')).Select(s => new Size(int.Parse(s[0]), int.Parse(s[1]))).ToArray();
                foreach (string prop in words(parts, 3))
                {
                    string[] kv = prop.Split('=');
                    string[] v = kv[1].Split(',');
                    c.ranges[kv[0]] = new int[] { int.Parse(v[0]), int.Parse(v[1]), int.Parse(v[2]), int.Parse(v[3]), v.Length > 4 && v[4] == "auto" ? 1 : 0 };
                }
                lock (states)
                {
                    string key = Path.GetFullPath(path) + "|" + c.moniker;
                    if (!states.ContainsKey(key))
                        states[key] = c.ranges.ToDictionary(r => r.Key, r => new int[] { r.Value[3], r.Value[4] == 1 ? 1 : 2 });
                    c.state = states[key];
                }
                cameras.Add(c);
            }
            return cameras;
        }

        private static string[] words(string[] parts, int index)
        {
            return parts.Length > index ? parts[index].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
        }

        /// <summary>
        /// Throws, as opening a device does, for a moniker that is not attached.
        /// </summary>
        public static Camera find(string moniker)
        {
            Camera c = readAll(listPath()).FirstOrDefault(x => x.moniker == moniker);
            if (c == null)
                throw new ArgumentException("No camera with moniker " + moniker);
            return c;
        }
    }
}

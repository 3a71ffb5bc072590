// Stand-in for the Topaz signature pad SDK (a device, not rebuilt): the pad's surface, in pad
// units. It keeps the pen points it is given: ink inside the signature window, key presses on the
// hot spots.
using System.Collections.Generic;
using System.Drawing;

namespace SigPlusNET
{
    internal class PadSurface
    {
        public const int Width = 240;
        public const int Height = 128;

        private readonly List<List<Point>> inkStrokes = new List<List<Point>>();
        private readonly Dictionary<int, Rectangle> hotSpots = new Dictionary<int, Rectangle>();
        private readonly Dictionary<int, int> keyPresses = new Dictionary<int, int>();
        private List<Point> stroke;

        public Rectangle SignatureWindow = new Rectangle(0, 0, Width, Height);

        public IEnumerable<List<Point>> InkStrokes
        {
            get
            {
                return inkStrokes;
            }
        }

        public IEnumerable<Rectangle> HotSpots
        {
            get
            {
                return hotSpots.Values;
            }
        }

        public int InkPointCount
        {
            get
            {
                int count = 0;
                foreach (List<Point> s in inkStrokes)
                {
                    count += s.Count;
                }
                return count;
            }
        }

        public void BeginStroke()
        {
            stroke = null;
        }

        public void AddPoint(Point p)
        {
            foreach (KeyValuePair<int, Rectangle> spot in hotSpots)
            {
                if (spot.Value.Contains(p))
                {
                    int count;
                    keyPresses.TryGetValue(spot.Key, out count);
                    keyPresses[spot.Key] = count + 1;
                    stroke = null;
                    return;
                }
            }
            if (!SignatureWindow.Contains(p))
            {
                stroke = null;
                return;
            }
            if (stroke == null)
            {
                stroke = new List<Point>();
                inkStrokes.Add(stroke);
            }
            stroke.Add(p);
        }

        public int KeyPresses(int key)
        {
            int count;
            keyPresses.TryGetValue(key, out count);
            return count;
        }

        public void AddHotSpot(int key, Rectangle area)
        {
            hotSpots[key] = area;
        }

        public void ClearHotSpots()
        {
            hotSpots.Clear();
            keyPresses.Clear();
        }

        public void ClearKeyPresses()
        {
            keyPresses.Clear();
        }

        public void Clear()
        {
            inkStrokes.Clear();
            keyPresses.Clear();
            stroke = null;
        }
    }
}

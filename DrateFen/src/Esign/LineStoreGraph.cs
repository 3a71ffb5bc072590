/*
 * Records one line segment as a Pen plus its start (x1, y1) and end (x2, y2) coordinates, all in
 * public fields.
 */
using System.Drawing;

namespace Esign
{
    public class LineStoreGraph
    {
        /// <summary>
        /// Holds the caller's Pen object itself, not a copy, so later changes to that Pen show here
        /// too.
        /// </summary>
        public Pen p;
        public float x1;
        public float y1;
        public float x2;
        public float y2;

        public LineStoreGraph(Pen pp, float xx1, float yy1, float xx2, float yy2)
        {
            p = pp;
            x1 = xx1;
            y1 = yy1;
            x2 = xx2;
            y2 = yy2;
        }
    }
}

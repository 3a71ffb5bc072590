// Stand-in for the Topaz signature pad SDK (a device, not rebuilt): the control itself is the pad.
// The pen is the mouse: strokes drawn on the control while the tablet is on are kept as points on
// the pad's surface (240 x 128, the LCD size the program addresses) and painted, so DrawToBitmap
// gives a real image of the signature. Points inside the signature window are ink; points on a hot
// spot are key presses that KeyPadQueryHotSpot reports. The pad's own LCD screen does not exist
// here, so the LCD commands change nothing; while the tablet is on the hot spots are outlined on
// the control so they can be pressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private readonly global::SigPlusNET.PadSurface pad = new global::SigPlusNET.PadSurface();
        private bool tabletOn;
        private bool penDown;

        public event EventHandler PenUp;

        public SigPlusNET()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>1 starts taking pen input, 0 stops it.</summary>
        public void SetTabletState(int state)
        {
            tabletOn = state != 0;
            penDown = false;
            Invalidate();
        }

        public void ClearTablet()
        {
            pad.Clear();
            Invalidate();
        }

        /// <summary>Drops the key presses made on hot spots; the signature ink stays.</summary>
        public void ClearSigWindow(int inside)
        {
            pad.ClearKeyPresses();
        }

        public int NumberOfTabletPoints()
        {
            return pad.InkPointCount;
        }

        public void SetSigWindow(int coords, int x, int y, int width, int height)
        {
            pad.SignatureWindow = new Rectangle(x, y, width, height);
        }

        public void KeyPadAddHotSpot(int key, int coords, int x, int y, int width, int height)
        {
            pad.AddHotSpot(key, new Rectangle(x, y, width, height));
            Invalidate();
        }

        public void KeyPadClearHotSpotList()
        {
            pad.ClearHotSpots();
            Invalidate();
        }

        /// <summary>The number of pen points that fell on the hot spot since it was last cleared.</summary>
        public int KeyPadQueryHotSpot(int key)
        {
            return pad.KeyPresses(key);
        }

        public void SetLCDCaptureMode(int mode)
        {
        }

        public void SetTranslateBitmapEnable(bool enable)
        {
        }

        public void SetEncryptionMode(int mode)
        {
        }

        public void SetSigCompressionMode(int mode)
        {
        }

        public void LCDClear()
        {
        }

        public void LCDRefresh(int mode, int x, int y, int width, int height)
        {
        }

        public void LCDSetWindow(int x, int y, int width, int height)
        {
        }

        public void LCDWriteString(int dest, int mode, int x, int y, Font font, string text)
        {
        }

        public void LCDSendGraphic(int dest, int mode, int x, int y, Bitmap bitmap)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (tabletOn && e.Button == MouseButtons.Left)
            {
                penDown = true;
                pad.BeginStroke();
                pad.AddPoint(ToPad(e.Location));
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (tabletOn && penDown)
            {
                pad.AddPoint(ToPad(e.Location));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (tabletOn && penDown)
            {
                penDown = false;
                pad.AddPoint(ToPad(e.Location));
                Invalidate();
                PenUp?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen ink = new Pen(ForeColor.IsEmpty ? Color.Black : ForeColor, 2f))
            {
                ink.StartCap = LineCap.Round;
                ink.EndCap = LineCap.Round;
                ink.LineJoin = LineJoin.Round;
                foreach (List<Point> stroke in pad.InkStrokes)
                {
                    if (stroke.Count == 1)
                    {
                        Point p = ToControl(stroke[0]);
                        e.Graphics.FillEllipse(ink.Brush, p.X - 1, p.Y - 1, 2, 2);
                    }
                    for (int i = 1; i < stroke.Count; i++)
                    {
                        e.Graphics.DrawLine(ink, ToControl(stroke[i - 1]), ToControl(stroke[i]));
                    }
                }
            }
            if (tabletOn)
            {
                using (Pen outline = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
                {
                    foreach (Rectangle spot in pad.HotSpots)
                    {
                        Point a = ToControl(spot.Location);
                        Point b = ToControl(new Point(spot.Right, spot.Bottom));
                        e.Graphics.DrawRectangle(outline, a.X, a.Y, b.X - a.X, b.Y - a.Y);
                    }
                }
            }
        }

        private Point ToPad(Point p)
        {
            return new Point(p.X * global::SigPlusNET.PadSurface.Width / Math.Max(1, ClientSize.Width), p.Y * global::SigPlusNET.PadSurface.Height / Math.Max(1, ClientSize.Height));
        }

        private Point ToControl(Point p)
        {
            return new Point(p.X * ClientSize.Width / global::SigPlusNET.PadSurface.Width, p.Y * ClientSize.Height / global::SigPlusNET.PadSurface.Height);
        }
    }
}

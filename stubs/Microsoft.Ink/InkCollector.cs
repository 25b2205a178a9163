// A small replacement of the tablet ink API, written so the program runs on this platform; it covers
// only what the program calls. Pen input with the mouse as the pen, and ink rendering.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public delegate void InkCollectorStrokeEventHandler(object sender, InkCollectorStrokeEventArgs e);

    public delegate void InkCollectorMouseMoveEventHandler(object sender, CancelMouseEventArgs e);

    /// <summary>
    /// Collects a left-button drag on its control as one stroke, adds it to its Ink and raises
    /// Stroke.
    /// </summary>
    public class InkCollector
    {
        private readonly Control control;
        private readonly Ink ink = new Ink();
        private readonly Renderer renderer = new Renderer();
        private readonly DrawingAttributes defaultDrawingAttributes = new DrawingAttributes(Color.Black);
        private bool enabled = false;
        private bool autoRedraw = true;
        private List<PointD> wet;
        private DrawingAttributes wetAttributes;

        public event InkCollectorStrokeEventHandler Stroke;
        /// <summary>
        /// This stub never raises MouseMove, unlike the real InkCollector, which raises it as the
        /// mouse moves over the attached window.
        /// </summary>
        public event InkCollectorMouseMoveEventHandler MouseMove;

        /// <summary>
        /// useMouseForInput is ignored, so the mouse is always taken as the pen; the real
        /// InkCollector accepts mouse input only when this argument is true.
        /// </summary>
        public InkCollector(Control attachedControl, bool useMouseForInput)
        {
            control = attachedControl;
            control.MouseDown += new MouseEventHandler(control_MouseDown);
            control.MouseMove += new MouseEventHandler(control_MouseMove);
            control.MouseUp += new MouseEventHandler(control_MouseUp);
            control.Paint += new PaintEventHandler(control_Paint);
        }

        /// <summary>
        /// Switches collection on or off; off drops a stroke in progress quietly.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (!enabled && wet != null)
                {
                    Rectangle bounds = WetBounds();
                    wet = null;
                    control.Invalidate(bounds);
                }
            }
        }

        public bool AutoRedraw
        {
            get { return autoRedraw; }
            set { autoRedraw = value; }
        }

        /// <summary>
        /// Whether collection is switched on, as Enabled.
        /// </summary>
        public bool CollectingInk
        {
            // Here this only mirrors Enabled, whereas in the tablet ink API CollectingInk is true
            // only while a stroke is actually being drawn.
            get { return enabled; }
        }

        public Ink Ink
        {
            get { return ink; }
        }

        public Renderer Renderer
        {
            get { return renderer; }
        }

        public DrawingAttributes DefaultDrawingAttributes
        {
            get { return defaultDrawingAttributes; }
        }

        private static PointD ToInk(Graphics g, int x, int y)
        {
            return new PointD(Math.Round(x * 2540.0 / g.DpiX, MidpointRounding.AwayFromZero),
                Math.Round(y * 2540.0 / g.DpiY, MidpointRounding.AwayFromZero));
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (!enabled || wet != null || e.Button != MouseButtons.Left)
                return;
            wet = new List<PointD>();
            using (Graphics g = control.CreateGraphics())
                wet.Add(ToInk(g, e.X, e.Y));
            wetAttributes = defaultDrawingAttributes.Copy();
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (wet == null)
                return;
            using (Graphics g = control.CreateGraphics())
            {
                PointD p = ToInk(g, e.X, e.Y);
                PointD last = wet[wet.Count - 1];
                if (p.X == last.X && p.Y == last.Y)
                    return;
                wet.Add(p);
                renderer.DrawPoints(g, new List<PointD> { last, p }, wetAttributes);
            }
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            if (wet == null || e.Button != MouseButtons.Left)
                return;
            using (Graphics g = control.CreateGraphics())
                wet.Add(ToInk(g, e.X, e.Y));
            Rectangle bounds = WetBounds();
            List<PointD> points = wet;
            wet = null;
            Stroke stroke = ink.Append(points, wetAttributes, ink.strokes.Count);
            InkCollectorStrokeEventArgs args = new InkCollectorStrokeEventArgs(stroke);
            try
            {
                if (Stroke != null)
                    Stroke(this, args);
            }
            finally
            {
                if (args.Cancel)
                    ink.DeleteStroke(stroke);
                control.Invalidate(bounds);
            }
        }

        private void control_Paint(object sender, PaintEventArgs e)
        {
            if (autoRedraw)
                renderer.Draw(e.Graphics, ink.Strokes);
            if (wet != null)
                renderer.DrawPoints(e.Graphics, wet, wetAttributes);
        }

        /// <summary>
        /// The pixel bounds of the stroke in progress, widened by the pen.
        /// </summary>
        private Rectangle WetBounds()
        {
            Stroke s = new Stroke(null, 0, wet, wetAttributes);
            Rectangle r = s.GetBoundingBox();
            using (Graphics g = control.CreateGraphics())
            {
                Point a = r.Location, b = new Point(r.Right, r.Bottom);
                renderer.InkSpaceToPixel(g, ref a);
                renderer.InkSpaceToPixel(g, ref b);
                int pen = (int)Math.Ceiling(wetAttributes.Width * g.DpiX / 2540) + 2;
                return Rectangle.FromLTRB(a.X - pen, a.Y - pen, b.X + pen, b.Y + pen);
            }
        }
    }

    /// <summary>
    /// Converts between ink space and pixels with a Graphics' resolution, and draws strokes.
    /// </summary>
    public class Renderer
    {
        internal Renderer()
        {
        }

        public void InkSpaceToPixel(Graphics g, ref Point pt)
        {
            pt = new Point((int)Math.Round(pt.X * g.DpiX / 2540.0, MidpointRounding.AwayFromZero),
                (int)Math.Round(pt.Y * g.DpiY / 2540.0, MidpointRounding.AwayFromZero));
        }

        public void PixelToInkSpace(Graphics g, ref Point pt)
        {
            pt = new Point((int)Math.Round(pt.X * 2540.0 / g.DpiX, MidpointRounding.AwayFromZero),
                (int)Math.Round(pt.Y * 2540.0 / g.DpiY, MidpointRounding.AwayFromZero));
        }

        public void Draw(Graphics g, Strokes strokes)
        {
            foreach (Stroke s in strokes.members)
                if (!s.deleted)
                    DrawPoints(g, s.points, s.DrawingAttributes);
        }

        internal void DrawPoints(Graphics g, List<PointD> points, DrawingAttributes attributes)
        {
            GraphicsState state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                float width = Math.Max(1, attributes.Width * g.DpiX / 2540);
                PointF[] pixels = new PointF[points.Count];
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = new PointF((float)(points[i].X * g.DpiX / 2540), (float)(points[i].Y * g.DpiY / 2540));
                bool dot = true;
                foreach (PointF p in pixels)
                    dot &= p == pixels[0];
                if (dot)
                {
                    using (Brush b = new SolidBrush(attributes.Color))
                        g.FillEllipse(b, pixels[0].X - width / 2, pixels[0].Y - width / 2, width, width);
                    return;
                }
                using (Pen pen = new Pen(attributes.Color, width))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    pen.LineJoin = LineJoin.Round;
                    g.DrawLines(pen, pixels);
                }
            }
            finally
            {
                g.Restore(state);
            }
        }
    }

    public class InkCollectorStrokeEventArgs : CancelEventArgs
    {
        private readonly Stroke stroke;
        /// <summary>
        /// Every stroke event reports the same cursor, named "Mouse", where the real event
        /// arguments give the cursor that drew the stroke, such as a pen tip.
        /// </summary>
        private readonly InkCursor cursor = new InkCursor("Mouse");

        internal InkCollectorStrokeEventArgs(Stroke stroke)
        {
            this.stroke = stroke;
        }

        public Stroke Stroke
        {
            get { return stroke; }
        }

        public InkCursor Cursor
        {
            get { return cursor; }
        }
    }

    public class CancelMouseEventArgs : MouseEventArgs
    {
        internal CancelMouseEventArgs(MouseButtons button, int x, int y) : base(button, 1, x, y, 0)
        {
        }
    }

    public class InkCollectorCursorButtonDownEventArgs : EventArgs
    {
        private readonly InkCursor cursor;

        internal InkCollectorCursorButtonDownEventArgs(InkCursor cursor)
        {
            this.cursor = cursor;
        }

        public InkCursor Cursor
        {
            get { return cursor; }
        }
    }

    /// <summary>
    /// The device that drew a stroke; the mouse is named "Mouse".
    /// </summary>
    public class InkCursor
    {
        private readonly string name;
        private readonly CursorButtons buttons = new CursorButtons();

        internal InkCursor(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public CursorButtons Buttons
        {
            get { return buttons; }
        }
    }

    public class CursorButtons
    {
        private readonly CursorButton[] buttons = { new CursorButton(), new CursorButton() };

        internal CursorButtons()
        {
        }

        /// <summary>
        /// Index 0 is the left button.
        /// </summary>
        public CursorButton this[int index]
        {
            get { return buttons[index]; }
        }
    }

    public class CursorButton
    {
        internal CursorButton()
        {
        }

        public CursorButtonState State
        {
            get
            {
                // Every button reads the live state of the left mouse button, so index 1 reports
                // the same as index 0; on a real cursor each button reports its own state, and the
                // number of buttons depends on the device.
                MouseButtons pressed = Control.MouseButtons;
                return (pressed & MouseButtons.Left) != 0 ? CursorButtonState.Down : CursorButtonState.Up;
            }
        }
    }

    public enum CursorButtonState { Up, Down }
}

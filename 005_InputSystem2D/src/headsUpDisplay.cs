/*
 * Keeps a scaled copy of the latest stroke and paints it, with labels, into a dashboard area.
 * updateHUD replaces the contents of a private Ink with a copy of the event's stroke, scaled to a
 * fixed height at a fixed point with its width capped. paintDashboardDisplay then draws that Ink
 * through the caller's InkCollector renderer, along with headings, two divider lines and the
 * stored recognition strings. updateHUD must run before a paint for the dashboard to show the
 * newest stroke.
 */
using Microsoft.Ink;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InputSystem2D
{
    class HeadsUpDisplay
    {
        private bool mouseDownRC;
        private ReactiveCenter _mouseDownRC;
        private ReactiveCenter _headsUpDisplayReactiveCenter;
        private Rectangle _headsUpDisplayReactiveCenterRect;
        private Rectangle _headsUpDisplayReactiveCenterRect1;
        private Rectangle _headsUpDisplayReactiveCenterRect2;
        private HeteroatomNode _headsUpDisplayHeteroatom;
        private Rectangle _headsUpDisplayHeteroatomRect;
        /// <summary>
        /// Holds only the dashboard copy of the last stroke. updateHUD clears it before making each
        /// new copy.
        /// </summary>
        private Ink _dashboardInk;
        /// <summary>
        /// This and _lastRecognitionType are drawn in white under "Parsed As:". The constructor
        /// sets both to empty strings.
        /// </summary>
        private string _lastRecognition;
        private string _lastRecognitionType;
        private Font _dashboardFont;
        private Point _dashboardStrokePoint;
        private int _dashboardStrokeHeight;
        private Pen _blackPen;
        private MoleculeGraph2D _headsUpDisplayMolecule;
        private Rectangle _headsUpDisplayMoleculeRect;

        #region Constructors

        //default constructor
        public HeadsUpDisplay()
        {
            _dashboardInk = new Ink();
            _lastRecognition = "";
            _lastRecognitionType = "";
            _dashboardFont = new Font("Arial", 10);
            // Top-left corner of the rectangle the copied stroke is scaled into.
            _dashboardStrokePoint = new Point(500, 700);
            // Fixed target height; the target width follows the stroke's aspect ratio.
            _dashboardStrokeHeight = 700;
            _blackPen = new Pen(Brushes.Black);
            _headsUpDisplayMolecule = null;
            _headsUpDisplayReactiveCenter = null;
            _headsUpDisplayHeteroatom = null;
            _headsUpDisplayHeteroatomRect = new Rectangle();
            _headsUpDisplayMoleculeRect = new Rectangle();
            _headsUpDisplayReactiveCenterRect = new Rectangle();
            mouseDownRC = false;
            _mouseDownRC = null;
        }

        #endregion

        #region Methods

        private void mi_Click(object sender, EventArgs e)
        {
        }

        public void updateHUD(InkCollectorStrokeEventArgs e)
        {
            // Clearing first keeps exactly one stroke, the newest, in the dashboard Ink.
            _dashboardInk.DeleteStrokes();
            Stroke doubleStroke = _dashboardInk.CreateStroke(e.Stroke.GetPoints());
            // Width over height of the copy. A 200-by-100 box gives 2.0 and a 1400-by-700 target.
            // A 400-by-100 stroke would ask for 2800 and is capped at 1500.
            double aspectRatio = (double)doubleStroke.GetBoundingBox().Width / (double)doubleStroke.GetBoundingBox().Height;
            Size smallDisplaySize = new Size((int)(aspectRatio * _dashboardStrokeHeight), _dashboardStrokeHeight);
            if (smallDisplaySize.Width > 1500)
            {
                smallDisplaySize.Width = 1500;
            }
            Rectangle smallDisplayRect = new Rectangle(_dashboardStrokePoint, smallDisplaySize);
            doubleStroke.ScaleToRectangle(smallDisplayRect);
            // White matches the white recognition text drawn by paintDashboardDisplay.
            doubleStroke.DrawingAttributes.Color = Color.White;
            _dashboardInk.Strokes.Add(doubleStroke);
        }
        public void mouseDown()
        {

        }

        public void mouseUp()
        {

        }

        public void mouseMove(int x, int y)
        {

        }

        public void paintDashboardDisplay(PaintEventArgs e, InkCollector inkcollector)
        {
            //display recent strokes and their interpretation in the dashboard area

            //display most recent stroke
            e.Graphics.DrawString("Last Stroke: ", _dashboardFont, Brushes.Black, new PointF(5, 5));
            // Draws through the caller's collector renderer, so the copy is rendered with that
            // renderer's settings rather than its own.
            inkcollector.Renderer.Draw((Graphics)e.Graphics, _dashboardInk.Strokes);

            //draw text
            e.Graphics.DrawLine(_blackPen, new Point(280, 5), new Point(280, 300));
            e.Graphics.DrawString("Parsed As: ", _dashboardFont, Brushes.Black, new PointF(300, 5));
            e.Graphics.DrawString(_lastRecognition, _dashboardFont, Brushes.White, new PointF(310, 40));
            e.Graphics.DrawString(_lastRecognitionType, _dashboardFont, Brushes.White, new PointF(310, 80));
            e.Graphics.DrawLine(_blackPen, new Point(470, 5), new Point(470, 300));
            e.Graphics.DrawString("Molecules: ", _dashboardFont, Brushes.Black, new PointF(490, 5));
        }
        #endregion

        public void draw(PaintEventArgs e, InkCollector inkcollector)
        {

        }
    }
}

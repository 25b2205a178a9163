/*
 * A bond joined straight between its atoms' centers that paints nothing of its own.
 */
using System.Drawing;
using Basics;
using Microsoft.Ink;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class ImplicitBondNode : BondNode
    {
        public ImplicitBondNode() :
            base()
        {
        }
        /// <summary>
        /// Unlike the base version, it does no label clipping and does not replay the link type, so
        /// the ink always holds just one line.
        /// </summary>
        public override void redrawBond()
        {
            _startPoint = Start.CenterPoint;
            _endpoint = End.CenterPoint;
            Point[] pointLine = { StartPoint, EndPoint };
            _ink.DeleteStrokes();
            Stroke lineStroke = _ink.CreateStroke(pointLine);
            lineStroke.DrawingAttributes.Color = Color.White;
            _ink.Strokes.Add(lineStroke);
            Rectangle newrec = lineStroke.GetBoundingBox();
            _boundingBox = newrec;

            _centerPoint = new Point((int)((_startPoint.X + _endpoint.X) / 2.0), (int)((_startPoint.Y + _endpoint.Y) / 2.0));
        }
        /// <summary>
        /// Empty overrides: painting this node draws nothing.
        /// </summary>
        public override void paintNode(PaintEventArgs e, InkCollector inkcollector, InputGlobals globals)
        {
        }

        public override void paintNodeMechanism(System.Drawing.Graphics g, InkCollector inkcollector)
        {
        }
    }
}

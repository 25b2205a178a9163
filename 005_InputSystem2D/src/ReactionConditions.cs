/*
 * Collects reagents, solvents and temperatures as condition items and draws them turned to follow
 * a reaction arrow. Align must run before Paint, because it sets the rotation, the two rotation
 * centres and each item's location. Reagents form one row whose centre lies above the arrow start.
 * All other conditions form a second row whose centre lies 7 px below the arrow start. Paint draws
 * each item in the frame of its row's centre.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class ReactionConditions : ReactionComponent
    {
        public static int CHARWIDTH = 15;

        private List<ReactionCondition> _conditions;
        private InputControl _input;
        private Font _characterFont, _subscriptFont;
        private Brush _brush;
        
        private Point _centerOfRotationReagent, _centerOfRotationCondition;
        private float _rotation;

        public float Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public ReactionConditions(InputControl ic)
        {
            _input = ic;
            _conditions = new List<ReactionCondition>();
            _characterFont = new Font("Arial", 9);
            _subscriptFont = new Font("Arial", 7);
            _brush = Brushes.White;
        }

        public void AddSolvent(MoleculeGraph2D mg)
        {
            ReactionCondition rc = new Solvent(mg, _input);
            _conditions.Add(rc);
        }

        public void AddReagent(MoleculeGraph2D mg)
        {
            ReactionCondition rc = new Reagent(mg, _input);
            _conditions.Add(rc);
        }
        
        public void AddTemperature(string s)
        {
            ReactionCondition c = new Temperature(s, _input);
            _conditions.Add(c);
        }

        /// <summary>
        /// The angle between a→b and the x axis is signed by the Z of their cross product, then
        /// turned into degrees with the opposite sign for RotateTransform. Example: a=(0,0) and
        /// b=(0,100) give an angle of π/2. The cross Z is -100, so the angle becomes -π/2 and the
        /// rotation is 90, which turns the text to run down along the arrow on screen.
        /// </summary>
        public void Align(Point a, Point b, Size windowSize)
        {
            Wvec w1 = new Wvec(a.X, a.Y, 0);
            Wvec w2 = new Wvec(b.X, b.Y, 0);
            Wvec v1 = w2 - w1;
            Wvec xaxis = new Wvec(1, 0, 0);
            double angle = v1.Angle(xaxis);
            if (v1.Cross(xaxis).Z < 0)
                angle = -angle;
            _rotation = (float)(-angle * 180 / Math.PI);

            int len = (int)v1.Length();
            int width = 0;
            int widthright = 0;
            foreach (ReactionCondition c in _conditions)
            {
                if (c is Reagent)
                {
                    width += c.Bounds.Width;
                    continue;
                }
                widthright += c.Bounds.Width;
            }

            // Both rows start 50 px along the rotated axis from their centre.
            const int extra = 50;
            int height = _characterFont.Height + _subscriptFont.Height;
            Point position = new Point(extra, 0);
            Point reagposition = new Point(extra, 0);

            // The reagent row's centre sits one character height plus one subscript height above
            // the arrow start.
            _centerOfRotationReagent = new Point(a.X, a.Y - height);
            _centerOfRotationCondition = new Point(a.X, a.Y + 7);

            // Reagents advance position and every other condition advances reagposition. Each row
            // places items left to right by bounds width, so widths 30 and 40 land at x 50 and 80.
            foreach (ReactionCondition c in _conditions)
            {
                if (c is Reagent)
                {
                    c.Location = new Point(position.X, position.Y);
                    position.X += c.Bounds.Width;
                    continue;
                }
                c.Location = new Point(reagposition.X, reagposition.Y);
                reagposition.X += c.Bounds.Width;
            }

        }

        /// <summary>
        /// Each item gets its own translate and rotate, and the transform is reset after drawing it
        /// so the next item starts from identity. Any transform set on the Graphics before Paint is
        /// discarded by this reset.
        /// </summary>
        public override void Paint(PaintEventArgs e, InkCollector inkcollector)
        {
            base.Paint(e, inkcollector);
            foreach (ReactionCondition c in _conditions)
            {
                if (c is Reagent)
                    e.Graphics.TranslateTransform(_centerOfRotationReagent.X, _centerOfRotationReagent.Y);
                else
                    e.Graphics.TranslateTransform(_centerOfRotationCondition.X, _centerOfRotationCondition.Y);
                e.Graphics.RotateTransform(_rotation);
                c.DrawCondition(e, _characterFont, _subscriptFont, _brush);
                e.Graphics.ResetTransform();
            }
        }
     }
}

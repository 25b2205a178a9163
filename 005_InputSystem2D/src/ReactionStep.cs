/*
 * Serves as the base of every reaction step: it holds the reactant, unreacted and product
 * molecules, lays them out in one row, and paints them. arrangeStep is guarded by _configured and
 * works in ink coordinates: it places the reactants, then an arrow gap, then the products, records
 * where the plus signs and the arrow go, and centres everything vertically on the tallest
 * molecule. Setting Location or calling refresh forces a new layout. paintStep arranges the step
 * and then draws it. Subclasses fill Products in createProducts and override paintStep to add
 * curved arrows built with curvedLine and drawCurvedLine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using Microsoft.Ink;

namespace InputSystem2D
{
    public class ReactionStep : ReactionComponent
    {
        protected List<MoleculeGraph2D> _reactants;
        /// <summary>
        /// Unreacted molecules feed into Hash but are neither arranged nor painted by this class.
        /// </summary>
        protected List<MoleculeGraph2D> _unreacted;
        protected List<MoleculeGraph2D> _products;
        protected Point _location;
        protected string _description;
        protected Bitmap _bmp;
        protected int _plusSize;
        /// <summary>
        /// _plusSize and _arrowSize are widths added to ink-space positions in arrangeStep;
        /// _moleculeSize is the average bond length that Ionization scales its products to.
        /// </summary>
        protected int _arrowSize;
        protected double _moleculeSize;

        /// <summary>
        /// Arrow ends and plus locations are stored in ink units and converted to pixels each time
        /// they are drawn.
        /// </summary>
        protected Point _arrowPt1;
        protected Point _arrowPt2;
        protected List<Point> _plusLocations;
        private bool _configured;

        public List<MoleculeGraph2D> Reactants
        {
            get { return _reactants; }
        }
        public List<MoleculeGraph2D> Unreacted
        {
            get { return _unreacted; }
        }
        public List<MoleculeGraph2D> Products
        {
            get { return _products; }
        }
        public Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; }
        }
        public Point Location
        {
            get { return _location; }
            set 
            { 
                _location = value; 
                // Bounds follows the new Location, and clearing _configured makes the next
                // arrangeStep lay the step out again from there.
                _bounds.Location = value;
                _configured = false;
            }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public Bitmap Bitmap
        {
            get { return _bmp; }
            set { _bmp = value; }
        }
        /// <summary>
        /// One hash string per molecule is collected from all three lists and sorted before
        /// joining, so the result ignores list order and which list holds a molecule; for example,
        /// hashes "b" and "a" join to "ab".
        /// </summary>
        public string Hash
        {
            get
            {
                List<string> hash_string = new List<string>();
                foreach (MoleculeGraph2D mol in Reactants)
                {
                    MoleculeHash hash = new MoleculeHash(mol);
                    hash_string.Add(hash.toString());
                }
                foreach (MoleculeGraph2D mol in Products)
                {
                    MoleculeHash hash = new MoleculeHash(mol);
                    hash_string.Add(hash.toString());
                }
                foreach (MoleculeGraph2D mol in Unreacted)
                {
                    MoleculeHash hash = new MoleculeHash(mol);
                    hash_string.Add(hash.toString());
                }
                hash_string.Sort();
                string result = "";
                foreach (string s in hash_string) result += s;
                return result;
            }
        }

        public ReactionStep()
        {
            _reactants = new List<MoleculeGraph2D>();
            _products = new List<MoleculeGraph2D>();
            _unreacted = new List<MoleculeGraph2D>();
            _description = "";
            _bounds = new Rectangle();
            _location = new Point();
            _plusSize = 700;
            _arrowSize = 2000;
            _moleculeSize = 1000.0;

            _arrowPt1 = new Point();
            _arrowPt2 = new Point();
            _plusLocations = new List<Point>();
            _configured = false;
        }

        /// <summary>
        /// The control points lie a quarter and three quarters of the way from a to b, each pushed
        /// 20 units along the normalized cross product with the z axis. For a=(0,0) and b=(100,0),
        /// the points on the line are (25,0) and (75,0) before that sideways push. Coinciding ends
        /// return four zero points before any vector is normalized.
        /// </summary>
        public Point[] curvedLine(Point a, Point b)
        {
            if (a.X == b.X && a.Y == b.Y) return new Point[] { new Point(), new Point(), new Point(), new Point() };
            Wvec z_axis = new Wvec(0.0, 0.0, 1.0);
            Wvec a_to_b = new Wvec(a,b);
            Wvec a_to_b_out = a_to_b.Cross(z_axis);
            a_to_b_out = a_to_b_out.Normalized();
            a_to_b /= 4.0;
            a_to_b_out *= 20.0;
            Wvec control_1 = new Wvec(a) + a_to_b + a_to_b_out;
            Wvec control_2 = new Wvec(a) + a_to_b + a_to_b + a_to_b + a_to_b_out;
            Point[] curve = new Point[4];
            curve[0] = a;
            curve[1] = control_1.point();
            curve[2] = control_2.point();
            curve[3] = b;
            return curve;
        }
        /// <summary>
        /// Draws the Bézier curve in yellow, then fills a triangular head whose tip is at curve[3].
        /// </summary>
        public void drawCurvedLine(Graphics g, Point[] curve)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Pen yello_pen = new Pen(Color.Yellow, (float)DrawingConstants.CURVY_ARROW_WIDTH);
            g.DrawBezier(yello_pen, curve[0], curve[1], curve[2], curve[3]);
            Wvec p3_wvec = new Wvec(curve[3]);
            Wvec p2_wvec = new Wvec(curve[2]);
            // The vector points from the end back toward curve[2], so the triangle's base sits 7
            // units behind the tip and spreads 6 units to each side.
            Wvec p2_to_p3 = p2_wvec - p3_wvec;
            Wvec z_axis = new Wvec(0.0, 0.0, 1.0);
            Wvec p2_to_p3_rotation = p2_to_p3.Cross(z_axis);
            p2_to_p3_rotation = p2_to_p3_rotation.Normalized() * 6.0;
            p2_to_p3 = p2_to_p3.Normalized() * 7.0;
            Wvec triangle1_point1 = p3_wvec + p2_to_p3 + p2_to_p3_rotation;
            Wvec triangle1_point2 = p3_wvec + p2_to_p3 - p2_to_p3_rotation;
            Point[] triangle = new Point[3];
            triangle[0] = curve[3];
            triangle[1] = triangle1_point1.point();
            triangle[2] = triangle1_point2.point();
            g.FillPolygon(Brushes.Yellow, triangle);
        }


        public void refresh()
        {
            _configured = false;
        }
        /// <summary>
        /// Runs only once per configuration; later calls leave the positions unchanged until
        /// Location or refresh clears _configured.
        /// </summary>
        public virtual void arrangeStep(InkCollector inkcollector, InputControl ic)
        {
            if (!_configured)
            {
                _configured = true;
                _plusLocations.Clear();
                // Molecular heights
                int maximum_height = 1000; // minimum height
                int row_width = 0;
                // Location is in pixels while layout happens in ink space, so the start is
                // converted once and every later offset is in ink units.
                Point whole_step_offset = new Point(_location.X, _location.Y);
                whole_step_offset = ic.PixelToInk(whole_step_offset);
                int start_x = whole_step_offset.X;
                foreach (MoleculeGraph2D mol in Reactants)
                {
                    Point current_mol_location = mol.Bounds.Location;
                    // Each molecule is moved so that the top-left corner of its bounds lands on
                    // the current offset.
                    int delta_x = whole_step_offset.X - current_mol_location.X;
                    int delta_y = whole_step_offset.Y - current_mol_location.Y;
                    mol.move(delta_x, delta_y);
                    // Move the "whole_step_offset" by the width of the molecular graph and add the plus symbol
                    whole_step_offset.X = whole_step_offset.X + (mol.Bounds.Width + _plusSize / 2);
                    // A plus sign goes half a plus slot past the molecule's right edge, and the
                    // offset then moves on by the other half. For example, a molecule at X 0 with
                    // width 1500 and _plusSize 700 puts its plus at 1850 and the next molecule at
                    // 2200.
                    _plusLocations.Add(new Point(whole_step_offset.X, whole_step_offset.Y));
                    whole_step_offset.X += _plusSize / 2;
                    if (mol.Bounds.Height > maximum_height)
                        maximum_height = mol.Bounds.Height;
                }
                // The plus after the last reactant is dropped; when there are no reactants, none
                // was added and nothing is removed.
                if (_plusLocations.Count > 0)
                    _plusLocations.RemoveAt(_plusLocations.Count - 1);
                // The arrow starts 10 units past the last reactant's slot and ends 10 units before
                // the first product, spanning _arrowSize minus 20.
                _arrowPt1 = new Point(whole_step_offset.X + 10, whole_step_offset.Y);
                whole_step_offset.X += _arrowSize;
                _arrowPt2 = new Point(whole_step_offset.X - 10, whole_step_offset.Y);
                // This count limits the removal of the trailing product plus, so it can only take
                // away a plus that a product added.
                int reactant_plus_count = _plusLocations.Count;
                foreach (MoleculeGraph2D mol in Products)
                {
                    Point current_mol_location = mol.Bounds.Location;
                    int delta_x = whole_step_offset.X - current_mol_location.X;
                    int delta_y = whole_step_offset.Y - current_mol_location.Y;
                    mol.move(delta_x, delta_y);
                    // Move the "whole_step_offset" by the width of the molecular graph and add the plus symbol
                    whole_step_offset.X = whole_step_offset.X + (mol.Bounds.Width + _plusSize / 2);
                    _plusLocations.Add(new Point(whole_step_offset.X, whole_step_offset.Y));
                    whole_step_offset.X += _plusSize / 2;
                    if (mol.Bounds.Height > maximum_height)
                        maximum_height = mol.Bounds.Height;
                }
                if (_plusLocations.Count > reactant_plus_count)
                    _plusLocations.RemoveAt(_plusLocations.Count - 1);
                // The total width of the row is the width of the bounds.
                row_width = whole_step_offset.X - start_x;
                // Each molecule moves down by half of its height difference from the tallest.
                // maximum_height starts at 1000, so with heights 1000 and 1600 the shorter
                // molecule moves 300.
                foreach (MoleculeGraph2D mol in Reactants)
                {
                    int y_adjust = maximum_height - mol.Bounds.Height;
                    mol.move(0, y_adjust/2);
                    mol.refreshCharges();
                }
                foreach (MoleculeGraph2D mol in Products)
                {
                    int y_adjust = maximum_height - mol.Bounds.Height;
                    mol.move(0, y_adjust / 2);
                    mol.refreshCharges();
                }
                // Plus signs and arrow ends were placed on the top line; shifting them by half the
                // row height puts them on the row's middle.
                for (int i = 0; i < _plusLocations.Count; i++)
                    _plusLocations[i] = new Point(_plusLocations[i].X, _plusLocations[i].Y + maximum_height / 2);
                _arrowPt1.Y += maximum_height / 2; _arrowPt2.Y += maximum_height / 2;
                // The ink width and height are converted as a point, and the resulting coordinates
                // are used as the pixel size of Bounds.
                Point bottom_right = new Point(row_width, maximum_height);
                bottom_right = ic.InkToPixel(bottom_right);
                _bounds = new Rectangle(_location, new Size(bottom_right.X, bottom_right.Y));
            }
        }
        /// <summary>
        /// Setting Location to the origin clears _configured, so arrangeStep lays the step out
        /// afresh; the bitmap is then sized from the new Bounds and painted.
        /// </summary>
        public void renderStep(InkCollector inkcollector, InputControl ic)
        {
            Location = new Point(0, 0); // RESET THE LOCATION TO BE (0,0) SO WE CAN GRAB A NEW BOUNDING BOX
            arrangeStep(inkcollector, ic);
            _bmp = new Bitmap(Bounds.Width, Bounds.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_bmp);
            paintStep(g, inkcollector, ic);
        }
        public void renderStepNonBitmap(System.Drawing.Graphics g, InkCollector inkcollector, InputControl ic)
        {

        }
        /// <summary>
        /// Lays the step out first, then draws reactants, plus signs, the arrow and products in
        /// that order. Subclasses call this before drawing their curved arrows on top.
        /// </summary>
        public virtual void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            arrangeStep(inkcollector, ic);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // paint the reactants
            foreach (MoleculeGraph2D mol in Reactants)
                mol.paintMoleculeMechanism(g, inkcollector);
            // paint the plus symbols
            renderPlus(ic, g);
            // paint the arrow
            renderArrow(ic, g);
            // paint te products
            foreach (MoleculeGraph2D mol in Products)
                mol.paintMoleculeMechanism(g, inkcollector);
        }
        /// <summary>
        /// Draws the same items as paintStep without calling arrangeStep, so it relies on positions
        /// set by an earlier layout.
        /// </summary>
        public virtual void paintStep2(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            // paint the reactants
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (MoleculeGraph2D mol in Reactants)
                mol.paintMoleculeMechanism(g, inkcollector);
            // paint the plus symbols
            renderPlus(ic, g);
            // paint the arrow
            renderArrow(ic, g);
            // paint te products
            foreach (MoleculeGraph2D mol in Products)
                mol.paintMoleculeMechanism(g, inkcollector);
        }
        /// <summary>
        /// Each stored ink location is converted at draw time, so the signs follow the current
        /// ink-to-pixel mapping.
        /// </summary>
        public virtual void renderPlus(InputControl ic, Graphics g)
        {
            foreach (Point point in _plusLocations)
            {
                Point trans_p = ic.InkToPixel(point);
                DrawingUtils.DrawPlus(g, trans_p, new Pen(Brushes.White), 5);
            }

        }
        public virtual void renderArrow(InputControl ic, Graphics g)
        {
            Point trans_pt1, trans_pt2;
            trans_pt1 = ic.InkToPixel(_arrowPt1);
            trans_pt2 = ic.InkToPixel(_arrowPt2);
            DrawingUtils.DrawArrowFilledTip(g, trans_pt1, trans_pt2, new Pen(Brushes.White, 2f), Brushes.White, 5.0);
        }
        /// <summary>
        /// The body is empty; each step type overrides this method to fill Products.
        /// </summary>
        public virtual void createProducts(InputControl ic)
        {
            
        }

    }
}

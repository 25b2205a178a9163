/*
 * Models one drawn bond between two atom nodes as white ink in ink space, with a link type that
 * sets its electron count and how many parallel lines it has. A bond is built from a pen stroke or
 * from two points, with placeholder atoms at both ends. Assigning Start or End registers the bond
 * with that atom and clears the cached polarity. redrawBond must run after the atoms move or
 * change: it recomputes the ends from atom centers, trims them against lettered atoms' bounds,
 * rebuilds the ink and replays extra lines through increaseOrder. Polarity comes lazily from the
 * two atoms' electronegativities, and painting caches pixel positions for a dipole arrow and its
 * two labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using Microsoft.Ink;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class BondNode : MoleculeNode
    {
        /// <summary>
        /// Bond kind, read by BondingElectrons and by redrawBond to decide how many parallel lines
        /// to rebuild.
        /// </summary>
        protected LinkType _link;
        /// <summary>
        /// Atoms joined by the bond; the stroke and point constructors start both as EmptyAtom
        /// placeholders.
        /// </summary>
        protected AtomNode _start;
        protected AtomNode _end;
        /// <summary>
        /// Ends of the main line in ink-space units; redrawBond recomputes them, and increaseOrder
        /// offsets extra lines from them.
        /// </summary>
        protected Point _startPoint;
        protected Point _endpoint;
        /// <summary>
        /// Cached polarity: intensity -1 marks it as not yet computed, and pointsCalculated false
        /// marks the pixel arrow and label points as stale.
        /// </summary>
        protected BondPolarization _polarization;
        /// <summary>
        /// Written by increaseOrder from the side the second line was placed on, and read when a
        /// third line is added so it goes on the opposite side.
        /// </summary>
        protected bool _up; //only used for establising stero center priorities, starts off false, might not be able to set firmly until point is drawn
        /// <summary>
        /// Edge-estimation modifier, exposed and restored through Modifiers.
        /// </summary>
        protected EdgeEstimationData _edgeEstimation;

        public EdgeEstimationData EdgeEstimationData
        {
            get { return _edgeEstimation; }
            set { _edgeEstimation = value; }
        }

        public AtomNode Start
        {
            get { return _start; }
            // Setting an end clears the cached polarity, since it depends on both atoms, and calls
            // addBond on the new atom, so a null value throws; the atom previously at this end is
            // not notified here.
            set
            {
                _polarization.intensity = -1;
                _polarization.pointsCalculated = false;
                _start = value;
                value.addBond(this);
            }
        }

        public AtomNode End
        {
            get { return _end; }
            // Same rules as the Start setter, for the other end.
            set
            {
                _polarization.intensity = -1;
                _polarization.pointsCalculated = false;
                _end = value;
                value.addBond(this);
            }
        }

        public Point StartPoint
        {
            get { return _startPoint; }
        }

        public Point EndPoint
        {
            get { return _endpoint; }
        }

        public LinkType Link
        {
            get
            {
                return _link;
            }
            // Plain assignment: unlike increaseOrder and decreaseOrder it adds no strokes and does
            // not notify the atoms; the next redrawBond draws lines to match.
            set
            {
                _link = value;
            }
        }

        //electrons involved in bond (ie. contributed by element)
        public int BondingElectrons
        {
            // Two electrons per shared pair: single, dash and wedge give 2, double 4 and triple 6;
            // any other link type logs an error and counts as 0.
            get
            {
                if (Link == LinkType.SINGLE || Link == LinkType.DASH || Link == LinkType.WEDGE)
                {
                    return 2;
                }
                else if (Link == LinkType.DOUBLE)
                {
                    return 4;
                }
                else if (Link == LinkType.TRIPLE)
                {
                    return 6;
                }
                else
                {
                    System.Console.WriteLine("Bond Link Error: Bonding Electrons");
                    return 0;
                }
            }
        }

        public override Dictionary<ModifierType, NodeModifier> Modifiers
        {
            // Builds a fresh dictionary on each read, so adding or removing entries in it does not
            // reach the bond.
            get
            {
                Dictionary<ModifierType, NodeModifier> mods = new  Dictionary<ModifierType, NodeModifier>();
                mods.Add(ModifierType.EDGEESTIMATION, (NodeModifier)EdgeEstimationData);
                mods.Add(ModifierType.MARK, (NodeModifier)Mark);
                return mods;
            }
            // Copies values into the existing modifier objects rather than replacing them; null is
            // ignored, and a dictionary lacking either key throws from the indexer.
            set
            {
                if (value != null)
                {
                    EdgeEstimationData ee =  (EdgeEstimationData)value[ModifierType.EDGEESTIMATION];
                    Mark m = (Mark)value[ModifierType.MARK];
                    EdgeEstimationData.EdgeEstimation = ee.EdgeEstimation;
                    Mark.Value = m.Value;
                }
            }
        }
        #region Constructor
        /// <summary>
        /// Bare constructor used by ImplicitBondNode: the link keeps its default enum value, both
        /// atoms are null and no ink is created, so Start and End must be set before redrawBond or
        /// any order change.
        /// </summary>
        public BondNode()
            : base()
        {
            _boundingBox = new Rectangle();
            _polarization = new BondPolarization();
            _polarization.intensity = -1;
            _polarization.pointsCalculated = false;
            _edgeEstimation = new EdgeEstimationData();
        }

        /// <summary>
        /// Builds a single bond from a pen stroke; the stroke's points are copied into this node's
        /// ink as a new white stroke, and the center is first taken from the stroke's bounding box.
        /// </summary>
        public BondNode(Stroke s)
        {
            //default
            _link = LinkType.SINGLE;
            _start = new EmptyAtom();
            _end = new EmptyAtom();
            _polarization = new BondPolarization();
            _polarization.intensity = -1;
            _polarization.pointsCalculated = false;
            _edgeEstimation = new EdgeEstimationData();


            Rectangle newrec = s.GetBoundingBox();
            _boundingBox = newrec;
            _centerPoint = new Point(newrec.Left + newrec.Width / 2, newrec.Top + newrec.Height / 2);

            Stroke newStroke = _ink.CreateStroke(s.GetPoints());
            newStroke.DrawingAttributes.Color = Color.White;
            _ink.Strokes.Add(newStroke);
            // If reading the points throws, the message is logged, the bounding-box center is kept
            // and the ends stay at (0,0).
            try
            {
                _startPoint = s.GetPoint(0);
                _endpoint = s.GetPoint(1);
                _centerPoint = new Point((int)((_startPoint.X + _endpoint.X) / 2.0), (int)((_startPoint.Y + _endpoint.Y) / 2.0));
            }
            catch (Exception)
            {
                Console.WriteLine("Problem in bond node constructor");
            }

            _up = false;
        }

        /// <summary>
        /// Builds a single bond as a straight white line from one to two; the ends are stored
        /// exactly and the center is their midpoint, e.g. (0,0) and (100,50) give (50,25).
        /// </summary>
        public BondNode(Point one, Point two)
        {
            //default
            _link = LinkType.SINGLE;
            _start = new EmptyAtom();
            _end = new EmptyAtom();
            _polarization = new BondPolarization();
            _polarization.intensity = -1;
            _polarization.pointsCalculated = false;
            _edgeEstimation = new EdgeEstimationData();


            Point[] pointLine = { one, two };
            Stroke lineStroke = _ink.CreateStroke(pointLine);

            lineStroke.DrawingAttributes.Color = Color.White;
            _ink.Strokes.Add(lineStroke);
            Rectangle newrec = lineStroke.GetBoundingBox();
            _boundingBox = newrec;
            _startPoint = one;
            _endpoint = two;
            _centerPoint = new Point((int)((_startPoint.X + _endpoint.X) / 2.0), (int)((_startPoint.Y + _endpoint.Y) / 2.0));
            _up = false;
        }
        #endregion
        #region Public Instance Methods

        /// <summary>
        /// Lowers the order by one: double becomes single, and triple becomes single and is then
        /// raised back to double by increaseOrder, which places the extra line on the fixed side
        /// used for a zero offset. Other link types keep their order.
        /// </summary>
        public void decreaseOrder()
        {
            if (_link == LinkType.DOUBLE)
            {
                _link = LinkType.SINGLE;
                Point[] pointLine = { StartPoint, EndPoint };
                Stroke lineStroke = _ink.CreateStroke(pointLine);
                lineStroke.DrawingAttributes.Color = Color.White;
                _ink.Strokes.Add(lineStroke);
            }
            if (_link == LinkType.TRIPLE)
            {
                _link = LinkType.SINGLE;
                Point[] pointLine = { StartPoint, EndPoint };
                Stroke lineStroke = _ink.CreateStroke(pointLine);
                lineStroke.DrawingAttributes.Color = Color.White;
                _ink.Strokes.Add(lineStroke);
                this.increaseOrder(StartPoint);
            }
            // Both atoms are told of the change on every call, even when the order did not change,
            // so Start and End must be set.
            Start.bondChanged();
            End.bondChanged();
        }

        public void increaseOrder(Point start)
        {
            if (_link == LinkType.SINGLE)
            {
                _link = LinkType.DOUBLE;
                Wvec StartPointAsVec = new Wvec(_startPoint.X, _startPoint.Y, 0);
                Wvec EndPointAsVec = new Wvec(_endpoint.X, _endpoint.Y, 0);
                Wvec crossDirection = (EndPointAsVec - StartPointAsVec);
                // Offset of the given point from the bond's start; crossing it with the bond
                // direction gives a vector along z whose sign tells which side of the bond the
                // point lies on.
                Wvec zoffsetVec = new Wvec(start.X, start.Y, 0) - StartPointAsVec;
                Wvec orthogonalVec = new Wvec();
                // A point equal to StartPoint gives no side, so +z is used; redrawBond and
                // decreaseOrder pass StartPoint, so their extra lines always take this fixed side.
                if (zoffsetVec.Length() == 0)
                {
                    orthogonalVec = new Wvec(0, 0, 1);
                }
                else
                {
                    orthogonalVec = zoffsetVec.Cross(crossDirection);
                    orthogonalVec = orthogonalVec.Normalized();
                }

                // Records the chosen side so a later third line can go on the other one.
                _up = (orthogonalVec.Z < 0) ? true : false;

                // Crossing the in-plane bond direction with a z vector gives an in-plane vector
                // perpendicular to the bond. Normalized and scaled, it puts the second line of a
                // bond from (0,0) to (1000,0) 200 units to one side, from (0,±200) to (1000,±200).
                Wvec final = crossDirection.Cross(orthogonalVec);
                final = final.Normalized();
                final *= 200f;// map it off the final point by +/- 200

                Wvec startpoint = StartPointAsVec + final;
                Wvec endpoint = EndPointAsVec + final;

                Point[] pointLine = { new Point((int)startpoint.X, (int)startpoint.Y), new Point((int)endpoint.X, (int)endpoint.Y) };
                Stroke lineStroke = _ink.CreateStroke(pointLine);
                lineStroke.DrawingAttributes.Color = Color.White;
                _ink.Strokes.Add(lineStroke);
            }
            else if (_link == LinkType.DOUBLE)
            {
                _link = LinkType.TRIPLE;
                Wvec StartPointAsVec = new Wvec(_startPoint.X, _startPoint.Y, 0);
                Wvec EndPointAsVec = new Wvec(_endpoint.X, _endpoint.Y, 0);
                Wvec crossDirection = (EndPointAsVec - StartPointAsVec);
                Wvec orthogonalVec = new Wvec();

                // Uses the z direction opposite to the one that placed the second line (up true
                // means that line used negative z), so the third line lands 200 units on the other
                // side of the main line.
                if (_up)
                {
                    orthogonalVec = new Wvec(0, 0, 1);
                }
                else
                {
                    orthogonalVec = new Wvec(0, 0, -1);
                }

                Wvec final = crossDirection.Cross(orthogonalVec);

                final = final.Normalized();
                final *= 200f;// map it off the final point by +/- 200

                Wvec startpoint = StartPointAsVec + final;
                Wvec endpoint = EndPointAsVec + final;


                Point[] pointLine = { new Point((int)startpoint.X, (int)startpoint.Y), new Point((int)endpoint.X, (int)endpoint.Y) };
                Stroke lineStroke = _ink.CreateStroke(pointLine);
                lineStroke.DrawingAttributes.Color = Color.White;
                _ink.Strokes.Add(lineStroke);
            }
            Start.bondChanged();
            End.bondChanged();
        }

        /// <summary>
        /// Returns the atom at the other end; any atom that is not _start, including one not on
        /// this bond, yields _start.
        /// </summary>
        public AtomNode across(AtomNode anode)
        {
            if (_start.Equals(anode))
            {
                return _end;
            }
            else
                return _start;
        }

        /// <summary>
        /// Recomputes the ends from the current atom positions and clips the line where it meets a
        /// lettered atom's bounds, so it stops at the label. It then replaces all ink with the new
        /// main line and rebuilds extra lines from the link type. Start and End must be non-null.
        /// </summary>
        public virtual void redrawBond()
        {


            // Default ends for atom kinds that none of the branches below handle.
            _startPoint = Start.CenterPoint;
            _endpoint = End.CenterPoint;
            if ((this.Start is LetterNode || this.Start is MultiNode) && (this.End is LetterNode || this.End is MultiNode))
            {
                _startPoint = Start.CenterPoint;
                _endpoint = End.CenterPoint;
                // A MultiNode supplies its own attachment point for this bond instead of its
                // center.
                if (this.Start is MultiNode)
                {
                    _startPoint = (this.Start as MultiNode).bondPoint(this);
                }
                if (this.End is MultiNode)
                {
                    _endpoint = (this.End as MultiNode).bondPoint(this);
                }

                Point[] pointline = { StartPoint, EndPoint };
                Stroke s = _ink.CreateStroke(pointline);
                // Finds where the line crosses the start atom's box; with no crossing the ends
                // stay as computed, and the end atom's box is not checked either.
                StrokeIntersection[] intersections = s.GetRectangleIntersections(_start.Bounds);
                if (intersections.Length > 0)
                {
                    // Intersection indices are fractional positions along the stroke's points.
                    // BeginIndex -1 means the line already starts inside the box, so the exit
                    // index is used; if that is also -1, a tiny index splits just after the first
                    // point.
                    float l = (intersections[0].BeginIndex == -1) ? intersections[0].EndIndex : intersections[0].BeginIndex;
                    if (l == -1)
                    {
                        l = 0.00001f;
                    }
                    // Split leaves the part before the index in s and returns the rest. If s lies
                    // wholly inside the box, it is the piece covered by the label and the
                    // remainder ss becomes the bond; otherwise s is kept.
                    Stroke ss = s.Split(l);
                    //shouldnt be an issue with short bond length
                    if (_start.Bounds.Contains(s.GetPoint(0)) && _start.Bounds.Contains(s.GetPoint(s.GetPoints().Length - 1)))
                    {
                        _startPoint = ss.GetPoint(0);
                        _endpoint = ss.GetPoint(ss.GetPoints().Length - 1);
                    }
                    else
                    {
                        _startPoint = s.GetPoint(0);
                        _endpoint = s.GetPoint(s.GetPoints().Length - 1);
                    }

                    Point[] otherpointLine = { StartPoint, EndPoint };
                    s = _ink.CreateStroke(otherpointLine);
                    // Repeats the clip against the end atom's box on the already trimmed line;
                    // there the kept piece is normally the part before the line enters the label.
                    intersections = s.GetRectangleIntersections(_end.Bounds);
                    if (intersections.Length > 0)
                    {
                        l = (intersections[0].BeginIndex == -1) ? intersections[0].EndIndex : intersections[0].BeginIndex;
                        if (l == -1)
                        {
                            l = 0.00001f;
                        }
                        ss = s.Split(l);
                        //shouldnt be an issue with short bond length
                        if (_end.Bounds.Contains(s.GetPoint(0)) && _end.Bounds.Contains(s.GetPoint(s.GetPoints().Length - 1)))
                        {
                            _startPoint = ss.GetPoint(0);
                            _endpoint = ss.GetPoint(ss.GetPoints().Length - 1);
                        }
                        else
                        {
                            _startPoint = s.GetPoint(0);
                            _endpoint = s.GetPoint(s.GetPoints().Length - 1);
                        }
                    }
                }
            }
            else if ((this.Start is LetterNode || this.Start is MultiNode) && this.End is ImplicitCarbonNode)
            {
                // Only the lettered start is clipped; the implicit carbon end keeps its center
                // point.
                _startPoint = Start.CenterPoint;
                _endpoint = End.CenterPoint;
                if (this.Start is MultiNode)
                {
                    _startPoint = (this.Start as MultiNode).bondPoint(this);
                }
                Point[] pointline = { StartPoint, EndPoint };
                Stroke s = _ink.CreateStroke(pointline);
                StrokeIntersection[] intersections = s.GetRectangleIntersections(_start.Bounds);
                if (intersections.Length > 0)
                {
                    float l = (intersections[0].BeginIndex == -1) ? intersections[0].EndIndex : intersections[0].BeginIndex;
                    if (l == -1)
                    {
                        l = 0.00001f;
                    }
                    Stroke ss = s.Split(l);
                    //shouldnt be an issue with short bond length
                    if (_start.Bounds.Contains(s.GetPoint(0)) && _start.Bounds.Contains(s.GetPoint(s.GetPoints().Length - 1)))
                    {
                        _startPoint = ss.GetPoint(0);
                        _endpoint = ss.GetPoint(ss.GetPoints().Length - 1);
                    }
                    else
                    {
                        _startPoint = s.GetPoint(0);
                        _endpoint = s.GetPoint(s.GetPoints().Length - 1);
                    }
                }
            }

            else if ((this.Start is ImplicitCarbonNode) && (this.End is LetterNode || this.End is MultiNode))
            {
                // Mirror case: only the lettered end is clipped.
                _endpoint = End.CenterPoint;
                _startPoint = Start.CenterPoint;
                if (this.End is MultiNode)
                {
                    _endpoint = (this.End as MultiNode).bondPoint(this);
                }
                Point[] pointline = { StartPoint, EndPoint };
                Stroke s = _ink.CreateStroke(pointline);
                StrokeIntersection[] intersections = s.GetRectangleIntersections(_end.Bounds);
                if (intersections.Length > 0)
                {
                    float l = (intersections[0].BeginIndex == -1) ? intersections[0].EndIndex : intersections[0].BeginIndex;
                    if (l == -1)
                    {
                        l = 0.00001f;
                    }
                    Stroke ss = s.Split(l);
                    //shouldnt be an issue with short bond length
                    if (_end.Bounds.Contains(s.GetPoint(0)) && _end.Bounds.Contains(s.GetPoint(s.GetPoints().Length - 1)))
                    {
                        _startPoint = ss.GetPoint(0);
                        _endpoint = ss.GetPoint(ss.GetPoints().Length - 1);
                    }
                    else
                    {
                        _startPoint = s.GetPoint(0);
                        _endpoint = s.GetPoint(s.GetPoints().Length - 1);
                    }
                }
            }
            else if ((this.Start is ImplicitCarbonNode) && (this.End is ImplicitCarbonNode))
            {
                // Two implicit carbons join center to center with no clipping.
                _startPoint = Start.CenterPoint;
                _endpoint = End.CenterPoint;
            }
            Point[] pointLine = { StartPoint, EndPoint };
            // All previous strokes, including extra double or triple lines, are removed before the
            // single main line is redrawn.
            _ink.DeleteStrokes();
            Stroke lineStroke = _ink.CreateStroke(pointLine);
            lineStroke.DrawingAttributes.Color = Color.White;
            _ink.Strokes.Add(lineStroke);
            Rectangle newrec = lineStroke.GetBoundingBox();
            _boundingBox = newrec;

            _centerPoint = new Point((int)((_startPoint.X + _endpoint.X) / 2.0), (int)((_startPoint.Y + _endpoint.Y) / 2.0));
            // Extra lines are rebuilt by dropping to single and raising again. Passing _startPoint
            // puts them on the fixed zero-offset side, and each increaseOrder call notifies both
            // atoms.
            if (Link == LinkType.DOUBLE)
            {
                _link = LinkType.SINGLE;
                increaseOrder(_startPoint);
            }
            else if (Link == LinkType.TRIPLE)
            {
                _link = LinkType.SINGLE;
                increaseOrder(_startPoint);
                increaseOrder(_startPoint);
            }
        }

        /// <summary>
        /// Sets the ends only; ink, bounding box and center are left as they were, and the next
        /// redrawBond recomputes the ends from the atoms.
        /// </summary>
        public void specifyBondPoints(Point start, Point end)
        {
            _startPoint = start;
            _endpoint = end;
        }

        /// <summary>
        /// Swaps atom n1 for n2 through the Start or End setter, so n2 gets addBond; if n1 is at
        /// neither end, only a message is logged. The polarity is reset and the bond redrawn in
        /// every case.
        /// </summary>
        public void replace(AtomNode n1, AtomNode n2)
        {
            if (_start.Equals(n1))
            {
                Start = n2;
            }
            else if (_end.Equals(n1))
            {
                End = n2;
            }
            else
            {
                Console.WriteLine("No Match");
            }
            _polarization.intensity = -1;
            _polarization.pointsCalculated = false;
            
            redrawBond();
        }

        public override void connectTo(MoleculeNode othernode)
        {

            base.connectTo(othernode);
        }

        /// <summary>
        /// Signed polarity as seen from the given atom: positive for the less electronegative end
        /// and negative for the other. E.g. values 2.5 at Start and 3.0 at End give intensity 0.5,
        /// so Start gets 0.5 and End -0.5; equal values give 0 for both. An atom at neither end
        /// throws.
        /// </summary>
        public double polarization(AtomNode atom)
        {
            if (_polarization.intensity < 0)
            {
                calculatePolarization();
            }

            if (atom.Equals(Start))
            {
                if (_polarization.positiveStart)
                    return _polarization.intensity;
                else
                    return (0 - _polarization.intensity);
            }
            else if (atom.Equals(End))
            {
                if (_polarization.positiveStart)
                    return (0 - _polarization.intensity);
                else
                    return _polarization.intensity;
            }
            else
                throw new Exception("Specified atom not part of this bond");
        }

        /// <summary>
        /// Stores the absolute electronegativity difference and whether Start is the less
        /// electronegative end; on a tie, positiveStart is false and intensity is 0.
        /// </summary>
        private void calculatePolarization()
        {
            double intensity = 0;

            double sse = EmpiricalData.Electronegativity(Start.Symbol);
            double eee = EmpiricalData.Electronegativity(End.Symbol);

            if (sse < eee)
            {
                intensity = (eee - sse);
                _polarization.positiveStart = true;
            }
            else
            {
                intensity = (sse - eee);
                _polarization.positiveStart = false;
            }
            _polarization.intensity = intensity;
        }

        /// <summary>
        /// Discards all cached polarity, including the pixel points, so the next query or paint
        /// recomputes them.
        /// </summary>
        public void resetPolarization()
        {
            _polarization = new BondPolarization();
            _polarization.intensity = -1;
            _polarization.pointsCalculated = false;
        }

        /// <summary>
        /// Computes pixel positions for the dipole drawing from the first ink stroke, whose ends
        /// are swapped if needed so that p1 is the one nearer StartPoint. The arrow runs from the
        /// positive end toward the negative end, and the result is cached in pixels for the view
        /// the renderer has during this paint.
        /// </summary>
        private void calculatePolarizationPoints(PaintEventArgs e, InkCollector ic)
        {
            Point start = this.StartPoint;
            Point end = this.EndPoint;

            //reset stroke points if drawn backwards
            Point p1 = Ink.Strokes[0].GetPoint(0);
            Point p2 = Ink.Strokes[0].GetPoint(Ink.Strokes[0].GetPoints().Length - 1);
            if (MoreMath.Distance(p1, start) > MoreMath.Distance(p2, start))
            {
                Point temp = p1;
                p1 = p2;
                p2 = temp;
            }

            Point origTail = new Point();
            Point origHead = new Point();

            if (_polarization.intensity < 0)
            {
                calculatePolarization();
            }

            if (_polarization.positiveStart)
            {
                start = p1;
                end = p2;

                origTail = p1;
                origHead = p2;
            }
            else
            {
                start = p2;
                end = p1;

                origTail = p2;
                origHead = p1;
            }

            // Converts to pixels so the 7-pixel offsets below are screen distances.
            ic.Renderer.InkSpaceToPixel(e.Graphics, ref start);
            ic.Renderer.InkSpaceToPixel(e.Graphics, ref end);

            ic.Renderer.InkSpaceToPixel(e.Graphics, ref origTail);
            ic.Renderer.InkSpaceToPixel(e.Graphics, ref origHead);

            Wvec wstart = new Wvec((double)start.X, (double)start.Y, 0);
            Wvec wend = new Wvec((double)end.X, (double)end.Y, 0);
            Wvec outuv = new Wvec(0, 0, 1);
            Wvec un = wend - wstart;
            // If both ends map to the same pixel there is no direction; the points are left
            // unchanged but still marked as calculated.
            if (un.Length() > 0)
            {

                // Perpendicular to the bond in screen space, scaled to 7 pixels; the arrow sits
                // one such step to the side of the bond, or two steps for a double bond.
                Wvec crossVec = un.Cross(outuv);

                crossVec = crossVec.Normalized();
                crossVec *= 7;
                wstart = crossVec + wstart;
                wend = crossVec + wend;
                if (Link == LinkType.DOUBLE)
                {
                    wstart += crossVec;
                    wend += crossVec;
                }
                wstart += un.Normalized() * 7;
                wstart -= un.Normalized() * 7;

                start = new Point((int)wstart.X, (int)wstart.Y);
                end = new Point((int)wend.X, (int)wend.Y);

                _polarization.a = start;
                _polarization.b = end;

                // c and d form a 14-pixel bar across the arrow, centered on it and 7 pixels in
                // from its tail.
                wstart += un.Normalized() * 7;
                wend = wstart + crossVec;
                start = new Point((int)wend.X, (int)wend.Y);
                wend = wstart - crossVec;
                end = new Point((int)wend.X, (int)wend.Y);
                _polarization.c = start;
                _polarization.d = end;



                // Label anchors start from the unshifted ends and move 1.5 steps (10.5 pixels) to
                // the other side of the bond, one more step for a double bond; e is at the
                // positive end and f at the negative end.
                wstart = new Wvec((double)origTail.X, (double)origTail.Y, 0);
                wend = new Wvec((double)origHead.X, (double)origHead.Y, 0);

                wstart -= (crossVec * 1.5);
                wend -= (crossVec * 1.5);
                if (Link == LinkType.DOUBLE)
                {
                    wstart -= (crossVec);
                    wend -= (crossVec);
                }
                origTail = new Point((int)wstart.X, (int)wstart.Y);
                origHead = new Point((int)wend.X, (int)wend.Y);

                _polarization.e = origTail;
                _polarization.f = origHead;
            }
            _polarization.pointsCalculated = true;
        }

        /// <summary>
        /// Draws the cached dipole in yellow, computing points on first use, and draws nothing when
        /// both atoms have equal electronegativity. The pen width is 4 times the intensity and the
        /// tip size 10 times, so an intensity of 0.5 gives a 2-pixel line and a tip size of 5.
        /// </summary>
        public void paintPolarization(PaintEventArgs e, InkCollector ic)
        {
            Brush brush = null;
            if (!_polarization.pointsCalculated)
                calculatePolarizationPoints(e, ic);

            if (!_polarization.intensity.Equals(0))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Pen arrowPen = new Pen(Brushes.Yellow, (float)_polarization.intensity * 4);

                brush = Brushes.Yellow;
                DrawingUtils.DrawArrowFilledTip(e.Graphics, _polarization.a, _polarization.b, arrowPen, brush, _polarization.intensity * 10);


                e.Graphics.DrawLine(arrowPen, _polarization.c, _polarization.d);
                // Each label is a character code followed by + for the positive end or - for the
                // negative end, drawn at e and f.
                String posX = "";
                posX += (char)948;
                posX += "+";

                String negX = "";
                negX += (char)948;
                negX += "-";
                e.Graphics.DrawString(posX, new Font("Arial", 9), Brushes.Yellow, _polarization.e);
                e.Graphics.DrawString(negX, new Font("Arial", 9), Brushes.Yellow, _polarization.f);
            }
        }
        #endregion
    }
}

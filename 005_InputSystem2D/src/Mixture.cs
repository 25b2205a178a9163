/*
 * Holds the molecules and reactions on a 2D drawing surface and edits them in response to ink
 * strokes and mouse input. Molecules live in a notifying list whose Changed event hooks each added
 * molecule's node-selection event into AtomSelected and pushes the molecule count to the input
 * control, so code that rebuilds the list must subscribe again. Stroke queries find molecules
 * whose nodes intersect or lie near a stroke. The connect methods merge molecules by copying bonds
 * into the first one, and checkDisconnections splits a molecule into connected pieces; both rely
 * on the nodes' Visited flags, which must be cleared between searches. Reactions receive mouse
 * events in order and are painted before the molecules.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using Microsoft.Ink;

using Basics;

namespace InputSystem2D
{			

    public class Mixture
    {
        /// <summary>
        /// The input control supplies the molecule counter, the menus told about selection and the
        /// ReactorIsLive flag that gates multiple selection.
        /// </summary>
        private InputControl _input;

        /// <summary>
        /// Backing delegate for AtomSelected, kept as a field so HandOverAtomSelected can add its
        /// whole invocation list to another mixture in one step.
        /// </summary>
        private MoleculeNodeSelectionHandler _atomSelected;

        /// <summary>
        /// The custom accessors only combine and remove handlers on _atomSelected. The event is
        /// raised in Mixture_NodeSelection whenever any molecule in the list reports a node
        /// selection.
        /// </summary>
        public event MoleculeNodeSelectionHandler AtomSelected
        {
            add { _atomSelected += value; }
            remove { _atomSelected -= value; }
        }

        /// <summary>
        /// Hands this mixture's AtomSelected subscribers to the mixture that replaces it.
        /// </summary>
        public void HandOverAtomSelected(Mixture replacement)
        {
            replacement._atomSelected += _atomSelected;
        }

        public Mixture _previousState;

        /// <summary>
        /// Reactions drawn on the surface; they receive mouse events first and are painted before
        /// the molecules.
        /// </summary>
        private List<Reaction> _reactions;

        /// <summary>
        /// Each change to this list raises Changed, which _molecules_Changed handles. pullMolecule
        /// swaps in a new instance, so a reference taken earlier from Molecules can be stale after
        /// a split.
        /// </summary>
        private NotifyingList<MoleculeGraph2D> _molecules;
        public NotifyingList<MoleculeGraph2D> Molecules
        {
            get { return _molecules; }
        }

        private MoleculeGraph2D _selected;
        public MoleculeGraph2D Selected
        {
            get { return _selected; }
        }

        /// <summary>
        /// Set by select(list) only while the reactor is live, and set to null by deselectAll.
        /// </summary>
        private List<MoleculeGraph2D> _selectedList;

        public Mixture(InputControl ic)
        {
            _input = ic;
            _molecules = new NotifyingList<MoleculeGraph2D>();
            // Subscribed before any molecule is added, so every molecule that is added gets its
            // NodeSelection hooked.
            _molecules.Changed += new ChangedEventHandler(_molecules_Changed);

            _previousState = null;

            _selected = null;
            _selectedList = new List<MoleculeGraph2D>();
            _reactions = new List<Reaction>();
        }

        /// <summary>
        /// Mean of the molecules' average bond lengths, with each molecule weighing equally
        /// whatever its size; for example, two molecules averaging 900 and 1100 give 1000.
        /// </summary>
        public double AverageLength
        {
            get
            {
                if (_molecules.Count > 0)
                {
                    double toReturn = 0;
                    foreach (MoleculeGraph2D g in _molecules)
                    {
                        toReturn += g.AverageBondLength;
                    }
                    toReturn /= _molecules.Count;
                    return toReturn;
                }
                else
                {
                    // With no molecules a fixed value is returned instead of dividing by zero, so
                    // ProximityTreshold stays positive.
                    return 3333.33;
                }
            }
        }

        /// <summary>
        /// One third of AverageLength; with AverageLength 1000, a node counts as near a stroke when
        /// its distance is under about 333.3. Both nearestMolecules overloads use it.
        /// </summary>
        public double ProximityTreshold
        {
            get { return AverageLength / 3.0; }
        }

        /// <summary>
        /// Builds an order-independent key for the whole mixture. Each molecule's hash string is
        /// computed, the strings are sorted and then concatenated, so molecules hashing to "B" and
        /// "A" give "AB" in either list order. No molecules gives an empty string.
        /// </summary>
        public String momohash()
        {
            List<String> mols = new List<String>();
            foreach (MoleculeGraph2D m in Molecules)
            {
                MoleculeHash mh = new MoleculeHash(m);
                mols.Add(mh.toString());
            }
            mols.Sort();
            String allhash = "";
            foreach (String s in mols)
            {
                allhash += s;
            }
            return allhash;
        }

        /// <summary>
        /// Builds the same key for a list the caller supplies instead of the mixture's own
        /// molecules, so the two keys can be compared.
        /// </summary>
        public String momohash(List<MoleculeGraph2D> mols)
        {
            List<String> mlist = new List<String>();
            foreach (MoleculeGraph2D m in mols)
            {
                MoleculeHash mh = new MoleculeHash(m);
                mlist.Add(mh.toString());
            }
            mlist.Sort();
            String allhash = "";
            foreach (String s in mlist)
            {
                allhash += s;
            }
            return allhash;
        }

        /// <summary>
        /// Removing a reaction that is not present does nothing.
        /// </summary>
        public void RemoveReaction(Reaction r)
        {
            if (_reactions.Contains(r))
                _reactions.Remove(r);
        }

        /// <summary>
        /// Registers the reaction, places each of its products next to the reaction's end point,
        /// adds them to the mixture and selects the first one. With no products, only the reaction
        /// is stored.
        /// </summary>
        public void AddReaction(Reaction r)
        {
            _reactions.Add(r);

            Point startPoint = new Point(r.Endpoint.X, r.Endpoint.Y);

            List<MoleculeGraph2D> products = r.Products();
            if (products.Count > 0)
            {
                foreach (MoleculeGraph2D g in products)
                {
                    // Three moves center the product on the end point: its top-left corner first
                    // goes to the origin, then to the end point, then back by half its size.
                    // Bounds is read again after each move.
                    Point movePoint = new Point(-g.Bounds.Left, -g.Bounds.Top);
                    g.move(movePoint.X, movePoint.Y);
                    g.move(startPoint.X, startPoint.Y);
                    movePoint = new Point(-g.Bounds.Width / 2, -g.Bounds.Height/2);
                    g.move(movePoint.X, movePoint.Y);

                    // The bounds are padded by 333 on each side, and the key point of that padded
                    // box nearest the reaction's start is found; moving by end point minus that
                    // point puts it on the end point. For example, with end point (5000,2000) and
                    // a 1000 by 600 product centered there, the padded left edge is 4167; if p is
                    // (4167,2000), the product moves 833 right.
                    Rectangle r2 = new Rectangle(g.Bounds.Location, g.Bounds.Size);
                    r2.Inflate(333, 333);
                    Point p = MoreMath.NearestPointOnRectangleSnappedToKeyPoint(r.Startpoint, r2);
                    Wvec v1 = new Wvec((double)p.X, (double)p.Y, 0);
                    Wvec v2 = new Wvec((double)r.Endpoint.X, (double)r.Endpoint.Y, 0);
                    Wvec v3 = v2 - v1;

                    movePoint = new Point((int)v3.X, (int)v3.Y);
                    g.move(movePoint.X, movePoint.Y);

                    // Adding raises Changed, which hooks the product's node selection and updates
                    // the counter.
                    _molecules.Add(g);
                }
                // Only the first product is selected, and only after all products are added.
                select(products[0]);
            }            
        }

        public Mixture copy()
        {
            return null;
        }

        public void undo()
        {

        }

        public void print()
        {
            System.Console.WriteLine("Molecules: " + _molecules.Count);
            foreach (MoleculeGraph2D m in _molecules)
            {
                System.Console.WriteLine("   Nodes: " + m.NodeList.Count);
            }
        }

        /// <summary>
        /// Added molecules get NodeSelection forwarded to AtomSelected, and removed ones are
        /// unhooked. The input control's molecule counter is refreshed after every change type.
        /// changedObject is cast to MoleculeGraph2D, so the list may only carry molecules.
        /// </summary>
        private void _molecules_Changed(object sender, UpdateType e, object changedObject)
        {
            if (e == UpdateType.ADD)
            {
                ((MoleculeGraph2D)changedObject).NodeSelection += new MoleculeNodeSelectionHandler(Mixture_NodeSelection);
            }
            else if (e == UpdateType.REMOVE)
            {
                ((MoleculeGraph2D)changedObject).NodeSelection -= Mixture_NodeSelection;
            }

            _input.MoleculeCounter = _molecules.Count;
        }

        /// <summary>
        /// Relays a node selection from any molecule to the AtomSelected subscribers; with no
        /// subscribers it is dropped.
        /// </summary>
        private void Mixture_NodeSelection(MoleculeGraph2D graph, MoleculeNode node)
        {
            if (_atomSelected != null)
                _atomSelected(graph, node);
        }

        /// <summary>
        /// Reactive centers are sought before the molecule is marked selected and handed to the
        /// selection menu. The previous selection is not cleared here; callers use deselectAll for
        /// that.
        /// </summary>
        public void select(MoleculeGraph2D mg)
        {
            mg.seekReactiveCenters();

            _selected = mg;
            mg.setSelected();
            _input.MenuSet.MoleculeSelectionMenu.setSelectedMolecule(mg);
        }

        /// <summary>
        /// Multiple selection is stored and shown only while the reactor is live; otherwise the
        /// call has no effect.
        /// </summary>
        public void select(List<MoleculeGraph2D> list)
        {
            if (_input.ReactorIsLive)
            {
                _selectedList = list;
                _input.MenuSet.MultipleMoleculeSelectionMenu.setSelectedMolecules(list);
            }
        }
        
        /// <summary>
        /// The selected molecule is deselected on its own as well as in the loop, which also covers
        /// a selected molecule that is no longer in the list.
        /// </summary>
        public void deselectAll()
        {
            if (_selected != null)
            {
                _selected.deselectAll();
            }

            foreach (MoleculeGraph2D g in _molecules)
            {
                g.deselectAll();
            }

            _selected = null;
            _selectedList = null;
        }

        /// <summary>
        /// Splits a molecule that has fallen apart. A depth-first search from the head atom marks
        /// reachable nodes; unreached nodes form one group and reached nodes another, the original
        /// is dropped, and both groups become molecules. The unreached group is checked again,
        /// since it may itself be several pieces: fragments A (holding the head), B and C give A
        /// and B+C, then the recursive call splits B+C.
        /// </summary>
        public void checkDisconnections(MoleculeGraph2D mg)
        {
            List<MoleculeNode> group1 = new List<MoleculeNode>();
            List<MoleculeNode> group2 = new List<MoleculeNode>();

            // A bond head starts the search at its Start atom. Any other head, including null, is
            // logged and leaves the molecule as it is.
            if (mg.Head is BondNode)
            {
                seekDisconnection((mg.Head as BondNode).Start);
            }
            else if (mg.Head is AtomNode)
            {
                seekDisconnection(mg.Head as AtomNode);
            }
            else
            {
                System.Console.WriteLine("CheckDisconnection - head of graph is not bond or atom node");
                return;
            }
            
            // Visited is reset on reached nodes so that later searches start clear; unreached
            // nodes were never set.
            foreach (MoleculeNode n in mg.NodeList)
            {
                if (!n.Visited)
                    group1.Add(n);
                else
                {
                    group2.Add(n);
                    n.Visited = false;
                }
            }

            // Every node was reached, so the molecule is still connected and stays in the list
            // untouched.
            if (group1.Count == 0)
                return;

            MoleculeGraph2D newMol1 = new MoleculeGraph2D(group2);
            MoleculeGraph2D newMol2 = new MoleculeGraph2D(group1);

            // The original is taken out by rebuilding the list rather than by Remove, so no REMOVE
            // change is raised for it.
            pullMolecule(_molecules.IndexOf((MoleculeGraph2D)mg));
            if (newMol1.NodeList.Count > 0)
                Molecules.Add(newMol1);
            if (newMol2.NodeList.Count > 0)
            {
                Molecules.Add(newMol2);
                // Only the unreached part is checked again, because the reached part is connected
                // by construction.
                checkDisconnections(newMol2);
            }
        }

        /// <summary>
        /// Rebuilds _molecules without the entry at index: entries before it form firstSet and
        /// entries after it form secondSet. For example, with Count 5 and index 2, GetRange(0,2)
        /// keeps entries 0 and 1, and since 4 &lt; 5, GetRange(3,2) keeps entries 3 and 4. The
        /// special cases for index 1 and for the second-to-last index give the same single entry
        /// that GetRange would.
        /// </summary>
        private void pullMolecule(int index)
        {
            List<MoleculeGraph2D> firstSet = new NotifyingList<MoleculeGraph2D>();
            if (index - 1 == 0)
                firstSet.Add(_molecules[0]);
            else if (index > 0)
            {
                firstSet = _molecules.GetRange(0, index);
            }

            List<MoleculeGraph2D> secondSet = new NotifyingList<MoleculeGraph2D>();
            if (index + 2 == _molecules.Count)
                secondSet.Add(_molecules[_molecules.Count - 1]);
            else if (index + 2 < _molecules.Count)
            {
                secondSet = _molecules.GetRange(index + 1, _molecules.Count - (index + 1));
            }

            // Molecules returns this new instance from now on. Because Changed is not subscribed
            // during the refill, the input control's counter is not updated here and is refreshed
            // on the next change.
            _molecules = new NotifyingList<MoleculeGraph2D>();
            _molecules.AddRange(firstSet);
            _molecules.AddRange(secondSet);
            // Subscribed after the AddRange calls, which would otherwise hook NodeSelection a second
            // time on the kept molecules.
            _molecules.Changed += new ChangedEventHandler(_molecules_Changed);
        }

        /// <summary>
        /// Depth-first flood fill over atoms that also marks bonds. Each bond recurses into both of
        /// its ends, and the end already visited returns at once, so each atom is expanded once.
        /// Recursion depth grows with chain length.
        /// </summary>
        private void seekDisconnection(AtomNode anode)
        {
            if (!anode.Visited)
            {
                anode.Visited = true;

                foreach (BondNode b in anode.Bonds)
                {
                    b.Visited = true;
                    seekDisconnection(b.Start);
                    seekDisconnection(b.End);
                }
            }
        }

        /// <summary>
        /// Copies every bond reachable from anode into newMolecule, depth first. Each bond is added
        /// as a two-atom segment built from its end points and modifiers, then adjusted by call
        /// count: one increase for a double, two for a triple, one switch for a wedge, two for a
        /// dash, none for a single. Visited stops a bond from being copied twice and ends the
        /// recursion at atoms already seen. The flags stay set for the caller to clear.
        /// </summary>
        private void createConnections(AtomNode anode, MoleculeGraph2D newMolecule)
        {
            if (!anode.Visited)
            {
                anode.Visited = true;
                
                foreach(BondNode b in anode.Bonds)
                {
                    if (!b.Visited)
                    {
                        b.Visited = true;

                        // The link checks are separate ifs, but a bond holds one link value, so at
                        // most one branch runs per bond.
                        if (b.Link == LinkType.SINGLE)
                        {
                            newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint, b.End.CenterPoint,
                                b.Start.Modifiers, b.End.Modifiers, b.Modifiers);
                        }
                        if (b.Link == LinkType.DOUBLE)
                        {
                            newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint, b.End.CenterPoint,
                                b.Start.Modifiers, b.End.Modifiers, b.Modifiers);
                            newMolecule.specificBondIncrease();
                        }
                        if (b.Link == LinkType.TRIPLE)
                        {
                            newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint, b.End.CenterPoint, 
                                b.Start.Modifiers, b.End.Modifiers, b.Modifiers);
                            newMolecule.specificBondIncrease();
                            newMolecule.specificBondIncrease();
                        }
                        if (b.Link == LinkType.DASH)
                        {
                            newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint, b.End.CenterPoint,
                                b.Start.Modifiers, b.End.Modifiers, b.Modifiers);
                            newMolecule.specificBondSwitch();
                            newMolecule.specificBondSwitch();
                        }
                        if (b.Link == LinkType.WEDGE)
                        {
                            newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint, b.End.CenterPoint,
                                b.Start.Modifiers, b.End.Modifiers, b.Modifiers);
                            newMolecule.specificBondSwitch();
                        }

                        createConnections(b.Start, newMolecule);
                        createConnections(b.End, newMolecule);
                    }
                }
            }
        }

        /// <summary>
        /// Joins molecules through a drawn segment. All the given molecules are pulled from the
        /// mixture, the segment's atom nearest the first molecule's connection point is moved onto
        /// that molecule's nearest atom, and the segment's bonds are copied into the first molecule
        /// from there. Each further molecule is then snapped onto the grown first molecule and
        /// copied in, and the first molecule is added back. An empty list does nothing, and the
        /// segment itself is never added.
        /// </summary>
        public void connectMoleculesWithSegment(List<MoleculeGraph2D> molecules, MoleculeGraph2D segment)
        {
            if (molecules.Count > 0)
            {
                MoleculeGraph2D initialMolecule = molecules[0];

                for (int i = 0; i < molecules.Count; i++)
                {
                    MoleculeGraph2D tmp = molecules[i];
                    Molecules.Remove(tmp);
                }

                AtomNode segmentLocation = segment.nearestAtomNode(initialMolecule.ConnectionPoint);
                AtomNode toMove = initialMolecule.nearestAtomNode(initialMolecule.ConnectionPoint);

                // The offset is the target center minus the current center, so the segment atom
                // lands exactly on the molecule atom; redrawBonds keeps its bonds attached after
                // the move.
                segmentLocation.move(toMove.CenterPoint.X - segmentLocation.CenterPoint.X,
                    toMove.CenterPoint.Y - segmentLocation.CenterPoint.Y);
                segmentLocation.redrawBonds();

                createConnections(segmentLocation, initialMolecule);

                // Letter and multi nodes are not reached by the bond walk, so copies of them are
                // added separately; any other node the walk missed is only logged.
                foreach (MoleculeNode node in segment.NodeList)
                {
                    if (!node.Visited)
                        System.Console.WriteLine("connectMolecule - disconnection!");

                    if (node is LetterNode)
                    {
                        initialMolecule.addNode((node as LetterNode).copy());
                    }

                    if (node is MultiNode)
                    {
                        initialMolecule.addNode((node as MultiNode).copy());
                    }
                }

                for (int i = 1; i < molecules.Count; i++)
                {
                    MoleculeGraph2D currentMolecule = molecules[i];

                    // The first molecule's atom nearest this molecule's connection point is moved
                    // onto this molecule's nearest atom. This molecule's bonds are then copied
                    // starting at its own atom.
                    AtomNode segmentLocation2 = initialMolecule.nearestAtomNode(currentMolecule.ConnectionPoint);
                    AtomNode toMove2 = currentMolecule.nearestAtomNode(currentMolecule.ConnectionPoint);

                    segmentLocation2.move(toMove2.CenterPoint.X - segmentLocation2.CenterPoint.X,
                        toMove2.CenterPoint.Y - segmentLocation2.CenterPoint.Y);
                    segmentLocation2.redrawBonds();

                    // An exception during copying is logged and the loop moves on, so the
                    // remaining molecules are still merged and the first molecule is still added
                    // back.
                    try
                    {
                        createConnections(toMove2, initialMolecule);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                    foreach (MoleculeNode node in currentMolecule.NodeList)
                    {
                        if (!node.Visited)
                            System.Console.WriteLine("connectMolecule - disconnection!");

                        if (node is LetterNode)
                        {
                            initialMolecule.addNode((node as LetterNode).copy());
                        }

                        if (node is MultiNode)
                        {
                            initialMolecule.addNode((node as MultiNode).copy());
                        }

                        // Flags are reset during the scan so these nodes start clean for later
                        // searches.
                        node.Visited = false;
                    }
                }

                Molecules.Add(initialMolecule);
            }
        }

        /// <summary>
        /// Merges two or more molecules at a point. For each molecule after the first, its atom
        /// nearest the point is moved onto the first molecule's atom nearest the point, and its
        /// bonds, letters and multi nodes are copied into the first molecule. Fewer than two
        /// molecules leaves the mixture unchanged.
        /// </summary>
        public void connectMolecules(List<MoleculeGraph2D> molecules, Point connectingPoint)
        {
            if (molecules.Count > 1)
            {
                MoleculeGraph2D initialMolecule = molecules[0];

                // All inputs leave the list first, raising REMOVE for each one present, so only
                // the merged molecule ends up hooked.
                for (int i = 0; i < molecules.Count; i++)
                {
                    MoleculeGraph2D tmp = molecules[i];
                    Molecules.Remove(tmp);
                }

                for (int i = 1; i < molecules.Count; i++)
                {
                    MoleculeGraph2D currentMolecule = molecules[i];

                    AtomNode segmentLocation = currentMolecule.nearestAtomNode(connectingPoint);
                    AtomNode toMove = initialMolecule.nearestAtomNode(connectingPoint);

                    segmentLocation.move(toMove.CenterPoint.X - segmentLocation.CenterPoint.X,
                        toMove.CenterPoint.Y - segmentLocation.CenterPoint.Y);
                    segmentLocation.redrawBonds();

                    createConnections(segmentLocation, initialMolecule);

                    foreach (MoleculeNode node in currentMolecule.NodeList)
                    {
                        if (!node.Visited)
                            System.Console.WriteLine("connectMolecule - disconnection!");

                        if (node is LetterNode)
                        {
                            initialMolecule.addNode((node as LetterNode).copy());
                        }

                        if (node is MultiNode)
                        {
                            initialMolecule.addNode((node as MultiNode).copy());
                        }

                        node.Visited = false;
                    }
                }

                Molecules.Add(initialMolecule);
            }
        }

        /// <summary>
        /// Works like the point overload but moves nothing: the copy starts at the atom nearest the
        /// stroke, and the bonds keep their drawn positions.
        /// </summary>
        public void connectMolecules(List<MoleculeGraph2D> molecules, Microsoft.Ink.Stroke connectingStroke)
        {
            if (molecules.Count > 1)
            {
                MoleculeGraph2D initialMolecule = molecules[0];

                for (int i = 0; i < molecules.Count; i++)
                {
                    MoleculeGraph2D tmp = molecules[i];
                    Molecules.Remove(tmp);
                }

                for (int i = 1; i < molecules.Count; i++)
                {
                    MoleculeGraph2D currentMolecule = molecules[i];

                    AtomNode segmentLocation = currentMolecule.nearestAtomNode(connectingStroke);

                    createConnections(segmentLocation, initialMolecule);

                    foreach (MoleculeNode node in currentMolecule.NodeList)
                    {
                        if (!node.Visited)
                            System.Console.WriteLine("connectMolecule - disconnection!");

                        if (node is LetterNode)
                        {
                            initialMolecule.addNode((node as LetterNode).copy());
                        }

                        if (node is MultiNode)
                        {
                            initialMolecule.addNode((node as MultiNode).copy());
                        }

                        node.Visited = false;
                    }
                }

                Molecules.Add(initialMolecule);
            }
        }

        public MoleculeGraph2D duplicate(MoleculeGraph2D mg)
        {
            return mg.duplicate();
        }        

        /// <summary>
        /// Returns the molecules the stroke touches or nearly touches, in list order, and records
        /// the qualifying nodes in each molecule's touch list. A node qualifies when its bounds
        /// intersect the stroke's bounding box or lie within ProximityTreshold of it: with a
        /// threshold of 300, a node 250 away counts and one 400 away does not.
        /// </summary>
        public List<MoleculeGraph2D> nearestMolecules(Microsoft.Ink.Stroke s)
        {
            Rectangle r1 = s.GetBoundingBox();
            List<MoleculeGraph2D> toReturn = new List<MoleculeGraph2D>();
            List<MoleculeGraph2D> willRemove = new List<MoleculeGraph2D>();

            foreach (MoleculeGraph2D mg in _molecules)
            {
                bool intersect = false;
                mg.touch.Clear();

                foreach (MoleculeNode mn in mg.NodeList)
                {
                    if (r1.IntersectsWith(mn.Bounds))
                    {
                        // mg.checkdist is set only on an intersection and otherwise keeps its
                        // earlier value.
                        mg.checkdist = 0;
                        mn.checkdist = 0;
                        intersect = true;
                        mg.touch.Add(mn);
                    }
                }

                bool almost = false;

                double currentSmallest = Double.MaxValue;

                // The second pass overwrites every node's checkdist with its distance, and a node
                // that both intersects and is near appears in touch twice.
                foreach (MoleculeNode mn in mg.NodeList)
                {
                    mn.checkdist = MoreMath.Distance(r1, mn.Bounds);
                    if (mn.checkdist < ProximityTreshold)
                    {
                        mg.touch.Add(mn);
                        almost = true;
                        if (mn.checkdist < currentSmallest)
                            currentSmallest = mn.checkdist;
                    }
                }

                if (almost || intersect)
                {
                    toReturn.Add(mg);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Runs the same test against the bounding box of a stroke collection.
        /// </summary>
        public List<MoleculeGraph2D> nearestMolecules(Microsoft.Ink.Strokes s)
        {
            List<MoleculeGraph2D> toReturn = new List<MoleculeGraph2D>();
            List<MoleculeGraph2D> willRemove = new List<MoleculeGraph2D>();

            foreach (MoleculeGraph2D mg in _molecules)
            {
                bool intersect = false;
                mg.touch.Clear();

                foreach (MoleculeNode mn in mg.NodeList)
                {
                    Rectangle r1 = s.GetBoundingBox();
                    if (r1.IntersectsWith(mn.Bounds))
                    {
                        mg.checkdist = 0;
                        mn.checkdist = 0;
                        intersect = true;
                        mg.touch.Add(mn);
                    }
                }

                bool almost = false;
                
                double currentSmallest = Double.MaxValue;

                foreach (MoleculeNode mn in mg.NodeList)
                {
                    mn.checkdist = MoreMath.Distance(s.GetBoundingBox(), mn.Bounds);
                    if (mn.checkdist < ProximityTreshold)
                    {
                        mg.touch.Add(mn);
                        almost = true;
                        if (mn.checkdist < currentSmallest)
                            currentSmallest = mn.checkdist;
                    }
                }

                if (almost || intersect)
                {
                    toReturn.Add(mg);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Uses the same two passes with a wider, per-molecule limit: a node is near when it lies
        /// within the molecule's own average bond length, for example 900 rather than a third of
        /// the mixture average.
        /// </summary>
        public List<MoleculeGraph2D> nearestMoleculesTier2(Microsoft.Ink.Stroke s)
        {
            List<MoleculeGraph2D> toReturn = new List<MoleculeGraph2D>();
            List<MoleculeGraph2D> willRemove = new List<MoleculeGraph2D>();

            foreach (MoleculeGraph2D mg in _molecules)
            {
                bool intersect = false;
                mg.touch.Clear();

                foreach (MoleculeNode mn in mg.NodeList)
                {
                    Rectangle r1 = s.GetBoundingBox();
                    if (r1.IntersectsWith(mn.Bounds))
                    {
                        mg.checkdist = 0;
                        mn.checkdist = 0;
                        intersect = true;
                        mg.touch.Add(mn);
                    }
                }

                bool almost = false;

                double currentSmallest = Double.MaxValue;

                foreach (MoleculeNode mn in mg.NodeList)
                {
                    mn.checkdist = MoreMath.Distance(s.GetBoundingBox(), mn.Bounds);
                    if (mn.checkdist < mg.AverageBondLength)
                    {
                        mg.touch.Add(mn);
                        almost = true;
                        if (mn.checkdist < currentSmallest)
                            currentSmallest = mn.checkdist;
                    }
                }

                if (almost || intersect)
                {
                    toReturn.Add(mg);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Coarse test of whole-molecule bounds against the stroke's bounding box, filtering a list
        /// the caller has already narrowed; order is kept.
        /// </summary>
        public List<MoleculeGraph2D> intersectingNearbyMolecules(Microsoft.Ink.Stroke s, List<MoleculeGraph2D> nearbyMolecules)
        {
            List<MoleculeGraph2D> toReturn = new List<MoleculeGraph2D>();

            foreach (MoleculeGraph2D mgstep1 in nearbyMolecules)
            {
                Rectangle r1 = s.GetBoundingBox();
                if (r1.IntersectsWith(mgstep1.Bounds))
                {
                    toReturn.Add(mgstep1);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Applies the same whole-bounds test to every molecule in the mixture.
        /// </summary>
        public List<MoleculeGraph2D> intersectingMolecules(Microsoft.Ink.Stroke s)
        {
            List<MoleculeGraph2D> toReturn = new List<MoleculeGraph2D>();

            foreach (MoleculeGraph2D mgstep1 in _molecules)
            {
                Rectangle r1 = s.GetBoundingBox();
                if (r1.IntersectsWith(mgstep1.Bounds))
                {
                    toReturn.Add(mgstep1);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Offers the event to the reactions in order. The first reaction that handles it stops the
        /// loop, and true tells the caller the event was consumed.
        /// </summary>
        public bool mouseMove(MouseEventArgs e)
        {
            foreach (Reaction r in _reactions)
            {
                if (r.mouseMove(e))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same first-handler-wins dispatch for mouse down.
        /// </summary>
        public bool mouseDown(MouseEventArgs e)
        {
            foreach (Reaction r in _reactions)
            {
                if (r.mouseDown(e))
                {
                    return true;
                }
            }

            return false;
        }

        public bool mouseUp(MouseEventArgs e)
        {
            return false;
        }


        /// <summary>
        /// Deselection runs first, while the molecules are still in the list; each reaction is then
        /// cleared before the reaction list is emptied.
        /// </summary>
        public void emptyMixture()
        {
            deselectAll();
            _molecules.Clear();
            foreach (Reaction r in _reactions)
            {
                r.clear();
            }
            _reactions.Clear();
        }

        public int numMolecules()
        {
            return _molecules.Count;
        }

        /// <summary>
        /// Reactions are painted first, then every molecule's backlight, then every molecule. Later
        /// drawing covers earlier drawing, so no backlight is painted over another molecule.
        /// </summary>
        public void paintMixture(PaintEventArgs e, InkCollector inkcollector, InputControl ic)
        {
            foreach (Reaction r in _reactions)
            {
                r.paintReaction(e, inkcollector, ic.InputGlobals);
            }

            foreach (MoleculeGraph2D g in _molecules)
            {
                g.paintBacklight(e, inkcollector, ic.InputGlobals);
            }

            foreach (MoleculeGraph2D g in _molecules)
            {
                g.paintMolecule(e, inkcollector, ic.InputGlobals);
            }
        }
    }
}

/*
 * Keeps a molecule sketched in ink as one flat list of atom, bond, implicit carbon, implicit
 * hydrogen and multi-atom group nodes, and edits, copies and paints that list. The stroke handlers
 * (addTwoCarbonSegment, addWedge, bondIncrease, bondSwitch) snap stroke ends to nearby atoms,
 * using tolerances scaled by AverageBondLength, and then go through addNode, which keeps the head
 * and the bounds current. Removals go through removeNode and pullnode, and pullnode swaps in a new
 * list object each time. Reaction helpers change gains, charges and bonds, then split or copy the
 * graph with checkDisconnect and duplicate, which walk from the head using Visited flags and
 * rebuild bonds through addTwoCarbonSegmentDuplicate plus order or stereo edits on _lastBondAdded.
 * dirtyElectrons marks lone pairs as stale; paintMolecule recomputes them before drawing, and the
 * selection and backlight shapes are cached in pixel space until flagged invalid.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Ink;
using Basics;

namespace InputSystem2D {
	/// <summary>
	/// Graph of atom and bond nodes that make up a drawn molecule.
	/// </summary>
	public class MoleculeGraph2D {
		/// <summary>
		/// Delegate behind the NodeSelection event; select invokes it with this graph and the
		/// chosen node whenever at least one handler is attached.
		/// </summary>
		private MoleculeNodeSelectionHandler h;
		
		/// <summary>
		/// Every node of the molecule in one list; index 0 seeds the bounds and becomes the head
		/// after removals, and pullnode replaces this object rather than editing it, so a reference
		/// obtained from NodeList before a removal no longer reflects the graph.
		/// </summary>
		private List<MoleculeNode> _nodeList;
		/// <summary>
		/// Reactive centers are moved and scaled along with the nodes by move and resize, and
		/// seekReactiveCenters clears them.
		/// </summary>
		private List<ReactiveCenter> _reactiveCenters;
		/// <summary>
		/// Records the node most recently appended by addNode, replaceNode, makeMultinode or
		/// checkMultiNode.
		/// </summary>
		private MoleculeNode _latestAddition;
		/// <summary>
		/// Starting atom or bond for the graph walks in checkDisconnect and duplicate; addNode
		/// takes the first real node, and removeNode resets it to the first list entry, or that
		/// entry's Start atom when it is a bond.
		/// </summary>
		private MoleculeNode _head;
		
		/// <summary>
		/// Union of all node bounds in ink coordinates; addNode grows it one node at a time and
		/// recalculateBounds() rebuilds it from scratch.
		/// </summary>
		private Rectangle _bounds;
		private string _name;
		/// <summary>
		/// Identity used by IS; each instance gets a fresh Guid, so a copy made by duplicate or
		/// exactify never matches its source.
		/// </summary>
		private System.Guid _gid;
		private Ink _waitink;
		/// <summary>
		/// Collection scanned by nearestWaitNode; the constructor creates it empty.
		/// </summary>
		private ArrayList _waiting;

		/// <summary>
		/// Bond edited by the argument-free specificBondIncrease and specificBondSwitch; addNode
		/// sets it for every BondNode and the switch methods move it to the replacement bond, so an
		/// order or stereo edit straight after adding a bond lands on that bond.
		/// </summary>
		private BondNode _lastBondAdded;

		/// <summary>
		/// Three nested outlines in pixel coordinates, built by setBacklight and filled by
		/// paintBacklight; they stay null until the first paint.
		/// </summary>
		private Point[] _backlight1;
		private Point[] _backlight2;
		private Point[] _backlight3;
		private Color _backlightColor1;
		private Color _backlightColor2;
		private Color _backlightColor3;
		/// <summary>
		/// Set by both recalculateBounds overloads, so any change of bounds rebuilds the backlight
		/// outlines on the next paintBacklight.
		/// </summary>
		private bool _backlightinvalid;

		/// <summary>
		/// Evaluates to 3000; AverageBondLength does not use it and falls back to 1000 instead.
		/// </summary>
		public static double STANDARD_BOND_LENGTH = 30 * 100;

		public double checkdist = double.MaxValue;
		public ArrayList touch = new ArrayList();

		/// <summary>
		/// Set by every structural edit; paintMolecule runs placeLonePairs while it is true, and
		/// placeLonePairs clears it.
		/// </summary>
		private bool _dirtyElectrons;

		private MoleculeNode _selected;
		/// <summary>
		/// Highlight ellipse bounds in pixel coordinates, derived from the selected node's ink
		/// bounds; _selectedRectInvalid forces setSelectRect to recompute it on the next paint.
		/// </summary>
		private RectangleF _selectedRect;
		private bool _selectedRectInvalid;

		private bool _showHybridization;
		private bool _showBondPolarization;
		private double _minConnectorDistance;
		private Point _connectionPoint;


		/// <summary>
		/// Explicit accessors combine handlers into the private delegate, which select invokes.
		/// </summary>
		public event MoleculeNodeSelectionHandler NodeSelection{
			add {h = h+value;}
			remove {h = h - value;}
		}
		
		/// <summary>
		/// Returns the live list; after any pullnode call, the next access returns a different
		/// object.
		/// </summary>
		public List<MoleculeNode> NodeList{
			get{return _nodeList;}}
		public bool dirtyElectrons {
			get {return _dirtyElectrons;}
			set {_dirtyElectrons = value;}
		}
		public MoleculeNode SelectedNode {
			get {return _selected;}
		}
		public bool ShowHybridization {
			get {return _showHybridization;}
			set {_showHybridization = value;}
		}
		public bool ShowBondPolarization {
			get {return _showBondPolarization;}
			set {_showBondPolarization = value;}
		}
		public double MinConnectorDistance {
			get {return _minConnectorDistance;}
			set {_minConnectorDistance = value;}
		}
		public Point ConnectionPoint {
			get {return _connectionPoint;}
			set {_connectionPoint = value;}
		}
		public List<ReactiveCenter> ReactiveCenters {
			get {return _reactiveCenters;}
		}
		public MoleculeNode Head{
			get{return _head;}}
		public Rectangle Bounds{
			get{return _bounds;}}
		public string Name{
			get{return _name;}
			set{_name = value;}}
		public System.Guid gId{
			get{return _gid;}}
		/// <summary>
		/// Average length of the explicit bonds, used as the scale for every snapping range and
		/// placement distance in this class. Example: bonds of length 300 and 500 give 400, and
		/// letter sizes are then ignored. With no explicit bonds, it averages the diagonals of the
		/// LetterNode boxes, and with neither it returns 1000.
		/// </summary>
		public double AverageBondLength {
			get {
				double total = 0;
				double count = 0;
				double total2 = 0;
				double count2 = 0;
				foreach (MoleculeNode mn in NodeList) {
					if (mn is BondNode) {
						BondNode bn = mn as BondNode;
						// Implicit bonds, such as those to implicit hydrogens, are left out so
						// they cannot pull the average.
						if (!(bn is ImplicitBondNode)) {
							total2 += MoreMath.Distance(bn.StartPoint,bn.EndPoint);
							count2++;
							}
						}
					else if (mn is LetterNode) {
						AtomNode lmn = mn as AtomNode;
						// Diagonal of the letter's box; a 300 by 400 box counts as 500.
						double val = Math.Sqrt(lmn.Bounds.Width * lmn.Bounds.Width + lmn.Bounds.Height * lmn.Bounds.Height);
						total += val;
						count++;
					}
				}
				if (count2 > 0) {
					total2 /= count2;
					return total2;
				}
				else if (count > 0) {
					total /= count;
					return total;
				}
				// An empty graph, or one holding only implicit or unclassified nodes, gets 1000,
				// so the first stroke is judged against thirds and fifths of 1000.
				return 1000;
			}
		}
		/// <summary>
		/// Builds an empty graph with a new Guid and starts with dirtyElectrons set, so the first
		/// paint places lone pairs.
		/// </summary>
		public MoleculeGraph2D(){
			_nodeList = new List<MoleculeNode>();
			_reactiveCenters = new List<ReactiveCenter>();
			_latestAddition = null;
			_head = null;
			_bounds = new Rectangle();
			_name = "";
			_gid = System.Guid.NewGuid();
			_waitink = new Ink();
			_waiting = new ArrayList();
			_backlightinvalid = true;
			_selected = null;
			_selectedRect = new RectangleF();
			_selectedRectInvalid = true;
			_lastBondAdded = null;
			
			_showHybridization = false;
			_showBondPolarization = false;

			checkdist = double.MaxValue;
			touch = new ArrayList();
			
			_backlight1 = null;
			_backlight2 = null;
			_backlight3 = null;
			
			// Same grey at alpha 50, 75 and 100, so the outermost backlight ring is the faintest.
			_backlightColor3 = Color.FromArgb(50,81,80,80);
			_backlightColor2 = Color.FromArgb(75,81,80,80);
			_backlightColor1 = Color.FromArgb(100,81,80,80);
			this.dirtyElectrons = true;

		}

		/// <summary>
		/// Rebuilds a graph from loose nodes instead of sharing their links. Each bond is redrawn
		/// between its atoms' center points by addTwoCarbonSegmentDuplicate, which records it as
		/// _lastBondAdded, and the following calls then raise its order or change its stereo type.
		/// Letters and multinodes are copied only after every bond exists, so addNode can let each
		/// copy take over the implicit carbon nearest to it. Other atom types are not copied
		/// directly; their positions come back as implicit carbons at the bond ends.
		/// </summary>
		public MoleculeGraph2D(List<MoleculeNode> nodes): this() {
			List<LetterNode> letterNodes = new List<LetterNode>();
			List<MultiNode> multiNodes = new List<MultiNode>();

			foreach (MoleculeNode mn in nodes) {
				if (mn is BondNode) {
					BondNode bn = mn as BondNode;
					if (bn.Link == LinkType.SINGLE) {
						addTwoCarbonSegmentDuplicate(bn.Start.CenterPoint,bn.End.CenterPoint,
							bn.Start.Modifiers,bn.End.Modifiers,bn.Modifiers);
					}
					if (bn.Link == LinkType.DOUBLE) {
						addTwoCarbonSegmentDuplicate(bn.Start.CenterPoint,bn.End.CenterPoint,
							bn.Start.Modifiers,bn.End.Modifiers,bn.Modifiers);
						// One increase turns the single bond just added into a double; the triple
						// case below applies two.
						specificBondIncrease();
					}
					if (bn.Link == LinkType.TRIPLE) {
						addTwoCarbonSegmentDuplicate(bn.Start.CenterPoint,bn.End.CenterPoint,
							bn.Start.Modifiers,bn.End.Modifiers,bn.Modifiers);
						specificBondIncrease();
						specificBondIncrease();
					}
					if (bn.Link == LinkType.DASH) {
						addTwoCarbonSegmentDuplicate(bn.Start.CenterPoint,bn.End.CenterPoint,
							bn.Start.Modifiers,bn.End.Modifiers,bn.Modifiers);
						// The switch cycles plain, wedge, dash: a plain bond becomes a wedge, and
						// a second switch turns the wedge into a dash, so DASH needs two calls and
						// WEDGE one.
						specificBondSwitch();
						specificBondSwitch();
					}
					if (bn.Link == LinkType.WEDGE) {
						addTwoCarbonSegmentDuplicate(bn.Start.CenterPoint,bn.End.CenterPoint,
							bn.Start.Modifiers,bn.End.Modifiers,bn.Modifiers);
						specificBondSwitch();
					}
				}
				if (mn is LetterNode) {
					letterNodes.Add(mn as LetterNode);
				}
				if (mn is MultiNode) {
					multiNodes.Add(mn as MultiNode);
				}
				}
			// Letters are added after the skeleton so the implicit carbon created at each letter's
			// position already exists and addNode can replace it.
			foreach (LetterNode ln in letterNodes) {
				addNode(ln.copy());
				}
			foreach (MultiNode mn in multiNodes) {
				addNode(mn.copy());
				}
			this.dirtyElectrons = true;
			}
		
		/// <summary>
		/// Compares identity only through gId; graphs with the same atoms and bonds but different
		/// Guids are not IS each other.
		/// </summary>
		public bool IS(MoleculeGraph2D mg){
			if(gId.Equals(mg.gId))return true;
			else return false;
		}

		/// <summary>
		/// Splits a graph into connected pieces. A depth-first walk from the head marks what it
		/// reaches, and reached nodes have their flags cleared again. If nothing was left
		/// unreached, the graph itself is returned. Otherwise both sides are rebuilt as new graphs
		/// through the list constructor, the reached side is kept, and the method recurses on the
		/// rest. Example: two separate ethane sketches come back as two new graphs, not the
		/// original.
		/// </summary>
		private List<MoleculeGraph2D> checkDisconnect(MoleculeGraph2D mg) {
			mg.dirtyElectrons = true;
			List<MoleculeGraph2D> WhatGoodThisdo = new List<MoleculeGraph2D>();
			List<MoleculeNode> visited = new List<MoleculeNode>();
			List<MoleculeNode> unVisited = new List<MoleculeNode>();
			// A bond head is entered through its Start atom because seekDisconnect walks from
			// atoms; any other head type yields an empty list.
			if(mg.Head is BondNode) {
				seekDisconnect((mg.Head as BondNode).Start);
				}
			else if (mg.Head is AtomNode) { 
				seekDisconnect(mg.Head as AtomNode);
				}
			else {
				System.Console.WriteLine("CheckDisconnection - head of graph is not bond or atom node");
				return new List<MoleculeGraph2D>();
				}
			foreach (MoleculeNode mn in mg.NodeList) {
				if(!mn.Visited)unVisited.Add(mn);
				else {
					visited.Add(mn);
					mn.Visited = false;
					}
				}
			if(unVisited.Count == 0) {
				WhatGoodThisdo.Add(mg);
				return WhatGoodThisdo;
				}
			MoleculeGraph2D captured = new MoleculeGraph2D(visited);
			MoleculeGraph2D rest = new MoleculeGraph2D(unVisited);
			WhatGoodThisdo.Add(captured);
			bool terminal = false;
			// A remainder of exactly three nodes is not split further when any bond of this graph
			// has its ends closer than 10 units; that remainder is then left out of the returned
			// list.
			if(rest.NodeList.Count == 3){
				foreach (MoleculeNode mn in this.NodeList) {
					if(mn is BondNode) {
						BondNode dond = mn as BondNode;
						if(MoreMath.Distance(dond.Start.CenterPoint,dond.End.CenterPoint) < 10)terminal = true;
						}
					}
				}

			if(!terminal) WhatGoodThisdo.AddRange(checkDisconnect(rest));

			return WhatGoodThisdo;

			}
		
		/// <summary>
		/// Marks the atom, every bond on it and, recursively, both ends of each bond; the Visited
		/// test on entry stops the walk when it comes back to the atom it came from, and recursion
		/// depth grows with the longest chain.
		/// </summary>
		private void seekDisconnect(AtomNode anode){
			if(!anode.Visited) {
				anode.Visited = true;
				foreach (BondNode b in anode.Bonds) {
					b.Visited = true;
					seekDisconnect(b.Start);
					seekDisconnect(b.End);
					}
				}
			this.dirtyElectrons = true;
			return;
			}
		
		/// <summary>
		/// Same walk as seekDisconnect, but each bond met for the first time is recreated in
		/// newMolecule between its atoms' center points. The bond's type is then replayed on
		/// newMolecule's _lastBondAdded: one or two increases for double or triple, and one or two
		/// switches for wedge or dash. Visited flags on the source are left set for the caller to
		/// clear.
		/// </summary>
		private void createConnections(AtomNode anode, MoleculeGraph2D newMolecule) {
			if(!anode.Visited) {
				anode.Visited = true;
				foreach (BondNode b in anode.Bonds) {
					if(!b.Visited) {
						b.Visited = true;
						if(b.Link == LinkType.SINGLE) {
							newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint,b.End.CenterPoint,
								b.Start.Modifiers,b.End.Modifiers,b.Modifiers);
						}
						if(b.Link == LinkType.DOUBLE) {
							newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint,b.End.CenterPoint,
								b.Start.Modifiers,b.End.Modifiers,b.Modifiers);
							newMolecule.specificBondIncrease();
						}
						else if (b.Link == LinkType.TRIPLE) {
							newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint,b.End.CenterPoint,
								b.Start.Modifiers,b.End.Modifiers,b.Modifiers);
							newMolecule.specificBondIncrease();
							newMolecule.specificBondIncrease();
						}
						else if (b.Link == LinkType.DASH) {
							newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint,b.End.CenterPoint,
								b.Start.Modifiers,b.End.Modifiers,b.Modifiers);
							newMolecule.specificBondSwitch();
							newMolecule.specificBondSwitch();
						}
						else if (b.Link == LinkType.WEDGE) {
							newMolecule.addTwoCarbonSegmentDuplicate(b.Start.CenterPoint,b.End.CenterPoint,
								b.Start.Modifiers,b.End.Modifiers,b.Modifiers);
							newMolecule.specificBondSwitch();
						}
						createConnections(b.Start,newMolecule);
						createConnections(b.End,newMolecule);
					}
				}
			}
		}
		
		/// <summary>
		/// Straightens a copy of the molecule using its own average bond length as the target
		/// length.
		/// </summary>
		public MoleculeGraph2D exactify() {
			return exactify(this.AverageBondLength);
			}

		/// <summary>
		/// Returns a straightened copy in which each bond runs in one of eight fixed directions and
		/// all bonds share the length size; this graph is left as it was. Nothing is moved when the
		/// copy has no bonds.
		/// </summary>
		public MoleculeGraph2D exactify(double size) {
			MoleculeGraph2D verbatimmolecule = duplicate();
			verbatimmolecule.dirtyElectrons = true;
			if(verbatimmolecule._lastBondAdded != null) {
				double startdot=1000,starttwo=1000, startindot = 0, starttwoin = 0;
				BondNode dotbn = new BondNode(), twodbn = new BondNode();
				foreach (MoleculeNode mn in verbatimmolecule.NodeList) {
					if (mn is AtomNode) {
						AtomNode am = mn as AtomNode;
						// Atom flags are cleared because executeBondShfit uses Visited to tell
						// placed atoms from unplaced ones.
						am.Visited = false;
						}
					if (mn is BondNode) {
						BondNode bmn = mn as BondNode;
						Wvec a = new Wvec(bmn.StartPoint);
						Wvec b = new Wvec(bmn.EndPoint);
						Wvec c = b - a;
						//proper orientation
						c.Y = -c.Y;

						EdgeEstimation est = MoreMath.EstimateEdgeOrientation(c);
						EdgeEstimationData edgeest = new EdgeEstimationData();
						edgeest.EdgeEstimation = est;
						// Shifting later reads each bond's estimation back through its
						// EDGEESTIMATION modifier, so this pass has to finish before beginShift
						// runs.
						bmn.EdgeEstimationData = edgeest;
						if(est.score < startdot) {
							startdot = est.score;
							dotbn = bmn;
							}
						if(est.sixtyscore< starttwo) {
							starttwo = est.sixtyscore;
							twodbn = bmn;
							}
						startindot += est.score;
						starttwoin += est.sixtyscore;
						}
					}
				// The summed score and the summed sixtyscore are compared, and the smaller total
				// decides which family's best bond seeds the straightening.
				if(startindot < starttwoin){
					beginShift(dotbn,size);
					}
				else {
					beginShift(twodbn,size);
					}
				foreach (MoleculeNode mn in verbatimmolecule.NodeList) {
					if(mn is AtomNode) {
						AtomNode amn = mn as AtomNode;
						if(amn is LetterNode) {
							LetterNode lamn = amn as LetterNode;
							// Scales each letter so its diagonal becomes size/2.5. Example: size
							// 3000 and a 600-unit diagonal give 3000/600/2.5 = 2, which doubles
							// the letter to 1200.
							double magic = MoreMath.Distance(new Point(lamn.Bounds.X,lamn.Bounds.Y),new Point(lamn.Bounds.Right,lamn.Bounds.Bottom));
							double ratio = size/magic;
							ratio /= 2.5;
							lamn.resize(ratio,ratio);
							}
						}
					}
				foreach (MoleculeNode mn in verbatimmolecule.NodeList) {
					if (mn is BondNode) {
						BondNode bmn = mn as BondNode;
						// Bonds are redrawn last because the atoms they join were moved by
						// beginShift.
						bmn.redrawBond();
						}
					}
				}
			verbatimmolecule.recalculateBounds();
			// Scaling by 1 leaves positions unchanged but runs resize's re-centering of letters
			// and its bond redraw once more on the final layout.
			verbatimmolecule.resize(1,1);
			return verbatimmolecule;
			}

		/// <summary>
		/// Lays out the whole molecule starting from one bond. The seed bond's Start is fixed, and
		/// its End is placed size units away along the bond's estimated direction. Implicit
		/// neighbors of that End, such as implicit hydrogens, move by the same displacement. The
		/// method then works outward breadth first: every bond touching either end of a bond
		/// shifted in the previous round is offered to executeBondShfit, and bonds that actually
		/// moved an atom form the next round. Each successful shift marks one more atom as placed,
		/// so the loop stops once a round moves nothing.
		/// </summary>
		private void beginShift(BondNode bnode, double size) {
			EdgeEstimationData edgeestdata = (EdgeEstimationData)bnode.Modifiers[ModifierType.EDGEESTIMATION];
			EdgeEstimation est = edgeestdata.EdgeEstimation;
			Point spt = bnode.End.CenterPoint;
			bnode.Start.Visited = true;
			executeBondShfit(bnode,size);
			Point end = bnode.End.CenterPoint;
			
			foreach (BondNode b in bnode.End.Bonds) {
				if(b is ImplicitBondNode) {
					AtomNode al = b.across(bnode.End);
					// Vector between the End atom's center before and after its shift, added to
					// each implicit neighbor so it keeps the same offset.
					Wvec temp = new Wvec(spt,end);
					Wvec xil = new Wvec(al.CenterPoint);
					Wvec magicpt = xil + temp;
					al.CenterPoint = magicpt.point();
					}
				}

			List<BondNode> queue = new List<BondNode>();
			queue.Add(bnode);
			bool propogated = false;
			while (!propogated) {
				bool check = false;
				List<BondNode> temp = new List<BondNode>();
				foreach (BondNode onode in queue) {
					foreach (BondNode b in onode.Start.Bonds) {
						if(!(b is ImplicitBondNode)) {
							AtomNode across = b.Start;
							Point edstart = across.CenterPoint;
							AtomNode cutoff = b.End;
							Point edend = cutoff.CenterPoint;
							if(executeBondShfit(b,size)) {
								Point hign = across.CenterPoint;
								Point ygih = cutoff.CenterPoint;
								// Implicit neighbors of the bond's Start atom are carried along by
								// that atom's own displacement, which is zero when only the End
								// moved.
								foreach (BondNode bconnect in across.Bonds) {
									if(bconnect is ImplicitBondNode) {
										AtomNode al = bconnect.across(across);
										Wvec temp2 = new Wvec(edstart,hign);
										Wvec xil = new Wvec(al.CenterPoint);
										Wvec magicpt = xil + temp2;
										al.CenterPoint = magicpt.point();
										}
									}
								check = true;
								temp.Add(b);
								}
							}
						}
					foreach (BondNode b in onode.End.Bonds) {
						if(!(b is ImplicitBondNode)) {
							AtomNode across = b.Start;
							Point edstart = across.CenterPoint;
							AtomNode cutoff = b.End;
							Point edend = cutoff.CenterPoint;
							if(executeBondShfit(b,size)) {
								Point hign = across.CenterPoint;
								Point ygih = cutoff.CenterPoint;
								// On this side the End atom's displacement is used, taken from its
								// center before and after the shift.
								foreach (BondNode bconnect in cutoff.Bonds) {
									if(bconnect is ImplicitBondNode) {
										AtomNode al = bconnect.across(cutoff);
										Wvec temp2 = new Wvec(edend,ygih);
										Wvec xil = new Wvec(al.CenterPoint);
										Wvec magicpt = xil + temp2;
										al.CenterPoint = magicpt.point();
										}
									}
								check = true;
								temp.Add(b);
								}
							}
						}
					}
				// The queue is replaced, not extended, so each round only looks outward from bonds
				// shifted in the round before.
				queue.Clear();
				queue.AddRange(temp);
				if(!check) propogated = true;
				}
			}
		
		/// <summary>
		/// Moves one end of a bond to lie exactly size units from the other along its stored basis
		/// direction, and returns whether it moved anything. If End is already placed and Start is
		/// not, the roles swap and the basis is rewritten through the fixed pairs below, so the
		/// direction is applied from End. If both ends are placed, it returns false and nothing
		/// moves. If End is unplaced, it is positioned relative to Start whether or not Start has
		/// been placed. A basis outside the eight values throws.
		/// </summary>
		private bool executeBondShfit(BondNode bnode, double size) {
			EdgeEstimationData edgeestdata = (EdgeEstimationData)bnode.Modifiers[ModifierType.EDGEESTIMATION];
			EdgeEstimation est = edgeestdata.EdgeEstimation;
			AtomNode atomOne = bnode.Start;
			AtomNode atomTwo = bnode.End;
			
			if(bnode.End.Visited) {
				if(!bnode.Start.Visited) {
					atomTwo = bnode.Start;
					atomOne = bnode.End;
					if(est.basis == Basis.DOWN) {
						est.basis = Basis.UP;
						}
					else if (est.basis == Basis.UP) {
						est.basis = Basis.DOWN;
						}
					else if (est.basis == Basis.LEFTDOWN ) {
						est.basis = Basis.RIGHTDOWN;
						}
					else if (est.basis == Basis.RIGHTDOWN ) {
						est.basis = Basis.LEFTDOWN;
						}
					else if (est.basis == Basis.RIGHTUP ) {
						est.basis = Basis.LEFTUP;
						}
					else if (est.basis == Basis.LEFTUP ) {
						est.basis = Basis.RIGHTUP;
						}					
					else if (est.basis == Basis.LEFT ) {
						est.basis = Basis.RIGHT;
						}
					else if (est.basis == Basis.RIGHT ) {
						est.basis = Basis.LEFT;
						}
					else {
						throw new Exception("Error with Basis Switch");
						}
					}
				else {
					return false;
					}
				}
			// Marks the moved atom as placed, so later bonds can only move atoms that are not
			// placed yet.
			atomTwo.Visited = true;
			if (est.basis == Basis.DOWN) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xfil = new Wvec(0,-1,0);
				xfil *= size;
				Wvec magicpt = xil+xfil;
				// The anchor is written back through the vector round trip, so its position stays
				// the same apart from that conversion.
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.UP ) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xfil = new Wvec(0,1,0);
				xfil *= size;
				Wvec magicpt = xil+xfil;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.LEFT) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xfil = new Wvec(-1,0,0);
				xfil *= size;
				Wvec magicpt = xil+xfil;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.RIGHT) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xfil = new Wvec(1,0,0);
				xfil *= size;
				Wvec magicpt = xil+xfil;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.LEFTDOWN) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				// Diagonal directions use (±10, ±5) normalized, about 26.6 degrees from
				// horizontal. Example: size 3000 gives an offset of roughly (∓2683, ±1342).
				Wvec xi = new Wvec(0,5,0);
				Wvec xfil = new Wvec(-10,0,0);
				Wvec xilnext = xi + xfil;
				xilnext = xilnext.Normalized();
				xilnext *= size;
				Wvec magicpt = xil+xilnext;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.RIGHTUP) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xi = new Wvec(0,5,0);
				Wvec xfil = new Wvec(10,0,0);
				Wvec xilnext = xi + xfil;
				xilnext = xilnext.Normalized();
				xilnext *= size;
				Wvec magicpt = xil+xilnext;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.LEFTUP) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xi = new Wvec(0,-5,0);
				Wvec xfil = new Wvec(-10,0,0);
				Wvec xilnext = xi + xfil;
				xilnext = xilnext.Normalized();
				xilnext *= size;
				Wvec magicpt = xil+xilnext;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else if (est.basis == Basis.RIGHTDOWN) {
				Wvec xil = new Wvec(atomOne.CenterPoint);
				Wvec xi = new Wvec(0,-5,0);
				Wvec xfil = new Wvec(10,0,0);
				Wvec xilnext = xi + xfil;
				xilnext = xilnext.Normalized();
				xilnext *= size;
				Wvec magicpt = xil+xilnext;
				atomOne.CenterPoint = xil.point();
				atomTwo.CenterPoint = magicpt.point();
				}
			else {
				throw new Exception("Error in Execute Bond Shift");
				}
			return true;
			}
		
		private void propogateShift(AtomNode atom1, AtomNode atom2) {
			}

		/// <summary>
		/// Builds an independent copy. It clears every Visited flag, recreates all bonds reachable
		/// from the head in a new graph with createConnections, then copies every letter and
		/// multinode into it. addNode lets each copied letter take over the implicit carbon created
		/// at its position. Unreached nodes are reported on the console, but their letters and
		/// multinodes are still copied. Every flag is cleared again at the end so later walks start
		/// clean. A head that is neither an atom nor a bond yields an empty graph.
		/// </summary>
		public MoleculeGraph2D duplicate() {
			MoleculeGraph2D verbatimmolecule = new MoleculeGraph2D();
			foreach (MoleculeNode mn in NodeList) {
				mn.Visited = false;
				}
			if(Head is BondNode) {
				createConnections((Head as BondNode).Start,verbatimmolecule);
				}
			else if (Head is AtomNode) { 
				createConnections(Head as AtomNode,verbatimmolecule);
				}
			else {
				System.Console.WriteLine("duplicate() - head of graph is not bond or atom node");
				return new MoleculeGraph2D();
				}
			foreach(MoleculeNode mn in NodeList) {
				if(!mn.Visited)
					System.Console.WriteLine("duplicate() - disconnection!");
				if (mn is LetterNode){
					verbatimmolecule.addNode((mn as LetterNode).copy());
					}
				if (mn is MultiNode){
					verbatimmolecule.addNode((mn as MultiNode).copy());
					}
				mn.Visited = false;
				}
			return verbatimmolecule;
			}
		
		/// <summary>
		/// Builds a formula by sorting atom symbols alphabetically and run-length encoding them,
		/// with counts of one omitted. Example: C, H, O, C, H, H sorts to C C H H H O and gives
		/// "C2H3O". Implicit carbons are included whenever they are AtomNodes in the list.
		/// </summary>
		public string chemicalFormula() {
			List<string> atomSymbols = new List<string>();
			foreach(MoleculeNode mnode in NodeList) {
				if(mnode is AtomNode) {
					AtomNode anode = mnode as AtomNode;
					atomSymbols.Add(anode.Symbol);
					}
				}
			atomSymbols.Sort();
			string verbatimAtomSymbols = "";
			for(int q = 0; q < atomSymbols.Count; q++) {
				verbatimAtomSymbols += atomSymbols[q];
				int last = atomSymbols.LastIndexOf(atomSymbols[q]);
				if(last != q) {
					// Sorting makes equal symbols adjacent, so last minus q plus one is the run
					// length; jumping q to last skips the rest of the run.
					verbatimAtomSymbols += 1 + last - q;
					q = last;
					}
				}
			return verbatimAtomSymbols;
			}
		
		/// <summary>
		/// Reports a broken structure when any bond points to an atom missing from the list, has
		/// ends closer than 10 units, or when any implicit carbon has no bonds; the Contains checks
		/// make it quadratic in the node count.
		/// </summary>
		public bool degeneracyTest() {
			foreach (MoleculeNode mn in this._nodeList) {
				if(mn is BondNode) {
					if(!this._nodeList.Contains((mn as BondNode).Start)) {
						return true;
						}
					else if(!this._nodeList.Contains((mn as BondNode).End)) {
						return true;
						}
					else if (MoreMath.Distance((mn as BondNode).Start.CenterPoint,(mn as BondNode).End.CenterPoint) < 10) {
						return true;
						}
					}				 
				if (mn is ImplicitCarbonNode) {
					if((mn as ImplicitCarbonNode).Bonds.Count == 0) return true;
					}
				}
			return false;
			}
		
		/// <summary>
		/// Resets the charge of every atom; bonds and other nodes are skipped.
		/// </summary>
		public void refreshCharges() {
			foreach (MoleculeNode mn in this._nodeList) {
				if (mn is AtomNode) {
					(mn as AtomNode).Charge.reset();
					}
				}
			}

		/// <summary>
		/// Translates every node and reactive center by the offset. Bond polarization is reset
		/// because it depends on positions, and the bounds are then rebuilt from the moved nodes.
		/// </summary>
		public void move(int offsetx,int offsety){
			foreach (MoleculeNode mn in this._nodeList){
				mn.move(offsetx,offsety);
				if (mn is BondNode) {
					(mn as BondNode).resetPolarization();
					}
				}
			foreach (ReactiveCenter r in this._reactiveCenters) {
				r.move(offsetx,offsety);
				}
			recalculateBounds();
			}

		/// <summary>
		/// Scales atom positions about the top-left corner of the bounds, with x and y scaled
		/// independently. Example: bounds at (1000, 2000), an atom at (1400, 2600) and scale 2 give
		/// relative (400, 600), then (800, 1200), then (1800, 3200). Letters and multinodes also
		/// scale their ink and are re-centered on the new point. Bonds are not scaled directly but
		/// redrawn from the moved atoms, and reactive centers get the same factors.
		/// </summary>
		public void resize(double scalex, double scaley){
			// The corner is captured before the first move, because move recomputes _bounds and
			// the move back needs the original offset.
			Point offset = this._bounds.Location;
			this.move(-offset.X,-offset.Y);
			foreach (MoleculeNode mn in this._nodeList){
				if (mn is AtomNode) {
					Wvec b4 = new Wvec(mn.CenterPoint);
					Wvec temp1 = new Wvec(b4.X,0,0);
					Wvec temp2 = new Wvec(0,b4.Y,0);
					temp1 *= scalex;
					temp2 *= scaley;
					b4 = new Wvec(temp1.X,temp2.Y,0);
					if(mn is LetterNode) {
						(mn as LetterNode).resize(scalex,scaley);
						(mn as LetterNode).setInkCenter(b4.point());
						}
					else if(mn is MultiNode) {
						(mn as MultiNode).resize(scalex,scaley);
						(mn as MultiNode).setInkCenter(b4.point());
						}
					else {
						mn.CenterPoint = b4.point();
						}
					}
				}
			this.move(offset.X,offset.Y);
			foreach (MoleculeNode mn in this._nodeList){
				if (mn is BondNode) {
					(mn as BondNode).redrawBond();
					}
				}
			foreach (ReactiveCenter r in this._reactiveCenters) {
				r.resize(scalex,scaley);
				}
			recalculateBounds();
			}
		
		/// <summary>
		/// Records the node, marks the cached highlight stale so the next paint recomputes it, and
		/// raises NodeSelection; passing null clears the highlight in the same way.
		/// </summary>
		public void select(MoleculeNode mnode){
			_selected = mnode;
			_selectedRectInvalid = true;
			if(h != null){h(this,_selected);}
			}

		/// <summary>
		/// Converts the node's ink bounds to pixels and grows them by 20 pixels on every side, so a
		/// 100 by 50 pixel node gets a 140 by 90 highlight.
		/// </summary>
		private void setSelectRect(Graphics g, InkCollector inkcollector){
			Point p = new Point(_selected.Bounds.X,_selected.Bounds.Y);
			Point q = new Point(_selected.Bounds.Right,_selected.Bounds.Bottom);
			inkcollector.Renderer.InkSpaceToPixel(g, ref p);
			inkcollector.Renderer.InkSpaceToPixel(g, ref q);
			_selectedRect = new RectangleF(p.X, p.Y, q.X - p.X, q.Y - p.Y);
			_selectedRect.Inflate(20,20);
			_selectedRectInvalid = false;
			}

		public void setSelected() {
			}

		/// <summary>
		/// Clears the selection without raising NodeSelection and restores the outer backlight
		/// color to its constructor value.
		/// </summary>
		public void deselectAll(){
			_backlightColor3 = Color.FromArgb(50,81,80,80);
			_selected = null;
			_selectedRect = new RectangleF();
			_selectedRectInvalid = true;
			}

		/// <summary>
		/// Returns the first node in list order whose mark matches, or null; since clearMarks sets
		/// marks to 0, asking for 0 returns the first cleared node.
		/// </summary>
		public MoleculeNode getNodeByMark(int mark) {
			foreach (MoleculeNode mn in this.NodeList) {
				if(mn.Mark.Value == mark) {
					return mn;
					}
				}
			return null;
			}
		
		public void clearMarks() {
			foreach (MoleculeNode mn in this.NodeList) {
				mn.Mark.Value = 0;
				}
			}
		
		public void addReactiveCenter (ReactiveCenter rc) {
			_reactiveCenters.Add(rc);
			}

		/// <summary>
		/// Breaks a bond heterolytically. The bond leaves the list and both atoms, explicit bonds
		/// lose their ink, the anion's charge drops by one and the cation's rises by one. The graph
		/// is then split into its connected pieces. The caller gets either this graph, when it
		/// stayed connected, or new rebuilt fragments.
		/// </summary>
		public List<MoleculeGraph2D> ionize(BondNode bn, AtomNode anion, AtomNode cation) {
			this.removeNode(bn);
			if(!(bn is ImplicitBondNode))
			bn.Ink.DeleteStrokes();
			anion.Charge.Value -= 1;
			cation.Charge.Value += 1;
			bn.Start.removeBond(bn);
			bn.End.removeBond(bn);
			// removeNode has normally pulled the bond already; this second pull only runs if it is
			// somehow still listed.
			if (this._nodeList.Contains(bn)) {
				int bindex = this._nodeList.IndexOf(bn);
				pullnode(bindex);
				}
			return checkDisconnect(this);
			}
		
		public void protonateFully(InputControl ic, AtomNode atom) {
			}

		/// <summary>
		/// Protonates using the current average bond length as the size of the new hydrogen.
		/// </summary>
		public AtomNode protonate(InputControl ic, AtomNode atom, int gain) {
			return this.protonate(ic,atom,gain, this.AverageBondLength);
			}
		
		/// <summary>
		/// Creates a hydrogen from the "H" ink supplied by the input control, scales it so its
		/// diagonal is size/2.5 (the same rule exactify uses for letters), and adds gain to it. It
		/// is attached to the atom with attachAtom's geometry, then neutralizeGain cancels opposite
		/// gains across bonds. Returns the new hydrogen.
		/// </summary>
		public AtomNode protonate(InputControl ic, AtomNode atom, int gain, double size) {
			Symbol h = ic.MenuSet.SymbolGrabber.grabSymbol("H");
			HeteroatomNode hn = new HeteroatomNode(h.ink.Strokes,"H");
			
			double magic = MoreMath.Distance(new Point(hn.Bounds.X,hn.Bounds.Y),new Point(hn.Bounds.Right,hn.Bounds.Bottom));
			double ratio = size/magic;
			ratio /= 2.5;
			hn.resize(ratio,ratio);
			hn.Gain.Value += gain;
			attachAtom(hn, atom);
			neutralizeGain();
			return hn;
			}
		
		/// <summary>
		/// Removes a terminal atom, meaning one with exactly one bond, and does nothing otherwise.
		/// The bond's ink is erased, gain is credited to the neighbor, and bond and atom are pulled
		/// from the list. The head moves to the first remaining node and gains are neutralized.
		/// </summary>
		public void detachAtom(AtomNode atom, int gain) {
			if (atom.Bonds.Count <= 0 || atom.Bonds.Count > 1) return;
			
			BondNode conection = atom.Bonds[0];
			conection.Ink.DeleteStrokes();

			if (conection != null) {
				AtomNode bconect = conection.across(atom);
				bconect.Gain.Value += gain;

				BondNode q = conection;
				q.Start.removeBond(q);
				q.End.removeBond(q);
				int index1 = this._nodeList.IndexOf(q);
				this.pullnode(index1);
				}
			int index = this._nodeList.IndexOf(atom);
			this.pullnode(index);
			if(this.NodeList.Count > 0)
				this._head = this.NodeList[0];
			neutralizeGain();
			}
		
		/// <summary>
		/// Removes a hydrogen, matched case-insensitively on its symbol, together with its first
		/// bond, crediting gain to the atom on the other end; other symbols are ignored. An
		/// implicit bond has no ink to erase, so only explicit bonds have their strokes deleted.
		/// </summary>
		public void deprotonate(AtomNode atom, int gain) {
			//assumes the symbol is something like H+ because of recognition
			if(atom.Symbol.ToLower().Equals("h")) {	
				if (atom.Bonds.Count <= 0) return;
				BondNode conection = atom.Bonds[0];
				if(conection is ImplicitBondNode) {
					AtomNode bconect = conection.across(atom);
					bconect.Gain.Value += gain;
					ImplicitBondNode q = conection as ImplicitBondNode;
					q.End.removeBond(q);
					q.Start.removeBond(q);
					int index1 = this._nodeList.IndexOf(q);
					this.pullnode(index1);
					}
				else {
					conection.Ink.DeleteStrokes();

					if (conection != null) {
						AtomNode bconect = conection.across(atom);
						bconect.Gain.Value += gain;

						BondNode q = conection;
						q.Start.removeBond(q);
						q.End.removeBond(q);
						int index1 = this._nodeList.IndexOf(q);
						this.pullnode(index1);
						}
					}
				int index = this._nodeList.IndexOf(atom);
				pullnode(index);
				if(this.NodeList.Count > 0)
					this._head = this.NodeList[0];
				neutralizeGain();
				}
			}
		
		/// <summary>
		/// Performs an elimination. The hydrogen's bond leads to the beta atom, and the bond
		/// between primary and beta gains one order. An implicit-carbon primary also loses one unit
		/// of charge. The hydrogen and its bond are removed, and the nucleophile's own molecule is
		/// protonated at its primary atom with gain -1. That molecule is returned; this graph is
		/// edited in place.
		/// </summary>
		public MoleculeGraph2D elimination(InputControl ic, Nucleophile nuc, AtomNode primary, AtomNode hydrogen) {
			BondNode proton = hydrogen.Bonds[0];
			AtomNode beta = proton.across(hydrogen);
			if(primary is ImplicitCarbonNode) primary.Charge.Value -= 1;
			foreach (BondNode b in primary.Bonds) {
				if (b.across(primary).Equals(beta)) {
					b.increaseOrder(b.StartPoint);
					}
				}
			// If removing the hydrogen leaves an implicit carbon in its place, removing the bond
			// next also pulls that carbon, because removeNode drops implicit carbons left with no
			// explicit bonds.
			removeNode(hydrogen);
			removeNode(proton);
			nuc.Molecule.protonate(ic,nuc.Primary as AtomNode,-1);
			return nuc.Molecule;
			}
		
		/// <summary>
		/// Attaches a copy of a letter nucleophile, with its gain zeroed, to primary in this graph,
		/// which changes this graph. It then returns a duplicate with lone pairs placed and
		/// stereochemistry inverted at primary. The duplicate is searched by primary's mark, so
		/// that mark has to single out the atom in the copy.
		/// </summary>
		public MoleculeGraph2D nucleophilicAddition(Nucleophile nuc, AtomNode primary) {
			if(nuc.Primary is LetterNode) {
				AtomNode mnuc = (nuc.Primary as LetterNode).copy() as AtomNode;
				mnuc.Gain.Value = 0;
				attachAtom(mnuc,primary);
				}

			int primaryMark = primary.Mark.Value;
			MoleculeGraph2D verbatim = this.duplicate();
			verbatim.placeLonePairs();
			AtomNode ideet = verbatim.getNodeByMark(primaryMark) as AtomNode;
			verbatim.invertStereochemistry(ideet);
			return verbatim;
			}
		
		/// <summary>
		/// Swaps wedge and dash bonds on an atom, using the last wedge and last dash found among
		/// its bonds. A wedge alone switches to a dash. A dash switches to a plain bond, and the
		/// following argument-free switch acts on that plain bond, which the previous call made
		/// _lastBondAdded, turning it into a wedge. With both present, the wedge is switched first
		/// so its new dash is not the dash handled afterwards.
		/// </summary>
		public void invertStereochemistry(AtomNode at) {
			BondNode fucked = new BondNode();
			BondNode notfud = new BondNode();
			bool fud = false;
			bool nfud = false;
			foreach (BondNode b in at.Bonds) {
				if(b.Link == LinkType.DASH) {
					notfud = b as BondNode;
					nfud = true;
					}
				if(b.Link == LinkType.WEDGE) {
					fucked = b as BondNode;
					fud = true;
					}
				}
			if(fud) specificBondSwitch(fucked);
			if(nfud) { specificBondSwitch(notfud);
				specificBondSwitch();
				}
			}
		
		/// <summary>
		/// Performs a concerted substitution. The cut bond is removed and the graph split, and the
		/// fragments holding primary and the leaving group are found by their marks, a later
		/// fragment winning if both match. A letter nucleophile copy with gain lowered by one is
		/// attached to primary, the leaving group gains one and its fragment is neutralized, and
		/// primary's stereochemistry is inverted. Returns the primary fragment followed by the
		/// leaving fragment; when nothing split, both entries are the same graph.
		/// </summary>
		public List<MoleculeGraph2D> nucleophilicConcertedSubstitution(Nucleophile nuc, AtomNode primary, BondNode cutBond, AtomNode leavingGroup) {
				int primaryMark = primary.Mark.Value;
				int leavingMark = leavingGroup.Mark.Value;
				this.removeNode(cutBond);
				List<MoleculeGraph2D> final = this.checkDisconnect(this);
				
				MoleculeGraph2D remainderP = new MoleculeGraph2D();
				MoleculeGraph2D remainderL = new MoleculeGraph2D();
				AtomNode leavingGroupnode = new AtomNode();
				foreach (MoleculeGraph2D mg in final) {
					MoleculeNode prim = mg.getNodeByMark(primaryMark);
					MoleculeNode leav = mg.getNodeByMark(leavingMark);
					if(prim != null) {
						remainderP = mg;
						primary = (AtomNode)prim;
						}
					if(leav != null) {
						leavingGroupnode = (AtomNode)leav;
						remainderL = mg;
						}
					}
			
				if(nuc.Primary is LetterNode) {
					AtomNode mnuc = (nuc.Primary as LetterNode).copy() as AtomNode;
					mnuc.Gain.Value -= 1;
					leavingGroupnode.Gain.Value += 1;
					remainderL.neutralizeGain();
					remainderP.attachAtom(mnuc,primary);
					}
				remainderP.invertStereochemistry(primary);
				List<MoleculeGraph2D> productList = new List<MoleculeGraph2D>();
				productList.Add(remainderP);
				productList.Add(remainderL);
				return productList;
				}
		
		/// <summary>
		/// For each bond in list order, clears both end atoms' gains when they are exact opposites.
		/// Example: an atom at +1 bonded to two atoms at -1 loses its gain to the first bond, so
		/// the second neighbor keeps its -1.
		/// </summary>
		public void neutralizeGain() {
			foreach (MoleculeNode mn in NodeList) {
				if(mn is BondNode) {
					BondNode bn = mn as BondNode;
					//atomic negation
					if(bn.Start.Gain.Value == -bn.End.Gain.Value) {
						bn.Start.Gain.Value = 0; bn.End.Gain.Value = 0;
						}
					}
				}
			}
		
		/// <summary>
		/// Spreads atoms evenly around an atom and bonds them to it. With no bonds, the first goes
		/// one average bond length along (0, -L) and each next one turns by 360/n degrees. With one
		/// bond, the steps are 360/(n+1) degrees starting from the direction of the existing
		/// neighbor, so that bond takes one slot; three atoms then sit 90 degrees apart. Atoms with
		/// two or more bonds get nothing.
		/// </summary>
		public void attachAtoms(List<AtomNode> atoms, AtomNode to) {
			double roundabout = Math.PI * 2 / atoms.Count;
			if (to.Bonds.Count == 0) {
				Wvec jong = new Wvec(0,-this.AverageBondLength,0);
				Wvec up = new Wvec(to.CenterPoint);
				Wvec triple = new Wvec(0,0,1);
				Whxf spinner = Whxf.Rotation(triple,roundabout);
				foreach (AtomNode a in atoms) {
					Point end = (up+jong).point();
					int movex = end.X - a.CenterPoint.X;
					int movey = end.Y - a.CenterPoint.Y;
					a.move(movex,movey);
					makeAttachment(a,to);
					jong = spinner*jong;
					}
				}
			else if(to.Bonds.Count == 1) {
					Wvec temm = new Wvec(to.CenterPoint,to.Bonds[0].across(to).CenterPoint);
					roundabout = Math.PI * 2 / (atoms.Count + 1);
					temm = temm.Normalized() * this.AverageBondLength;
					Wvec jong = temm;
					Wvec up = new Wvec(to.CenterPoint);
					Wvec triple = new Wvec(0,0,1);
					Whxf spinner = Whxf.Rotation(triple,roundabout);
					jong = spinner * jong;
					foreach (AtomNode a in atoms) {
						Point end = (up+jong).point();
						int movex = end.X - a.CenterPoint.X;
						int movey = end.Y - a.CenterPoint.Y;
						a.move(movex,movey);
						makeAttachment(a,to);
						jong = spinner*jong;
						}
					}
			}
		
		private void attachAtoms(List<AtomNode> atom, AtomNode to, Point direc) {
				
			}

		/// <summary>
		/// Bonds a new atom to an existing one, placing it according to how many bonds the target
		/// has. Implicit bonds to neighbors other than implicit hydrogens are first replaced by
		/// explicit bonds, after pushing that neighbor one average bond length further out along
		/// its line from the target. count sums those conversions and the explicit bonds, so
		/// implicit hydrogens are ignored. Each of the cases 0 to 3 below picks a position and
		/// calls makeAttachment; with four or more, the atom is not attached.
		/// </summary>
		public void attachAtom(AtomNode atom, AtomNode to) {
			int count = 0;
			List<BondNode> remove = new List<BondNode>();
			List<BondNode> add = new List<BondNode>();
			foreach (BondNode b in to.Bonds) {
				if (b is ImplicitBondNode) {
					AtomNode across = b.across(to);
					if(!(across is ImplicitHydrogenNode)) {
						Wvec cross = new Wvec(to.CenterPoint,across.CenterPoint);
						cross = cross.Normalized() * this.AverageBondLength;
						Wvec xil = new Wvec(across.CenterPoint);
						Wvec magicpt = xil + cross;
						Point end = magicpt.point();
						int movex = end.X - across.CenterPoint.X;
						int movey = end.Y - across.CenterPoint.Y;
						across.move(movex,movey);
						BondNode magic = new BondNode(to.CenterPoint, across.CenterPoint);
						magic.End = across;
						remove.Add(b); add.Add(magic);
						count++;
						}
					}
				else {
					count++;
					}
				}   
				
			#region "Case 0"
			// Replacements are applied after the loop because removeNode edits to.Bonds, the
			// collection being iterated above.
			foreach (BondNode b in remove) {
				removeNode(b);
				}
			foreach (BondNode b in add) {
				b.Start = to;
				addNode(b);
				}
			if(count == 0) {
				// With no other bonds, the new atom goes one average bond length in the negative x
				// direction from the target.
				Wvec three = new Wvec(-1,0,0);
				three = three.Normalized();
				three *= this.AverageBondLength;
				three += new Wvec(to.CenterPoint);
				Point five = three.point();
				int movex = five.X - atom.CenterPoint.X;
				int movey = five.Y - atom.CenterPoint.Y;
				atom.move(movex,movey);
				makeAttachment(atom,to);
				}
			#endregion
			#region "Case 1"
			if(count == 1) {
				BondNode where = to.Bonds[0];
				Point base0 = new Point();
				Point base1 = new Point();
				AtomNode pert = new AtomNode();
				if(where.End.Equals(to)) {
					base0 = where.EndPoint;
					base1 = where.StartPoint;
					pert = where.Start;
					}
				else {
					base0 = where.StartPoint;
					base1 = where.EndPoint;
					pert = where.End;
					}
				// Vector between the neighbor's end and the target's end of the existing bond; it
				// is turned 60 degrees either way, scaled to the average bond length and laid from
				// the target, which gives the usual zigzag angle.
				Wvec unit = new Wvec(base1,base0);
				double angle = 60;
				if(pert.Bonds.Count > 1){
				BondNode m = pert.Bonds[0];
				AtomNode p = m.across(pert);
				Point tail;
				Point head;
				if(m.End.Equals(p)) {
					head = m.EndPoint;
					tail = m.StartPoint;
					}
				else {
					head = m.StartPoint;
					tail = m.EndPoint;
					}
				// The reference bond at the neighbor is the last one leading to a carbon other
				// than the target, falling back to the neighbor's first bond; the z sign of the
				// cross product with it picks +60 or -60 degrees.
				foreach(BondNode n in pert.Bonds) {
					AtomNode k = n.across(pert);
					if(k.Symbol.ToLower().Equals("c") && !k.Equals(to)) {
						if(n.End.Equals(k)) {
							head = n.EndPoint;
							tail = n.StartPoint;
							}
						else {
							head = n.StartPoint;
							tail = n.EndPoint;
							}
						}
					}
				Wvec across = new Wvec(tail,head);
				Wvec zparity = unit.Cross(across);
				if(zparity.Z > 0) {
					angle = -60;
					}
				}
					
				Whxf triple = Whxf.Rotation(new Wvec(0,0,1),MoreMath.DegreesToRadians(angle));
				unit = triple * unit;
				unit = unit.Normalized();
				unit *= AverageBondLength;
				unit += new Wvec(base0);
				Point end = unit.point();
				int movex = end.X - atom.CenterPoint.X;
				int movey = end.Y - atom.CenterPoint.Y;
				atom.move(movex,movey);
				makeAttachment(atom,to);
				}
			#endregion
			#region "Case 2"
			if(count == 2) {
				BondNode nolder = to.Bonds[0];
				BondNode flow = to.Bonds[1];
				Point base0 = new Point();
				Point across0 = new Point();
				Point base1 = new Point();
				if(nolder.End.Equals(to)) {
					base0 = nolder.EndPoint;
					across0 = nolder.StartPoint;
					}
				else {
					base0 = nolder.StartPoint;
					across0 = nolder.EndPoint;
					}
				if(flow.End.Equals(to)) {
					base1 = flow.StartPoint;
					}
				else {
					base1 = flow.EndPoint;
					}
				// Unit vectors toward the two neighbors are summed into their bisector, and the
				// new atom goes the opposite way. Example: neighbors at 0 and 120 degrees give a
				// bisector at 60 degrees and a placement at 240 degrees. Exactly opposite
				// neighbors sum to zero, so a perpendicular taken from a cross product with the z
				// axis is used instead.
				Wvec cut = new Wvec(base0,across0);
				Wvec next = new Wvec(base0,base1);
				cut = cut.Normalized();
				next = next.Normalized();
				Wvec dud = cut + next;
				if(dud.Length() == 0) {
					Wvec mattrix = new Wvec(0,0,1);
					dud = cut.Cross(mattrix);
					}
				dud = dud.Normalized();
				dud = -dud;
				dud *= this.AverageBondLength;
				dud += new Wvec(base0);
				Point attb = dud.point();
				int hmovex = attb.X - atom.CenterPoint.X;
				int hmovey = attb.Y - atom.CenterPoint.Y;
				atom.move(hmovex,hmovey);
				makeAttachment(atom,to);
				}
			#endregion
			#region "Case 3"
			// Same 60-degree construction as case 1, but the reference is the target's last single
			// bond, or its first bond if none is single.
			if(count == 3) {
				BondNode where = to.Bonds[0];
				foreach (BondNode j in to.Bonds) {
					if(j.Link == LinkType.SINGLE) {
						where = j;
						}
					}
				Point base0 = new Point();
				Point base1 = new Point();
				AtomNode pert = new AtomNode();
				if(where.End.Equals(to)) {
					base0 = where.EndPoint;
					base1 = where.StartPoint;
					pert = where.Start;
					}
				else {
					base0 = where.StartPoint;
					base1 = where.EndPoint;
					pert = where.End;
					}
				Wvec unit = new Wvec(base1,base0);
				double angle = 60;
				if(pert.Bonds.Count > 1){
				BondNode m = pert.Bonds[0];
				AtomNode p = m.across(pert);
				Point tail;
				Point head;
				if(m.End.Equals(p)) {
					head = m.EndPoint;
					tail = m.StartPoint;
					}
				else {
					head = m.StartPoint;
					tail = m.EndPoint;
					}
				foreach(BondNode n in pert.Bonds) {
					AtomNode k = n.across(pert);
					if(k.Symbol.ToLower().Equals("c") && !k.Equals(to)) {
						if(n.End.Equals(k)) {
							head = n.EndPoint;
							tail = n.StartPoint;
							}
						else {
							head = n.StartPoint;
							tail = n.EndPoint;
							}
						}
					}
				Wvec across = new Wvec(tail,head);
				Wvec zparity = unit.Cross(across);
				if(zparity.Z > 0) {
					angle = -60;
					}
				}
					
				Whxf triple = Whxf.Rotation(new Wvec(0,0,1),MoreMath.DegreesToRadians(angle));
				unit = triple * unit;
				unit = unit.Normalized();
				unit *= AverageBondLength;
				unit += new Wvec(base0);
				Point end = unit.point();
				int movex = end.X - atom.CenterPoint.X;
				int movey = end.Y - atom.CenterPoint.Y;
				atom.move(movex,movey);
				makeAttachment(atom,to);
			}
			#endregion
		}
		
		/// <summary>
		/// Adds the bond and the atom. For a letter, an implicit carbon is first placed at the
		/// letter's center and bonded to the target, then the letter is added, so addNode can let
		/// the letter take over that implicit carbon as its nearest atom. Other atoms are bonded
		/// directly.
		/// </summary>
		private void makeAttachment(AtomNode atom, AtomNode to) {
			if(atom is LetterNode) {
				ImplicitCarbonNode newC = new ImplicitCarbonNode(atom.CenterPoint);
				BondNode newC2ToAtom = new BondNode(to.CenterPoint,newC.CenterPoint);
				newC2ToAtom.Start = to;
				newC2ToAtom.End = newC;
				addNode(newC2ToAtom);
				addNode(newC);
				addNode(atom);
				}
			else {
				BondNode atomtoC = new BondNode(to.CenterPoint,atom.CenterPoint);
				atomtoC.Start = to;
				atomtoC.End = atom;
				addNode(atomtoC);
				addNode(atom);
				}
			}
		
		/// <summary>
		/// Rebuilds the list of reactive centers: the list is emptied, then a center is created for
		/// each oxygen heteroatom with that oxygen as its primary atom.
		/// </summary>
		public void seekReactiveCenters() {
			ReactiveCenters.Clear();
			foreach (MoleculeNode mn in this._nodeList) {
				if (mn is HeteroatomNode) {
					HeteroatomNode h = mn as HeteroatomNode;
					if(h.Symbol.ToLower() == "o") {
						ReactiveCenter rc = new ReactiveCenter(this);
						rc.setPrimary(h);
						}
					}
				}
			}

		/// <summary>
		/// Collects the multinodes first because expanding them changes the node list; returns the
		/// ones that could not be expanded.
		/// </summary>
		public List<MultiNode> expandAllMultinodes() {
			List<MultiNode> value = new List<MultiNode>();
			List<MultiNode> valuetwo = new List<MultiNode>();
			foreach (MoleculeNode mn in this._nodeList) {
				if(mn is MultiNode) {
					valuetwo.Add(mn as MultiNode);
					}
				}
			foreach (MultiNode m in valuetwo) {
				bool v = expandMultinode(m);
				if(!v) value.Add(m);
				}
			return value;
			}

		/// <summary>
		/// Multinodes that are not in this graph give false; the others are handled by the
		/// disconnected or connected routine according to their bond count.
		/// </summary>
		public bool expandMultinode(MultiNode m) {
			if(this.NodeList.Contains(m)) {
				if(m.Bonds.Count == 0)
					return expandDisconnectedMultinode(m);
				else
					return expandConnectedMultinode(m);
				}
			return false;
			}

		/// <summary>
		/// Expands a free-standing group written as H2O4S in Hill order. The multinode is replaced
		/// by its sulfur atom, and four oxygens (the original and three copies; the one named
		/// newHydrogen1 is an oxygen copy) are spread around it. A hydrogen goes on two of the
		/// oxygens, and the bonds of the other two oxygens are raised to double. Any other formula
		/// returns false.
		/// </summary>
		private bool expandDisconnectedMultinode(MultiNode m) {
			string atomFormula = m.chemicalFormulaVerbatim();
			string atomFormulaHS = m.chemicalFormulaHillSystem();
			if (atomFormulaHS.ToLower().Equals("h2o4s")) {
				Constituent s = null;
				Constituent o = null;
				Constituent h = null;
				foreach (Constituent cs in m.Constituents) {
					if(cs.Element.Symbol.ToLower().Equals("s")) s = cs;
					if(cs.Element.Symbol.ToLower().Equals("o")) o = cs;
					if(cs.Element.Symbol.ToLower().Equals("h")) h = cs;
					}
				if(s == null) return false;
				replaceNode(m,s.Element);
				AtomNode oxyGen1 = o.Element;
				AtomNode newoxygen1 = (AtomNode)oxyGen1.copy();
				AtomNode newoxygen2 = (AtomNode)oxyGen1.copy();
				AtomNode newHydrogen1 = (AtomNode)oxyGen1.copy();
				AtomNode hydrogen = h.Element;
				AtomNode newHydrogen2 = (AtomNode)hydrogen.copy();

				List<AtomNode> all = new List<AtomNode>();
				all.Add(oxyGen1);
				all.Add(newoxygen1);
				all.Add(newoxygen2);
				all.Add(newHydrogen1);
				attachAtoms(all,s.Element);
				List<AtomNode> oth = new List<AtomNode>();
				oth.Add(hydrogen);
				attachAtoms(oth,newoxygen1);
				oth.Clear();
				oth.Add(newHydrogen2);
				attachAtoms(oth,newHydrogen1);
				// Each of these two oxygens holds only the bond to sulfur just made, so Bonds[0]
				// is that bond; the increase goes through because the attachments above have set
				// _lastBondAdded.
				specificBondIncrease(oxyGen1.Bonds[0]);
				specificBondIncrease(newoxygen2.Bonds[0]);
				return true;
				}
			return false;
			}

		/// <summary>
		/// Expands a group with exactly one bond whose Hill formula reads HO: the group is swapped
		/// for its oxygen, which keeps the bond, and the hydrogen is then attached to that oxygen.
		/// </summary>
		private bool expandConnectedMultinode(MultiNode m) {
			if (m.Bonds.Count == 1) {
				if (m.chemicalFormulaHillSystem().ToLower().Equals("ho")) {
					AtomNode o = null; AtomNode h = null;
					foreach (Constituent c in m.Constituents) {
						if(c.Element.Symbol.ToLower().Equals("o")) {
							o = c.Element;
							if(!this.replaceNode(m,c.Element)) return false;
							}
						if(c.Element.Symbol.ToLower().Equals("h")) h = c.Element;
						}
					if(h != null && o != null) attachAtom(h,o);
					return true;
					}
				}
			return false;
			}
		
		/// <summary>
		/// Moves every bond of a over to mnode and redraws it, appends mnode, pulls a and makes
		/// mnode the head; returns false, with nothing changed, when a is not in the list.
		/// </summary>
		private bool replaceNode(AtomNode a, AtomNode mnode) {
			if(this.NodeList.Contains(a)) {
				foreach (BondNode b in a.Bonds) {
					if (b.End.Equals(a)) b.End = mnode;
					else if (b.Start.Equals(a)) b.Start = mnode;
					else System.Console.WriteLine("Error creating multinode");
					b.redrawBond();
					}
				}
			else return false;
			this._nodeList.Add(mnode);
			this._latestAddition = mnode;
			if (this._nodeList.Contains(a)) {
				int mindex = this._nodeList.IndexOf(a);
				this.pullnode(mindex);
				this._head = mnode;
				}
			else return false;
			recalculateBounds();
			return true;
			}


		/// <summary>
		/// Combines atom a with b into a new multinode: a number b changes the multiplicity instead
		/// of adding an element, and a failure there returns false before anything changes. a's
		/// bonds are moved to the multinode, which replaces a in the list and becomes the head.
		/// When a is not in the list, the multinode is still added, without bonds.
		/// </summary>
		public bool makeMultinode(AtomNode a, AtomNode b, StrokeClassification sc, SymbolGrabber sg) {
			MultiNode m = new MultiNode();
			m.addElement((a as AtomNode).copy() as AtomNode,sc,sg);
			if(b is NumberNode) {
				if (!m.changeMultiplicity(b as NumberNode)) return false;
				}
			else {
				m.addElement(b,sc,sg);
				}
			if (this._nodeList.Contains(a)) {
				foreach (BondNode bn in a.Bonds) {
					if(bn.End.Equals(a)) bn.End = m;
					else if (bn.Start.Equals(a)) bn.Start = m;
					else System.Console.WriteLine("Error creating multinode");
					bn.redrawBond();
					}
				}
			this._nodeList.Add(m);
			this._latestAddition = m;

			if (this._nodeList.Contains(a)) {
				int mindex = this._nodeList.IndexOf(a);
				this.pullnode(mindex);
				this._head = m;
				}
			recalculateBounds();
			return true; 
			}

		/// <summary>
		/// Adds an element to a multinode already in this graph; its bonds are redrawn because the
		/// group's box changed, and the bounds are only grown, never shrunk.
		/// </summary>
		public bool addToMultinode(MultiNode m, AtomNode a, StrokeClassification sc, SymbolGrabber sg) {
			if(this.NodeList.Contains(m)) {
					if(m.addElement((a as AtomNode),sc,sg)) {
						foreach (BondNode b in m.Bonds) {
							b.redrawBond();
							}
						recalculateBounds(m);
						return true;
						}
					}
			return false;
			}
		
		/// <summary>
		/// Same as addToMultinode but changes the group's multiplicity from a number node.
		/// </summary>
		public bool changeMultinodeMultiplicity(MultiNode m, NumberNode numnode) {
			if(this.NodeList.Contains(m)) {
					if(m.changeMultiplicity(numnode)) {
						foreach (BondNode b in m.Bonds) {
							b.redrawBond();
							}
						recalculateBounds(m);
						return true;
						}
					}
			return false;
			}
		
		/// <summary>
		/// Replaces a multinode that has been reduced to one constituent with that constituent's
		/// atom, moving its bonds; the bounds are rebuilt whenever the multinode is in the list.
		/// </summary>
		public void checkMultiNode(MultiNode m) {
			if(this.NodeList.Contains(m)) {
				Constituent single = m.isSingle();
				if(single != null) {
					foreach (BondNode b in m.Bonds) {
						if(b.End.Equals(m)) b.End = single.Element;
						else if (b.Start.Equals(m)) b.Start = single.Element;
						else System.Console.WriteLine("Error checking multinode");
						b.redrawBond();
						}
					this._nodeList.Add(single.Element);
					this._latestAddition = single.Element;

					if (this._nodeList.Contains(m)) {
						int mindex = this._nodeList.IndexOf(m);
						this.pullnode(mindex);
						this._head = single.Element;
						}
					}
				recalculateBounds();
				}
			}

		/// <summary>
		/// Appends a node and keeps the head and bounds up to date. A letter or multinode added to
		/// a non-empty graph takes over the nearest atom when that atom is an implicit carbon,
		/// which is how a written letter becomes the end of a drawn bond. There is no distance
		/// cutoff on this. A bond also becomes _lastBondAdded.
		/// </summary>
		public void addNode(MoleculeNode n){
			if (n is MultiNode) {
				if(this._nodeList.Count > 0) {
					AtomNode check = this.nearestAtomNode(n.CenterPoint);
					if (check is ImplicitCarbonNode) {
						(check as ImplicitCarbonNode).replaceWith(n as MultiNode);
						this.removeNode(check);
						}
					}
				this._nodeList.Add(n);
				this._latestAddition = n;
				}
			else {
				if (n is BondNode) {
					this._lastBondAdded = n as BondNode;
					this._nodeList.Add(n);
					this._latestAddition = n;
					}
				else if (n is LetterNode) {
					LetterNode lpn = n as LetterNode;
					if (this._nodeList.Count > 0) {
						AtomNode nearest = this.nearestAtomNode(n.CenterPoint);
						if (nearest is ImplicitCarbonNode) {
							(nearest as ImplicitCarbonNode).replaceWith(n as LetterNode);
							this.removeNode(nearest);
						}
					}
					this._nodeList.Add(n);
					this._latestAddition = n;
				}
				else {
					this._nodeList.Add(n);
					this._latestAddition = n;
					}
				}
			this.dirtyElectrons = true;
			// A missing head, or one that is only an unclassified or waiting stroke, is replaced
			// by this node and the bounds restart from its box; otherwise the bounds just grow.
			if (this._head == null || this._head is unclassifiedNode || this._head is waitNode) {
				this._head = n;
				this._bounds = n.Bounds;
				}
			else {
				this.recalculateBounds(n);
				}
			}

		/// <summary>
		/// Places lone pairs from an electron budget. Atoms contribute valence electrons plus gain,
		/// bonds contribute their bonding electrons, and each implicit hydrogen adds one electron
		/// and two bonding ones. The pairs left over are handed out in list order, implicit carbons
		/// excluded, each atom taking what completes its octet. Example: 14 and 8 leave 6, so 3
		/// pairs; an atom needing 4 gets the 3 and, since 6 is even, the pass stops as exhausted.
		/// With 7 left, the odd count marks a radical instead.
		/// </summary>
		public void placeLonePairs(){
			int totalElectrons = 0;
			int totalBondingElectrons = 0;
			foreach (MoleculeNode mn in NodeList) {
				if (mn is AtomNode) {
					(mn as AtomNode).Radical.Exists = false;
					totalElectrons += (mn as AtomNode).ValenceShellElectronConfiguration + (mn as AtomNode).Gain.Value;
					}
				else if (mn is BondNode) {
					totalBondingElectrons += (mn as BondNode).BondingElectrons;
					}
				if(mn is ImplicitCarbonNode) {
					ImplicitCarbonNode icn = (mn as ImplicitCarbonNode);
					icn.bondChanged();
					// Implicit carbons count twice: once as atoms above, and here for their
					// implicit hydrogens, whose bonds are added to the bonding total.
					totalElectrons += icn.ImplicitHydrogens.Count;
					totalBondingElectrons += icn.ImplicitHydrogens.Count * 2;
				} 
			}
			int electronsLeft = totalElectrons - totalBondingElectrons;
			int electronsToAlloc = electronsLeft / 2;
			bool radical = false;
			bool exhausted = false;
			List<AtomNode> atoms = new List<AtomNode>();
			foreach (MoleculeNode mn in NodeList) {
				if (mn is ImplicitCarbonNode) continue;
				if (mn is AtomNode) {
					AtomNode atom = mn as AtomNode;
					atoms.Add(atom);
					atom.LonePairs.reset();
					int octet = atom.OctetElectronConfiguration - atom.ValenceElectronsFromBonds;
					int pairs = octet / 2;
					if(pairs > electronsToAlloc) {
						if(electronsLeft % 2 == 1) {
							radical = true;
							}
						else {
							exhausted = true;
							}
						for(int q = 0; q < electronsToAlloc; q++) {
							atom.LonePairs.addPair();
							}
						electronsToAlloc = 0;
						}
					else {
						for(int q = 0; q < pairs; q++) {
							atom.LonePairs.addPair();
							}
						electronsToAlloc -= pairs;
						}
					// Handing out stops at the first shortfall, so later atoms keep the empty
					// lone-pair sets given by reset.
					if(radical || exhausted) break;
					}
				}
			// The radical goes on the first atom whose octet minus its valence electrons and half
			// its bond electrons is exactly one.
			if(radical) {
				foreach (AtomNode atom in atoms) {
					int valenceOccurance = atom.ValenceShellElectronConfiguration;
					int bondingOccurance = atom.ValenceElectronsFromBonds / 2;
					int octetGpt = atom.OctetElectronConfiguration - (valenceOccurance + bondingOccurance);
					if(octetGpt == 1) {
						atom.Radical.Exists = true;
						break;
						}
					}
				}
			if(electronsToAlloc < 0) System.Console.WriteLine("hmm, electron problem");
			foreach(MoleculeNode mn in this.NodeList) {
				if (mn is AtomNode) {
					(mn as AtomNode).checkValency();
					}
				}
			// Cleared last so a paint that throws part way through retries on the next paint.
			dirtyElectrons = false;
			}
		
		/// <summary>
		/// Removes a node and repairs what it leaves behind, returning true either way; exceptions
		/// are printed, not thrown. A bond is unlinked from both atoms, and any implicit carbon end
		/// left without explicit bonds goes too, along with its implicit hydrogens. A letter or
		/// multinode with bonds is swapped for a new implicit carbon that keeps those bonds, so the
		/// skeleton stays intact. Afterwards the head becomes the first remaining node, or that
		/// node's Start atom when it is a bond.
		/// </summary>
		public bool removeNode(MoleculeNode node){
			try{
				if (node is ImplicitHydrogenNode) {
					removeNode((node as ImplicitHydrogenNode).Bonds[0]);
					int nindex = this._nodeList.IndexOf(node);
					this.pullnode(nindex);
					}
				// This is a separate if, so an implicit hydrogen also falls into the general
				// branch below after its own handling.
				if (node is ImplicitBondNode) {
					ImplicitBondNode inode = node as ImplicitBondNode;
					inode.End.removeBond(inode);
					inode.Start.removeBond(inode);
					int indexa = this._nodeList.IndexOf(inode);
					this.pullnode(indexa);
					}
				else {
					node.Ink.DeleteStrokes();
					if (node is BondNode) {
						BondNode bn = node as BondNode;
						bn.Start.removeBond(bn);
						bn.End.removeBond(bn);
						if(bn.Start is ImplicitCarbonNode) {
							int count = 0;
							foreach (BondNode j in bn.Start.Bonds) {
								if(!(j is ImplicitBondNode)) count++;
								}
							if(count == 0) {
								// The array copy is needed because removing each implicit hydrogen
								// removes bonds from this carbon's Bonds while it is being walked.
								foreach (BondNode j in bn.Start.Bonds.ToArray()) {
									if(j is ImplicitBondNode) {
										removeNode(j.across(bn.Start));
										}
									}
								if(this._nodeList.Contains(bn.Start)) {
									int fin = this._nodeList.IndexOf(bn.Start);
									this.pullnode(fin);
									}
								}
							}
						if(bn.End is ImplicitCarbonNode) {
							int count = 0;
							foreach (BondNode j in bn.End.Bonds) {
								if(!(j is ImplicitBondNode)) count++;
								}
							if(count == 0) {
								foreach (BondNode j in bn.End.Bonds.ToArray()) {
									if(j is ImplicitBondNode) {
										removeNode(j.across(bn.End));
										}
									}
								if(this._nodeList.Contains(bn.End)) {
									int fin = this._nodeList.IndexOf(bn.End);
									this.pullnode(fin);
									}
								}
							}
						}
					else if (node is MultiNode) {
						MultiNode mn = node as MultiNode;
						if(mn.Bonds.Count > 0) {
							// A single-bonded letter or group is replaced at the bond end nearer
							// to its center, so the bond keeps its drawn end; with several bonds,
							// the replacement sits at the node's own center.
							Point neeto = new Point(mn.CenterPoint.X,mn.CenterPoint.Y);
							if(mn.Bonds.Count == 1) {
								BondNode da = mn.Bonds[0];
								double distanceone = MoreMath.Distance(neeto,da.StartPoint);
								double distancetwo = MoreMath.Distance(neeto,da.EndPoint);
								if(distanceone < distancetwo) neeto = da.StartPoint;
								else neeto = da.EndPoint;
								}
							ImplicitCarbonNode icn = new ImplicitCarbonNode(neeto);
							BondNode bn = mn.Bonds[0];
							bn.replace(mn,icn);
							addNode(icn);
							AtomNode across = bn.across(icn);
							// Bond points are given in Start, End order, so the neighbor's center
							// goes first when the neighbor is the bond's Start.
							if(bn.Start.gId.Equals(across.gId)) bn.specifyBondPoints(across.CenterPoint,neeto);
							else bn.specifyBondPoints(neeto,across.CenterPoint);
							if(mn.Bonds.Count > 1) {
								for (int q = 1; q < mn.Bonds.Count; q++) {
									BondNode bn2 = mn.Bonds[q];
									AtomNode accross = bn2.across(mn);
									bn2.replace(mn,icn);
									if(bn2.Start.gId.Equals(accross.gId)) bn2.specifyBondPoints(accross.CenterPoint,neeto);
									else bn2.specifyBondPoints(neeto,accross.CenterPoint);
									}
								}
							if(this._nodeList.Contains(mn)) {
								int nodeindex = this._nodeList.IndexOf(mn);
								this.pullnode(nodeindex);
								}
							}
						}
					else if (node is LetterNode) {
						LetterNode ln = node as LetterNode;
						// A letter held only by one implicit bond just loses that bond; the letter
						// itself is pulled by the general removal below.
						if(ln.Bonds.Count == 1 && ln.Bonds[0] is ImplicitBondNode) {
							removeNode(ln.Bonds[0]);
							}
						else if (ln.Bonds.Count > 0) {
							Point neeto = new Point(ln.CenterPoint.X,ln.CenterPoint.Y);
							if(ln.Bonds.Count == 1) {
								BondNode da = ln.Bonds[0];
								double distanceone = MoreMath.Distance(neeto,da.StartPoint);
								double distancetwo = MoreMath.Distance(neeto,da.EndPoint);
								if(distanceone < distancetwo) neeto = da.StartPoint;
								else neeto = da.EndPoint;
							}
							ImplicitCarbonNode icn = new ImplicitCarbonNode(neeto);
							BondNode bn = ln.Bonds[0];
							bn.replace(ln,icn);
							addNode(icn);
							AtomNode across = bn.across(icn);
							if(bn.Start.gId.Equals(across.gId)) bn.specifyBondPoints(across.CenterPoint,neeto);
							else bn.specifyBondPoints(neeto,across.CenterPoint);
							if(ln.Bonds.Count > 1) {
								for (int q = 1; q < ln.Bonds.Count; q++) {
									BondNode bn2 = ln.Bonds[q];
									AtomNode accross = bn2.across(ln);
									bn2.replace(ln,icn);
									if(bn2.Start.gId.Equals(accross.gId)) bn2.specifyBondPoints(accross.CenterPoint,neeto);
									else bn2.specifyBondPoints(neeto,accross.CenterPoint);
									}
								}
							if(this._nodeList.Contains(ln)) {
								int nodeindex = this._nodeList.IndexOf(ln);
								this.pullnode(nodeindex);
								}
							}
						}
					}
				if(this._nodeList.Contains(node)) {
					int index = this._nodeList.IndexOf(node);
					this.pullnode(index);
					}
				if(this._nodeList.Count > 0) {
					this._head = this._nodeList[0];
					if (this._head is BondNode) this._head = (this._head as BondNode).Start;
					}
				else this._head = null;
				}
			catch (Exception e){
				System.Console.WriteLine(e.ToString());
				System.Console.WriteLine("SHIIIAT");
				}
			dirtyElectrons = true;
			recalculateBounds();
			return true;
			}

		/// <summary>
		/// Rebuilds the list without the entry at index, into a new list object. Example: [A, B, C,
		/// D] with index 1 gives [A] plus C and D, so [A, C, D]; with index 3, D is dropped. With
		/// index -1, from an IndexOf miss, the front is empty and the end is the whole list, so the
		/// contents stay the same.
		/// </summary>
		private void pullnode(int index) {
			List<MoleculeNode> frnt = new List<MoleculeNode>();
			List<MoleculeNode> end;
			if (index-1 == 0) frnt.Add(_nodeList[0]);
			else {
				if (index > 0) frnt = this._nodeList.GetRange(0,index);
				}
			end = new List<MoleculeNode>();
			if (index+2 == this._nodeList.Count) end.Add(_nodeList[_nodeList.Count-1]);
			else {
				if ( index+2 < _nodeList.Count) end = this._nodeList.GetRange(index+1, _nodeList.Count - (index +1));
				}
			this._nodeList = new List<MoleculeNode>();
			this._nodeList.AddRange(frnt);
			this._nodeList.AddRange(end);
			}

		public bool isEmpty(){
			if(_nodeList.Count == 0)return true;
			else return false;
			}
		
		/// <summary>
		/// Starts from the first node's box and unions in every node, including that first one
		/// again; an empty graph gets an empty rectangle.
		/// </summary>
		public void recalculateBounds(){
			bool check = isEmpty();
			if(check == false){
				_bounds = _nodeList[0].Bounds;
				foreach (MoleculeNode n in _nodeList){
					recalculateBounds(n);
					}
				}
			else{
				_bounds = new Rectangle();
				}
			this._backlightinvalid = true;
			}
		
		/// <summary>
		/// Unions the current bounds with one node's box edge by edge. Example: (0, 0, 10, 10) and
		/// (5, -5, 20, 8) give x 0, y -5, right 25 and bottom 10, so (0, -5, 25, 15).
		/// </summary>
		private void recalculateBounds(MoleculeNode newNode){
			
			Rectangle boundsA = this._bounds;
			Rectangle boundsB = newNode.Bounds;
			int x,y,width,height;
			if(boundsB.Left < boundsA.Left){
				x = boundsB.Left;
				}
			else{
				x = boundsA.Left;
				}
			if(boundsB.Right > boundsA.Right){
				width = boundsB.Right-x;
				}
			else{
				width = boundsA.Right-x;
				}
			if(boundsB.Top < boundsA.Top){
				y = boundsB.Top;
				}
			else{
				y = boundsA.Top;
				}
			if(boundsB.Bottom > boundsA.Bottom){
				height = boundsB.Bottom-y;
				}
			else{
				height = boundsA.Bottom-y;
				}
			
			_bounds = new Rectangle(x,y,width,height);
			this._backlightinvalid = true;
			}

		/// <summary>
		/// Cycles a given bond's stereo type: wedge becomes dash, dash becomes plain, and anything
		/// else, including a multiple bond, becomes a wedge. The replacement keeps the endpoints
		/// and modifiers, takes the old bond's place in the list so the ordering is unchanged, and
		/// becomes _lastBondAdded. Returns true even when the old bond is not in the list, in which
		/// case the replacement is not inserted.
		/// </summary>
		public bool specificBondSwitch(BondNode bnode){
			if (bnode is WedgeNode) {
				WedgeNode wn = bnode as WedgeNode;
				DashNode dn = new DashNode(wn.StartPoint,wn.EndPoint);
				this._lastBondAdded = dn;
				wn.Start.removeBond(wn);
				wn.End.removeBond(wn);
				dn.set(wn.Start, wn.End);
				dn.Modifiers = bnode.Modifiers;
				int indexb = this._nodeList.LastIndexOf(wn);
				if (indexb < 0 || indexb >= _nodeList.Count) {
					Console.WriteLine("ERROR - bond switching");
					return true;
				}
				this._nodeList[indexb] = dn;
				return true;
				}
			else if (bnode is DashNode) {
				DashNode wn = bnode as DashNode;
				BondNode dn = new BondNode(wn.StartPoint,wn.EndPoint);
				this._lastBondAdded = dn;
				wn.Start.removeBond(wn);
				wn.End.removeBond(wn);
				dn.Start = wn.Start;
				dn.End = wn.End;
				dn.Modifiers = bnode.Modifiers;
				int indexb = this._nodeList.LastIndexOf(wn);
				if (indexb < 0 || indexb >= _nodeList.Count) {
					Console.WriteLine("ERROR - bond switching");
					return true;
				}
				this._nodeList[indexb] = dn;
				return true;
				}
			else {
				WedgeNode wn = new WedgeNode(bnode.StartPoint,bnode.EndPoint);
				this._lastBondAdded = wn;
				bnode.Start.removeBond(bnode);
				bnode.End.removeBond(bnode);
				wn.Start = bnode.Start;
				wn.End = bnode.End;
				wn.Modifiers = bnode.Modifiers;
				int indexb = this._nodeList.LastIndexOf(bnode);
				if (indexb < 0 || indexb >= _nodeList.Count) {
					Console.WriteLine("ERROR - bond switching");
					return true;
				}
				this._nodeList[indexb] = wn;
				return true;
				}
			}

		/// <summary>
		/// Same cycle applied to _lastBondAdded, returning false when there is none; because the
		/// replacement becomes the new _lastBondAdded, two calls on a plain bond end on a dash.
		/// </summary>
		public bool specificBondSwitch() {
			BondNode bnode = this._lastBondAdded;
			if (this._lastBondAdded != null) {
				if (bnode is WedgeNode) {
					WedgeNode wn = bnode as WedgeNode;
					DashNode dn = new DashNode(wn.StartPoint,wn.EndPoint);
					this._lastBondAdded = dn;
					wn.Start.removeBond(wn);
					wn.End.removeBond(wn);
					dn.set(wn.Start, wn.End);
					dn.Modifiers = bnode.Modifiers;
					int indexb = this._nodeList.LastIndexOf(wn);
					if (indexb < 0 || indexb >= _nodeList.Count) {
						Console.WriteLine("ERROR - bond switching");
						return true;
					}
					this._nodeList[indexb] = dn;
					return true;
					}
				else if (bnode is DashNode) {
					DashNode wn = bnode as DashNode;
					BondNode dn = new BondNode(wn.StartPoint,wn.EndPoint);
					this._lastBondAdded = dn;
					wn.Start.removeBond(wn);
					wn.End.removeBond(wn);
					dn.Start = wn.Start;
					dn.End = wn.End;
					dn.Modifiers = bnode.Modifiers;
					int indexb = this._nodeList.LastIndexOf(wn);
					if (indexb < 0 || indexb >= _nodeList.Count) {
						Console.WriteLine("ERROR - bond switching");
						return true;
					}
					this._nodeList[indexb] = dn;
					return true;
					}
				else {
					WedgeNode wn = new WedgeNode(bnode.StartPoint,bnode.EndPoint);
					this._lastBondAdded = wn;
					bnode.Start.removeBond(bnode);
					bnode.End.removeBond(bnode);
					wn.Start = bnode.Start;
					wn.End = bnode.End;
					wn.Modifiers = bnode.Modifiers;
					int indexb = this._nodeList.LastIndexOf(bnode);
					if (indexb < 0 || indexb >= _nodeList.Count) {
						Console.WriteLine("ERROR - bond switching");
						return true;
					}
					this._nodeList[indexb] = wn;
					return true;
					}
				}
			return false;
			}

		/// <summary>
		/// Treats a short stroke across a bond as a request to cycle its stereo type. The bond
		/// nearest the stroke's midpoint must be single, wedge or dash. The midpoint must be closer
		/// to the bond's center than to either end, and closer to it than each stroke end is to
		/// either bond end. Each stroke end must lie at least half an average bond length from both
		/// ends' nearest atoms. Example: a 600-unit stroke needs its midpoint within 333 of the
		/// bond's center and its crossing point within 300 of that midpoint. Unlike
		/// specificBondSwitch, _lastBondAdded is not updated.
		/// </summary>
		public bool bondSwitch(Point first, Point last){
			Point center = new Point((int)((first.X+last.X)*0.5),(int)((first.Y+last.Y)*0.5));
			BondNode bondNodeToSwitch = this.nearestBondNode(center);
			double distance = MoreMath.Distance(first,last);
			if(bondNodeToSwitch != null){
				if (bondNodeToSwitch.Link == LinkType.SINGLE || bondNodeToSwitch.Link == LinkType.WEDGE || bondNodeToSwitch.Link == LinkType.DASH) {
					double  distanceCenter = MoreMath.Distance(center,bondNodeToSwitch.CenterPoint);
					double	distanceEnd = MoreMath.Distance(center,bondNodeToSwitch.EndPoint);
					double	distanceStart = MoreMath.Distance(center,bondNodeToSwitch.StartPoint);
					if(distanceCenter > distanceEnd || distanceCenter > distanceStart) return false;
					distanceEnd = MoreMath.Distance(first,bondNodeToSwitch.EndPoint);
					distanceStart = MoreMath.Distance(last,bondNodeToSwitch.StartPoint);
					if(distanceCenter > distanceEnd || distanceCenter > distanceStart) return false;
					distanceEnd = MoreMath.Distance(last,bondNodeToSwitch.EndPoint);
					distanceStart = MoreMath.Distance(first,bondNodeToSwitch.StartPoint);
					if(distanceCenter > distanceEnd || distanceCenter > distanceStart) return false;

					AtomNode firstend = this.nearestAtomNode(first);
					AtomNode lastend = this.nearestAtomNode(last);
					double firstdist = MoreMath.Distance(first,firstend.CenterPoint);
					double lastdist = MoreMath.Distance(last,lastend.CenterPoint);
					if(firstdist < AverageBondLength/2 || lastdist < AverageBondLength/2) return false;
					firstdist = MoreMath.Distance(last,firstend.CenterPoint);
					lastdist = MoreMath.Distance(first,lastend.CenterPoint);
					if(firstdist < AverageBondLength/2 || lastdist < AverageBondLength/2) return false;

					if(MoreMath.Distance(center,bondNodeToSwitch.CenterPoint) < distance/1.8) {
						Point[] checkIntersect = new Point[2];
						checkIntersect.SetValue(first,0);
						checkIntersect.SetValue(last,1);
						Point intersection = MoreMath.Intersection(checkIntersect[0],checkIntersect[1],bondNodeToSwitch.StartPoint,bondNodeToSwitch.EndPoint);
						if(MoreMath.Distance(intersection,center) < distance/2) {
							if(bondNodeToSwitch is WedgeNode) {
							WedgeNode wn = bondNodeToSwitch as WedgeNode;
							DashNode dn = new DashNode(wn.StartPoint,wn.EndPoint);
							wn.Start.removeBond(wn);
							wn.End.removeBond(wn);
							dn.set(wn.Start, wn.End);
							dn.Modifiers = bondNodeToSwitch.Modifiers;
							int indexb = this._nodeList.LastIndexOf(wn);
							if (indexb < 0 || indexb >= _nodeList.Count) {
								Console.WriteLine("ERROR - bond switching");
								return true;
								}
							this._nodeList[indexb] = dn;
							return true;
								}
							else if (bondNodeToSwitch is DashNode) {
								DashNode wn = bondNodeToSwitch as DashNode;
								BondNode dn = new BondNode(wn.EndPoint,wn.StartPoint);
								wn.Start.removeBond(wn);
								wn.End.removeBond(wn);
								dn.End = wn.End;
								dn.Start = wn.Start;
								dn.Modifiers = bondNodeToSwitch.Modifiers;
								int indexb = this._nodeList.LastIndexOf(wn);
								if (indexb < 0 || indexb >= _nodeList.Count) {
									Console.WriteLine("ERROR - bond switching");
									return true;
									}
								this._nodeList[indexb] = dn;
								return true;
								}
							else {
								WedgeNode wn = new WedgeNode(bondNodeToSwitch.StartPoint,bondNodeToSwitch.EndPoint);
								bondNodeToSwitch.Start.removeBond(bondNodeToSwitch);
								bondNodeToSwitch.End.removeBond(bondNodeToSwitch);
								wn.Start = bondNodeToSwitch.Start;
								wn.End = bondNodeToSwitch.End;
								wn.Modifiers = bondNodeToSwitch.Modifiers;
								int indexb = this._nodeList.LastIndexOf(bondNodeToSwitch);
								if (indexb < 0 || indexb >= _nodeList.Count) {
									Console.WriteLine("ERROR - bond switching");
									return true;
									}
								this._nodeList[indexb] = wn;
								return true;
								}
							}
						}
					}

				return false;
				}
			return false;
			}
		
		/// <summary>
		/// Raises the order of _lastBondAdded at its start point; false when no bond has been added
		/// yet.
		/// </summary>
		public bool specificBondIncrease() {
			BondNode bnode = this._lastBondAdded;
			if(_lastBondAdded != null) {
				bnode.increaseOrder(bnode.StartPoint);
				return true;
				}
			return false;
			}
		
		/// <summary>
		/// Raises the given bond's order, but only once some bond has been recorded as
		/// _lastBondAdded; until then it returns false.
		/// </summary>
		public bool specificBondIncrease(BondNode bnode) {
			if(_lastBondAdded != null) {
				bnode.increaseOrder(bnode.StartPoint);
				return true;
				}
			return false;
			}

		/// <summary>
		/// Treats a stroke drawn along an existing line as a request to raise its order. If the
		/// graph is one unclassified stroke whose ends match the new stroke's within
		/// AverageBondLength/2.5, in either direction, that stroke becomes a bond between two new
		/// implicit carbons and gets the increase. Otherwise the stroke's ends must have different
		/// nearest atoms, and a bond joining exactly those atoms, with each end within its own
		/// length divided by 2.5 of the matching stroke end, is raised; a 1000-unit bond allows 400
		/// at each end.
		/// </summary>
		public bool bondIncrease(Point start, Point end) {
			double range = AverageBondLength/2.5;
			bool selective = false;
			if(_nodeList.Count == 1) {
				MoleculeNode mnode = _nodeList[0];
				if(mnode is unclassifiedNode) {
					unclassifiedNode unode = mnode as unclassifiedNode;
					if(MoreMath.Distance(unode.Start,start)<range) {
						if(MoreMath.Distance(unode.End,end)<range) {
							selective = true;
							}
						}
					else if(MoreMath.Distance(unode.End,start)<range) {
						if(MoreMath.Distance(unode.Start,end)<range) {
							selective = true;
							Point temp = start;
							start = end;
							end = temp;
							}
						}
					if(selective) {
						ImplicitCarbonNode startCn = new ImplicitCarbonNode(unode.Start);
						ImplicitCarbonNode endCn = new ImplicitCarbonNode(unode.End);
						BondNode bnode = new BondNode(unode.Start,unode.End);
						bnode.Start = endCn;
						bnode.End = startCn;
						removeNode(unode);
						addNode(startCn);
						addNode(endCn);
						addNode(bnode);
						bnode.increaseOrder(start);
						recalculateBounds();
						return true;
						}
					}
				return false;
				}
			AtomNode startAtom = this.nearestAtomNode(start);
			AtomNode endAtom = this.nearestAtomNode(end);
			if(startAtom != endAtom && startAtom != null && endAtom != null) {
				foreach (MoleculeNode node in this._nodeList) {
					if(node is BondNode) {
						BondNode bnode = node as BondNode;
						range = MoreMath.Distance(bnode.StartPoint,bnode.EndPoint)/2.5;
						if(MoreMath.Distance(bnode.StartPoint,start)<range) {
							if(MoreMath.Distance(bnode.EndPoint,end)<range) {
								if(startAtom == bnode.Start && endAtom == bnode.End) {
									selective = true;
									bnode.increaseOrder(start);
									return true;
									}
								}
							}
						if(MoreMath.Distance(bnode.EndPoint,start)<range) {
							if(MoreMath.Distance(bnode.StartPoint,end)<range) {
								if(startAtom == bnode.End && endAtom == bnode.Start) {
									selective = true;
									bnode.increaseOrder(end);
									return true;
									}
								}
							}
						}
					}
				}
			return false;
			}
		
		/// <summary>
		/// Adds a wedge bond starting at the atom nearest the stroke's first point, however far
		/// away, and snaps the start to that atom's center when it is an implicit carbon. The far
		/// end joins the nearest atom if it lies within a third of an average bond length: measured
		/// from the center for an implicit carbon, or from the point on the atom's box nearest the
		/// start for others. Otherwise a new implicit carbon is created there. A wedge whose two
		/// ends would be the same atom is refused.
		/// </summary>
		public bool addWedge(Point first, Point last) {
			
			AtomNode nearest = nearestAtomNode(first);
			if(nearest is ImplicitCarbonNode) {
				first = nearest.CenterPoint;
				}
			WedgeNode w = new WedgeNode(first,last);
			w.Start = nearest;
			AtomNode secnear = nearestAtomNode(last);
			if (secnear is ImplicitCarbonNode) {
				if(MoreMath.Distance(last,secnear.CenterPoint) < AverageBondLength/3) {
					w.End = secnear;
					if(w.End.Equals(w.Start)) return false;
				}
				else {
					w.End = new ImplicitCarbonNode(last);
					addNode(w.End);
					}
				}
			else {
				if(MoreMath.Distance(last,MoreMath.NearestPointOnRectangle(first,secnear.Bounds)) < AverageBondLength/3) {
					w.End = secnear;
					if(w.End.Equals(w.Start)) return false;
				}
				else {
					w.End = new ImplicitCarbonNode(last);
					addNode(w.End);
					}
				}
			 
			addNode(w);
			w.redrawBond();
			return true;
			}
		
		/// <summary>
		/// Adds a bond between two points while rebuilding a graph, copying the given modifier sets
		/// onto the new atoms and the bond. Each end snaps to an existing atom: an implicit carbon
		/// within a third of an average bond length of its center, with the point moved onto it, or
		/// another atom within that range plus half its width. Segments that would join an atom to
		/// itself or to an atom it is already bonded to, or that fall wholly inside one atom's box,
		/// are refused. On an empty graph, a free segment between two new implicit carbons is
		/// added.
		/// </summary>
		public bool addTwoCarbonSegmentDuplicate(Point first, Point last, Dictionary<ModifierType,NodeModifier> modifiers1,
			Dictionary<ModifierType,NodeModifier> modifiers2, Dictionary<ModifierType,NodeModifier> modifiers3) {
			bool startAtomic = false;
			bool endAtomic = false;
			double range = this.AverageBondLength / 3;
			AtomNode nearestStart = nearestAtomNode(first);
			AtomNode nearestEnd = nearestAtomNode(last);
			if (!(nearestStart == null || nearestEnd == null)) {
				double distanceStart = MoreMath.Distance(nearestStart.CenterPoint, first);
				double distanceEnd = MoreMath.Distance(nearestEnd.CenterPoint, last);
				AtomNode start = new ImplicitCarbonNode(first);
				AtomNode end = new ImplicitCarbonNode(last);
				if(modifiers1 != null) start.Modifiers = modifiers1;
				if(modifiers2 != null) end.Modifiers = modifiers2;
				if(nearestStart is ImplicitCarbonNode){
					if(distanceStart < range) {
						first = nearestStart.CenterPoint;
						start = nearestStart as ImplicitCarbonNode;
						startAtomic = true;
						}
					}
				else {
					if(distanceStart < range + (nearestStart.Bounds.Width/2)) {
						start = nearestStart;
						startAtomic = true;
						}
					}
				if(nearestEnd is ImplicitCarbonNode){
					if(distanceEnd < range) {
						last = nearestEnd.CenterPoint;
						end = nearestEnd as ImplicitCarbonNode;
						endAtomic = true;
						}
					}
				else {
					if(distanceEnd < range + (nearestEnd.Bounds.Width/2)) {
						end = nearestEnd;
						endAtomic = true;
						}
					}
	
				// Both ends snapping to the same atom skips this block and returns false at the
				// end.
				if(!start.Equals(end)) {
					if(startAtomic || endAtomic) {
						if(start.isConnectedTo(end)) {
							return false;
							}
						if(start.Bounds.Contains(first) && start.Bounds.Contains(last)) {
							return false;
							}
						if(end.Bounds.Contains(first) && end.Bounds.Contains(last)) {
							return false;
							}
						BondNode bnode = new BondNode(first,last);
						bnode.Start = start;
						bnode.End = end;
						if(modifiers3 != null) bnode.Modifiers = modifiers3;
						addNode(bnode);
						if(!startAtomic)
							addNode(start);
						if(!endAtomic)
							addNode(end);
						bnode.redrawBond();
						return true;
						}
					else {
						BondNode bnode = new BondNode(first,last);
						bnode.Start = start;
						bnode.End = end;
						if(modifiers3 != null) bnode.Modifiers = modifiers3;
						addNode(bnode);
						addNode(start);
						addNode(end);
						bnode.redrawBond();
						return true;
						}
					}
				}
			else {
				ImplicitCarbonNode end = new ImplicitCarbonNode(last);
				ImplicitCarbonNode start = new ImplicitCarbonNode(first);
				if(modifiers1 != null) start.Modifiers = modifiers1;
				if(modifiers2 != null) end.Modifiers = modifiers2;
				BondNode bnode = new BondNode(first,last);
				bnode.Start = start;
				bnode.End = end;
				if(modifiers3 != null) bnode.Modifiers = modifiers3;
				addNode(end);
				addNode(start);
				addNode(bnode);
				return true;
				}
			return false;
			}
		
		/// <summary>
		/// Adds a bond only when it can hang off existing atoms. On an empty graph it creates a
		/// fresh segment between two implicit carbons. Otherwise the stroke must be longer than a
		/// fifth of an average bond length and at least one end must snap, using a tighter range of
		/// AverageBondLength/3.3. Example: an average of 1000 needs a stroke over 200 and an
		/// implicit-carbon snap within about 303.
		/// </summary>
		public bool addTwoCarbonSegmentForced(Point first, Point last) {
			bool startAtomic = false;
			bool endAtomic = false;
			double range = this.AverageBondLength / 3.3;
			if(_nodeList.Count == 0) {
				ImplicitCarbonNode end = new ImplicitCarbonNode(last);
				ImplicitCarbonNode start = new ImplicitCarbonNode(first);
				BondNode bnode = new BondNode(first,last);
				bnode.Start = end;
				bnode.End = start;
				addNode(start);
				addNode(end);
				addNode(bnode);
				bnode.redrawBond();
				return true;
				}
			if(MoreMath.Distance(first,last) > AverageBondLength/5) {
				AtomNode nearestStart = nearestAtomNode(first);
				AtomNode nearestEnd = nearestAtomNode(last);
				if(nearestStart != null && nearestEnd != null) {
					double distanceStart = MoreMath.Distance(nearestStart.CenterPoint,first);
					double distanceEnd = MoreMath.Distance(nearestEnd.CenterPoint,last);
					AtomNode start = new ImplicitCarbonNode(first);
					AtomNode end = new ImplicitCarbonNode(last);
					if(nearestStart is ImplicitCarbonNode){
						if(distanceStart < range) {
							first = nearestStart.CenterPoint;
							start = nearestStart as ImplicitCarbonNode;
							startAtomic = true;
							}
						}
					else {
						if(distanceStart < range + (nearestStart.Bounds.Width/2)) {
							start = nearestStart;
							startAtomic = true;
							}
						}
					if(nearestEnd is ImplicitCarbonNode){
						if(distanceEnd < range) {
							last = nearestEnd.CenterPoint;
							end = nearestEnd as ImplicitCarbonNode;
							endAtomic = true;
							}
						}
					else {
						if(distanceEnd < range + (nearestEnd.Bounds.Width/2)) {
							end = nearestEnd;
							endAtomic = true;
							}
						}
			
					if(start.Equals(end)) return false;
					if(startAtomic || endAtomic) {
						if(start.isConnectedTo(end)) return false;
						if(start.Bounds.Contains(first) && start.Bounds.Contains(last)) return false;
						if(end.Bounds.Contains(first) && end.Bounds.Contains(last)) return false;
						BondNode bnode = new BondNode(first,last);
						bnode.Start = start;
						bnode.End = end;
						addNode(bnode);
						if(!startAtomic)
							addNode(start);
						if(!endAtomic)
							addNode(end);
						bnode.redrawBond();
						return true;
						}
					}
				}
			return false;
			}

		/// <summary>
		/// Main handler for a straight stroke drawn as a bond. A graph of one unclassified stroke
		/// is first checked to see whether the new stroke continues it rather than lying beside it;
		/// if so, that stroke is turned into a real bond and the new stroke is handled again
		/// against the larger graph. A lone letter or group gets a bond from its center to a new
		/// implicit carbon. Other graphs snap the stroke's ends to nearby atoms or, when the graph
		/// has no atoms, start a fresh two-carbon segment.
		/// </summary>
		public bool addTwoCarbonSegment(Point first, Point last) {
			bool startAtomic = false;
			bool endAtomic = false;
			double range = this.AverageBondLength / 3.3;
			if(_nodeList.Count == 1) {
				MoleculeNode mnode = _nodeList[0];
				if(mnode is unclassifiedNode) {
					unclassifiedNode unode = mnode as unclassifiedNode;
					Ink ink = unode.Ink;
					if(ink.Strokes.Count > 1) {
						return false;
						}
					else if (ink.Strokes.Count == 1) {
						Stroke s = ink.Strokes[0];
						Point first1 = s.GetPoint(0);
						Point last1 = s.GetPoint(s.GetPoints().Length - 1);
						Point first2 = first;
						Point last2 = last;
						double slope1 = first1.Y - last1.Y;
						double slope2 = first1.X - last1.X;
						// A vertical first stroke has no finite slope, so the new stroke's
						// absolute slope must be between 1 and 5; a steep stroke, with absolute
						// slope above 5, is checked the same way below.
						if(slope2 == 0) {
							double slopeinv1 = first2.Y - last2.Y;
							double slopeinv2 = first2.X - last2.X;
							if(slopeinv2 == 0){
								return false;
								}
							double slopefinal = slopeinv1 / slopeinv2;
							if(Math.Abs(slopefinal) < 1 || Math.Abs(slopefinal) > 5){
								return false;
								}
							}
						double slope = slope1 / slope2;
						if(Math.Abs(slope) > 5){
							double slopeinv1 = first2.Y - last2.Y;
							double slopeinv2 = first2.X - last2.X;
							if(slopeinv2 == 0){
								return false;
								}
							double slopefinal = slopeinv1 / slopeinv2;
							if(Math.Abs(slopefinal) < 1 || Math.Abs(slopefinal) > 5){
								return false;
								}
							}
						double lenghtInk = MoreMath.Length(first1, last1);
						double lengthReal = MoreMath.Length(first2, last2);
						double average = (lenghtInk + lengthReal) / 2;
						double lenghtTest = MoreMath.Length(first1, last2);
						double lengthTest2 = MoreMath.Length(last1, first2);
						// Strokes lying side by side have similar cross distances and are refused.
						// Example: two 1000-unit strokes joined end to start give 2000 against 0,
						// a difference far above half their mean length, so the new stroke is
						// accepted.
						if(Math.Abs(lenghtTest - lengthTest2) < average / 2) {
							return false;
							}
						}
					if (MoreMath.Distance(first,last) > AverageBondLength / 3) {
						ImplicitCarbonNode end = new ImplicitCarbonNode(unode.End);
						ImplicitCarbonNode start = new ImplicitCarbonNode(unode.Start);
						BondNode initialbond = new BondNode(unode.Start,unode.End);
						initialbond.Start = start;
						initialbond.End = end;
						removeNode(unode);
						addNode(end);
						addNode(start);
						addNode(initialbond);
						// After the conversion the list holds three nodes, so this call goes
						// through the general branch.
						addTwoCarbonSegment(first, last);
						return true;
						}
					}
				else if (mnode is LetterNode || mnode is MultiNode) {  
					if (MoreMath.Distance(first,last) > AverageBondLength/3) {
						AtomNode closestNode = mnode as AtomNode;
						Ink t = new Ink();
						Point[] verify = new Point[2];
						verify[0] = first;
						verify[1] = last;
						Stroke st = t.CreateStroke(verify);
						// A line that crosses the letter's box is only accepted when it starts
						// inside the box and ends outside it.
						if(st.GetRectangleIntersections(closestNode.Bounds).Length > 0) {
							if(!(closestNode.Bounds.Contains(first) && !closestNode.Bounds.Contains(last))) {
								return false;
								}
							}
						Wvec LA = new Wvec(mnode.CenterPoint,first);
						Wvec LB = new Wvec(mnode.CenterPoint,last);
						// The bond runs from the atom's center to whichever stroke end lies
						// farther from it, where the new implicit carbon is placed.
						if(MoreMath.Distance(mnode.CenterPoint,first) < MoreMath.Distance(mnode.CenterPoint,last)) {
							ImplicitCarbonNode end = new ImplicitCarbonNode(last);
							BondNode initialbond = new BondNode(closestNode.CenterPoint,last);
							initialbond.Start = closestNode;
							initialbond.End = end;
							addNode(end);
							addNode(initialbond);
							initialbond.redrawBond();
							}
						else {
							ImplicitCarbonNode end = new ImplicitCarbonNode(first);
							BondNode initialbond = new BondNode(closestNode.CenterPoint,first);
							initialbond.Start = closestNode;
							initialbond.End = end;
							addNode(end);
							addNode(initialbond);
							initialbond.redrawBond();
							}
						return true;
						}
					}
				return false;
				}
			else {
				AtomNode nearestStart = nearestAtomNode(first);
				AtomNode nearestEnd = nearestAtomNode(last);
				if(nearestStart != null && nearestEnd != null) {
					// Taken when the stroke is at least as long as the gap between the boxes of
					// the two nearest atoms. If both ends share one nearest atom and the stroke's
					// midpoint is closer to it than either end, the stroke passes across that atom
					// and is refused.
					if(MoreMath.Distance(first,last) >= MoreMath.Distance(nearestStart.Bounds,nearestEnd.Bounds)) {
						if(nearestStart.Equals(nearestEnd)) {
							Point center = nearestEnd.CenterPoint;
							Point middle = new Point((int)((first.X + last.X)*0.5),(int)((first.Y + last.Y) *0.5));
							double distMid = MoreMath.Distance(center,middle);
							double distFir = MoreMath.Distance(center,first);
							double distLas = MoreMath.Distance(center,last);
							if(distMid < distFir && distMid < distLas)  {
								return false;
								}
							}
						Ink t = new Ink();
						Point[] verify = new Point[2];
						verify[0] = first;
						verify[1] = last;
						Stroke st = t.CreateStroke(verify);
						// A line crossing the end atom's box more than once goes through that atom
						// and is refused.
						if(st.GetRectangleIntersections(nearestEnd.Bounds).Length > 1) {
							return false;
							}
						Rectangle bdn = nearestEnd.Bounds;
						Rectangle bds = nearestStart.Bounds;
						bdn.Inflate((int)(1.7 * bdn.Width),(int)(1.7 * bdn.Height));
						bds.Inflate((int)(1.7 * bds.Width),(int)(1.7 * bds.Height));
						double startDistance = MoreMath.Distance(nearestStart.CenterPoint,first);
						double endDistance = MoreMath.Distance(nearestEnd.CenterPoint,last);
						AtomNode start = new ImplicitCarbonNode(first);
						AtomNode end = new ImplicitCarbonNode(last);
						if(nearestStart is ImplicitCarbonNode){
							if(startDistance < range) {
								first = nearestStart.CenterPoint;
								start = nearestStart as ImplicitCarbonNode;
								startAtomic = true;
								}
							}
						else {
							if(startDistance < range + (nearestStart.Bounds.Width/2)) {
								start = nearestStart;
								startAtomic = true;
								}
							}
						if(nearestEnd is ImplicitCarbonNode){
							if(endDistance < range) {
								last = nearestEnd.CenterPoint;
								end = nearestEnd as ImplicitCarbonNode;
								endAtomic = true;
								}
							}
						else {
							if(endDistance < range + (nearestEnd.Bounds.Width/2)) {
								end = nearestEnd;
								endAtomic = true;
								}
							}
						if(startAtomic || endAtomic) {
							if(startAtomic) {
								// A snapped atom that already has more than two bonds, at least
								// two of them single and one a wedge, takes no further bond.
								if(start.Bonds.Count > 2) {
									int cond1 = 0;
									int cond2 = 0;
									foreach (BondNode b in start.Bonds) {
										if(b.Link == LinkType.SINGLE) cond1++;
										if(b.Link == LinkType.WEDGE) cond2++;
										}
									if(cond1 >= 2 && cond2 > 0) return false;
									}
								}
							if(endAtomic) {
								if(end.Bonds.Count > 2) {
									int cond1 = 0;
									int cond2 = 0;
									foreach (BondNode b in end.Bonds) {
										if(b.Link == LinkType.SINGLE) cond1++;
										if(b.Link == LinkType.WEDGE) cond2++;
										}
									if(cond1 >= 2 && cond2 > 0) return false;
									}
								}
							if(start.isConnectedTo(end)) return false;
							if(start.Equals(end)) return false;
							BondNode bnode = new BondNode(first,last);
							bnode.Start = start;
							bnode.End = end;
							addNode(bnode);
							if(!startAtomic){
								addNode(start);
								Console.WriteLine("s");
								}
							if(!endAtomic) {
								addNode(end);
								Console.WriteLine("e");
								}
							Console.WriteLine("Binger");
							bnode.redrawBond();
							return true;
							}
						return false;
						}
					}
				// Shorter strokes must still be longer than a third of an average bond length;
				// 1000 needs more than 333.
				if(MoreMath.Distance(first,last) > AverageBondLength/3) {
					if(nearestStart != null && nearestEnd != null) {
						if(nearestStart.Equals(nearestEnd)) {
							Point center = nearestEnd.CenterPoint;
							Point middle = new Point((int)((first.X + last.X)*0.5),(int)((first.Y + last.Y) * 0.5));
							double distMid = MoreMath.Distance(center,middle);
							double distFir = MoreMath.Distance(center,first);
							double distLas = MoreMath.Distance(center,last);
							if(distMid < distFir && distMid < distLas) return false;
							}
						}
					if(nearestStart != null || nearestEnd != null) {
						Ink t = new Ink();
						Point[] verify = new Point[2];
						verify[0] = first;
						verify[1] = last;
						Stroke st = t.CreateStroke(verify);
						if(st.GetRectangleIntersections(nearestEnd.Bounds).Length > 1) return false;
						Rectangle bdn = nearestEnd.Bounds;
						Rectangle bds = nearestStart.Bounds;
						bdn.Inflate((int)(1.7 * bdn.Width),(int)(1.7 * bdn.Height));
						bds.Inflate((int)(1.7 * bds.Width),(int)(1.7 * bds.Height));
						double startDistance = MoreMath.Distance(nearestStart.CenterPoint,first);
						double endDistance = MoreMath.Distance(nearestEnd.CenterPoint,last);
						AtomNode start = new ImplicitCarbonNode(first);
						AtomNode end = new ImplicitCarbonNode(last);
						if(nearestStart is ImplicitCarbonNode){
							if(startDistance < range) {
								first = nearestStart.CenterPoint;
								start = nearestStart as ImplicitCarbonNode;
								startAtomic = true;
								}
							}
						else {
							if(startDistance < range + (nearestStart.Bounds.Width/2)) {
								start = nearestStart;
								startAtomic = true;
								}
							}
						if(nearestEnd is ImplicitCarbonNode){
							if(endDistance < range) {
								last = nearestEnd.CenterPoint;
								end = nearestEnd as ImplicitCarbonNode;
								endAtomic = true;
								}
							}
						else {
							if(endDistance < range + (nearestEnd.Bounds.Width/2)) {
								end = nearestEnd;
								endAtomic = true;
								}
							}
						if(startAtomic || endAtomic) {
							if(startAtomic) {
								if(start.Bonds.Count > 2) {
									int cond1 = 0;
									int cond2 = 0;
									foreach (BondNode b in start.Bonds) {
										if(b.Link == LinkType.WEDGE) cond2++;
										}
									if(cond1 >= 3) return false;
									if(cond1 >= 2 && cond2 > 0) return false;
									}
								}
							if(endAtomic) {
								if(end.Bonds.Count > 2) {
									int cond1 = 0;
									int cond2 = 0;
									foreach (BondNode b in end.Bonds) {
										if(b.Link == LinkType.WEDGE) cond2++;
										}
									if(cond1 >= 3) return false;
									if(cond1 >= 2 && cond2 > 0) return false;
									}
								}
							if(start.Equals(end)) return false;
							if(start.isConnectedTo(end)) return false;
							BondNode bnode = new BondNode(first,last);
							bnode.Start = start;
							bnode.End = end;
							addNode(bnode);
							if(!startAtomic)
								addNode(start);
							if(!endAtomic)
								addNode(end);
							Console.WriteLine("Dminaga");
							bnode.redrawBond();
							return true;
							}
						return false;
						}
					else {
						ImplicitCarbonNode end = new ImplicitCarbonNode(last);
						ImplicitCarbonNode start = new ImplicitCarbonNode(first);
						BondNode bnode = new BondNode(first,last);
						bnode.Start = start;
						bnode.End = end;
						addNode(end);
						addNode(start);
						addNode(bnode);
						Console.WriteLine("Jammalamma");
						bnode.redrawBond();
						return true;
						}
					}
				return false;
				}
			}

		/// <summary>
		/// Ranks nodes by how close their boxes are to the stroke's box, skipping nodes whose ink
		/// the stroke actually crosses. Overlapping implicit carbons only count when more than 5
		/// units away. Other overlapping nodes are measured to the box of their nearest individual
		/// stroke. The winning distance is stored on the winner.
		/// </summary>
		public MoleculeNode nearestNonIntersectingNode(Stroke s){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			MoleculeNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					double temp = Double.MaxValue;
					if(boundsIntersect(s,n)) {
						if(n is ImplicitCarbonNode) {
							double t = MoreMath.Distance(s.GetBoundingBox(),n.Bounds);
							if(t < distance && t > 5) {
								distance = t;
								mnode = n;
								}
							}
						else if(!strokeIntersect(s,n)){
							Strokes list2 = n.Ink.Strokes;
							foreach (Stroke s2 in list2){
								double t = MoreMath.Distance(s.GetBoundingBox(),s2.GetBoundingBox());
								if(t < temp){
									temp = t;
									}
								}
							if(temp < distance){
								distance = temp;
								mnode = n;
								}
							}
						}
					else {
						double t = MoreMath.Distance(s.GetBoundingBox(),n.Bounds);
						if(t < distance){
							distance = t;
							mnode = n;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Same ranking as nearestNonIntersectingNode, except that a node whose ink the stroke
		/// crosses gets distance 0 unconditionally, so the last crossed node in list order wins.
		/// </summary>
		public MoleculeNode nearestNode(Stroke s){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			MoleculeNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					double temp = Double.MaxValue;
					if(boundsIntersect(s,n)) {
						if(n is ImplicitCarbonNode) {
							double t = MoreMath.Distance(s.GetBoundingBox(),n.Bounds);
							if(t < distance) {
								distance = t;
								mnode = n;
								}
							}
						else if(!strokeIntersect(s,n)){
							Strokes list2 = n.Ink.Strokes;
							foreach (Stroke s2 in list2){
								double t = MoreMath.Distance(s.GetBoundingBox(),s2.GetBoundingBox());
								if(t < temp){
									temp = t;
									}
								}
							if(temp < distance){
								distance = temp;
								mnode = n;
								}
							}
						else {
							distance = 0;
							mnode = n;
							}
						}
					else {
						double t = MoreMath.Distance(s.GetBoundingBox(),n.Bounds);
						if(t < distance){
							distance = t;
							mnode = n;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Same ranking as nearestNode, restricted to atom nodes.
		/// </summary>
		public AtomNode nearestAtomNode(Stroke s){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			AtomNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is AtomNode) {
						AtomNode an = n as AtomNode;
						double temp = Double.MaxValue;
						if(boundsIntersect(s,an)) {
							if(an is ImplicitCarbonNode) {
								double t = MoreMath.Distance(s.GetBoundingBox(),an.Bounds);
								if(t < distance) {
									distance = t;
									mnode = an;
									}
								}
							else if(!strokeIntersect(s,an)){
								Strokes list2 = an.Ink.Strokes;
								foreach (Stroke s2 in list2){
									double t = MoreMath.Distance(s.GetBoundingBox(),s2.GetBoundingBox());
									if(t < temp){
										temp = t;
										}
									}
								if(temp < distance){
									distance = temp;
									mnode = an;
									}
								}
							else {
								distance = 0;
								mnode = an;
								}
							}
						else {
							double t = MoreMath.Distance(s.GetBoundingBox(),an.Bounds);
							if(t < distance){
								distance = t;
								mnode = an;
								}
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}

		/// <summary>
		/// Measures each letter's box against a 1 by 1 rectangle at the point; strict comparison
		/// keeps the earliest of equally near letters.
		/// </summary>
		public LetterNode nearestLetterNode(Point p){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			LetterNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is LetterNode) {
						LetterNode an = n as LetterNode;
						double temp = MoreMath.Distance(new Rectangle(p,new Size(1,1)),an.Bounds);
						if(temp < distance) {
							distance = temp;
							mnode = an;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Point-to-box distance over every atom type, implicit carbons included; it returns null
		/// only when no atom exists.
		/// </summary>
		public AtomNode nearestAtomNode(Point p){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			AtomNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is AtomNode) {
						AtomNode an = n as AtomNode;
						double temp = MoreMath.Distance(new Rectangle(p,new Size(1,1)),an.Bounds);
						if(temp < distance) {
							distance = temp;
							mnode = an;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Compares against bond center points only, so a long bond can lose to a short one whose
		/// middle is nearer.
		/// </summary>
		public BondNode nearestBondNode(Point p){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			BondNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is BondNode) {
						BondNode an = n as BondNode;
						double temp = MoreMath.Distance(p,an.CenterPoint);
						if(temp < distance) {
							distance = temp;
							mnode = an;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Searches the waiting collection rather than the node list, by box distance to the
		/// stroke.
		/// </summary>
		public waitNode nearestWaitNode(Stroke s){
			ArrayList list = _waiting;
			double distance = Double.MaxValue;
			waitNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is waitNode) {
						waitNode wn = n as waitNode;
						double temp = MoreMath.Distance(s.GetBoundingBox(),wn.Bounds);
						if(temp < distance) {
							distance = temp;
							mnode = wn;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Box distance from the stroke to each unclassified node; the nearest one is returned and
		/// its distance stored on it.
		/// </summary>
		public unclassifiedNode nearestUnclassifiedNode(Stroke s){
			List<MoleculeNode> list = _nodeList;
			double distance = Double.MaxValue;
			unclassifiedNode mnode = null;
			if (list.Count == 0){
				return null;
				}
			else{
				foreach (MoleculeNode n in list){
					if(n is unclassifiedNode) {
						unclassifiedNode un = n as unclassifiedNode;
						double temp = MoreMath.Distance(s.GetBoundingBox(),un.Bounds);
						if(temp < distance) {
							distance = temp;
							mnode = un;
							}
						}
					}
				if(mnode != null)mnode.checkdistnearest = distance;
				return mnode;
				}
			}
		
		/// <summary>
		/// Cheap box overlap test, used before the ink-level test in strokeIntersect.
		/// </summary>
		public bool boundsIntersect(Stroke s, MoleculeNode n){
			return n.Bounds.IntersectsWith(s.GetBoundingBox());
			}
		
		/// <summary>
		/// Ink-level test through the gesture recognizer, stricter than a box overlap.
		/// </summary>
		public bool strokeIntersect(Stroke s, MoleculeNode n){
			return CharacterGestureRecognition.intersects(s, n.Ink);
			}
		
		/// <summary>
		/// Lists nodes whose ink the stroke crosses, in list order.
		/// </summary>
		public ArrayList strokeIntersectionTest(Stroke s){
			ArrayList list = new ArrayList();
			foreach (MoleculeNode n in _nodeList){
				bool check = CharacterGestureRecognition.intersects(s, n.Ink);
				if(check){
					list.Add(n);
					}
				}
			return list;
			}
		
		/// <summary>
		/// Lists nodes whose boxes overlap the stroke's box, in list order.
		/// </summary>
		public ArrayList boundsIntersectionTest(Stroke s){
			ArrayList list = new ArrayList();
			foreach (MoleculeNode n in _nodeList){
				Rectangle r = n.Bounds;
				bool check = r.IntersectsWith(s.GetBoundingBox());
				if(check){
					list.Add(n);
					}
				}
			return list;
			}

		/// <summary>
		/// Paints each node's mechanism view, followed by the charge mechanism view for atoms.
		/// </summary>
		public void paintMoleculeMechanism(Graphics g, InkCollector inkcollector){
			foreach (MoleculeNode n in _nodeList){
				n.paintNodeMechanism(g,inkcollector);
				if(n is AtomNode) {
					(n as AtomNode).paintChargeMechanism(g,inkcollector);
					}
				}
			}


		/// <summary>
		/// Recomputes lone pairs first when they are stale, logging failures instead of throwing so
		/// painting continues. The selection ellipse is drawn before the nodes so they paint over
		/// it. Each node then draws itself and atoms add their charge, with hybridization and bond
		/// polarization drawn only when their flags are set.
		/// </summary>
		public void paintMolecule(PaintEventArgs e, InkCollector inkcollector,InputGlobals globals){
			if(this.dirtyElectrons) {
				try {
					placeLonePairs();
					}
				catch (Exception ef) {
					System.Console.WriteLine("Could not draw lone pairs: " + ef.ToString());
					}
			}
			if (_selected != null){
				if(_selectedRectInvalid)
					this.setSelectRect(e.Graphics, inkcollector);
				e.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(100,100,0,0)),_selectedRect);
				}
			foreach (MoleculeNode n in _nodeList){
				n.paintNode(e,inkcollector,globals);
				if(n is AtomNode) (n as AtomNode).paintCharge(e,inkcollector);
				if(this._showHybridization) { if(n is AtomNode) (n as AtomNode).paintHybridization(e,inkcollector); }
				if(this._showBondPolarization) { if(n is BondNode) (n as BondNode).paintPolarization(e,inkcollector); }
				}
			}

		/// <summary>
		/// Converts the molecule's ink bounds to pixels and builds three rounded outlines, each 5
		/// pixels larger on every side than the last.
		/// </summary>
		private void setBacklight(PaintEventArgs e, InkCollector ink){
			System.Drawing.Point topLeft = this._bounds.Location;
			System.Drawing.Point bottomRight = new Point(_bounds.Right,_bounds.Bottom);
			ink.Renderer.InkSpaceToPixel(e.Graphics, ref topLeft);
			ink.Renderer.InkSpaceToPixel(e.Graphics, ref bottomRight);
			System.Drawing.Point location = new Point(topLeft.X, topLeft.Y);
			System.Drawing.Size size = new Size(bottomRight.X-location.X,bottomRight.Y-location.Y);
			System.Drawing.Rectangle r = new Rectangle(location,size);
			this._backlight1 = roundRect(r,4);
			r.Inflate(5,5);
			this._backlight2 = roundRect(r,4);
			r.Inflate(5,5);
			this._backlight3 = roundRect(r,4);
			this._backlightinvalid = false;
			}
		
			/// <summary>
			/// Rebuilds stale outlines and then fills the smallest, most opaque one first; the
			/// translucent larger rings are laid over it, so the center carries all three layers
			/// and the edges fade out.
			/// </summary>
			public void paintBacklight(PaintEventArgs e, InkCollector inkcollector,InputGlobals globals){
			if(_backlightinvalid) {
				setBacklight(e,inkcollector);
				}
			if(_backlight1 != null)
				e.Graphics.FillPolygon(new SolidBrush(_backlightColor1),_backlight1);
			if(_backlight2 != null)
				e.Graphics.FillPolygon(new SolidBrush(_backlightColor2),_backlight2);
			if(_backlight3 != null)
				e.Graphics.FillPolygon(new SolidBrush(_backlightColor3),_backlight3);
			}

		/// <summary>
		/// Returns a 24-point polygon: the box grown by radius on every side, with each corner
		/// rounded by six points on a quarter circle centered on the box corner at 18-degree steps.
		/// With radius 4, the truncated offsets are (4,0), (3,1), (3,2), (2,3), (1,3) and (0,4).
		/// </summary>
		private Point[] roundRect(Rectangle box,int radius){
			Point[] pts = new Point[4];
			pts[0] = box.Location;
			pts[1] = new Point(box.Right,box.Top);
			pts[2] = new Point(box.Right,box.Bottom);
			pts[3] = new Point(box.Left,box.Bottom);
			Point[] tempPts = pts;
			List<Point> retPts = new List<Point>();
			Point[] ezero = new Point[6];
			for(int q = 0; q < ezero.Length; q++) {
				ezero[q] = new Point((int)(radius * Math.Cos(q*Math.PI/2/(ezero.Length - 1))),(int)(radius * Math.Sin(q*Math.PI / 2 / (ezero.Length - 1))));
				}
			foreach(Point p in ezero) {
				retPts.Add(new Point(tempPts[0].X-p.X,tempPts[0].Y-p.Y));
				}
			foreach(Point p in ezero) {
				retPts.Add(new Point(tempPts[1].X+p.Y,tempPts[1].Y-p.X));
				}
			foreach(Point p in ezero) {
				retPts.Add(new Point(tempPts[2].X+p.X,tempPts[2].Y+p.Y));
				}
			foreach(Point p in ezero) {
				retPts.Add(new Point(tempPts[3].X-p.Y,tempPts[3].Y+p.X));
				}
			return retPts.ToArray();
			}
		}
	}

/*
 * Turns each pen stroke on the ink panel into edits of a chemical structure. collectStroke first
 * classifies the stroke with recognizeStroke, which reduces the character recognizer's guess to
 * one character plus letter and number flags. It then offers the stroke to the handlers in a fixed
 * order (erase scribble, clear-all scribble, straight line, circle, character, carbon chain) and
 * stops at the first that returns true. Committed molecules live in the Mixture, while strokes
 * that cannot be placed yet wait as an unclassifiedNode in _lastModifiedUnodeGraph; later strokes
 * can merge with them through classifyMultistroke, and forceCarbonStructureFromUnode turns them
 * into carbon bonds. The mouse methods toggle a hover display and pause ink collection while the
 * Mixture handles a move, and draw paints the Mixture, the waiting strokes and the hover box.
 */
using System;
using Microsoft.Ink;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
	/// <summary>
	/// Holds the recognition state for one InputControl: the committed Mixture, the graph of
	/// strokes still waiting to be classified, and the hover display node.
	/// </summary>
	public class MolectuleRecognition
	{
		private InputControl _inputControl;
		/// <summary>
		/// Not readonly because collectStroke and forceCarbonStructureFromUnode replace it with a
		/// new instance after classifyStroke throws, then retry the stroke once.
		/// </summary>
		private CharacterGestureRecognition _cgRecognizer;
		private InputMenuSet _menuset;
		/// <summary>
		/// Every committed molecule lives here; the waiting strokes are kept apart in
		/// _lastModifiedUnodeGraph and only reach the Mixture through the parse methods below.
		/// </summary>
		private Mixture _mixture;
		public Mixture Mixture
		{
			get{ return _mixture; }
			set
			{
				// When a different Mixture is assigned, the outgoing one gets HandOverAtomSelected
				// with the incoming one before the field is overwritten; after that the old
				// instance is no longer reachable from here. Assigning the same instance skips the
				// call.
				if (value != _mixture)
					_mixture.HandOverAtomSelected(value);
				_mixture = value;
			}
		}
		/// <summary>
		/// Set to false by mouseDown and to true by mouseUp, so mouseMove only passes moves to the
		/// Mixture while no button is held.
		/// </summary>
		private bool _hover;

		/// <summary>
		/// Graph whose NodeList[0] is an unclassifiedNode holding strokes that are not yet part of
		/// any molecule. Null means nothing is waiting. parseOne creates it, classifyMultistroke
		/// adds strokes to it, and forceCarbonStructureFromUnode turns it into bonds. Most handlers
		/// end with clearUnode so a new stroke does not merge with older ones.
		/// </summary>
		private MoleculeGraph2D _lastModifiedUnodeGraph;
		/// <summary>
		/// The atom under the pointer, found by MolectuleRecognition_MouseMoveHover and described
		/// by draw. Null means no hover box is shown.
		/// </summary>
		private AtomNode _headsUpDisplayNode;
		/// <summary>
		/// Pixel rectangle around _headsUpDisplayNode, already inflated, so draw can outline it and
		/// the hover handler can refresh the same area later.
		/// </summary>
		private Rectangle _headsUpDisplayNodeRect;
		/// <summary>
		/// Records that mouseMove itself stopped ink collection, so collection is restarted once
		/// rather than on every later move.
		/// </summary>
		private bool _stopCollector;

		public MolectuleRecognition( InputControl ic, CharacterGestureRecognition cg, InputMenuSet menuset )
		{
			_menuset = menuset;
			// The constructor builds the first Mixture directly into the field, so the property
			// setter and its hand-over are not involved here.
			_mixture = new Mixture(ic);			
			_cgRecognizer = cg;
			_inputControl = ic;
			_hover = false;
			_stopCollector = false;
			
			_lastModifiedUnodeGraph = null;
			_headsUpDisplayNode = null;
			_headsUpDisplayNodeRect = new Rectangle();
		}

		/// <summary>
		/// Replaces the whole drawing. It goes through the Mixture property so the old mixture's
		/// HandOverAtomSelected runs with the new empty one.
		/// </summary>
		public void clearScreen()
		{
			_lastModifiedUnodeGraph = null;
			Mixture = new Mixture(_inputControl);
			_headsUpDisplayNode = null;
			_headsUpDisplayNodeRect = new Rectangle();
		}


		/// <summary>
		/// Drops the waiting strokes without committing them. Because draw paints only this graph
		/// and the Mixture, the dropped strokes no longer appear.
		/// </summary>
		public void clearUnode()
		{
			_lastModifiedUnodeGraph = null;
		}

		/// <summary>
		/// Entry point for each finished stroke. cursorName equal to "Eraser" forces the erase path
		/// whatever the stroke's shape.
		/// </summary>
		public void collectStroke( Stroke s, String cursorName )
		{
			// Assigned before the try so that sc is definitely assigned when the catch block runs.
			StrokeClassification sc = new StrokeClassification();
			
			try
			{
				sc = recognizeStroke( s );
			}
			catch (Exception ex)
			{
				Console.WriteLine( "Recognition Exception: " + ex.Message );
				// The recognizer is rebuilt from the collector and panel and the stroke is
				// classified again. This second call is outside any try, so a second failure
				// leaves collectStroke.
				_cgRecognizer = new CharacterGestureRecognition( _inputControl.InkCollector, _inputControl.getInkPanel() );
				sc = recognizeStroke( s );
			}

			try
			{
				// The handler order matters. Erase and clear-all scribbles are tested first so
				// that a scribble never becomes bonds or letters, and carbonStructure comes last
				// because it throws when it cannot parse. Any exception from a handler lands in
				// the catch below, and the stroke is then ignored.
				if( deleteStrokes( s, sc, cursorName == "Eraser" ) )
				{
					clearUnode();
					return;
				}
				if( deleteAllStrokes( s, sc ) )
				{
					clearUnode();
					return;
				}
	
				// Unlike the other handlers, singleLine does not call clearUnode here, because
				// parseOne decides on its own whether to keep, extend or replace the waiting
				// strokes.
				if( singleLine( s, sc ) ) return;
				if( circleGesture( s, sc ) ) 
				{ 
					clearUnode();
					return; 
				}
				// A recognized character ends any sequence of waiting strokes: they are first
				// committed as carbon structure and then cleared.
				if( characterRecognition( s, sc ) ) 
				{
					forceCarbonStructureFromUnode();
					clearUnode();
					return; 
				}
				// carbonStructure only returns true or throws, so the returns after it are the
				// last step for a stroke that reaches it.
				if( carbonStructure( s, sc ) ) 
				{	
					forceCarbonStructureFromUnode();
					clearUnode();
					return; 
				}
			} 
			catch (Exception ex)
			{
				Console.WriteLine( "Parse Exception: " + ex.Message );
			}
		}



		/// <summary>
		/// Builds the classification for one stroke: the nearby molecules, the recognizer result,
		/// the raw first character in sc.o and the corner indices in sc.ind. It then remaps the
		/// character by rules that depend on r.msftRecoged, normalizes the case, and stores the
		/// final character in sc.c with the ischar and isnum flags. Example: in the branch where
		/// msftRecoged is false, a 'z' is set as a letter, turned into '2' and then flagged as a
		/// number too.
		/// </summary>
		public StrokeClassification recognizeStroke( Stroke s )
		{
			StrokeClassification sc = new StrokeClassification();

			sc.nearbyMolecules = _mixture.nearestMolecules(s);

			// This call can throw; both callers catch the exception, rebuild the recognizer and
			// retry once.
			Recognition r = _cgRecognizer.classifyStroke(s);
			sc.rr = r;
			
			char c = ' ';
			
			c = r.alt.Character;
			sc.o = c;
			
			// Integer point indices kept in the extended properties of the first recognized stroke
			// under _cuspGuid. The code treats them as corners: two entries make the stroke a
			// single line below, alternatingDirection reads turns from them, and carbonStructure
			// joins consecutive ones with bonds.
			int[] fp = (int[])(r.strokes[0].ExtendedProperties[CharacterGestureRecognition._cuspGuid].Data);
			sc.ind = fp;
		
			// A stroke with more than two corners can hardly be a '1', so the second alternate is
			// used instead. With no second alternate it becomes '^', which the branch for
			// msftRecoged false turns into 'r'.
			if(fp.Length > 2 && c == '1') 
			{
				if(r.alts.Length > 1) c = r.alts[1].Character;
				else c = '^';
			}
	
			// MSFT RECOGNITION
	
			if(!r.msftRecoged) 
			{
					// clean up lower case letter convention problems
					if( c == '(' )
						c = 'c';
					// Lower-case letters count as characters, except 'w' and 'u'.
					if ( c >= 'a' && c <= 'z' ) 
					{
						if(  c != 'w' && c != 'u' ) 
						{
							sc.ischar = true;
						}
					} 
					// Upper-case letters and 'β' count as characters, except 'W'.
					if ( ( c >= 'A' && c <= 'Z' ) || c == 'β') 
					{
						if(c != 'W') 
						{
							sc.ischar = true;
						}
					} 
					// This runs after the letter checks, so a 'Z' keeps ischar true and is also
					// given isnum at the next test. turnsOutItWasntANumber can later turn it back
					// into 'Z'.
					if ( c == 'Z' || c == 'z') 
					{
						c = '2';
					}
					if ( c >= '2' && c <= '9' ) 
					{
						sc.ischar = true;
						sc.isnum = true;
					}


					// Both 'V' and '^' are turned into 'r' and counted as characters.
					if( c == 'V' || c == '^')
					{
						c = 'r';
						sc.ischar = true;			
					}

					// Zero and both cases of o become 'O'. In this branch 'O' is a character, so
					// if circleGesture does not use it, characterRecognition can still place it as
					// an oxygen.
					if( c == '0' || c == 'o' || c == 'O') 
					{

						c = 'O';
						sc.ischar = true;
					}
			} 
			else // IS A MSFT RECOGNIZED TEXT CHARACTER
			{
				// In this branch only a few characters set ischar; the others keep the value that
				// the new StrokeClassification started with.
				if(c == 'B' || c == 'b') // value 8 is b, actual is a p
				{ // value 8 is B
					sc.ischar = true;
				} 

				if(c == 'f') 
				{ 
					c = 'F';
					sc.ischar = true; 
				}

				// A '3' is left as a non-character so that characterRecognition can try to join it
				// with waiting strokes as 'B'.
				if( c == '3') 
				{
					sc.ischar = false;
				}

					// Here 'O' is not a character, so if circleGesture turns it down,
					// characterRecognition returns false and the stroke goes on to
					// carbonStructure.
					if( c == '0' || c == 'o' || c == 'O') 
					{
						c = 'O';
						sc.ischar = false;
					}
			}
			
			// Case normalization shared by both branches. 'n' and '√' become 'r' and count as
			// characters, and 'β' becomes 'B'.
			if(c == 'c') c = 'C';
			if(c == 's') c = 'S';
			if(c == 'f') c = 'F';
			if(c == 'h') c = 'H';
			if(c == 'n' || c == '√' ) 
			{
				sc.ischar = true;
				c = 'r';
			}
			if(c == 'β') c = 'B';

			// Exactly two corner indices mean only the two ends, so the stroke becomes the line
			// '1' and is no longer a character. 'O', 'C' and 'u' are exempt. Example: a short
			// stroke read as 'l' with two indices ends as '1' and goes to singleLine.
			if(fp.Length == 2 && c != 'O' && c != 'C' && c != 'u') 
			{
				c = '1';
				sc.ischar = false;
			}

			// 'M' and 'm' are never placed as letters; they keep their character but go on to the
			// later handlers.
			if(c == 'M' || c == 'm') sc.ischar = false;

			Console.WriteLine( "Classification: " + c + "   Original: " + sc.o );
			
			sc.c = c;
			return sc;
		}


		/// <summary>
		/// Undoes the number reading when a digit cannot attach to anything. '2' goes back to 'Z'
		/// and '5' becomes 'S', both keeping ischar. Any other digit keeps isnum but loses ischar,
		/// so the characterRecognition call that follows takes its non-character path, which only
		/// acts on '3'. In every case one of the two flags is now false, which stops that call from
		/// recursing again.
		/// </summary>
		public void turnsOutItWasntANumber( StrokeClassification sc )
		{
			if( sc.c == '2' ) 
			{
				sc.c = 'Z';
				sc.isnum = false;
			} 
			else 
			{
				if( sc.c == '5' ) 
				{
					sc.c = 'S';
					sc.isnum = false;
				}
				else { 
					sc.ischar = false;
				}
			}
			Console.WriteLine( "Reparsing number as: " + sc.c );
		}

		/// <summary>
		/// Handles a stroke read as '1'. If exactly one molecule is nearby and the stroke is steep,
		/// it first tries to attach a lone pair to a C letter or to a multinode. Otherwise, or when
		/// those tests fail, parseOne treats the stroke as a bond or as a new waiting stroke.
		/// </summary>
		public bool singleLine( Stroke s, StrokeClassification sc ) 
		{
			if(sc.c != '1') return false;

			if(sc.nearbyMolecules.Count == 1) 
			{	// potential for imp ch node to lonepair
				Point p1 = s.GetPoint(0);
				Point p2 = s.GetPoint( s.GetPoints().Length - 1 );
				double slope = 0;
				// A zero X difference would divide by zero, so vertical strokes get slope 100,
				// which passes the test below. Example: ends (100,0) and (120,400) give slope
				// -400/-20 = 20, which is steeper than 3.
				if( p1.X-p2.X == 0 ) slope = 100; else slope = ( (double)p1.Y - (double)p2.Y )/( (double)p1.X - (double)p2.X );
				if( Math.Abs(slope) > 3 ) 
				{
					MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
					AtomNode an = mgraph.nearestAtomNode(s);
					if( an is LetterNode )
					{

						LetterNode ln = (LetterNode)an;
						if (ln.Symbol.Equals("C"))
						{
							int minYpoint = Math.Min( p1.Y, p2.Y );
							int maxYpoint = Math.Max( p1.Y, p2.Y );
							// The stroke must span the letter's center vertically and lie wholly
							// to its right, judged by both end points.
							if( minYpoint < ln.CenterPoint.Y && maxYpoint > ln.CenterPoint.Y ) 
							{
								if( p1.X > ln.CenterPoint.X &&  p2.X > ln.CenterPoint.X ) 
								{	// in/off line looking thingy
									// The lone pair is a HeteroatomNode with symbol "l" built from
									// this stroke and joined to the letter. The bounds are then
									// recalculated and the electrons flagged dirty so the graph
									// reflects the new node.
									HeteroatomNode lonePair = new HeteroatomNode(s, "l");
									ln.join(lonePair);
									mgraph.recalculateBounds();
									mgraph.dirtyElectrons = true;

									// Replaces the hand-drawn ink of the letter with the stored
									// glyph when the SymbolGrabber has one for its symbol.
									Symbol sym = _inputControl.MenuSet.SymbolGrabber.grabSymbol(ln.Symbol);
									if(sym != null) ln.replaceStrokes(sym.ink.Strokes);

									return true;
								}
							}
						}
					}

					if(an is MultiNode) 
					{
						// sc.c is set to 'l' so that addToMultinode sees the lone pair. It is put
						// back to '1' when the multinode refuses, and the stroke then goes to
						// parseOne.
						sc.c = 'l';
						HeteroatomNode lonePair = new HeteroatomNode(s, "l");
						if( mgraph.addToMultinode( an as MultiNode, lonePair, sc, _menuset.SymbolGrabber ) ) return true;
						sc.c = '1';
					}
				
				}
			}	

			if( parseOne( s, sc.nearbyMolecules ) ) 
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// Handles a stroke read as 'O'. If there are waiting strokes close by, it first reads them
		/// again as one character: '+' or a minus form changes the charge of the nearest atom, and
		/// other results commit them as carbon. It then uses the circle's bounding box to select
		/// whole molecules or to act on a single enclosed atom, letter or bond. It returns false
		/// when nothing applies, so the 'O' can still become a letter.
		/// </summary>
		public bool circleGesture( Stroke s, StrokeClassification sc ) 
		{
			if( sc.c != 'O' ) return false;

			

			if( _lastModifiedUnodeGraph != null )
			{
				// parseOne always creates the waiting graph with its unclassifiedNode as the first
				// node, so index 0 is where that node is looked up.
				MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
				if( mn is unclassifiedNode )
				{
					unclassifiedNode un = (unclassifiedNode)mn;
					int maxDimension = Math.Max(un.Bounds.Height, un.Bounds.Width);

					// The circle must lie closer to the waiting strokes than their larger side.
					// Example: bounds 200 by 600 allow a distance below 600.
					if( MoreMath.Distance(un.Bounds, s.GetBoundingBox()) < maxDimension ) 
					{
						// The recognizer is reset with the waiting strokes. All but the last are
						// copied into a new Ink, and the last one is classified as the next stroke
						// of a character. The circle itself is not part of this reading.
						Microsoft.Ink.Ink tmpink = new Microsoft.Ink.Ink();
						_cgRecognizer.reset( un.Ink.Strokes );
						for( int k = 0; k < un.Ink.Strokes.Count -1; k++ ) 
						{
							Stroke tmp = un.Ink.Strokes[k];
							tmpink.Strokes.Add( tmpink.CreateStroke( tmp.GetPoints() ) );
						}
						Stroke next = tmpink.CreateStroke( un.Ink.Strokes[ un.Ink.Strokes.Count - 1 ].GetPoints() );
						Recognition r = _cgRecognizer.classifyStroke( next );
						char c = r.alt.Character;
						Console.WriteLine("RECK(" + tmpink.Strokes.Count + ") " + c ); 

						// A '+' with no nearby molecule falls through to the minus test, whose
						// else branch commits the waiting strokes as carbon.
						if( c == '+' || c == '+' ) 
						{
							if( sc.nearbyMolecules.Count > 0 ) 
							{
								MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
								AtomNode an = mgraph.nearestAtomNode(s );
								an.increaseCharge();
								clearUnode();
								return true;
							}
						}
						// A minus read with no nearby molecule changes nothing here and goes on to
						// the selection tests below.
						if( c == '-' || c == '−' || c == '_' ) 
						{
							if( sc.nearbyMolecules.Count > 0 ) 
							{
								MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
								AtomNode an = mgraph.nearestAtomNode(s );
								an.decreaseCharge();
								clearUnode();
								return true;
							}
						}
						else
						{
							forceCarbonStructureFromUnode();
							clearUnode();
						}

		
					}	
				}
			}


			// Selection phase. Each nearby molecule is scored by how many node centers the
			// circle's bounding box contains.
			Rectangle selrect = s.GetBoundingBox();
			List<MoleculeGraph2D> list = new List<MoleculeGraph2D>();
			foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules ) 
			{
				int numnodesinrect = 0;
				int numnodes = 0;
				// lp and an keep the last matching node of each kind, and numlp and numan count
				// the matches.
				int numlp = 0; MoleculeNode lp = null;
				int numan = 0; MoleculeNode an = null;
				foreach( MoleculeNode mn in mgraph.NodeList ) 
				{
					numnodes++;
					if( selrect.Contains( mn.CenterPoint ) ) 
					{
						numnodesinrect++;
					} 
					// Non-letter nodes lying wholly inside the box, and implicit carbons whose
					// center is inside, count as enclosed atoms. Letters and bonds whose center is
					// inside count separately through lp.
					if( ( !( mn is LetterNode ) && selrect.Contains( mn.Bounds ) ) 
						|| ( mn is ImplicitCarbonNode && selrect.Contains( mn.CenterPoint ) ) ) 
					{
						an = mn;
						numan++;
					} 
					else
					{
						// this allows selection of the terminal atom
						if( ( mn is LetterNode && selrect.Contains( mn.CenterPoint ) )
							|| ( mn is BondNode && selrect.Contains( mn.CenterPoint ) ) ) 
						{
							lp = mn;
							numlp++;
						}
					}
				}
				// if nearly all of the mgraph is contained within the selector O, select 
				if( (double)numnodesinrect/(double)numnodes > .9)
				{
					list.Add( mgraph );
				} 
				else 
				{
					// CODE FOR SINGLE ELEMENT OPERATIONS
					if( numan == 1 ) 
					{
						if( an != null ) 
						{
							if( an is LetterNode ) 
							{
								_menuset.LetterSelectionMenu.setSelectedLetter( (LetterNode)an );
								return true;
							}

							if( an is MultiNode ) 
							{
								
								// An expansion that fails marks the multinode ambiguous and shows
								// a message. The stroke is consumed in both cases.
								if( ! mgraph.expandMultinode( (MultiNode)an ) ) 
								{
									((MultiNode)an).setAmbiguous();

									MessageBox.Show( "Unknown formula.  Try explicitly drawing this portion of the molecule.\n\nA very limited set of chemical formulas are parsed in this release of ChemPad.\nCheck the website soon for a release with increased functionality." );
								}				
								return true;
							}
								

							if( an is ImplicitCarbonNode ) 
							{
								// this will select or deselect nodes
								Rectangle pt = (Rectangle)s.GetBoundingBox();
								// p is the center of the circle's box and d the mean of its sides.
								// The atom counts as circled only within d/3.3 of that center.
								// Example: a 330 by 330 box gives d = 330 and a limit of 100.
								Point p = new Point( pt.Right - pt.Width/2, pt.Bottom - pt.Height/2 );
								double d = (pt.Width + pt.Height) / 2.0;
								if( MoreMath.Distance(an.CenterPoint, p) < d/3.3 ) 
								{
									// Only implicit carbons with three or more bonds are selected;
									// a centered circle around one with fewer bonds is still
									// consumed without change.
									if( ( (ImplicitCarbonNode)an ).Bonds.Count >= 3 ) 
									{
										mgraph.select( an );
										return true;
									} 
									else 
									{
										return true;
									}
								}
							}
						}
					} 
					else 
					{

						// No enclosed atom: the decision rests on the last letter or bond whose
						// center fell inside the box.
						if( numan == 0 ) 
						{
							if( lp != null ) 
							{
								if( lp is BondNode ) 
								{
									BondNode bn = (BondNode)lp;
									// A circle centered on a double bond throws; collectStroke
									// catches the exception and the stroke has no further effect.
									if( bn.Link == LinkType.DOUBLE ) 
									{	
										Rectangle pt = (Rectangle)s.GetBoundingBox();
										Point p = new Point( pt.Right - pt.Width/2, pt.Bottom - pt.Height/2 );
										double d = (pt.Width + pt.Height) / 2.0;
										if( MoreMath.Distance(lp.CenterPoint, p) < d/3.3 ) 
										{
											throw new Exception("why select a bond node?");
										} 
									} 
									if( bn.Link == LinkType.SINGLE ) 
									{
										// A circle around the middle of a single bond that
										// contains neither end point is consumed without change.
										if( !( selrect.Contains( bn.StartPoint ) || selrect.Contains( bn.EndPoint ) ) ) 
										{
											return true;
										}
									}
								} 
								else 
								{
									if( lp is LetterNode ) 
									{
										Rectangle pt = (Rectangle)s.GetBoundingBox();
										Point p = new Point( pt.Right - pt.Width/2, pt.Bottom - pt.Height/2 );
										double d = (pt.Width + pt.Height) / 2.0;
										// Letters use a looser limit of d/2 between their center
										// and the circle's center.
										if( MoreMath.Distance( lp.CenterPoint, p ) < d/2 ) 
										{
											_menuset.LetterSelectionMenu.setSelectedLetter( (LetterNode)lp );
											return true;
										}
									} 
									else 
									{
										if( lp is MultiNode ) 
										{
											if( ! mgraph.expandMultinode( (MultiNode)lp ) ) 
											{
												((MultiNode)lp).setAmbiguous();
												MessageBox.Show( "Unknown formula.  Try explicitly drawing this portion of the molecule.\n\nA very limited set of chemical formulas are parsed in this release of ChemPad.\nCheck the website soon for a version with increased functionality." );
											}
											return true;
										}
									} 
								}
							}
						} 
						else 
						{
							// Several enclosed atoms together with several centers inside throw,
							// which ends handling of the stroke in collectStroke.
							if( numnodesinrect > 1 ) 
							{
								throw new Exception("why selection error?");
							}
						}
					}
				}
			} 
			// One fully enclosed molecule is selected alone and two are selected together. Any
			// other count returns false, so the stroke continues to characterRecognition.
			if( list.Count == 1 ) 
			{
				_mixture.select(list[0]);
				return true;
			}
			if( list.Count == 2 ) 
			{	
				_mixture.select( list );
				return true;
			}

			return false;
		}



		/// <summary>
		/// Places a recognized character. A non-character only acts when it is '3' next to waiting
		/// strokes. A number tries to become the count of a nearby heteroatom or multinode, and
		/// otherwise is read again as a letter. A letter starts a new molecule, joins a neighbour
		/// on its left as a two-letter symbol or formula, or is added to a nearby molecule
		/// unbonded.
		/// </summary>
		public bool characterRecognition( Stroke s, StrokeClassification sc ) 
		{
			if( !sc.ischar ) 
			{
				if( sc.c == '3' ) 
				{
					if( _lastModifiedUnodeGraph != null)
					{
						if( _lastModifiedUnodeGraph.NodeList.Count > 0 ) 
						{
							MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
							if( mn is unclassifiedNode ) 
							{
								unclassifiedNode un = (unclassifiedNode)mn;
								int maxDimension = Math.Max(un.Bounds.Height, un.Bounds.Width);

								// Same nearness rule as in circleGesture: closer than the larger
								// side of the waiting strokes.
								if( MoreMath.Distance(un.Bounds, s.GetBoundingBox()) < maxDimension ) 
								{
									// The '3' and the waiting strokes become one "B" node, the
									// waiting graph is dropped, and addHnode places the node as if
									// it were written in one go.
									HeteroatomNode ln = new HeteroatomNode(s, "B");
									ln.join(un);
									clearUnode();
									addHnode(ln);
									return true;
								}
							}
						}
					}
				}
				return false;
			} 

			if( sc.isnum ) 
			{
				if( sc.nearbyMolecules.Count == 1 ) 
				{
				
					// if string is num, create num node and append if attached to heteroatom, multinode, or get reparsed
					NumberNode nn = new NumberNode(s, sc.c.ToString());
				
					MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
					bool isMNode = false;
					bool isHNode = false;
					HeteroatomNode hetnode = null;
					MultiNode mnode = null;
					// mgraph.touch lists nodes with a checkdist. Only heteroatoms and multinodes
					// closer than the mixture's AverageLength qualify. A later match overwrites an
					// earlier one, so the last qualifying node in the list is used.
					foreach( MoleculeNode mn in mgraph.touch ) 
					{
						if( mn is HeteroatomNode ) 
						{
							if( mn.checkdist < this.Mixture.AverageLength ) 
							{
								isHNode = true;
								hetnode = ((HeteroatomNode)mn);
							}
						}
						if( mn is MultiNode ) 
						{
							if( mn.checkdist < this.Mixture.AverageLength ) 
							{
								isMNode = true;
								mnode = ((MultiNode)mn);
							}
						}
					}
					// A multinode match is tried before a heteroatom match;
					// changeMultinodeMultiplicity gets the number node with its stored glyph.
					if(isMNode) 
					{
						Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(nn.Symbol);
						if(ss != null) nn.replaceStrokes(ss.ink.Strokes);
						return mgraph.changeMultinodeMultiplicity( mnode, nn );
					}
					if(isHNode) 
					{
				
						Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(nn.Symbol);
						if(ss != null) nn.replaceStrokes(ss.ink.Strokes);
						// If makeMultinode refuses, control passes below the isnum block. Digits
						// also carry ischar, so the letter handling below then runs with the digit
						// as symbol.
						if (mgraph.makeMultinode(hetnode, nn, sc, _inputControl.MenuSet.SymbolGrabber)) return true;
					} 
					else 
					{
					    // No attachable neighbour: the digit is read again as a letter and this
					    // method runs once more with the new flags.
					    turnsOutItWasntANumber(sc);
					    return characterRecognition( s, sc );
					}
				} 
				else 
				{			
					// With no nearby molecule or with several, a digit is always read again as a
					// letter.
					if( sc.nearbyMolecules.Count == 0 ) 
					{
					    turnsOutItWasntANumber(sc);
					    return characterRecognition( s, sc );
					}
					turnsOutItWasntANumber(sc);
					return characterRecognition( s, sc );
				}
			}

			if( sc.ischar ) 
			{
				// Built from the stroke with the final character as its symbol. The combination
				// cases below build a new node again after the final character is settled.
				HeteroatomNode hnode = new HeteroatomNode(s, sc.c.ToString());


				if( sc.nearbyMolecules.Count == 0 ) 
				{
					// for caps letters not attached to non emplicit C atoms, create a new mGraph
					if(sc.isUpper) 
					{
						MoleculeGraph2D newuge = new MoleculeGraph2D();
						newuge.addNode(hnode);
						_mixture.Molecules.Add( newuge );
						Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(sc.c.ToString());
						if(ss != null) hnode.replaceStrokes(ss.ink.Strokes);
						return true;
					}
					return false;
				} 
				else 
				{
					// if there is a lone c, or other hnode hit
					if( sc.nearbyMolecules.Count == 1 ) 
					{
						MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
						bool isMNode = false;
						bool isHNode = false;
						HeteroatomNode hetnode = null;
						MultiNode mnode = null;
						// A heteroatom neighbour must be closer than AverageLength, have its
						// center to the left of the new letter and overlap it vertically; a
						// multinode only needs the distance and the overlap. Example of the
						// overlap test: a neighbour spanning Y 100 to 200 and a letter spanning
						// 150 to 250 overlap because 200 > 150 and 250 > 100.
						foreach( MoleculeNode mn in mgraph.touch ) 
						{
							if( mn is HeteroatomNode ) 
							{
								if( mn.checkdist < this.Mixture.AverageLength ) 
								{
									if( mn.CenterPoint.X < hnode.CenterPoint.X ) 
									{
										if( mn.Bounds.Bottom > hnode.Bounds.Top && hnode.Bounds.Bottom > mn.Bounds.Top ) 
										{
											isHNode = true;
											hetnode = ((HeteroatomNode)mn);
										}
									}
								}
							}
							if( mn is MultiNode ) 
							{
								if( mn.checkdist < this.Mixture.AverageLength ) 
								{
									if( mn.Bounds.Bottom > hnode.Bounds.Top && hnode.Bounds.Bottom > mn.Bounds.Top )
									{	
										isMNode = true;
										mnode = ((MultiNode)mn);
									}
								}
							}
						}
						if(isMNode) 
						{
							return mgraph.addToMultinode( mnode, hnode, sc, _inputControl.MenuSet.SymbolGrabber );
						}
						if(isHNode) 
						{

							bool goodcombination = false;
						
							// Second letters that form one symbol with the first: after C, one of
							// l, r, a, o, s, u, d or e; after B, r or n. A 'v' is accepted only
							// after B, where it is read as 'r'; after any other letter it returns
							// false.
							if( hetnode.Symbol.Equals("C")  && ( sc.c=='l' || sc.c=='r' || sc.c == 'a' || sc.c == 'o' || sc.c=='s' || sc.c=='u' || sc.c=='d' || sc.c == 'e' ) ) goodcombination = true;
							if( hetnode.Symbol.Equals("B") && ( sc.c == 'r' || sc.c=='n' ) ) goodcombination = true;
							if( sc.c == 'v' ) 
							{
								if( hetnode.Symbol.Equals("B") ) 
								{
									goodcombination = true;
									sc.c = 'r';
								} else return false;
							}


							if(goodcombination) 
							{

								// COMBO HETERO ATOMS
								hnode = new HeteroatomNode(s, sc.c.ToString());

								// connect the hnode to the mGraph
								hetnode.join(hnode);

								mgraph.recalculateBounds();
								
								Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hetnode.Symbol);
								if(ss != null) hetnode.replaceStrokes(ss.ink.Strokes);
								mgraph.dirtyElectrons = true;
								return true;
							}
							// Not a known pair: the letter takes its stored glyph and
							// makeMultinode tries to form a formula from the two nodes. If it
							// refuses, control reaches the connection step below.
							Symbol st = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hnode.Symbol);
							if(st != null) hnode.replaceStrokes(st.ink.Strokes);
							if (mgraph.makeMultinode(hetnode, hnode, sc, _inputControl.MenuSet.SymbolGrabber)) return true;
						} 
						else 
						{
							// No neighbour in line: an upper-case letter is added to the molecule
							// without bonds.
							if(sc.isUpper) 
							{
								mgraph.addNode(hnode);
								Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hnode.Symbol);
								if(ss != null) hnode.replaceStrokes(ss.ink.Strokes);
								return true;
							}
							return false;
						}
					} 
					else 
					{
						// check each graph for a connectable hnode
						bool isMNode = false;
						bool isHNode = false;
						HeteroatomNode hetnode = null;
						MultiNode mnode = null;
						MoleculeGraph2D mgraph = null;
						int counter = 0;
						// Several molecules nearby: they are scanned in order and the scan stops
						// after the first molecule with a matching node. If none matches, mgraph
						// is left as the last molecule scanned.
						while( !isHNode && !isMNode && counter < sc.nearbyMolecules.Count ) 
						{
							mgraph = (MoleculeGraph2D)sc.nearbyMolecules[counter];
							foreach( MoleculeNode mn in mgraph.touch ) 
							{
								if( mn is HeteroatomNode ) 
								{
									if( mn.checkdist < this.Mixture.AverageLength ) 
									{
										if( mn.CenterPoint.X < hnode.CenterPoint.X ) 
										{
											if( mn.Bounds.Bottom > hnode.Bounds.Top && hnode.Bounds.Bottom > mn.Bounds.Top ) 
											{
												isHNode = true;
												hetnode = ((HeteroatomNode)mn);
											}
										}
									}
								}
								if( mn is MultiNode ) 
								{
									if( mn.checkdist < this.Mixture.AverageLength ) 
									{
										if( mn.Bounds.Bottom > hnode.Bounds.Top && hnode.Bounds.Bottom > mn.Bounds.Top ) 
										{	
											isMNode = true;
											mnode = ((MultiNode)mn);
										}
									}
								}
							}
							counter++;
						}

						if(isMNode) 
						{
							return mgraph.addToMultinode( mnode, hnode, sc, _inputControl.MenuSet.SymbolGrabber );
						}

						if(isHNode) 
						{
							bool goodcombination = false;
						
							if( hetnode.Symbol.Equals("C")  && ( sc.c=='l' || sc.c=='r' || sc.c == 'a' || sc.c == 'o' || sc.c=='s' || sc.c=='u' || sc.c=='d' || sc.c == 'e' ) ) goodcombination = true;
							if( hetnode.Symbol.Equals("B") && ( sc.c == 'r' || sc.c=='n' ) ) goodcombination = true;
							if( sc.c == 'v' ) 
							{
								if( hetnode.Symbol.Equals("B") ) 
								{
									goodcombination = true;
									sc.c = 'r';
								} else return false;
							}


							if(goodcombination) 
							{

								// COMBO HETERO ATOMS
								hnode = new HeteroatomNode(s, sc.c.ToString());

								// connect the hnode to the mGraph
								hetnode.join(hnode);

								Symbol ss = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hetnode.Symbol);
								if(ss != null) hetnode.replaceStrokes(ss.ink.Strokes);
								
								mgraph.recalculateBounds();
								mgraph.dirtyElectrons = true;
								return true;
							}
							Symbol st = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hnode.Symbol);
							if(st != null) hnode.replaceStrokes(st.ink.Strokes);
							if (mgraph.makeMultinode(hetnode, hnode, sc, _inputControl.MenuSet.SymbolGrabber)) return true;
						} 
						else 
						{
							// Unmatched upper-case letters go into the first nearby molecule.
							if(sc.isUpper) 
							{
								Symbol st = _inputControl.MenuSet.SymbolGrabber.grabSymbol(hnode.Symbol);
								if(st != null) hnode.replaceStrokes(st.ink.Strokes);
								sc.nearbyMolecules[0].addNode(hnode);
								return true;
							}
							return false;
						}
					}
				} 
				 
				// Reached only after makeMultinode refuses. With several molecules nearby they are
				// connected through the stroke, yet the method still returns false and
				// collectStroke moves on to carbonStructure.
				if( sc.nearbyMolecules.Count > 1 ) 
				{
					_mixture.connectMolecules( sc.nearbyMolecules, s );
				}
			}
			return false;
		}

		/// <summary>
		/// Treats a stroke that no earlier handler took as a chain of carbon bonds through its
		/// corner points. The bounding box diagonal must be longer than a third of AverageLength;
		/// for example, with AverageLength 900 it must exceed 300. Both ways of failing throw, and
		/// collectStroke logs them.
		/// </summary>
		public bool carbonStructure( Stroke s, StrokeClassification sc ) 
		{
			// is a single line 
			if( MoreMath.Distance( s.GetBoundingBox().Location, new Point( s.GetBoundingBox().Right, s.GetBoundingBox().Bottom ) ) > _mixture.AverageLength/3) 
			{
				int[] p = sc.ind;
				Point[] points = new Point[p.Length];
				for( int i = 0; i < points.Length; i++ ) 
				{				
					 points[i] = s.GetPoint( p[i] );
				}

				if( parseCarbonChain( points, s, sc.nearbyMolecules ) ) 
				{
					return true;
				}
				throw new Exception("carbon structure issues");
			}
			throw new Exception("carbon structure issues2");
		}



		/// <summary>
		/// More than 18 self-intersections mark a clear-all scribble. The screen is cleared only
		/// when no molecule is near the scribble, but the stroke is consumed either way.
		/// </summary>
		public bool deleteAllStrokes( Stroke s, StrokeClassification sc ) 
		{
			if( s.SelfIntersections.Length > 18 ) 
			{
				if( sc.nearbyMolecules.Count == 0 ) 
				{
					clearScreen();
				}
				return true;
			}
			return false;
		}


		/// <summary>
		/// Walks each run of three consecutive corners and counts left and right turns; a zigzag
		/// has both. Example: turns left, right, left give true, while a curl that only turns left
		/// gives false. fp needs at least two entries; deleteStrokes only calls this with more than
		/// four.
		/// </summary>
		public bool alternatingDirection( Stroke s, int[] fp ) 
		{
			int right = 0;
			int left = 0;

			Point p1 = s.GetPoint(fp[0]);
			Point p2 = s.GetPoint(fp[1]);
			Point p3;
			for( int i = 2; i < fp.Length; i++ ) 
			{
				p3 = s.GetPoint(fp[i]);
				if( MoreMath.LeftTurn(p1, p2, p3) )	left++;
				else right++;
				p1 = p2;
				p2 = p3;
			}
			if( left > 0 && right > 0 ) return true; else return false;
		}

		

		public bool deleteStrokes( Stroke s, StrokeClassification sc, bool drawnWithEraser ) 
		{
			// && binds tighter than ||, so a stroke made with the eraser always takes this path,
			// while a pen stroke needs more than four corners and turns in both directions.
			if( sc.ind.Length > 4 && alternatingDirection( s, sc.ind ) || drawnWithEraser)
			{
				bool foundSomething = false;
	
				List<MoleculeGraph2D> selectedgraphs = _mixture.intersectingMolecules( s );
				// The rest of the erase logic works on the stroke's convex hull and on that hull's
				// bounding box.
				Point[] hullofstroke = CharacterGestureRecognition.ConvexHull(s.GetPoints());
				// The hull's bounding box is built by hand. int.MaxValue and -1 are starting values
				// that any ink coordinate replaces.
				Point tl = new Point(int.MaxValue, int.MaxValue);
				Point br = new Point(-1, -1);

				foreach( Point p in hullofstroke ) 
				{
					if( p.X < tl.X ) tl.X = p.X;
					if( p.Y < tl.Y ) tl.Y = p.Y;
					if( p.X > br.X ) br.X = p.X;
					if( p.Y > br.Y ) br.Y = p.Y;
				}
				// selectrectarea is the area of the erase box built above.
				Rectangle selectrect = new Rectangle(tl, new Size( br.X-tl.X, br.Y - tl.Y ) );
				int selectrectarea = selectrect.Width * selectrect.Height;

				foreach( MoleculeGraph2D mgraph in selectedgraphs ) 
				{
					List<MoleculeNode> nodestodelete = new List<MoleculeNode>();
					List<MultiNode> nodestoshrink = new List<MultiNode>();
					// Nodes are gathered during the loop and removed after it, so NodeList is not
					// changed while it is being enumerated.
					foreach( MoleculeNode mn in mgraph.NodeList ) 
					{
						if( mn is MultiNode ) 
						{
							// A result of 2 removes the whole multinode and a result of 1 shrinks
							// it through checkMultiNode; any other result leaves it unchanged.
							int deleted = ((MultiNode)mn).delete(hullofstroke);
							if( deleted == 2 ) 
							{
								nodestodelete.Add( mn );
								foundSomething = true;
							} 
							else 
							{
								if( deleted == 1 ) 
								{
									nodestoshrink.Add((MultiNode)mn);
									foundSomething = true;
								}
							}
						}
						else // for all other atom types
						{
							// eventually count as a touch leave off the if stroke doesnt touch region within node
							if( !( mn is ImplicitCarbonNode || mn is ImplicitHydrogenNode ) ) 
							{
								bool nodetodelete = false;
								// Finds the node's strokes that the hull touches and deletes the
								// node when more than 20% of their box lies inside the erase box.
								// Example: a touched box of 100 by 100 (area 10000) with an
								// overlap of 30 by 100 (3000) gives 0.3 and the node is deleted.
								Microsoft.Ink.Strokes node_touches = mn.Ink.HitTest(hullofstroke, 1);
								if( node_touches.Count > 0 ) 
								{
									Rectangle boundnode = node_touches.GetBoundingBox();
									int boundnodeArea = boundnode.Width * boundnode.Height;
									boundnode.Intersect( selectrect );
									int selectFromNodeArea = boundnode.Width * boundnode.Height;
									if ((double)selectFromNodeArea / (double)boundnodeArea > 0.2) 
									{
										nodetodelete = true;
										nodestodelete.Add(mn);
									}
								}
								if( nodetodelete ) foundSomething = true;
							} 
						}
					}

					foreach( MoleculeNode mn in nodestodelete ) 
					{
						mgraph.removeNode( mn );
					}
					
					foreach( MultiNode mn in nodestoshrink ) 
					{
						mgraph.checkMultiNode(mn);
					}

					// Checked after each molecule's removals, so that a molecule split by the
					// erase can be handled by the Mixture.
					_mixture.checkDisconnections(mgraph);


				}

				// Loops over the separate list from intersectingMolecules, so removing from
				// _mixture.Molecules while iterating is allowed.
				foreach( MoleculeGraph2D mgraph in selectedgraphs ) 
				{


					if( mgraph.isEmpty() ) 
					{
						_mixture.Molecules.Remove(mgraph);
					}
				}

				
					// A snapshot taken with ToArray lets molecules be removed during the loop.
					// Molecules made of one implicit carbon, of two nodes with an implicit carbon,
					// or of three nodes that fail degeneracyTest are dropped as leftovers.
					foreach( MoleculeGraph2D mgraph in ((List<MoleculeGraph2D>)_mixture.Molecules).ToArray() ) 
					{
						if( mgraph.NodeList.Count == 1 && mgraph.NodeList[0] is ImplicitCarbonNode ) 
						{
							_mixture.Molecules.Remove(mgraph);
						}
						else 
						{
							if( mgraph.NodeList.Count == 2 && ( mgraph.NodeList[0] is ImplicitCarbonNode || mgraph.NodeList[1] is ImplicitCarbonNode ) ) 
							{
								_mixture.Molecules.Remove(mgraph);
							}
							else 
							{
								if( mgraph.NodeList.Count == 3 ) 
								{
									if( mgraph.degeneracyTest() ) 
									{
										Console.WriteLine("DegenerateMolecule!");
										_mixture.Molecules.Remove(mgraph);
									}
								}
							}
						}
					}
				
				

				// An erase stroke that touches the waiting strokes discards them as well.
				if( _lastModifiedUnodeGraph != null ) 
				{
					MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
					Microsoft.Ink.Strokes node_touches = mn.Ink.HitTest(hullofstroke, 1);

					if( node_touches.Count > 0 ) 
					{
						clearUnode();
						foundSomething = true;
					}
				}

				// Returns true only if something was removed or discarded; an erase scribble that
				// touched nothing falls through to false and goes on to the other handlers.
				if( foundSomething ) 
				{
					return true;
				}

				

				
			} else {
				// Every stroke that is not an erase still runs the same leftover cleanup before
				// any other handler looks at it, then returns false.
				foreach( MoleculeGraph2D mgraph in ((List<MoleculeGraph2D>)_mixture.Molecules).ToArray() ) 
				{	
					// maybe a method called removenonelement that contains this logic
					if( mgraph.NodeList.Count == 1 && mgraph.NodeList[0] is ImplicitCarbonNode ) 
					{
						_mixture.Molecules.Remove(mgraph);
					}
					else 
					{
						if( mgraph.NodeList.Count == 2 && ( mgraph.NodeList[0] is ImplicitCarbonNode || mgraph.NodeList[1] is ImplicitCarbonNode ) ) 
						{
							_mixture.Molecules.Remove(mgraph);
						}
						else 
						{
							if( mgraph.NodeList.Count == 3 ) 
							{
								if( mgraph.degeneracyTest() ) 
								{
									Console.WriteLine("DegenerateMolecule!");
									_mixture.Molecules.Remove(mgraph);
								}
							}
						}
					}
				}
			}

			return false;
		}



		/// <summary>
		/// Places a letter built from several strokes. With no molecule nearby it starts a new one.
		/// With one molecule nearby it joins a letter or multinode that sits just left of it in
		/// line, or is added unbonded. With several it is added to the first and all of them are
		/// connected through its last stroke.
		/// </summary>
		private void addHnode(HeteroatomNode hnode) 
		{
			MoleculeGraph2D newugraph;
			List< MoleculeGraph2D > nearbyMolecules = _mixture.nearestMolecules(hnode.Ink.Strokes);
			if( nearbyMolecules.Count == 0 ) 
			{
				newugraph = new MoleculeGraph2D();
				newugraph.addNode(hnode);
				_mixture.Molecules.Add(newugraph);
			} 
			else 
			{
				if( nearbyMolecules.Count == 1) 
				{
					newugraph = (MoleculeGraph2D)nearbyMolecules[0];
					// A letter just right of a letter, overlapping it vertically, joins it in one
					// formula, as a letter of one stroke does in characterRecognition.
					AtomNode left = newugraph.nearestAtomNode( hnode.CenterPoint );
					if( ( left is HeteroatomNode || left is MultiNode ) && left.CenterPoint.X < hnode.CenterPoint.X
						&& MoreMath.Distance( left.CenterPoint, hnode.CenterPoint ) < this.Mixture.AverageLength
						&& left.Bounds.Bottom > hnode.Bounds.Top && hnode.Bounds.Bottom > left.Bounds.Top ) 
					{
						// A new classification that carries only the letter's first character,
						// which is what addToMultinode and makeMultinode are given here.
						StrokeClassification sc = new StrokeClassification();
						sc.c = hnode.Symbol[0];
						SymbolGrabber sg = _inputControl.MenuSet.SymbolGrabber;
						// If the formula step refuses, control falls through and the letter is
						// added to the molecule without bonds.
						if( left is MultiNode ? newugraph.addToMultinode( (MultiNode)left, hnode, sc, sg ) : newugraph.makeMultinode( left, hnode, sc, sg ) ) return;
					}
					newugraph.addNode( hnode );
				} 
				else 
				{
					newugraph = (MoleculeGraph2D)nearbyMolecules[0];
					newugraph.addNode( hnode );
						
					_mixture.connectMolecules( nearbyMolecules, hnode.Ink.Strokes[ hnode.Ink.Strokes.Count - 1 ] );
				}
			}
		}

		private bool classifyMultistroke( Stroke stroke ) 
		{
			if( _lastModifiedUnodeGraph != null ) 
			{
				MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
				if( mn is unclassifiedNode ) 
				{
					unclassifiedNode un = (unclassifiedNode)mn;
					if( un.Ink.Strokes.Count > 2 ) 
					{
						un.addStroke( stroke );				
						forceCarbonStructureFromUnode();
						return true;
					} 
					else 
					{
						Microsoft.Ink.Ink tmpink = new Microsoft.Ink.Ink();
						// The recognizer is reset with the waiting strokes, which are copied into
						// a new Ink with the line, so that the line is read as the next stroke of
						// one character.
						_cgRecognizer.reset( un.Ink.Strokes );
						
						foreach( Stroke tmp in un.Ink.Strokes ) 
						{
							tmpink.Strokes.Add( tmpink.CreateStroke( tmp.GetPoints() ) );
						}

						Stroke next = tmpink.CreateStroke( stroke.GetPoints() );
						Recognition r = _cgRecognizer.classifyStroke( next );
						char c = r.alt.Character;
						Console.WriteLine("RECK(" + tmpink.Strokes.Count + ") " + c ); 
						// An '=' is committed as carbon only while the page holds no molecules;
						// otherwise the tests below continue.
						if( c == '=' && _mixture.Molecules.Count == 0 ) 
						{
							un.addStroke( stroke );				
							forceCarbonStructureFromUnode();
							return true;
						} 
						else 
						{


							if( c == 'H' ) 
							{
								HeteroatomNode hnode = new HeteroatomNode( next, "H" );
								hnode.join( un );
								Symbol s = _inputControl.MenuSet.SymbolGrabber.grabSymbol(c.ToString());
								if(s != null) hnode.replaceStrokes(s.ink.Strokes);
								addHnode(hnode);
								return true;
							}
							if( c == 'I' ) 
							{
								HeteroatomNode hnode = new HeteroatomNode( next, "I" );
								hnode.join( un );
								Symbol s = _inputControl.MenuSet.SymbolGrabber.grabSymbol(c.ToString());
								if(s != null) hnode.replaceStrokes(s.ink.Strokes);
								addHnode(hnode);
								return true;
							} 
							if( c == 'F' ) 
							{
								HeteroatomNode hnode = new HeteroatomNode( next, "F" );
								hnode.join( un );
								Symbol s = _inputControl.MenuSet.SymbolGrabber.grabSymbol(c.ToString());
								if(s != null) hnode.replaceStrokes(s.ink.Strokes);
								addHnode(hnode);
								return true;
							} 

							// Two waiting strokes plus the line. s1mid is the midpoint of the
							// first stroke; s2mid, smid and s2h are where the lines through
							// strokes 1 and 2, 2 and 3, and 1 and 3 meet. sdavg is the mean
							// distance from s1mid to those three points. Nearly parallel lines
							// meet far away, so sdavg grows large for them.
							if( un.Ink.Strokes.Count == 2 ) 
							{
								Stroke s1 = un.Ink.Strokes[0];
								Stroke s2 = un.Ink.Strokes[1];
								Point s1start = s1.GetPoint(0);
								Point s1end = s1.GetPoint( s1.GetPoints().Length - 1 );
								Point s2start = s2.GetPoint(0);
								Point s2end = s2.GetPoint( s2.GetPoints().Length - 1 );
								Point sstart = stroke.GetPoint(0);
								Point send = stroke.GetPoint( stroke.GetPoints().Length - 1 );

								Point s1mid = new Point( (int)((s1start.X + s1end.X)/2), (int)((s1start.Y + s1end.Y)/2) );
								Point s2mid = MoreMath.Intersection( s1start, s1end, s2start, s2end );
								Point smid = MoreMath.Intersection( s2start, s2end, sstart, send );
								Point s2h = MoreMath.Intersection( s1start, s1end, sstart, send );
								double sd1 = MoreMath.Distance( s1mid, s2mid );
								double sd2 = MoreMath.Distance( s1mid, smid );
								double sd3 = MoreMath.Distance( s1mid, s2h );

								double sdavg = (sd1+sd2+sd3)/3;

								// Strokes that do not all point the same general way are committed
								// as carbon structure.
								if( !( sameGeneralDirection( s1start, s1end, s2start, s2end, sstart, send ) ) )
								{
									un.addStroke(stroke);
									_lastModifiedUnodeGraph.recalculateBounds();
									forceCarbonStructureFromUnode();
									return true;
								}
								else 
								{
									// Roughly parallel strokes whose crossings lie farther than
									// AverageLength away. The line is added and a bond is forced
									// from the nearest atom to the group of strokes.
									if( sdavg > _mixture.AverageLength ) 
									{						
										un.addStroke(stroke);
										_lastModifiedUnodeGraph.recalculateBounds();

										List< MoleculeGraph2D > betweenMols = _mixture.nearestMolecules( un.Ink.Strokes );
										if( betweenMols.Count == 1 ) 
										{
											MoleculeGraph2D mgraph = (MoleculeGraph2D)betweenMols[0];

											// point1 is the center of the atom nearest to the
											// first stroke's midpoint. point2 lies one
											// AverageBondLength past the group's end that is
											// nearer to that atom. Example: s1mid (0,0), third
											// midpoint p22 (0,300), length 500, atom nearer s1mid:
											// point2 = (0,0) + (0,1)·500 = (0,500).
											Point point1 = mgraph.nearestAtomNode(s1mid).CenterPoint;
											
											Point point2 = new Point();
											Point p22 = new Point( (int)((sstart.X+send.X)/2), (int)((sstart.Y + send.Y)/2) );
											if( MoreMath.Distance(point1, s1mid) > MoreMath.Distance( point1, p22 ) ) 
											{
												Wvec connectem = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectHim = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											} 
											else 
											{
												Wvec connectHim = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectem = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											}
											// A two-point stroke from point1 to point2 finds the
											// molecules at both ends. If two are found and both
											// have a nearest atom, the bond runs between those
											// atoms in the first one and the molecules are
											// connected; otherwise the bond is forced into mgraph
											// alone.
											Microsoft.Ink.Ink linkink = new Microsoft.Ink.Ink();
											Point[] coors = new Point[] { point1, point2 };
											Stroke tmpstroke = linkink.CreateStroke( coors );
											List< MoleculeGraph2D > endingMols = _mixture.nearestMolecules( tmpstroke );
											if( endingMols.Count > 1 ) 
											{
												MoleculeGraph2D mgone = (MoleculeGraph2D)endingMols[0];
												MoleculeGraph2D mgtwo = (MoleculeGraph2D)endingMols[1];
												AtomNode anone = mgone.nearestAtomNode( tmpstroke );
												AtomNode antwo = mgtwo.nearestAtomNode( tmpstroke );
												if( anone != null && antwo != null ) 
												{
													point1 = anone.CenterPoint;
													point2 = antwo.CenterPoint;
													mgone.addTwoCarbonSegmentForced( point1, point2 );
													mgone.specificBondSwitch();
													mgone.specificBondSwitch();
													_mixture.connectMolecules( endingMols, tmpstroke);
												} 
												else 
												{
													mgraph.addTwoCarbonSegmentForced( point1, point2);
													mgraph.specificBondSwitch();
													mgraph.specificBondSwitch();
												}
											} 
											else 
											{
												mgraph.addTwoCarbonSegmentForced( point1, point2);
												mgraph.specificBondSwitch();
												mgraph.specificBondSwitch();
											}
											return true;
										}
										// With several molecules near the strokes, the bond is
										// forced into the first one and all of them are connected
										// through the last waiting stroke.
										if( betweenMols.Count > 1 ) 
										{
											MoleculeGraph2D mgraph = (MoleculeGraph2D)betweenMols[0];

											Point point1 = mgraph.nearestAtomNode(s1mid).CenterPoint;
											
											Point point2 = new Point();
											Point p22 = new Point( (int)((sstart.X+send.X)/2), (int)((sstart.Y + send.Y)/2) );
											if( MoreMath.Distance(point1, s1mid) > MoreMath.Distance( point1, p22 ) ) 
											{
												Wvec connectem = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectHim = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											} 
											else 
											{
												Wvec connectHim = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectem = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											}

											mgraph.addTwoCarbonSegmentForced( point1, point2);
											mgraph.specificBondSwitch();
											mgraph.specificBondSwitch();
											_mixture.connectMolecules( betweenMols, un.Ink.Strokes[ un.Ink.Strokes.Count - 1 ] );
											return true;
										}
									}
								}
							} 
							Console.WriteLine("ever?");
							// Reached when the parallel case above added the line but found no
							// molecule near the strokes, which leaves three strokes to commit as
							// carbon.
							if( un.Ink.Strokes.Count == 3 ) 
							{
								Console.WriteLine("MANY1");
								forceCarbonStructureFromUnode();
								return true;
									
							}
							// Same parallel test over the first, middle and last waiting strokes,
							// for groups of more than two.
							if( un.Ink.Strokes.Count > 2 ) 
							{
								Stroke s1 = un.Ink.Strokes[0];
								Stroke s2 = un.Ink.Strokes[ un.Ink.Strokes.Count/2 ];
								Stroke s3 = un.Ink.Strokes[ un.Ink.Strokes.Count - 1  ];

								Point s1start = s1.GetPoint(0);
								Point s1end = s1.GetPoint( s1.GetPoints().Length - 1 );
								Point s2start = s2.GetPoint(0);
								Point s2end = s2.GetPoint( s2.GetPoints().Length - 1 );
								Point sstart = s3.GetPoint(0);
								Point send = s3.GetPoint( s3.GetPoints().Length - 1 );

								Point s1mid = new Point( (int)((s1start.X + s1end.X)/2), (int)((s1start.Y + s1end.Y)/2) );
								Point s2mid = MoreMath.Intersection( s1start, s1end, s2start, s2end );
								Point smid = MoreMath.Intersection( s2start, s2end, sstart, send );
								Point s2h = MoreMath.Intersection( s1start, s1end, sstart, send );
								double sd1 = MoreMath.Distance( s1mid, s2mid );
								double sd2 = MoreMath.Distance( s1mid, smid );
								double sd3 = MoreMath.Distance( s1mid, s2h );

								double sdavg = (sd1+sd2+sd3)/3;

								if( !( sameGeneralDirection( s1start, s1end, s2start, s2end, sstart, send ) ) )
								{
									un.addStroke(stroke);
									_lastModifiedUnodeGraph.recalculateBounds();
									forceCarbonStructureFromUnode();
									return true;
								}
								else 
								{					
									if( sdavg > _mixture.AverageLength ) 
									{						
										un.addStroke(stroke);
										_lastModifiedUnodeGraph.recalculateBounds();

										List< MoleculeGraph2D > betweenMols = _mixture.nearestMolecules( un.Ink.Strokes );
										// No molecule near the strokes: they are committed as
										// carbon.
										if( betweenMols.Count == 0 ) 
										{
											forceCarbonStructureFromUnode();
											return true;
										}
										if( betweenMols.Count == 1 ) 
										{
											MoleculeGraph2D mgraph = (MoleculeGraph2D)betweenMols[0];

											Point point1 = mgraph.nearestAtomNode(s1mid).CenterPoint;
											
											Point point2 = new Point();
											Point p22 = new Point( (int)((sstart.X+send.X)/2), (int)((sstart.Y + send.Y)/2) );
											if( MoreMath.Distance(point1, s1mid) > MoreMath.Distance( point1, p22 ) ) 
											{
												Wvec connectem = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectHim = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											} 
											else 
											{
												Wvec connectHim = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectem = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											}
											Microsoft.Ink.Ink linkink = new Microsoft.Ink.Ink();
											Point[] coors = new Point[] { point1, point2 };
											Stroke tmpstroke = linkink.CreateStroke( coors );
											List< MoleculeGraph2D > endingMols = _mixture.nearestMolecules( tmpstroke );
											if( endingMols.Count > 1 ) 
											{
												MoleculeGraph2D mgone = (MoleculeGraph2D)endingMols[0];
												MoleculeGraph2D mgtwo = (MoleculeGraph2D)endingMols[1];
												AtomNode anone = mgone.nearestAtomNode( tmpstroke );
												AtomNode antwo = mgtwo.nearestAtomNode( tmpstroke );
												if( anone != null && antwo != null ) 
												{
													point1 = anone.CenterPoint;
													point2 = antwo.CenterPoint;
													mgone.addTwoCarbonSegmentForced( point1, point2 );
													mgone.specificBondSwitch();
													mgone.specificBondSwitch();
													_mixture.connectMolecules( endingMols, tmpstroke);
												} 
												else 
												{
													mgraph.addTwoCarbonSegmentForced( point1, point2);
													mgraph.specificBondSwitch();
													mgraph.specificBondSwitch();
												}
											} 
											else 
											{
												mgraph.addTwoCarbonSegmentForced( point1, point2);
												mgraph.specificBondSwitch();
												mgraph.specificBondSwitch();
											}
											return true;

										}
										if( betweenMols.Count > 1 ) 
										{
											MoleculeGraph2D mgraph = (MoleculeGraph2D)betweenMols[0];

											Point point1 = mgraph.nearestAtomNode(s1mid).CenterPoint;
											
											Point point2 = new Point();
											Point p22 = new Point( (int)((sstart.X+send.X)/2), (int)((sstart.Y + send.Y)/2) );
											if( MoreMath.Distance(point1, s1mid) > MoreMath.Distance( point1, p22 ) ) 
											{
												Wvec connectem = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectHim = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											} 
											else 
											{
												Wvec connectHim = new Wvec( s1mid.X, s1mid.Y, 0 );
												Wvec connectem = new Wvec( p22.X, p22.Y, 0 );
												Wvec diffVec = connectem - connectHim;
												diffVec = diffVec.Normalized();
												diffVec *= mgraph.AverageBondLength;
												Wvec diff2Vec = connectHim + diffVec;
												point2 = new Point( (int)diff2Vec.X, (int)diff2Vec.Y );
											}

											mgraph.addTwoCarbonSegmentForced( point1, point2);
											mgraph.specificBondSwitch();
											mgraph.specificBondSwitch();
											_mixture.connectMolecules( betweenMols, un.Ink.Strokes[ un.Ink.Strokes.Count - 1 ] );
										}

										return true;

									}
								}
									
							}

							// Nothing matched: the line joins the waiting strokes and false makes
							// parseOne keep them for the next stroke.
							un.addStroke(stroke);
							_lastModifiedUnodeGraph.recalculateBounds();
							return false;
						}
					}
				} 
				else 
				{
					Console.WriteLine("why no unode?");
					return false;
				}
			} 
			else 
			{
				Console.WriteLine("why no unode molecule?");
				return false;
			}
		}

		/// <summary>
		/// Builds a vector for each point pair (a to b, c to d, e to f) and tests whether the first
		/// two and the last two make an angle below 1 as returned by Wvec.Angle. The angles are
		/// only logged; the test calls Angle again.
		/// </summary>
		private bool sameGeneralDirection( Point a, Point b, Point c, Point d, Point e, Point f ) 
		{
			Wvec v1 = new Wvec( a, b );
			Wvec v2 = new Wvec( c, d );
			Wvec v3 = new Wvec( e, f );
			double ang1 = v1.Angle( v2 );
			double ang2 = v2.Angle( v3 );
			Console.WriteLine( "angle1: " + ang1 + "  angle2: " + ang2 );
			if( v1.Angle(v2) < 1 ) 
			{
				if( v2.Angle(v3) < 1 ) 
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Commits the waiting strokes as carbon structure. Each stroke is classified again: a line
		/// becomes one bond, and any other stroke becomes a chain of bonds through its corners; the
		/// new bonds are merged with molecules whose atoms lie near their ends. Returns false and
		/// leaves the graph waiting when it holds a single stroke whose ends are under 500 apart or
		/// when its first node is not an unclassifiedNode.
		/// </summary>
		private bool forceCarbonStructureFromUnode() 
		{


			if( _lastModifiedUnodeGraph != null ) 
			{
				MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
				if( mn is unclassifiedNode ) 
				{
					unclassifiedNode un = (unclassifiedNode)mn;
					if( un.Ink.Strokes.Count > 0 ) 
					{
						Stroke s = un.Ink.Strokes[0];
						Point p1 = s.GetPoint(0);
						Point p2 = s.GetPoint( s.GetPoints().Length - 1 );
						
						// simple length distance
						if( un.Ink.Strokes.Count == 1 ) 
						{
							double dis = MoreMath.Distance(p1,p2);
							// A single short waiting stroke is kept as it is, so a later stroke
							// can still complete a character with it.
							if( dis < 500 ) 
							{
								return false;
							}
						}

						foreach( Stroke fset in un.Ink.Strokes ) 
						{
							StrokeClassification sc;
							try
							{
								// Same rebuild-and-retry of the recognizer as in collectStroke; a
								// second failure leaves this method.
								sc = recognizeStroke( fset );
							} 
							catch (Exception ex)
							{
								Console.WriteLine( ex.Message );
								_cgRecognizer = new CharacterGestureRecognition( _inputControl.InkCollector, _inputControl.getInkPanel() );
								sc = recognizeStroke( fset );
							}

							if( sc.c == '1' ) 
							{ 
								// single line stroke
								p1 = fset.GetPoint(0);
								p2 = fset.GetPoint(fset.GetPoints().Length-1);

								// With no molecule nearby the line becomes a new molecule of two
								// carbons.
								if( sc.nearbyMolecules.Count == 0 ) 
								{
									MoleculeGraph2D newUge = new MoleculeGraph2D();

									newUge.addTwoCarbonSegmentForced(p1,p2);

									_mixture.Molecules.Add(newUge);
								}
								else 
								{
									if( sc.nearbyMolecules.Count == 1 ) 
									{

										try 
										{
											MoleculeGraph2D mgraph = (MoleculeGraph2D)sc.nearbyMolecules[0];
											// One molecule nearby: a bond increase is tried, then
											// a plain two-carbon segment; if both fail, the line
											// becomes a molecule of its own.
											if( mgraph.bondIncrease(p1, p2) ) 
											{
											} 
											else 
											{
												if( !mgraph.addTwoCarbonSegment( p1, p2 ) ) 
												{
													MoleculeGraph2D newUge = new MoleculeGraph2D();

													newUge.addTwoCarbonSegmentForced(p1,p2);

													_mixture.Molecules.Add(newUge);
												}
											}
										}
										catch (Exception ex)
										{
											Console.WriteLine( ex.Message );
										}
									}
									else 
									{
										if( sc.nearbyMolecules.Count > 1 ) 
										{

											MoleculeGraph2D newUge = new MoleculeGraph2D();

											newUge.addTwoCarbonSegmentForced(p1,p2);

											foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules ) 
											{
												// MinConnectorDistance and ConnectionPoint are
												// stored on the molecule objects themselves, so they
												// are reset before each new measurement.
												mgraph.MinConnectorDistance = double.MaxValue;
												mgraph.ConnectionPoint = new Point();
											}

											List< MoleculeGraph2D > connectedMolecules = new List<MoleculeGraph2D>();

											foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules ) 
											{
												AtomNode an = mgraph.nearestAtomNode(p1);
												if( an != null ) 
												{
													// Distance is measured from the end point to the
													// nearest point on the atom's bounds, not to its
													// center, and the smallest value per molecule is
													// kept. A molecule qualifies when that value is
													// below a third of its AverageBondLength divided by
													// 1.1, that is 3.3; for a length of 1000 the limit
													// is about 303.
													Point np1 = MoreMath.NearestPointOnRectangle( p1, an.Bounds );
													double dist = MoreMath.Distance( np1, p1 );
													if( dist < mgraph.MinConnectorDistance ) 
													{
														mgraph.MinConnectorDistance = dist;
														mgraph.ConnectionPoint = an.CenterPoint;
													}
												}
												an = mgraph.nearestAtomNode(p2);
												if( an != null ) 
												{
													Point np2 = MoreMath.NearestPointOnRectangle( p2, an.Bounds );
													double dist = MoreMath.Distance( np2, p2 );
													if( dist < mgraph.MinConnectorDistance ) 
													{
														mgraph.MinConnectorDistance = dist;
														mgraph.ConnectionPoint = an.CenterPoint;
													}
												}
												if( mgraph.MinConnectorDistance < mgraph.AverageBondLength / 3.3 ) 
												{
													connectedMolecules.Add( mgraph);
												}
								
											}
									
											if( connectedMolecules.Count > 0 ) 
											{
												_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
											}
											else 
											{
												_mixture.Molecules.Add( newUge );
											}
											if( connectedMolecules.Count == 2 ) 
											{
												_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
											}
										}
									}
								}
							} 
							else 
							{
								// Not a line: a chain of forced segments through consecutive
								// corners is built in a new molecule. Each segment's start corner
								// is measured against the nearby molecules inside the loop and the
								// final corner after it, so every corner takes part in choosing
								// connections.
								Point p1p = fset.GetPoint(sc.ind[0]);
								Point p2p = fset.GetPoint(sc.ind[1]);
						
								Point[] coords = new Point[2];
						
						
						
								MoleculeGraph2D newUge = new MoleculeGraph2D();
						
								
								foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules ) 
								{
									mgraph.MinConnectorDistance = double.MaxValue;
									mgraph.ConnectionPoint = new Point();
								}

						

								for( int i = 1; i < sc.ind.Length; i++ ) 
								{
									p2p = fset.GetPoint(sc.ind[i]);						
									coords[0] = p1p;
									coords[1] = p2p;

									if( newUge.addTwoCarbonSegmentForced( p1p, p2p ) )
									{
										if( sc.nearbyMolecules.Count > 0 ) 
										{
											foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules )
											{
												AtomNode an = mgraph.nearestAtomNode(p1p);
												if( an != null ) 
												{
													Point np1 = MoreMath.NearestPointOnRectangle( p1p, an.Bounds );
													double dist = MoreMath.Distance( np1, p1p );
													if( dist < mgraph.MinConnectorDistance ) 
													{
														mgraph.MinConnectorDistance = dist;
														mgraph.ConnectionPoint = an.CenterPoint;
													}
												}	
											}
										}
									} 
									else 
									{
										System.Console.WriteLine("MoleculeRecognition - Unode Carbon Segment Issue");
									}
									p1p = p2p;
								}

								if( sc.nearbyMolecules.Count > 0 ) 
								{
									List< MoleculeGraph2D > connectedMolecules = new List<MoleculeGraph2D>();
									foreach( MoleculeGraph2D mgraph in sc.nearbyMolecules )
									{
										AtomNode an = mgraph.nearestAtomNode(p2p);
										if( an != null ) 
										{
											Point np2 = MoreMath.NearestPointOnRectangle( p2p, an.Bounds );
											double dist = MoreMath.Distance( np2, p2p );
											if( dist < mgraph.MinConnectorDistance ) 
											{
												mgraph.MinConnectorDistance = dist;
												mgraph.ConnectionPoint = an.CenterPoint;
											}
										}
										// This branch compares against the new chain's
										// AverageBondLength rather than each nearby molecule's
										// own.
										if( mgraph.MinConnectorDistance < newUge.AverageBondLength/3.3 ) 
										{
											connectedMolecules.Add(mgraph);
										}
									} 
									if( connectedMolecules.Count > 0 ) 
									{
										_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
									}
									else 
									{
										_mixture.Molecules.Add(newUge);
									}
								} 
								else 
								{
									_mixture.Molecules.Add(newUge);
								}
							}
						}
						// Every waiting stroke has been processed, so the waiting graph is
						// dropped.
						clearUnode();
						return true;
					}
				}
				else 
				{
					return false;
				}
				clearUnode();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Places a straight stroke. Near waiting strokes it either turns a lone waiting stroke
		/// plus this one into a new molecule or hands over to classifyMultistroke. With no molecule
		/// nearby the stroke starts a new waiting graph. With one it tries to change or add a bond,
		/// and with several it bridges them with a new segment. Every path returns true except the
		/// case where parseCarbonChain needed it and the unode logic fails.
		/// </summary>
		private bool parseOne( Stroke stroke, List<MoleculeGraph2D> nearbyMolecules ) 
		{		
			Point start = stroke.GetPoint(0);
			Point end =  stroke.GetPoint(stroke.GetPoints().Length-1);


			if( _lastModifiedUnodeGraph != null ) 
			{
				// The stroke must lie closer than AverageLength to the waiting graph for the two
				// to be read together.
				if( MoreMath.Distance( _lastModifiedUnodeGraph.Bounds, stroke.GetBoundingBox() ) < _mixture.AverageLength ) 
				{
					MoleculeNode mn = _lastModifiedUnodeGraph.NodeList[0];
					if( mn is unclassifiedNode ) 
					{
						unclassifiedNode un = (unclassifiedNode)mn;
						if( un.Ink.Strokes.Count == 1 ) 
						{
							Microsoft.Ink.Ink tmpink = new Microsoft.Ink.Ink();
							foreach( Stroke tmp in un.Ink.Strokes ) 
							{
								tmpink.Strokes.Add( tmpink.CreateStroke( tmp.GetPoints() ) );
							}
							tmpink.Strokes.Add( tmpink.CreateStroke( stroke.GetPoints() ) );
							// The test covers both strokes; only when neither is near a molecule
							// does the new line become a two-carbon segment in the waiting graph,
							// which is then added to the Mixture as a molecule.
							List<MoleculeGraph2D> molecules = _mixture.nearestMolecules( tmpink.Strokes );
							if( molecules.Count == 0 ) 
							{
								if( _lastModifiedUnodeGraph.addTwoCarbonSegment( start, end) ) 
								{
									_mixture.Molecules.Add( _lastModifiedUnodeGraph );
									clearUnode();
									return true;
								} 
							} 
						}
						// This branch returns true whatever classifyMultistroke decides; only a
						// true result drops the waiting graph, while false keeps the strokes
						// waiting.
						if( classifyMultistroke( stroke ) ) clearUnode();
						return true;
					}
				}
			}

			// if there is no unode graph presently, make a new one connecting ( if any ) the existing molecules
			if( nearbyMolecules.Count == 0 ) 
			{
				// Any earlier waiting strokes are committed before this stroke starts a new
				// waiting graph, so only one group waits at a time.
				forceCarbonStructureFromUnode();
				unclassifiedNode un = new unclassifiedNode(stroke, start, end);
				_lastModifiedUnodeGraph = new MoleculeGraph2D();
				_lastModifiedUnodeGraph.addNode(un);
				return true;
			} 
			else 
			{
				if( nearbyMolecules.Count == 1 ) 
				{
				
					Console.WriteLine("Nearby 1 - ParseOne");
				
					try 
					{
						MoleculeGraph2D mgraph = (MoleculeGraph2D)nearbyMolecules[0];
						// The first edit that succeeds wins: a bond switch, then a bond increase,
						// then a new two-carbon segment. If none applies, the stroke is kept
						// waiting instead.
						if( mgraph.bondSwitch( start, end ) ) 
						{
							clearUnode();
							return true;
						}
						if( mgraph.bondIncrease( start, end) ) 
						{
							clearUnode();
							return true;
						}
						if( mgraph.addTwoCarbonSegment( start, end) ) 
						{
							clearUnode();
							return true;
						}
						forceCarbonStructureFromUnode();
						clearUnode();
						unclassifiedNode un = new unclassifiedNode(stroke, start, end);
						_lastModifiedUnodeGraph = new MoleculeGraph2D();
						_lastModifiedUnodeGraph.addNode(un);
						return true;
					}
					catch (Exception ex)
					{
						// An exception is logged and control goes on to the clearUnode and true
						// return at the end.
						Console.WriteLine( ex.Message );
					}
				} 
				else 
				{
					if( nearbyMolecules.Count > 1 ) 
					{
						MoleculeGraph2D newUge = new MoleculeGraph2D();

						// A stroke between several molecules becomes a new segment that is
						// connected to those whose nearest atom bounds lie within
						// AverageBondLength/3.3 of an end.
						newUge.addTwoCarbonSegmentForced(start,end);

						foreach( MoleculeGraph2D mgraph in nearbyMolecules ) 
						{
							mgraph.MinConnectorDistance = double.MaxValue;
							mgraph.ConnectionPoint = new Point();
						}

						List< MoleculeGraph2D > connectedMolecules = new List<MoleculeGraph2D>();

						foreach( MoleculeGraph2D mgraph in nearbyMolecules ) 
						{
							AtomNode an = mgraph.nearestAtomNode(start);
							if( an != null ) 
							{
								Point np1 = MoreMath.NearestPointOnRectangle( start, an.Bounds );
								double dist = MoreMath.Distance( np1, start );
								if( dist < mgraph.MinConnectorDistance ) 
								{
									mgraph.MinConnectorDistance = dist;
									mgraph.ConnectionPoint = an.CenterPoint;
								}
							}
							an = mgraph.nearestAtomNode(end);
							if( an != null ) 
							{
								Point np2 = MoreMath.NearestPointOnRectangle( end, an.Bounds );
								double dist = MoreMath.Distance( np2, end );
								if( dist < mgraph.MinConnectorDistance ) 
								{
									mgraph.MinConnectorDistance = dist;
									mgraph.ConnectionPoint = an.CenterPoint;
								}
							}
							if( mgraph.MinConnectorDistance < mgraph.AverageBondLength / 3.3 ) 
							{
								connectedMolecules.Add( mgraph);
							}
						}
									
						if( connectedMolecules.Count > 0 ) 
						{
							_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
						}
						else 
						{
							_mixture.Molecules.Add( newUge );
						}
						if( connectedMolecules.Count == 2 ) 
						{
							_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
						}
					}
				}
				clearUnode();
				return true;
			}
		}

		/// <summary>
		/// Builds a carbon chain from the corner points. It first drops corners that lie closer
		/// than a third of the mean corner spacing to the corner before them. Example: corners
		/// (0,0), (300,0), (320,0), (600,0) have spacings 300, 20 and 280, mean 200 and limit 66.7,
		/// so (320,0) is dropped and (0,0), (300,0), (600,0) remain. Fewer than three left are
		/// handed to parseOne; otherwise each pair becomes a bond in a new molecule that is then
		/// connected to nearby molecules.
		/// </summary>
		private bool parseCarbonChain( Point[] points, Stroke stroke, List<MoleculeGraph2D> nearbyMolecules ) 
		{
			System.Console.WriteLine( "POINTS: " + points.Length);
			if( points.Length > 2 ) 
			{
				Point d1, d2, d3, d4;

				d1 = points[0];
				d2 = points[ points.Length - 1 ];
				d3 = d1;
				d4 = new Point();
				double sumD = 0;
				for( int i = 1; i < points.Length; i++ ) 
				{
					d4 = points[i];
					sumD += MoreMath.Distance( d3, d4 );
					d3 = d4;
				}
				sumD = sumD/(points.Length-1);

				d3 = points[0];
				d4 = points[1];

							
				
				ArrayList pointList = new ArrayList();
				pointList.Add( d3 );
				double sumDD = 0;
				for( int i = 1; i < points.Length; i++ ) 
				{
					d4 = points[i];
					// The spacing is measured from the previous raw corner, whether or not that
					// corner was kept.
					double tmpD = MoreMath.Distance( d3, d4 );
					if( tmpD > sumD/3 ) 
					{
						pointList.Add(d4);
						sumDD += tmpD;
					}
					d3 = d4;
				}
				// ToArray with the Point type turns the untyped ArrayList back into a Point array.
				points = (Point[])pointList.ToArray(d3.GetType());
				sumDD = sumDD/(points.Length-1);

				if( points.Length < 3 )
				{
					return parseOne(stroke, nearbyMolecules ); 
				}

				// A three-corner stroke whose middle corner lies within a third of a bond length
				// of an implicit carbon adds a bond from that corner to the midpoint of the outer
				// corners. If addTwoCarbonSegment refuses, the general chain below is built
				// instead.
				if( points.Length == 3 && nearbyMolecules.Count > 0 ) 
				{
					MoleculeGraph2D mgraph = (MoleculeGraph2D)nearbyMolecules[0];

					Point firstpoint = points[0];
					Point secondpoint = points[1];
					Point thirdpoint = points[2];

					AtomNode an = mgraph.nearestAtomNode(secondpoint);

					if( nearbyMolecules.Count > 0 ) 
					{
						if( an is ImplicitCarbonNode ) 
						{
							if( MoreMath.Distance( secondpoint, an.CenterPoint) < mgraph.AverageBondLength/3 ) 
							{
								Point p = new Point( (int)( (points[0].X + points[2].X)/2 ), 
									(int)( (points[0].Y + points[2].Y)/2 ) );
								if( mgraph.addTwoCarbonSegment( secondpoint, p ) ) 
								{
									mgraph.specificBondSwitch();
									return true;
								}
							} 
						}
						else 
						{
							if( MoreMath.Distance( secondpoint, an.CenterPoint) < mgraph.AverageBondLength/3 + an.Bounds.Width/2.0 ) 
							{
								Point p = new Point( (int)( (points[0].X + points[2].X)/2 ), 
									(int)( (points[0].Y + points[2].Y)/2 ) );
							}
						}
					}
				}
				if( points.Length == 4 && nearbyMolecules.Count > 0 ) 
				{
					MoleculeGraph2D mgraph = (MoleculeGraph2D)nearbyMolecules[0];
					Point firstpoint = points[0];
					Point secondpoint = points[1];
					Point thirdpoint = points[2];
					Point fourthpoint = points[3];
					double len = MoreMath.Distance( firstpoint, fourthpoint );
					double d1s = MoreMath.Distance( firstpoint, secondpoint );
					double d2t = MoreMath.Distance( secondpoint, thirdpoint );
					double d3f = MoreMath.Distance( thirdpoint, fourthpoint );
					double average = (d1s + d2t + d3f)/3;
					if( len < average/3 ) 
					{
					}

				}
				Point p1 = points[0];
				Point p2 = points[1];
				Point[] coords = new Point[2];

				MoleculeGraph2D newUge = new MoleculeGraph2D();

				foreach( MoleculeGraph2D mgraph in nearbyMolecules ) 
				{
					mgraph.MinConnectorDistance = double.MaxValue;
					mgraph.ConnectionPoint = new Point();
				}

				// Each consecutive pair of corners becomes a forced segment. A refused segment
				// returns false at once, which makes carbonStructure throw, and nothing built so
				// far is added to the Mixture.
				for( int i = 1; i < points.Length; i++ ) 
				{
					p2 = points[i];
					coords[0] = p1;
					coords[1] = p2;

					if( newUge.addTwoCarbonSegmentForced(p1, p2) ) 
					{
						System.Console.WriteLine("seg - "+i);
						if( nearbyMolecules.Count > 0 ) 
						{
							foreach( MoleculeGraph2D mgraph in nearbyMolecules ) 
							{
								AtomNode an = mgraph.nearestAtomNode(p1);
								if( an != null ) 
								{
									Point np1 = MoreMath.NearestPointOnRectangle( p1, an.Bounds );
									double dist = MoreMath.Distance( np1, p1 );
									if( dist < mgraph.MinConnectorDistance ) 
									{
										mgraph.MinConnectorDistance = dist;
										mgraph.ConnectionPoint = an.CenterPoint;
									}
								}
								
							}
						}
					} 
					else 
					{ 
						System.Console.WriteLine("MoleculeRecognition - Carbon Segment Issue");
						return false;
					}
					p1 = p2;
				}

				if( nearbyMolecules.Count > 0 ) 
				{
					List< MoleculeGraph2D > connectedMolecules = new List<MoleculeGraph2D>();
					foreach( MoleculeGraph2D mgraph in nearbyMolecules ) 
					{
						AtomNode an = mgraph.nearestAtomNode(p2);
						if( an != null ) 
						{
							Point np2 = MoreMath.NearestPointOnRectangle( p2, an.Bounds );
							double dist = MoreMath.Distance( np2, p2 );
							if( dist < mgraph.MinConnectorDistance ) 
							{
								mgraph.MinConnectorDistance = dist;
								mgraph.ConnectionPoint = an.CenterPoint;
							}
						}
						if( mgraph.MinConnectorDistance < newUge.AverageBondLength / 3.3 ) 
						{
							connectedMolecules.Add(mgraph);
						}
					} 
					// Molecules within reach are merged with the new chain; if none is close
					// enough, the chain is added as a molecule of its own.
					if( connectedMolecules.Count > 0 ) 
					{
						_mixture.connectMoleculesWithSegment( connectedMolecules, newUge );
					}
					else 
					{
						_mixture.Molecules.Add( newUge );
					}
				} 
				else 
				{
					_mixture.Molecules.Add( newUge );
				}
				return true;
			}
			else 
			{
				// Exactly two corners mean a straight stroke, handled by parseOne; fewer return
				// false.
				if( points.Length == 2 ) 
				{
					return parseOne(stroke, nearbyMolecules ); 
				}
				else 
				{
					return false;
				}
			}
		}


		public void hoverOff() 
		{
			// Removing works with a new delegate instance because .NET delegates compare equal by
			// target and method.
			_inputControl.getInkPanel().MouseMove -= new System.Windows.Forms.MouseEventHandler( this.MolectuleRecognition_MouseMoveHover );
			_headsUpDisplayNode = null;
		}
		public void hoverOn() 
		{
			_inputControl.getInkPanel().MouseMove += new System.Windows.Forms.MouseEventHandler( this.MolectuleRecognition_MouseMoveHover );
			_headsUpDisplayNode = null;
		}



		/// <summary>
		/// A press deselects everything and detaches the hover handler while the button is down, so
		/// no hover box follows a drag. The panel is redrawn only when the Mixture reports that it
		/// handled the press.
		/// </summary>
		public void mouseDown( MouseEventArgs e ) 
		{
			_mixture.deselectAll();

			if( _inputControl.InputGlobals.DrawingOptions.ShowHoverInfo ) 
			{	// for hovering information
				_inputControl.getInkPanel().MouseMove -= new System.Windows.Forms.MouseEventHandler( this.MolectuleRecognition_MouseMoveHover );
				_headsUpDisplayNode = null;
			}

			if( _mixture.mouseDown(e) ) 
				_inputControl.redrawInkPanel();

			_hover = false;
		}

		/// <summary>
		/// Releasing the button attaches the hover handler again and lets mouseMove pass moves to
		/// the Mixture.
		/// </summary>
		public void mouseUp( MouseEventArgs e ) 
		{
			if( _inputControl.InputGlobals.DrawingOptions.ShowHoverInfo ) 
			{
				// for hovering information
				_inputControl.getInkPanel().MouseMove += new System.Windows.Forms.MouseEventHandler( this.MolectuleRecognition_MouseMoveHover );
				_headsUpDisplayNode = null;
			}
			_hover = true;
		}

		/// <summary>
		/// While the button is up and the Mixture claims a move, ink collection is stopped and the
		/// cursor set to a cross, so the pointer does not lay down ink. Collection restarts only if
		/// this method stopped it and the collector is not already collecting.
		/// </summary>
		public void mouseMove( MouseEventArgs e ) 
		{
			if( _hover ) 
			{
				if( _mixture.mouseMove(e) ) 
				{
					_stopCollector = true;
					_inputControl.stopCollecting();
					_inputControl.Cursor = Cursors.Cross;
					_inputControl.redrawInkPanel();
				}
				else 
				{
					if( _stopCollector && ! _inputControl.InkCollector.CollectingInk ) 
					{
						_inputControl.startCollecting();
						_inputControl.redrawInkPanel();
					}
					_stopCollector = false;
				}
			}
		}

		/// <summary>
		/// Finds the atom under the pointer and refreshes the screen around both the new hover box
		/// and the old one. The pointer is converted from pixels to ink coordinates, because
		/// molecule and atom bounds are in ink space. When several molecules contain the point, the
		/// last one in the list provides the node.
		/// </summary>
		public void MolectuleRecognition_MouseMoveHover( object sender, MouseEventArgs e ) 
		{
			// This drawing option strictly is for verifying the accuracy of the MolectuleRecognition library
			if( _inputControl.InputGlobals.DrawingOptions.ShowHoverInfo ) 
			{
				// The previous node and rectangle are kept so that their area can be redrawn once
				// the box moves away.
				bool drawnInfoAlready = false;
				Rectangle headsUpDisplayNodeRect = new Rectangle();
				AtomNode previousNodeInfoLocation = null;
				if( _headsUpDisplayNode != null ) 	// Clear out previous head's up display stuff !!!
				{
					previousNodeInfoLocation = _headsUpDisplayNode;
					headsUpDisplayNodeRect = _headsUpDisplayNodeRect;
					drawnInfoAlready = true;
				}
				Point p = new Point( e.X, e.Y ); 
				Point point = _inputControl.PixelToInk( p );

				bool found = false;
				_headsUpDisplayNode = null;
				foreach( MoleculeGraph2D molecule in (List<MoleculeGraph2D>)_mixture.Molecules ) 
				{				
					if( molecule.Bounds.Contains( point ) ) 
					{
						AtomNode atomnode = molecule.nearestAtomNode(point);
						if( atomnode is ImplicitCarbonNode ) 
						{
							Rectangle rectTest = atomnode.Bounds;
							// Implicit carbons draw no letter, so their target is the bounds grown
							// by 500 ink units on every side, making it 1000 units wider and
							// taller. Other atoms must be hit inside their exact bounds.
							rectTest.Inflate( 500, 500 );
							if( rectTest.Contains( point ) ) 
							{
								_headsUpDisplayNode = atomnode; 
								_headsUpDisplayNodeRect = _inputControl.InkToPixel( atomnode.Bounds );
								_headsUpDisplayNodeRect.Inflate( 20, 20 );
								found = true;
							}
						} 
						else 
						{
							if( atomnode.Bounds.Contains( point ) ) 
							{
								_headsUpDisplayNode = atomnode; 
								_headsUpDisplayNodeRect = _inputControl.InkToPixel( atomnode.Bounds );
								_headsUpDisplayNodeRect.Inflate( 5, 5 );
								found = true;
							}
						}
					}
				}
				if( found ) // restrict to a panel which does not need to be 100% accurate
				{
					// The refresh area grows by 20 on each side and then by 40 more in width and
					// height, reaching down into the area where draw writes the text below the
					// box.
					Rectangle recttorefresh = _headsUpDisplayNodeRect;
					recttorefresh.Inflate( new Size(20,20));
					recttorefresh.Height += 40;
					recttorefresh.Width += 40;
					_inputControl.redrawInkPanel( recttorefresh );
				}
				if( drawnInfoAlready ) // clear out portion of screen that is no longer applicable
				{
					bool drawing = false;
					if( _headsUpDisplayNode != null ) 
					{
						// The old area is left alone when the pointer is still over the same node,
						// compared by gId, since the new refresh above already covers it.
						if( _headsUpDisplayNode.gId.Equals( previousNodeInfoLocation.gId ) ) 
						{
							drawing = true;
						}
					}
					if( !drawing ) 
					{
						Rectangle recttorefresh = headsUpDisplayNodeRect;
						recttorefresh.Inflate( new Size(20,20));
						recttorefresh.Height += 40;
						recttorefresh.Width += 40;
						_inputControl.redrawInkPanel( recttorefresh );
					}
				}
			}
		}

		/// <summary>
		/// Paints in layers: the Mixture first, then the waiting strokes with their backlight on
		/// top, and last the hover box and its text when hover info is on.
		/// </summary>
		public void draw( System.Windows.Forms.PaintEventArgs e, Microsoft.Ink.InkCollector inkcollector ) 
		{
			_mixture.paintMixture( e, inkcollector, _inputControl );
		
			if( _lastModifiedUnodeGraph != null) 
			{
				_lastModifiedUnodeGraph.paintBacklight( e, inkcollector, _inputControl.InputGlobals );
				_lastModifiedUnodeGraph.paintMolecule( e, inkcollector, _inputControl.InputGlobals );
			}
			if( _inputControl.InputGlobals.DrawingOptions.ShowHoverInfo ) 
			{
				if( _headsUpDisplayNode != null ) 
				{
					e.Graphics.DrawRectangle( Pens.Yellow, _headsUpDisplayNodeRect );
					// The text starts just below the box's lower left corner, inside the extra
					// area the hover handler refreshes.
					PointF pf = new PointF( _headsUpDisplayNodeRect.Left + 3, _headsUpDisplayNodeRect.Bottom);
		
					string s = "";
					s+= SymbolNameConverter.symbolToName(_headsUpDisplayNode.Symbol) +"\n"; 
					s += "LonePairs: " + (_headsUpDisplayNode.LonePairs.Count) + "\n";
					s += "Bonds: " + _headsUpDisplayNode.Bonds.Count + "\n";
					// The implicit hydrogen count has no trailing line break, so a RADICAL note
					// for an implicit carbon follows it on the same line.
					if( _headsUpDisplayNode is ImplicitCarbonNode ) s += "Implicit: " + (((ImplicitCarbonNode)_headsUpDisplayNode).ImplicitHydrogens.Count);
										
					if( _headsUpDisplayNode.Radical.Exists ) s += "RADICAL\n";
					e.Graphics.DrawString(s, new Font("Arial", 7), Brushes.Yellow, pf);
				}
			}
			
		}
	}
}

/*
 * Represents a reactive center on a 2D molecule graph: a primary node, a bounding rectangle and,
 * for an oxygen atom, a classified functional group. setPrimary stores the node and, when it is an
 * "o" letter node with exactly one bond to an implicit carbon, classifies it. It counts the
 * carbon's neighbours that are not hydrogen or empty atoms and makes an alcohol (single, dash or
 * wedge bond) or an aldehyde (double bond) with a matching environment. Letter nodes other than a
 * bondless oxygen, and bond nodes, then copy their bounds and register with the owning molecule
 * through addReactiveCenter. move and resize later shift or scale the stored rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace InputSystem2D
{
    public class ReactiveCenter
    {
        /// <summary>
        /// Area covered by the center; copied from the primary node in setPrimary, then shifted by
        /// move and scaled by resize.
        /// </summary>
        Rectangle _bounds;
        MoleculeNode _primary;
        MoleculeGraph2D _mg;
        /// <summary>
        /// Stays null unless setPrimary recognises an alcohol or an aldehyde.
        /// </summary>
        FunctionalGroup _fg;
        /// <summary>
        /// Set to empty in the constructor and not changed by any method here.
        /// </summary>
        string _name;

        /// <summary>
        /// The setter only stores the node; unlike setPrimary it does not classify, update bounds
        /// or register with the molecule.
        /// </summary>
        public MoleculeNode Primary { get { return _primary; } 
                                                            set 
                                                            { 
                                                                _primary = value; } }
        public MoleculeGraph2D Molecule { get { return _mg; } }
        public FunctionalGroup FunctionalGroup { get { return _fg; } }
        public string Name { get { return _name; } }
        public Rectangle Bounds{ get { return _bounds; } }

        /// <summary>
        /// Starts with an empty rectangle, a fresh placeholder node, no functional group and an
        /// empty name; nothing is registered until setPrimary runs.
        /// </summary>
        public ReactiveCenter(MoleculeGraph2D mg)
        {
            _mg = mg;
            _bounds = new Rectangle();
            _primary = new MoleculeNode();
            _fg = null;
            _name = "";
        }

        public void setPrimary(MoleculeNode mnode)
        {
            _primary = mnode;
            if (_primary is LetterNode)
            {
                LetterNode ln = _primary as LetterNode;
                // The comparison is case-insensitive, so "O" and "o" both match; any other letter
                // skips classification but still registers below.
                if (ln.Symbol.ToLower() == "o")
                {
                    List<BondNode> bondlist = ln.Bonds;
                    // A bondless oxygen returns without bounds or registration in both branches;
                    // the branches differ only in the console message.
                    if (bondlist.Count == 0)
                    {
                        if (_mg.NodeList.Count == 0)
                        {
                            return;
                        }
                        else
                        {
                            System.Console.WriteLine("Single free oxygen - Not OK");
                            return;
                        }
                    }
                    else if (bondlist.Count == 1)
                    {
                        BondNode bn = bondlist[0];
                        // Only single, dash and wedge bonds lead to an alcohol; any other bond
                        // type except double leaves _fg null but still registers.
                        if (bn.Link == LinkType.SINGLE || bn.Link == LinkType.DASH || bn.Link == LinkType.WEDGE)
                        {
                            AtomNode across = bn.across(ln);
                            if (across is ImplicitCarbonNode)
                            {
                                int substituents = 0;
                                bool vinylic = false;
                                ImplicitCarbonNode ic = across as ImplicitCarbonNode;
                                // Counts the carbon's neighbours that are neither hydrogen nor
                                // empty atoms, which includes the oxygen itself; any double bond
                                // on the carbon marks it vinylic.
                                foreach (BondNode link in ic.Bonds)
                                {
                                    if (!(link.across(ic) is HydrogenNode || link.across(ic) is EmptyAtom))
                                        substituents++;
                                    if (link.Link == LinkType.DOUBLE)
                                        vinylic = true;
                                }
                                // Example: a carbon bonded to O, two carbons and one H counts 3,
                                // minus 1 gives 2, which is secondary, or vinylic if one of its
                                // bonds is double.
                                substituents--; //We want substituents on this carbon. not including the bond to the O
                                if (substituents == 0)
                                {
                                    _fg = new Alcohol(EnvironmentType.METHYL);
                                }
                                else if (substituents == 1)
                                {
                                    if (vinylic) _fg = new Alcohol(EnvironmentType.VINYLLIC); else
                                    _fg = new Alcohol(EnvironmentType.PRIMARY);
                                }
                                else if (substituents == 2)
                                {
                                    if (vinylic) _fg = new Alcohol(EnvironmentType.VINYLLIC); else
                                    _fg = new Alcohol(EnvironmentType.SECONDARY);
                                }
                                else if (substituents == 3)
                                {
                                    // Three substituents give tertiary whether or not the carbon
                                    // is vinylic; counts above 3 leave _fg null.
                                    _fg = new Alcohol(EnvironmentType.TERTIARY);
                                }
                            }
                        }
                        else if (bn.Link == LinkType.DOUBLE)
                        {
                            // For a C=O bond the vinylic flag is not tracked; only the substituent
                            // count decides.
                            AtomNode across = bn.across(ln);
                            if (across is ImplicitCarbonNode)
                            {
                                // The oxygen is counted and then dropped, as above, so 1 means one
                                // substituent besides the oxygen.
                                int substituents = 0;
                                ImplicitCarbonNode ic = across as ImplicitCarbonNode;
                                foreach (BondNode link in ic.Bonds)
                                {
                                    if (!(link.across(ic) is HydrogenNode || link.across(ic) is EmptyAtom))
                                        substituents++;
                                }
                                substituents--; //We want substituents on this carbon. not including the bond to the O
                                // Zero extra substituents give a methyl aldehyde and one gives a
                                // primary aldehyde; two or more leave _fg null.
                                if (substituents == 0)
                                {
                                    _fg = new Aldehyde(EnvironmentType.METHYL);
                                }
                                else if (substituents == 1)
                                {
                                    _fg = new Aldehyde(EnvironmentType.PRIMARY);
                                }
                            }
                        }
                    }
                }
            }
            else if (!(_primary is BondNode))
            {
                // Node types other than letter and bond nodes stop here, with no bounds copied and
                // no registration.
                return;
            }
            // Reached by bond nodes and by letter nodes other than a bondless oxygen; the node's
            // bounds are copied into a new Rectangle.
            _bounds = new Rectangle(mnode.Bounds.X,mnode.Bounds.Y,mnode.Bounds.Width,mnode.Bounds.Height);
            // Registration comes after classification, so the molecule sees this center with _fg
            // already decided.
            _mg.addReactiveCenter(this);
        }

        public void move(int offsetx, int offsety)
        {
            // Shifts only the origin and keeps the size; example: bounds (10,20,30,40) moved by
            // (5,-5) become (15,15,30,40).
            _bounds = new Rectangle(_bounds.X + offsetx, _bounds.Y + offsety, _bounds.Width, _bounds.Height);
        }

        //The reactive center is scaled relative to the molecular containg it's size
        //This function is best called when the molecule the rxn center belongs to 
        //experiences a scaleto()  modification from the user.
        public void resize(double scalex, double scaley)
        {
            // Scales width and height about the fixed top-left corner, truncating toward zero;
            // example: width 30 times 1.5 gives 45, and height 25 times 0.5 gives 12.
            int x = (int)((double)_bounds.Width * scalex);
            int y = (int)((double)_bounds.Height * scaley);
            _bounds = new Rectangle(_bounds.X, _bounds.Y, x, y);
        }
    }
}

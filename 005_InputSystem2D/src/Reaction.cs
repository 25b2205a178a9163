/*
 * Base reaction. It holds the reactant and product graphs, the mechanisms, the conditions, the
 * arrow and the plus sign, and it draws them on the input control's ink panel. Products() runs the
 * virtual React once on first use; the base React only marks the reaction as run, and subclasses
 * fill _products or _mechanisms. The constructor places a hidden "Hide Mechanism" button on the
 * panel. Adding products or showing the mechanism reveals it, and clicking it stops mechanism
 * drawing, removes the button and removes this reaction from the mixture. Mouse events go to the
 * arrow, and a press that the arrow accepts turns mechanism drawing on.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ink;
using System.Drawing;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class Reaction
    {
        protected List<MoleculeGraph2D> _reactants;
        protected List<MoleculeGraph2D> _products;
        protected List<ReactionMechanism> _mechanisms;
        protected ReactionConditions _conditions;
        protected ReactionArrow _arrow;
        protected ReactionPlusSign _plusSign;
        /// <summary>
        /// Stays true until React runs. An override that skips base.React leaves it true, and then
        /// each Products() call runs React again.
        /// </summary>
        private bool _unreacted;
        /// <summary>
        /// Turned on by showMechanism or an arrow press, and off by hideMechanism or the button;
        /// paintReaction draws mechanisms only while it is set.
        /// </summary>
        private bool _showMechanism;
        private bool _showArrow;
        protected string _name;
        private Point _endPoint;
        private Point _startPoint;

        protected Ink _ink;
        protected InputControl _input;
        /// <summary>
        /// The button belongs to this reaction and is added to the panel's controls in the
        /// constructor.
        /// </summary>
        private Button _hideMech;

        public List<MoleculeGraph2D> Reactants
        {
            get { return _reactants; }
        }
        
        public Point Startpoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        public Point Endpoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }

        public ReactionArrow Arrow
        {
            get { return _arrow; }
        }

        public ReactionPlusSign PlusSign
        {
            get { return _plusSign; }
        }

        public string Name
        {
            get { return _name; }
        }

        // generic constructor
        public Reaction(InputControl ic)
        {
            _reactants = new List<MoleculeGraph2D>();
            _products = new List<MoleculeGraph2D>();
            _conditions = new ReactionConditions(ic);
            _mechanisms = new List<ReactionMechanism>();
            _arrow = new ReactionArrow();
            _plusSign = new ReactionPlusSign();
            _name = "";
            _unreacted = true;
            _ink = new Ink();
            _showMechanism = false;
            _showArrow = true;

            _input = ic;
            _hideMech = new Button();
            _hideMech.Text = "Hide Mechanism";
            _hideMech.Location = new System.Drawing.Point(500, 15);
            _hideMech.Font = new System.Drawing.Font("Arial",8f);
            _hideMech.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _hideMech.FlatAppearance.BorderColor = Color.White;
            _hideMech.FlatAppearance.MouseOverBackColor = Color.Tan;
            _hideMech.ForeColor = Color.White;
            _hideMech.MouseClick += new MouseEventHandler(_hideMech_MouseClick);
            _hideMech.Hide();

            // The button joins the panel while still hidden, so every Reaction created adds one
            // control.
            _input.getInkPanel().Controls.Add(_hideMech);
        }

        private void _hideMech_MouseClick(object sender, MouseEventArgs e)
        {
            _showMechanism = false;
            _hideMech.Hide();
            _input.redrawInkPanel();
            // The click removes the button from the panel and this reaction from the mixture,
            // after redrawing without the mechanism.
            _input.getInkPanel().Controls.Remove(_hideMech);
            _input.Mixture.RemoveReaction(this);
        }

        /// <summary>
        /// Reactants, products and the reacted flag are left unchanged, so a later Products() call
        /// does not rebuild the mechanisms.
        /// </summary>
        public virtual void clear()
        {
            _ink.DeleteStrokes();
            foreach (ReactionMechanism r in _mechanisms)
            {
                r.clear();
            }
            _mechanisms.Clear();
        }

        public void addReactant(MoleculeGraph2D reactant)
        {
            _reactants.Add(reactant);
        }

        public void addReactants(List<MoleculeGraph2D> reactants)
        {
            _reactants.AddRange(reactants);
        }

        /// <summary>
        /// Only the first call runs React. Later calls return the same list, even if reactants were
        /// added in between.
        /// </summary>
        public List<MoleculeGraph2D> Products()
        {
            if (_unreacted)
                React();
            return _products;
        }

        protected virtual void React()
        {
            _unreacted = false;
        }

        /// <summary>
        /// Duplicates are stored, not the passed graphs. The whole _products list then goes into
        /// the mixture, including products from React or from earlier calls, so those can appear in
        /// the mixture more than once.
        /// </summary>
        public void addProducts(List<MoleculeGraph2D> products)
        {
            foreach (MoleculeGraph2D p in products)
            {
                _products.Add(p.duplicate());
            }
            if (_products.Count > 0)
            {
                _input.Mixture.Molecules.AddRange(_products);
                _hideMech.Show();

                _input.redrawInkPanel();
            }
        }

        public void Void()
        {
            _conditions.Void();
            _arrow.Void();
        }

        public void align(Size windowSize)
        {
            // The conditions are laid out from the arrow's start and end points within the window
            // size.
            _conditions.Align(Arrow.Start, Arrow.End, windowSize);
        }

        public bool mouseMove(MouseEventArgs e)
        {
            return _arrow.mouseMove(e);
        }

        public void showMechanism()
        {
            _showMechanism = true;
            _input.redrawInkPanel();
            _hideMech.Show();
        }

        public void hideMechanism()
        {
            _hideMech.Hide();
            _showMechanism = false;
        }

        public void hideArrow()
        {
            _showArrow = false;
        }

        public bool mouseDown(MouseEventArgs e)
        {
            if (_arrow.mouseDown(e))
            {
                // Unlike showMechanism, a press on the arrow neither redraws the panel nor shows
                // the button.
                _showMechanism = true;
                return true;
            }
            return false;
        }

        public void paintReaction(PaintEventArgs e, InkCollector inkcollector, InputGlobals globals)
        {
            // Drawing order is arrow, conditions, plus sign, then mechanisms, so mechanisms are
            // painted on top.
            if (_showArrow)
                _arrow.Paint(e, inkcollector);

            _conditions.Paint(e, inkcollector);
            _plusSign.Paint(e, inkcollector);
            if (_showMechanism)
            {
                foreach (ReactionMechanism r in _mechanisms)
                {
                    r.Paint(e, inkcollector, _input);
                }
            }
        }

        

    }
}

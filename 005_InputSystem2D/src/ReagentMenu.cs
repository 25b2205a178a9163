/*
 * Builds a black panel listing reagent sets. The constructor fills it with the acids set, whose
 * entry panels are added straight to this panel. It stacks each set 10 px apart from (10,10) and
 * then narrows the panel to the widest set plus 10 px margins, keeping a fixed height of 700. Show
 * and Hide toggle the panel and forward to every set; showing clears the entries' selection flags.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class ReagentMenu
    {
        private InputControl _input;
        private Panel _panel;

        private List<ConditionsSet> _reagents;

        public Panel Panel
        {
            get { return _panel;}
        }

        public ReagentMenu(InputControl ic)
        {
            _input = ic;

            _panel = new Panel();

            _panel.BackColor = Color.Black;
            
            _panel.Size = new Size(300, 700);
            _panel.Show();

            _reagents = new List<ConditionsSet>();
            _reagents.Add(new ReagentAcids(_input, _panel));

            int x = 10;
            int y = 10;
            int sep = 10;
            int width = 0;

            foreach (ConditionsSet cset in _reagents)
            {
                // Setting Location runs arrange, so Bounds is current before it is read for the
                // next y.
                cset.Location = new Point(x, y);
                y += cset.Bounds.Height + sep;

                if (cset.Bounds.Width > width)
                    width = cset.Bounds.Width;
            }

            _panel.Size = new Size(width + 2 * sep, 700);
        }

        public void Show()
        {
            _panel.Show();

            foreach (ConditionsSet cset in _reagents)
            {
                cset.Show();
            }
        }

        public void Hide()
        {
            _panel.Hide();

            foreach (ConditionsSet cset in _reagents)
            {
                cset.Hide();
            }
        }
    }
}

/*
 * Groups reagent menu entries into named sets and stacks their panels vertically. Setting Location
 * moves the set's bounds and calls arrange, which places every entry's panel below the previous
 * one, widens all panels to the widest and resizes the bounds to fit. The acids set loads
 * molecules from an embedded resource stream, makes one entry per molecule and adds each entry's
 * panel to the Panel it is given. The bases set starts with no entries.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class ConditionsSet
    {
        public Panel _menupanel;
        public string name;

        public List<ReagentForMenu> conditions;

        public InputControl input;
        public Rectangle _bounds;

        public Rectangle Bounds
        {
            get { return _bounds; }
            // Unlike Location, setting Bounds does not re-arrange the entries.
            set 
            { 
                _bounds = value;
            }
        }

        public Point Location
        {
            get { return _bounds.Location; }
            set
            {
                _bounds.Location = value;
                arrange();
            }
        }

        public ConditionsSet(InputControl ic, Panel p)
        {
            input = ic;
            conditions = new List<ReagentForMenu>();
            name = "";
        }

        public void Show()
        {
            // Only resets each entry's Selected flag.
            foreach (ReagentForMenu r in conditions)
            {
                r.Selected = false;
            }
        }

        public void Hide()
        {
        }

        /// <summary>
        /// Example with bounds at (10,10) and entries of size 50x20 and 80x30: the first goes to
        /// (20,20) and y becomes 50, the second goes to (20,50) and y becomes 90. Both panels
        /// become 80 wide, and the bounds become 100 wide and 90 high.
        /// </summary>
        public void arrange()
        {
            int offset = 10;

            int x = Bounds.Left + offset;
            int y = Bounds.Top + offset;

            int width = 0;

            foreach (ReagentForMenu r in conditions)
            {
                r.Location = new Point(x, y);
                y += r._panel.Height + offset;

                if (r._panel.Width > width)
                    width = r._panel.Width;
            }

            // A second pass is needed because the widest panel is only known after every entry has
            // been visited.
            foreach (ReagentForMenu r in conditions)
            {
                r._panel.Width = width;
            }

            _bounds.Width = width + 2 * offset;
            // Height takes the final running y, which already includes Bounds.Top and the spacing
            // after the last entry.
            _bounds.Height = y;

        }
    }

    public class ReagentAcids : ConditionsSet
    {
        public ReagentAcids(InputControl ic, Panel p)
            : base(ic, p)
        {
            System.IO.Stream s = new System.IO.MemoryStream(InputRescource.CommonAcids);
            List<MoleculeGraph2D> mgs = SaveLoad.loadMoleculesFromResourceStream(s, ic);

            foreach (MoleculeGraph2D m in mgs)
            {
                ReagentForMenu r = new ReagentForMenu(m, ic);
                conditions.Add(r);
                p.Controls.Add(r._panel);
            }

            name = "Common Acids";
            // Until a Location is assigned, this arranges from the default bounds origin (0,0).
            arrange();
        }
    }

    public class ReagentBases : ConditionsSet
    {
        public ReagentBases(InputControl ic, Panel p)
            : base(ic, p)
        {
            name = "Common Bases";
            arrange();
        }
    }

    public class ReagentConditions : ConditionsSet
    {
        public ReagentConditions(InputControl ic, Panel p)
            : base(ic, p)
        {
            
        }
    }
}

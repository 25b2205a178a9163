/*
 * Slate hosts an InputControl and feeds synthetic mouse strokes to its ink panel; SlateTests uses
 * it to check that strokes become bonds and chains, that later strokes raise bond order, make
 * stereo bonds, erase, select, move or resize molecules, and that mixtures save, load and react.
 * Points handed to Draw are pixels while the mixture keeps ink units, so BondBetween converts
 * before matching bond ends. Each test owns one Slate in a using block, so its form is closed and
 * disposed even when an assertion fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using InputSystem2D;
using Xunit;

/// <summary>
/// The slate as the program builds it: an InputControl on a scrollable form, driven by mouse
/// events on its ink panel as the mouse gives them.
/// </summary>
public class Slate : IDisposable
{
    public readonly Form Form = new Form();
    public readonly InputControl Input;
    readonly Panel inkPanel;

    public Slate()
    {
        Form.AutoScroll = true;
        Form.Size = new Size(900, 700);
        Input = new InputControl(new Panel(), Form, new Label());
        Form.Controls.Add(Input);
        Form.Show();
        // Lets the form finish showing before the ink panel is taken and strokes begin.
        Application.DoEvents();
        inkPanel = Input.getInkPanel();
    }

    public Mixture Mixture
    {
        get { return Input.Mixture; }
    }

    /// <summary>
    /// Calls Control's protected mouse handler of that name directly on the ink panel, so strokes
    /// bypass the message queue; moves carry 0 clicks, downs and ups 1.
    /// </summary>
    void Raise(string name, MouseButtons button, Point p)
    {
        MethodInfo m = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        m.Invoke(inkPanel, new object[] { new MouseEventArgs(button, name == "OnMouseMove" ? 0 : 1, p.X, p.Y, 0) });
    }

    /// <summary>
    /// A left-button drag through the pixel points, one mouse move per pixel step.
    /// </summary>
    public void Draw(params Point[] corners)
    {
        // corners must hold at least one point: the first gives the press and the last the
        // release.
        Raise("OnMouseDown", MouseButtons.Left, corners[0]);
        for (int i = 1; i < corners.Length; i++)
        {
            Point a = corners[i - 1], b = corners[i];
            // The step count is the larger of the x and y runs, so no move jumps more than one
            // pixel on either axis; (200, 300) to (250, 270) gives 50 moves, the first to (201,
            // 300) since -30 * 1 / 50 truncates to 0. A repeated point gives no steps and so no
            // move.
            int steps = Math.Max(Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y));
            for (int k = 1; k <= steps; k++)
                Raise("OnMouseMove", MouseButtons.Left, new Point(a.X + (b.X - a.X) * k / steps, a.Y + (b.Y - a.Y) * k / steps));
        }
        Raise("OnMouseUp", MouseButtons.Left, corners[corners.Length - 1]);
        Application.DoEvents();
    }

    /// <summary>
    /// A closed loop around a centre, as a circling gesture.
    /// </summary>
    public void Circle(Point center, int radius)
    {
        List<Point> points = new List<Point>();
        // 39 points over 36 divisions run 380 degrees, so the last two overlap the start and close
        // the loop.
        for (int i = 0; i <= 38; i++)
        {
            double a = 2 * Math.PI * i / 36;
            points.Add(new Point(center.X + (int)(radius * Math.Cos(a)), center.Y + (int)(radius * Math.Sin(a))));
        }
        Draw(points.ToArray());
    }

    public void Dispose()
    {
        Form.Close();
        Form.Dispose();
    }

    public static int Count<T>(MoleculeGraph2D mg)
    {
        // The is test counts nodes of T's subclasses as well as T itself.
        int n = 0;
        foreach (MoleculeNode node in mg.NodeList)
            if (node is T)
                n++;
        return n;
    }
}

public class SlateTests
{
    [Fact]
    public void TwoStraightLinesMakeOneBond()
    {
        using (Slate slate = new Slate())
        {
            slate.Draw(new Point(200, 200), new Point(280, 200));
            slate.Draw(new Point(200, 205), new Point(280, 205));
            Assert.Single(slate.Mixture.Molecules);
            MoleculeGraph2D mg = slate.Mixture.Molecules[0];
            Assert.Equal(1, Slate.Count<BondNode>(mg));
            Assert.Equal(2, Slate.Count<AtomNode>(mg));
        }
    }

    static MoleculeGraph2D Chain(Slate slate)
    {
        slate.Draw(new Point(200, 300), new Point(250, 270), new Point(300, 300), new Point(350, 270));
        Assert.Single(slate.Mixture.Molecules);
        return slate.Mixture.Molecules[0];
    }

    /// <summary>
    /// Returns the first bond whose two ends match the pixel points in either order, or null when
    /// none does.
    /// </summary>
    static BondNode BondBetween(MoleculeGraph2D mg, Point a, Point b)
    {
        foreach (MoleculeNode node in mg.NodeList)
        {
            BondNode bond = node as BondNode;
            if (bond != null && Near(bond, a, b))
                return bond;
        }
        return null;
    }

    static bool Near(BondNode bond, Point a, Point b)
    {
        Point s = bond.Start.CenterPoint, e = bond.End.CenterPoint;
        Point ia = InkPoint(a), ib = InkPoint(b);
        return (Close(s, ia) && Close(e, ib)) || (Close(s, ib) && Close(e, ia));
    }

    static Point InkPoint(Point pixel)
    {
        // Scales a pixel coordinate by 26.4583 ink units per pixel and rounds; pixel 300 becomes
        // 7937.
        return new Point((int)Math.Round(pixel.X * 26.4583), (int)Math.Round(pixel.Y * 26.4583));
    }

    static bool Close(Point a, Point b)
    {
        // 400 ink units on each axis is about 15 pixels of slack for where the recognizer placed
        // an atom.
        return Math.Abs(a.X - b.X) < 400 && Math.Abs(a.Y - b.Y) < 400;
    }

    [Fact]
    public void ZigZagMakesAChainWithABondPerSegment()
    {
        using (Slate slate = new Slate())
        {
            MoleculeGraph2D mg = Chain(slate);
            Assert.Equal(3, Slate.Count<BondNode>(mg));
            Assert.Equal(4, Slate.Count<AtomNode>(mg));

            // A chain with 120 degree angles whose corners each fall between two mouse reports.
            slate.Draw(new Point(200, 500), new Point(251, 470), new Point(253, 470), new Point(303, 500), new Point(305, 500), new Point(356, 470));
            // Corners split into pairs such as (251, 470) and (253, 470) must still make one atom
            // each, in a second molecule.
            Assert.Equal(2, slate.Mixture.Molecules.Count);
            Assert.Equal(3, Slate.Count<BondNode>(slate.Mixture.Molecules[1]));
            Assert.Equal(4, Slate.Count<AtomNode>(slate.Mixture.Molecules[1]));
        }
    }

    [Fact]
    public void StrokeAlongABondRaisesItsOrder()
    {
        using (Slate slate = new Slate())
        {
            MoleculeGraph2D mg = Chain(slate);
            // Drawn a few pixels inside and parallel to the middle segment, the stroke changes
            // that bond's order instead of adding a bond.
            slate.Draw(new Point(254, 275), new Point(297, 300));
            BondNode bond = BondBetween(mg, new Point(250, 270), new Point(300, 300));
            Assert.Equal(LinkType.DOUBLE, bond.Link);
            Assert.Equal(3, Slate.Count<BondNode>(mg));

            // The first bond of a molecule drawn in two strokes, stroked one way, then the other.
            slate.Draw(new Point(500, 300), new Point(560, 300));
            slate.Draw(new Point(560, 300), new Point(610, 270));
            MoleculeGraph2D two = slate.Mixture.Molecules[1];
            Assert.Equal(2, Slate.Count<BondNode>(two));
            BondNode first = BondBetween(two, new Point(500, 300), new Point(560, 300));
            // Below the first bond going right, then above it going left, so either direction of a
            // stroke counts.
            slate.Draw(new Point(504, 304), new Point(556, 304));
            Assert.Equal(LinkType.DOUBLE, first.Link);
            slate.Draw(new Point(556, 296), new Point(504, 296));
            Assert.Equal(LinkType.TRIPLE, first.Link);
        }
    }

    [Fact]
    public void ShortStrokesAcrossAndBesideABondMakeStereoBonds()
    {
        using (Slate slate = new Slate())
        {
            MoleculeGraph2D mg = Chain(slate);
            // A short stroke across the middle of a bond makes it a wedge.
            slate.Draw(new Point(281, 275), new Point(269, 295));
            Assert.Equal(LinkType.WEDGE, BondBetween(mg, new Point(250, 270), new Point(300, 300)).Link);
            // Three short parallel strokes beyond the chain's end make a hatched bond.
            for (int i = 0; i < 3; i++)
                slate.Draw(new Point(356 + 6 * i, 262 - 2 * i), new Point(364 + 12 * i, 278 + 2 * i));
            // The three strokes, each 6 pixels further right and larger (8 by 16, 14 by 20, then
            // 20 by 24 pixels), must add one hatched bond to the same molecule.
            Assert.Single(slate.Mixture.Molecules);
            Assert.Equal(4, Slate.Count<BondNode>(slate.Mixture.Molecules[0]));
            Assert.Equal(1, Slate.Count<DashNode>(slate.Mixture.Molecules[0]));
        }
    }

    [Fact]
    public void ScratchOutRemovesABond()
    {
        using (Slate slate = new Slate())
        {
            MoleculeGraph2D mg = Chain(slate);
            // Back and forth across the bond from (300,300) to (350,270), over its whole length.
            List<Point> scratch = new List<Point>();
            for (int i = 0; i <= 8; i++)
            {
                // t runs from -0.1 to 1.1, so the scratch overshoots both ends by a tenth of the
                // bond, and side flips between 12 and -12 pixels at each point.
                double t = -0.1 + 1.2 * i / 8, side = i % 2 == 0 ? 12 : -12;
                // (50, -30) runs along the bond and (0.514, 0.857) is a unit vector across it, as
                // 30 / 58.3 and 50 / 58.3.
                scratch.Add(new Point((int)(300 + 50 * t + 0.514 * side), (int)(300 - 30 * t + 0.857 * side)));
            }
            slate.Draw(scratch.ToArray());
            int bonds = 0;
            // Bonds are summed over every molecule so the check does not depend on how the
            // remaining atoms are grouped.
            foreach (MoleculeGraph2D m in slate.Mixture.Molecules)
                bonds += Slate.Count<BondNode>(m);
            Assert.Equal(2, bonds);
            Assert.Null(BondBetween(slate.Mixture.Molecules[0], new Point(300, 300), new Point(350, 270)));
        }
    }

    [Fact]
    public void LoopAroundAMoleculeSelectsIt()
    {
        using (Slate slate = new Slate())
        {
            MoleculeGraph2D mg = Chain(slate);
            // The radius 110 loop around the chain's centre encloses all four atoms.
            slate.Circle(new Point(275, 285), 110);
            Assert.Same(mg, slate.Mixture.Selected);

            // A drag from inside the selection moves the molecule, and its carbons keep their
            // hydrogen counts.
            int top = mg.Bounds.Top;
            // Starts at (275, 290), inside the selection, and drags 100 pixels down; ink y grows
            // downward as well, so the top edge must increase.
            slate.Draw(new Point(275, 290), new Point(275, 390));
            Assert.True(mg.Bounds.Top > top);
            foreach (MoleculeNode node in mg.NodeList)
            {
                // Each carbon's implicit hydrogens must equal 4 minus its bonds: 3 at the ends, 2
                // in the middle.
                PropertyInfo hydrogens = node.GetType().GetProperty("ImplicitHydrogens");
                if (hydrogens != null)
                    Assert.Equal(4 - ((AtomNode)node).Bonds.Count, ((ImplicitHydrogens)hydrogens.GetValue(node, null)).Count);
            }

            // A grab of the resize band let go where it began keeps the size, and a drag of the
            // corner past the origin stops while the molecule still has a size.
            Rectangle pixels = slate.Input.InkToPixel(mg.Bounds);
            // The band is grabbed 6 pixels right of the selection's pixel bounds, halfway down;
            // one pixel of width either way allows for ink-to-pixel rounding.
            Point band = new Point(pixels.Right + 6, pixels.Top + pixels.Height / 2);
            slate.Draw(band, band);
            Assert.InRange(slate.Input.InkToPixel(mg.Bounds).Width, pixels.Width - 1, pixels.Width + 1);
            slate.Draw(band, new Point(band.X - 400, band.Y - 400));
            Assert.True(mg.Bounds.Width > 0 && mg.Bounds.Height > 0);
        }
    }

    [Fact]
    public void SavedMixtureLoadsBack()
    {
        using (Slate slate = new Slate())
        {
            Chain(slate);
            // Doubles the middle bond first, so the reload also checks that bond order survives.
            slate.Draw(new Point(254, 275), new Point(297, 300));
            string file = Path.GetTempFileName();
            slate.Input.SaveMixture(file);
            slate.Input.clearScreen();
            Assert.Empty(slate.Mixture.Molecules);
            slate.Input.LoadMixture(file);
            File.Delete(file);
            Assert.Single(slate.Mixture.Molecules);
            MoleculeGraph2D mg = slate.Mixture.Molecules[0];
            Assert.Equal(3, Slate.Count<BondNode>(mg));
            Assert.Equal(4, Slate.Count<AtomNode>(mg));
            Assert.Equal(LinkType.DOUBLE, BondBetween(mg, new Point(250, 270), new Point(300, 300)).Link);
        }
    }

    [Fact]
    public void CommonAcidsRowsLoad()
    {
        using (Slate slate = new Slate())
        {
            byte[] acids = (byte[])new System.Resources.ResourceManager("InputSystem2D.InputRescource", typeof(InputControl).Assembly).GetObject("CommonAcids");
            List<string> formulas = new List<string>();
            foreach (MoleculeGraph2D mg in SaveLoad.loadMoleculesFromResourceStream(new MemoryStream(acids), slate.Input))
                formulas.Add(mg.chemicalFormula());
            // The four rows are expected in resource order, with formulas as chemicalFormula
            // writes them.
            Assert.Equal(new[] { "ClH", "BrH", "H2O4S", "C2H4O2" }, formulas);
        }
    }

    /// <summary>
    /// Reads the mechanism's private _options, then the list field named by kind, and unwraps each
    /// option's _step.
    /// </summary>
    static List<ReactionStep> Offered(InstructiveMechanism mechanism, string kind)
    {
        List<ReactionStep> steps = new List<ReactionStep>();
        foreach (InstructiveMechanismStep option in (IList)NoteAppTests.Field(NoteAppTests.Field(mechanism, "_options"), kind))
            steps.Add((ReactionStep)NoteAppTests.Field(option, "_step"));
        return steps;
    }

    [Fact]
    public void TheReactorOffersTheStepsOfPropanolAndHBr()
    {
        using (Slate slate = new Slate())
        {
            // 1-propanol, drawn with its OH, and HBr, the second row of the Common Acids: a
            // mixture the Reactor accepts.
            Chain(slate);
            slate.Draw(LetterTests.Arc(new Point(368, 264), 10, -90, 275));
            slate.Draw(new Point(384, 250), new Point(384, 278));
            slate.Draw(new Point(398, 250), new Point(398, 278));
            slate.Draw(new Point(384, 264), new Point(398, 264));
            byte[] acids = (byte[])new System.Resources.ResourceManager("InputSystem2D.InputRescource", typeof(InputControl).Assembly).GetObject("CommonAcids");
            // Index 1 is the HBr row, added beside the drawn propanol before react runs.
            slate.Mixture.Molecules.Add(SaveLoad.loadMoleculesFromResourceStream(new MemoryStream(acids), slate.Input)[1]);
            slate.Input.react();
            // The first reaction and its first mechanism are read from private lists.
            Reaction reaction = (Reaction)((IList)NoteAppTests.Field(slate.Mixture, "_reactions"))[0];
            InstructiveMechanism mechanism = (InstructiveMechanism)((IList)NoteAppTests.Field(reaction, "_mechanisms"))[0];

            // The O takes the proton of HBr; then the oxonium is offered one ionization, of itself,
            // beside the elimination that protonates a copy.
            ReactionStep protonation = Offered(mechanism, "_protonTranfers").Find(s => s.Products[0].chemicalFormula() == "C3H2O");
            mechanism.addStep(protonation);
            // After the step is added and the mechanism advanced, exactly one elimination and one
            // ionization must be offered.
            mechanism.nextStep();
            Assert.Single(Offered(mechanism, "_eliminations"));
            ReactionStep ionization = Assert.Single(Offered(mechanism, "_ionizations"));
            Assert.Equal("C3H2O", ionization.Reactants[0].chemicalFormula());
        }
    }

    /// <summary>
    /// A chain with a branch at its second carbon, and a circle around that carbon.
    /// </summary>
    static void CircleABranchedCarbon(Slate slate)
    {
        // The branch runs 55 pixels straight up from the second vertex at (250, 270), leaving it
        // three bonds, and the circle of radius 16 is centred there.
        Chain(slate);
        slate.Draw(new Point(250, 270), new Point(250, 215));
        slate.Circle(new Point(250, 270), 16);
    }

    [Fact]
    public void CirclingAStereocentreReachesTheSubscriberOnceAfterEachReplacement()
    {
        using (Slate slate = new Slate())
        {
            int asked = 0;
            // The handler is attached once, before clearScreen, and kept across the load and the
            // clearing scribble, counting each time a circled carbon reaches it.
            slate.Mixture.AtomSelected += delegate { asked++; };
            slate.Input.clearScreen();
            CircleABranchedCarbon(slate);
            Assert.Equal(1, asked);

            string file = Path.GetTempFileName();
            // After the save and load, circling the same carbon must reach the handler once more,
            // not twice.
            slate.Input.SaveMixture(file);
            slate.Input.LoadMixture(file);
            File.Delete(file);
            slate.Circle(new Point(250, 270), 16);
            Assert.Equal(2, asked);

            // A scribble of many loops on empty space clears the slate.
            List<Point> scribble = new List<Point>();
            // 241 points π / 20 apart make six turns of radius 40 drifting right by 4 t, about 150
            // pixels in all, well away from the molecule.
            for (int i = 0; i <= 240; i++)
            {
                double t = i * Math.PI / 20;
                scribble.Add(new Point(650 + (int)(40 * Math.Cos(t) + 4 * t), 600 + (int)(40 * Math.Sin(t))));
            }
            slate.Draw(scribble.ToArray());
            Assert.Empty(slate.Mixture.Molecules);
            // After the clear, drawing and circling again must raise the count to exactly 3.
            CircleABranchedCarbon(slate);
            Assert.Equal(3, asked);
        }
    }
}

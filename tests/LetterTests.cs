/*
 * Drives the slate with synthetic mouse strokes to check handwriting: an O, C, Cl, F or
 * subscripted N written at a bond's end or alone becomes an atom of that element, later letters
 * merge into the group before them, and circling a letter opens its menu or charges it. Shape, Arc
 * and Chain build stroke paths in pixels, and Symbols reads back which written letters the mixture
 * holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using InputSystem2D;
using Xunit;

/// <summary>
/// Letters and digits written on the slate with the mouse, in shapes made here.
/// </summary>
public class LetterTests
{
    /// <summary>
    /// Reads xy as offset pairs from at, so (0, 30, 0, 0) gives two points; a trailing odd value is
    /// dropped by the integer halving.
    /// </summary>
    static Point[] Shape(Point at, params int[] xy)
    {
        Point[] p = new Point[xy.Length / 2];
        for (int i = 0; i < p.Length; i++)
            p[i] = new Point(at.X + xy[2 * i], at.Y + xy[2 * i + 1]);
        return p;
    }

    /// <summary>
    /// Samples 25 points from angle from to angle to, in degrees, both ends included, truncated to
    /// whole pixels; screen y grows downward, so rising angles turn clockwise on screen. For
    /// example -90 to 275 starts straight above the centre and runs 365 degrees, a little past
    /// closing.
    /// </summary>
    internal static Point[] Arc(Point center, int radius, double from, double to)
    {
        List<Point> p = new List<Point>();
        for (int i = 0; i <= 24; i++)
        {
            double a = (from + (to - from) * i / 24) * Math.PI / 180;
            p.Add(new Point(center.X + (int)(radius * Math.Cos(a)), center.Y + (int)(radius * Math.Sin(a))));
        }
        return p.ToArray();
    }

    /// <summary>
    /// Only LetterNode and MultiNode count, so bare chain vertices are left out and the list holds
    /// just the written letters, in node order, each read as an AtomNode for its Symbol.
    /// </summary>
    static List<string> Symbols(Mixture mixture)
    {
        List<string> symbols = new List<string>();
        foreach (MoleculeGraph2D mg in mixture.Molecules)
            foreach (MoleculeNode n in mg.NodeList)
                if (n is LetterNode || n is MultiNode)
                    symbols.Add(((AtomNode)n).Symbol);
        return symbols;
    }

    static void Chain(Slate slate)
    {
        // Three zig-zag segments whose free end is (350, 270); the letters in these tests are
        // written just beyond it.
        slate.Draw(new Point(200, 300), new Point(250, 270), new Point(300, 300), new Point(350, 270));
    }

    [Fact]
    public void AnOAtTheEndOfABondMakesItOxygen()
    {
        using (Slate slate = new Slate())
        {
            Chain(slate);
            // The loop's centre is 18 pixels right of the chain's end, close enough to take over
            // that end atom: the atom count stays at four.
            slate.Draw(Arc(new Point(368, 264), 10, -90, 275));
            Assert.Equal(new[] { "O" }, Symbols(slate.Mixture));
            Assert.Single(slate.Mixture.Molecules);
            Assert.Equal(4, Slate.Count<AtomNode>(slate.Mixture.Molecules[0]));

            // An H of three strokes after the O joins it: OH.
            slate.Draw(new Point(384, 250), new Point(384, 278));
            slate.Draw(new Point(398, 250), new Point(398, 278));
            slate.Draw(new Point(384, 264), new Point(398, 264));
            Assert.Single(slate.Mixture.Molecules);
            List<string> formula = new List<string>();
            foreach (MoleculeNode n in slate.Mixture.Molecules[0].NodeList)
                if (n is MultiNode)
                    foreach (Constituent c in ((MultiNode)n).Constituents)
                        formula.Add(c.Element.Symbol);
            Assert.Equal(new[] { "O", "H" }, formula);

            // View 3D hands on a copy with the OH expanded, and the drawn OH stays.
            MoleculeGraph2D handed = null;
            MoleculeSelectionMenuNice menu = slate.Input.MenuSet.MoleculeSelectionMenu;
            menu.MoleculeSelection += delegate (MoleculeGraph2D mg) { handed = mg; };
            // The radius 120 loop encloses the whole chain and its OH, selecting it for the menu.
            slate.Circle(new Point(300, 280), 120);
            menu.view3D();
            Assert.Equal(0, Slate.Count<MultiNode>(handed));
            Assert.Equal(1, Slate.Count<MultiNode>(slate.Mixture.Molecules[0]));
        }
    }

    [Fact]
    public void ACThenAnLMakesChlorine()
    {
        using (Slate slate = new Slate())
        {
            Chain(slate);
            // Running from -45 down to -315 degrees leaves the 90 degree gap on the right, where a
            // C opens.
            slate.Draw(Arc(new Point(352, 268), 11, -45, -315));
            Assert.Equal(new[] { "C" }, Symbols(slate.Mixture));
            Panel panel = slate.Input.getInkPanel();
            using (Bitmap shot = new Bitmap(panel.Width, panel.Height))
            {
                // Painting counts the electrons: the C gets a charge, the Cl must lose it.
                panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
                // A vertical stroke just right of the C turns it into Cl rather than adding a new
                // atom.
                slate.Draw(new Point(372, 254), new Point(372, 282));
                Assert.Equal(new[] { "Cl" }, Symbols(slate.Mixture));
                panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
            }
            foreach (MoleculeNode n in slate.Mixture.Molecules[0].NodeList)
                if (n is LetterNode)
                    Assert.Equal(0, ((AtomNode)n).Charge.Value);

            // An l inside the C's box, clear of its ink, joins it as well.
            slate.Draw(new Point(200, 400), new Point(250, 370), new Point(300, 400), new Point(350, 370));
            slate.Draw(Arc(new Point(352, 368), 11, -45, -315));
            slate.Draw(new Point(358, 354), new Point(358, 382));
            Assert.Equal(new[] { "Cl", "Cl" }, Symbols(slate.Mixture));

            // A C taller than it is wide, as a hand writes it, at another chain's end.
            slate.Draw(new Point(200, 500), new Point(250, 470), new Point(300, 500), new Point(350, 470));
            // Radius 18 with x pulled to two thirds about x = 360 gives about 24 pixels wide
            // against 36 tall; the integer arithmetic truncates each offset toward zero.
            Point[] narrow = Arc(new Point(360, 468), 18, -50, -310);
            for (int i = 0; i < narrow.Length; i++)
                narrow[i].X = 360 + (narrow[i].X - 360) * 2 / 3;
            slate.Draw(narrow);
            Assert.Equal(new[] { "Cl", "Cl", "C" }, Symbols(slate.Mixture));
        }
    }

    [Fact]
    public void ADigitAfterALetterMakesASubscript()
    {
        using (Slate slate = new Slate())
        {
            // A one-stroke N, 20 by 30 pixels: up the left side, diagonally down, up the right,
            // with no chain attached.
            slate.Draw(Shape(new Point(500, 500), 0, 30, 0, 0, 20, 30, 20, 0));
            // A small 2 of about 11 by 16 pixels, right of the N and reaching just below its
            // baseline.
            slate.Draw(Shape(new Point(526, 516), 0, 4, 2, 1, 6, 0, 10, 2, 10, 6, 0, 16, 11, 16));
            MoleculeGraph2D mg = slate.Mixture.Molecules[0];
            MultiNode multi = null;
            foreach (MoleculeNode n in mg.NodeList)
                if (n is MultiNode)
                    multi = (MultiNode)n;
            Assert.NotNull(multi);
            Assert.Equal("N", multi.Constituents[0].Element.Symbol);
            // The digit becomes the multiplicity of the N's constituent rather than a separate
            // atom.
            Assert.Equal(2, multi.Constituents[0].Multiplicity.Number);
        }
    }

    [Fact]
    public void ACircleAroundALetterOpensTheLetterMenu()
    {
        using (Slate slate = new Slate())
        {
            Chain(slate);
            slate.Draw(Arc(new Point(368, 264), 10, -90, 275));
            slate.Circle(new Point(368, 264), 16);
            LetterSelectionMenu menu = slate.Input.MenuSet.LetterSelectionMenu;
            // The option list is private to SelectionMenu, so it is read by reflection.
            IList options = (IList)typeof(SelectionMenu).GetField("_options", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
            Assert.NotEmpty(options);
            foreach (MenuOption option in options)
                Assert.True(option.Panel.Visible);

            // A + written by a lone N and circled charges it, and the charge is drawn on it.
            slate.Draw(Shape(new Point(500, 500), 0, 30, 0, 0, 20, 30, 20, 0));
            slate.Draw(new Point(528, 494), new Point(540, 494));
            slate.Draw(new Point(534, 488), new Point(534, 500));
            slate.Circle(new Point(534, 494), 12);
            // The lone N forms a second molecule, after the chain at index 0.
            AtomNode nitrogen = (AtomNode)slate.Mixture.Molecules[1].NodeList[0];
            Assert.True(nitrogen.Charge.Value > 0);
            Panel panel = slate.Input.getInkPanel();
            int yellow = 0;
            using (Bitmap shot = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
                // Counts pixels in the 60 by 60 square around the N whose red and green are high
                // and blue low, taking those as yellow.
                for (int x = 500; x < 560; x++)
                    for (int y = 470; y < 530; y++)
                    {
                        Color c = shot.GetPixel(x, y);
                        if (c.R > 200 && c.G > 200 && c.B < 80)
                            yellow++;
                    }
            }
            Assert.True(yellow > 10, yellow + " yellow pixels");
        }
    }

    [Fact]
    public void AnFOfThreeStrokesAtTheEndOfABondIsFluorine()
    {
        using (Slate slate = new Slate())
        {
            // Here the top bar is just over half a symbol height from the middle bar in ink units.
            slate.Draw(new Point(200, 310), new Point(250, 280), new Point(300, 310), new Point(350, 280));
            // A 36 pixel stem, then a top bar 20 long and a middle bar 16 long, 10 pixels lower.
            slate.Draw(new Point(366, 262), new Point(366, 298));
            slate.Draw(new Point(366, 262), new Point(386, 262));
            slate.Draw(new Point(366, 272), new Point(382, 272));
            Assert.Equal(new[] { "F" }, Symbols(slate.Mixture));
        }
    }
}

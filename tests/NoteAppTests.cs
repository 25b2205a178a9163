/*
 * Tests the drawing-to-specification conversion, the ChemPad and CML readers and writers, and the
 * 3D viewer reached through File > Open. Ethane supplies a fixed eight-atom molecule, Field reads
 * private fields up the class chain, and Mouse raises protected mouse handlers, so the viewer can
 * be driven and inspected without real input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Basics;
using IM3Engine;
using InputSystem2D;
using MMCore;
using NoteApp;
using Xunit;

public class NoteAppTests
{
    /// <summary>
    /// Ethane, staggered: the C-C bond has three hydrogens on each end.
    /// </summary>
    static Molecule Ethane()
    {
        Molecule m = new Molecule();
        // Atoms are added as c1, c2 and then hydrogens in pairs, so indexes 0 and 1 are the two
        // carbons, which the viewer test relies on.
        Atom c1 = MMCoreTests.AddAtom(m, AtomSymbol.c3, 0, 0, 0);
        Atom c2 = MMCoreTests.AddAtom(m, AtomSymbol.c3, 1.53, 0, 0);
        MMCoreTests.AddBond(m, c1, c2);
        for (int i = 0; i < 3; i++)
        {
            // Each hydrogen pair sits on a 1.03 circle around the x axis, the one on c2 turned 60
            // degrees from the one on c1, which staggers the two ends; the x of 1.89 is 1.53 +
            // 0.36, mirroring c1's -0.36.
            double a = 2 * Math.PI * i / 3, b = a + Math.PI / 3;
            MMCoreTests.AddBond(m, c1, MMCoreTests.AddAtom(m, AtomSymbol.hc, -0.36, 1.03 * Math.Cos(a), 1.03 * Math.Sin(a)));
            MMCoreTests.AddBond(m, c2, MMCoreTests.AddAtom(m, AtomSymbol.hc, 1.89, 1.03 * Math.Cos(b), 1.03 * Math.Sin(b)));
        }
        return m;
    }

    [Fact]
    public void ConversionUtilsBuildsTheSpecificationOfADrawing()
    {
        using (Slate slate = new Slate())
        {
            slate.Draw(new Point(200, 300), new Point(250, 270), new Point(300, 300), new Point(350, 270));
            MoleculeGraph2D mg = slate.Mixture.Molecules[0];
            Dictionary<AtomNode, AtomSpecification> map;
            MoleculeSpecification spec = ConversionUtils.BuildSpecification(mg, out map);
            // Four drawn carbons take 10 hydrogens, 3 on each end and 2 on each inner carbon,
            // giving 14 atoms and 3 + 10 = 13 bonds.
            Assert.Equal(14, spec.Atoms.Count);
            Assert.Equal(13, spec.Bonds.Count);
            Assert.Equal(4, map.Count);
            // The four drawn atoms come first in the specification, ahead of the added hydrogens
            // at indexes 4 to 13.
            for (int i = 0; i < 4; i++)
                Assert.Contains((AtomSpecification)spec.Atoms[i], map.Values);
            // A drawn atom's 2D location is its node's centre point, in the same units.
            foreach (KeyValuePair<AtomNode, AtomSpecification> pair in map)
                Assert.Equal(new PointF(pair.Key.CenterPoint.X, pair.Key.CenterPoint.Y), pair.Value.Location2D);
            for (int i = 4; i < 14; i++)
                Assert.Equal(1, ((AtomSpecification)spec.Atoms[i]).AtomNumber);
            Assert.Equal("C4H10", ConversionUtils.ChemicalFormula(spec));
        }
        MoleculeSpecification water = new MoleculeSpecification();
        water.Atoms.Add(new AtomSpecification(8));
        water.AddImplicitHydrogens();
        // A lone oxygen gains two implicit hydrogens.
        Assert.Equal("H2O", ConversionUtils.ChemicalFormula(water));
    }

    [Fact]
    public void ChemFileFormatsRoundTrip()
    {
        // A culture whose decimal separator is the files' field separator changes nothing.
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            Molecule m = Ethane();
            MemoryStream cp3d = new MemoryStream();
            ChemFileIO.WriteChemPad3D(m, cp3d);
            // A new stream over the written bytes starts reading at position 0; reading cp3d
            // itself would start at its end.
            Molecule back = ChemFileIO.ReadChemPad3D(new MemoryStream(cp3d.ToArray()));
            Assert.Equal(m.Atoms.Count, back.Atoms.Count);
            Assert.Equal(m.Bonds.Count, back.Bonds.Count);
            for (int i = 0; i < m.Atoms.Count; i++)
            {
                Assert.Equal(((Atom)m.Atoms[i]).Symbol, ((Atom)back.Atoms[i]).Symbol);
                // Coordinates need only match to 1e-4 after the text round trip.
                Assert.True(MoreMath.Distance(((Atom)m.Atoms[i]).Location, ((Atom)back.Atoms[i]).Location) < 1e-4);
            }

            MoleculeSpecification spec = new MoleculeSpecification();
            AtomSpecification c = IM3EngineTests.AddAtom(spec, 6, 0, 0), o = IM3EngineTests.AddAtom(spec, 8, 40, 0);
            // The wedge type and the O's 2D location at (40, 0) are both checked after reading
            // back.
            IM3EngineTests.AddBond(spec, c, o, 1, BondSpecification.BondType.WEDGE);
            spec.AddImplicitHydrogens();
            MemoryStream cpms = new MemoryStream();
            ChemFileIO.WriteChemPadMSpec(spec, cpms);
            MoleculeSpecification specBack = ChemFileIO.ReadChemPadMSpec(new MemoryStream(cpms.ToArray()));
            Assert.Equal(spec.Atoms.Count, specBack.Atoms.Count);
            Assert.Equal(spec.Bonds.Count, specBack.Bonds.Count);
            Assert.Equal(BondSpecification.BondType.WEDGE, ((BondSpecification)specBack.Bonds[0]).Type);
            Assert.Equal(new PointF(40, 0), ((AtomSpecification)specBack.Atoms[1]).Location2D);

            // CML atoms are linked by their id values through atomRefs2.
            string cml = "<molecule><atomArray>" +
                "<atom id=\"a1\" elementType=\"O\" x3=\"0\" y3=\"0\" z3=\"0\"/>" +
                "<atom id=\"a2\" elementType=\"H\" x3=\"0.96\" y3=\"0\" z3=\"0\"/>" +
                "<atom id=\"a3\" elementType=\"H\" x3=\"-0.24\" y3=\"0.93\" z3=\"0\"/>" +
                "</atomArray><bondArray><bond atomRefs2=\"a1 a2\" order=\"1\"/><bond atomRefs2=\"a1 a3\" order=\"1\"/></bondArray></molecule>";
            Molecule water = ChemFileIO.ReadCML(new MemoryStream(Encoding.UTF8.GetBytes(cml)));
            Assert.Equal(3, water.Atoms.Count);
            Assert.Equal(2, water.Bonds.Count);
            Assert.Equal(8, ((Atom)water.Atoms[0]).AtomicNumber);

            // A file cut off before its Bonds section is refused, not read forever.
            var cut = System.Threading.Tasks.Task.Run(() => Record.Exception(() =>
                ChemFileIO.ReadChemPad3D(new MemoryStream(Encoding.UTF8.GetBytes("ChemPad 3D File: 3.0\n\nAtoms:\n\n")))));
            // Record.Exception hands back what the read throws, and the 5 second wait turns a read
            // that never ends into a failure.
            Assert.True(cut.Wait(5000));
            Assert.IsType<IOException>(cut.Result);
        }
        finally
        {
            // Restored even when an assertion fails, so later tests on this thread keep their
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    /// <summary>
    /// A private field of the object, declared on its own class or on a base class.
    /// </summary>
    internal static object Field(object o, string name)
    {
        // The loop exits only by returning, so the name must exist on the object's class or one of
        // its bases.
        for (Type t = o.GetType(); ; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null)
                return f.GetValue(o);
        }
    }

    static void Mouse(Control c, string name, MouseButtons button, Point p)
    {
        // The handlers are protected on Control, hence reflection; moves carry a click count of 0,
        // downs and ups 1.
        typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(c, new object[] { new MouseEventArgs(button, name == "OnMouseMove" ? 0 : 1, p.X, p.Y, 0) });
    }

    /// <summary>
    /// File > Open of a .cp3d file opens a 3D window showing the molecule scaled to fit; in the S
    /// mode a drag across the C-C bond twists it, and the energy meter samples its torsion curve.
    /// </summary>
    [Fact]
    public void OpenedMoleculeShowsAndItsBondTwists()
    {
        string file = Path.Combine(Path.GetTempPath(), "ethane-test.cp3d");
        using (FileStream s = new FileStream(file, FileMode.Create))
            ChemFileIO.WriteChemPad3D(Ethane(), s);
        MainApp app = new MainApp();
        try
        {
            app.Show();
            app.Open(file);
            // Lets the window created by Open finish showing before the viewer is read.
            Application.DoEvents();
            ViewerWindow window = app.openViewerWindows[0];
            Viewer.Viewer viewer = window.Viewer;
            Assert.Single(viewer.Molecules);
            Molecule m = viewer.Molecules[0];
            Assert.Equal(8, m.Atoms.Count);

            object wrapper = Field(viewer, "wrapper");
            float zoom = (float)wrapper.GetType().GetProperty("Zoom").GetValue(wrapper, null);
            // extent is the largest distance between any two atoms; the zoom must lie between one
            // and four times it.
            double extent = 0;
            foreach (Atom a in m.Atoms)
                foreach (Atom b in m.Atoms)
                    extent = Math.Max(extent, MoreMath.Distance(a.Location, b.Location));
            Assert.InRange(zoom, extent, 4 * extent);

            // GetScreenCoordinate maps a 3D location to viewer pixels; the two carbons must
            // project inside the viewer.
            MethodInfo project = wrapper.GetType().GetMethod("GetScreenCoordinate", new[] { typeof(Wvec) });
            Atom c1 = (Atom)m.Atoms[0], c2 = (Atom)m.Atoms[1];
            Point p1 = (Point)project.Invoke(wrapper, new object[] { c1.Location });
            Point p2 = (Point)project.Invoke(wrapper, new object[] { c2.Location });
            Assert.InRange(p1.X, 0, viewer.Width);
            Assert.InRange(p2.Y, 0, viewer.Height);

            Atom h1 = (Atom)m.MoleculeGraph.Neighbors(c1)[1], h2 = (Atom)m.MoleculeGraph.Neighbors(c2)[1];
            double before = MoreMath.DihedralAngle(h1.Location, c1.Location, c2.Location, h2.Location);
            // One click on S: its mouse-down toggles it, and the click that follows leaves it so.
            Control twist = (Control)Field(viewer, "S_check");
            Mouse(twist, "OnMouseDown", MouseButtons.Left, new Point(1, 1));
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(twist, new object[] { EventArgs.Empty });
            // The drag starts at the midpoint of the projected C-C bond and moves down 20 pixels,
            // one pixel per move.
            Point middle = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
            Mouse(viewer, "OnMouseDown", MouseButtons.Left, middle);
            for (int i = 1; i <= 20; i++)
                Mouse(viewer, "OnMouseMove", MouseButtons.Left, new Point(middle.X, middle.Y + i));
            Mouse(viewer, "OnMouseUp", MouseButtons.Left, new Point(middle.X, middle.Y + 20));
            double after = MoreMath.DihedralAngle(h1.Location, c1.Location, c2.Location, h2.Location);
            // The twist must move the H-C-C-H dihedral by more than 0.3 while leaving the C-C
            // length near its starting 1.53.
            Assert.True(MoreMath.AngleDifference(before, after) > 0.3, before + " -> " + after);
            Assert.InRange(MoreMath.Distance(c1.Location, c2.Location), 1.52, 1.54);
            // The energy label shows the energy of the twisted shape.
            ToolStripLabel energyLabel = (ToolStripLabel)Field(window, "toolStripLabel1");
            // The expected text is the force field's energy of the twisted molecule in G3 format,
            // followed by the unit.
            Assert.Equal(ForceField.Instance.CalculateEnergy(m).ToString("G3") + " kcal/Mol", energyLabel.Text);

            Delegate selected = (Delegate)Field(viewer, "NewmanBondSelectedEvent");
            float[] samples = null;
            // The meter is picked out among the handlers of the viewer's private bond-selected
            // event by its target's type.
            foreach (Delegate d in selected.GetInvocationList())
                if (d.Target is Viewer.EnergyMeter)
                    samples = (float[])Field(d.Target, "samples");
            Assert.Equal(36, samples.Length);
            float min = float.MaxValue, max = float.MinValue;
            foreach (float e in samples)
            {
                min = Math.Min(min, e);
                max = Math.Max(max, e);
            }
            // The 36 samples must span more than 1 between lowest and highest.
            Assert.True(max - min > 1, "torsion barrier " + (max - min));
        }
        finally
        {
            app.Close();
            app.Dispose();
            File.Delete(file);
        }
    }
}

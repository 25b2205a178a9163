/*
 * Builds Molecule objects directly, with typed atoms and 3D coordinates, and checks the force
 * field's energy and analytic gradient, the optimizer, chirality detection and CIP ranking.
 * AddAtom and AddBond append to the molecule's lists. Tests move atoms in place and call
 * CalculateEnergy again after each move.
 */
using System;
using System.Collections;
using Basics;
using MMCore;
using Xunit;

public class MMCoreTests
{
    internal static Atom AddAtom(Molecule m, AtomSymbol symbol, double x, double y, double z)
    {
        Atom a = new Atom();
        a.Symbol = symbol;
        a.Location = new Wvec(x, y, z);
        m.Atoms.Add(a);
        return a;
    }

    internal static Bond AddBond(Molecule m, Atom a1, Atom a2, int order = 1)
    {
        Bond b = new Bond();
        b.A1 = a1;
        b.A2 = a2;
        b.Order = order;
        m.Bonds.Add(b);
        return b;
    }

    /// <summary>
    /// Acetone, slightly off its equilibrium: bonds, angles, dihedrals, an improper at the carbonyl
    /// carbon and 6-12 pairs between the methyl hydrogens.
    /// </summary>
    static Molecule Acetone()
    {
        Molecule m = new Molecule();
        // The atoms are added in the order c, o, m1, m2 and then hydrogens, so m.Atoms[1] is the
        // oxygen in the tests below.
        Atom c = AddAtom(m, AtomSymbol.c, 0, 0.05, 0.02);
        Atom o = AddAtom(m, AtomSymbol.o, 0.03, 1.25, -0.04);
        Atom m1 = AddAtom(m, AtomSymbol.c3, 1.3, -0.75, 0.05);
        Atom m2 = AddAtom(m, AtomSymbol.c3, -1.28, -0.8, -0.03);
        AddBond(m, c, o, 2);
        AddBond(m, c, m1);
        AddBond(m, c, m2);
        double[][] h = { new[] { 2.15, -0.1, 0.1 }, new[] { 1.32, -1.4, 0.92 }, new[] { 1.38, -1.42, -0.85 } };
        foreach (double[] p in h)
        {
            AddBond(m, m1, AddAtom(m, AtomSymbol.hc, p[0], p[1], p[2]));
            // Each hydrogen on m2 is an offset mirror of one on m1; for example, (2.15, -0.1, 0.1)
            // gives (-2.11, -0.13, 0.15), which keeps the molecule off exact symmetry.
            AddBond(m, m2, AddAtom(m, AtomSymbol.hc, -p[0] + 0.04, p[1] - 0.03, p[2] + 0.05));
        }
        return m;
    }

    [Fact]
    public void EnergyRisesWhenABondIsStretchedOrAnAngleBent()
    {
        Molecule m = Acetone();
        double e0 = ForceField.Instance.CalculateEnergy(m);
        Atom o = (Atom)m.Atoms[1];
        // This stretches C=O from about 1.20 to about 1.55, because dy goes from 1.2 to 1.55 with
        // the small dx and dz unchanged.
        o.Location = new Wvec(0.03, 1.6, -0.04);
        double stretched = ForceField.Instance.CalculateEnergy(m);
        Assert.True(stretched > e0 + 1, e0 + " -> " + stretched);
        // This swings the oxygen toward m1 at a length of about 1.31, mostly bending the angle.
        o.Location = new Wvec(0.9, 1.0, -0.04);
        double bent = ForceField.Instance.CalculateEnergy(m);
        Assert.True(bent > e0 + 1, e0 + " -> " + bent);
    }

    [Fact]
    public void AnalyticGradientMatchesFiniteDifferences()
    {
        Molecule m = Acetone();
        // There are three components per atom: index i is atom i / 3 and axis i % 3.
        double[] g = new double[3 * m.Atoms.Count];
        ForceField.Instance.CalculateEnergy(m, ref g);
        const double step = 1e-6;
        for (int i = 0; i < g.Length; i++)
        {
            Wvec l = ((Atom)m.Atoms[i / 3]).Location;
            l[i % 3] += step;
            double up = ForceField.Instance.CalculateEnergy(m);
            l[i % 3] -= 2 * step;
            double down = ForceField.Instance.CalculateEnergy(m);
            // The coordinate is restored so that every later component is differenced about the
            // original geometry.
            l[i % 3] += step;
            // A central difference is compared with a tolerance of 1e-4 below a magnitude of 1 and
            // relative above it; for example, g = 50 allows 0.005.
            Assert.True(Math.Abs((up - down) / (2 * step) - g[i]) < 1e-4 * Math.Max(1, Math.Abs(g[i])),
                "component " + i + ": numeric " + (up - down) / (2 * step) + " analytic " + g[i]);
        }
    }

    [Fact]
    public void SixTwelvePairHasItsMinimumAtTheHardSphereRadius()
    {
        // Two unbonded sp3 carbons: the pair term is all the energy there is.
        Molecule m = new Molecule();
        Atom a = AddAtom(m, AtomSymbol.c3, 0, 0, 0);
        Atom b = AddAtom(m, AtomSymbol.c3, 0, 0, 0);
        double rStar = ForceField.Instance.HardSphereRadius(a, b);
        Assert.Equal(3.816, rStar, 3);
        // Atom b is placed on the x axis at distance r from a, which stays at the origin.
        Func<double, double> energy = r => { b.Location = new Wvec(r, 0, 0); return ForceField.Instance.CalculateEnergy(m); };
        // At rStar the pair energy equals the well depth, and the asserts on either side of rStar
        // show it is a minimum.
        Assert.Equal(-0.1094, energy(rStar), 4);
        Assert.True(energy(rStar - 0.1) > energy(rStar));
        Assert.True(energy(rStar + 0.1) > energy(rStar));
    }

    [Fact]
    public void MMOptimizerLowersTheEnergyOfADistortedMolecule()
    {
        Molecule m = Acetone();
        ((Atom)m.Atoms[1]).Location = new Wvec(0.5, 1.5, 0.3);
        double before = ForceField.Instance.CalculateEnergy(m);
        MMOptimizer optimizer = new MMOptimizer(m);
        // The first step, a reset, goes down the gradient.
        optimizer.Optimize(100, .025, 1);
        Assert.True(ForceField.Instance.CalculateEnergy(m) < before);
        optimizer.Optimize();
        double[] g = new double[3 * m.Atoms.Count];
        // The ref array receives the gradient at the optimized geometry.
        double after = ForceField.Instance.CalculateEnergy(m, ref g);
        Assert.True(after < before - 1, before + " -> " + after);
        // The end point is a minimum: no force is left and each bond has its table length.
        double force = 0;
        foreach (double gi in g)
            force = Math.Max(force, Math.Abs(gi));
        Assert.True(force < 0.5, "largest gradient component " + force);
        foreach (Bond b in m.Bonds)
            Assert.InRange(MoreMath.Distance(b.A1.Location, b.A2.Location) - ForceField.Instance.BondLengthEquilibrium(b.A1, b.A2), -0.02, 0.02);
    }

    /// <summary>
    /// A tetrahedral carbon seen from +z with the last substituent pointing away; the first
    /// three run clockwise. mirror flips z.
    /// </summary>
    static Molecule Tetrahedral(AtomSymbol[] symbols, bool mirror, out Atom center)
    {
        Molecule m = new Molecule();
        // With s = -1 every z is negated, which gives the mirror image.
        double s = mirror ? -1 : 1;
        center = AddAtom(m, AtomSymbol.c3, 0, 0, 0);
        // The first three substituents lie at z = 0.33 around the centre and the fourth at z = -1.
        double[][] p = { new[] { 0, 1.0, 0.33 }, new[] { 0.87, -0.5, 0.33 }, new[] { -0.87, -0.5, 0.33 }, new[] { 0, 0, -1.0 } };
        for (int i = 0; i < 4; i++)
            AddBond(m, center, AddAtom(m, symbols[i], p[i][0], p[i][1], s * p[i][2]));
        return m;
    }

    [Fact]
    public void DetermineChiralityTellsMirrorImagesApart()
    {
        Atom center;
        AtomSymbol[] bromochlorofluoromethane = { AtomSymbol.br, AtomSymbol.cl, AtomSymbol.f, AtomSymbol.hc };
        Molecule r = Tetrahedral(bromochlorofluoromethane, false, out center);
        // The unmirrored arrangement reads as FIRST_LOW and its mirror as FIRST_HIGH.
        Assert.Equal(Chirality.FIRST_LOW, ChiralityUtils.DetermineChirality(center, r));
        Molecule s = Tetrahedral(bromochlorofluoromethane, true, out center);
        Assert.Equal(Chirality.FIRST_HIGH, ChiralityUtils.DetermineChirality(center, s));
        // Two identical hc ligands make the centre not chiral, whatever its geometry.
        Molecule flat = Tetrahedral(new[] { AtomSymbol.br, AtomSymbol.cl, AtomSymbol.hc, AtomSymbol.hc }, false, out center);
        Assert.Equal(Chirality.NOT_CHIRAL, ChiralityUtils.DetermineChirality(center, flat));
    }

    [Fact]
    public void CIPSorterBreaksTiesInTheSecondShell()
    {
        Molecule m = new Molecule();
        Atom center = AddAtom(m, AtomSymbol.c3, 0, 0, 0);
        Atom h = AddAtom(m, AtomSymbol.hc, 0, 0, -1);
        Atom methyl = AddAtom(m, AtomSymbol.c3, 1, 0, 0);
        Atom hydroxymethyl = AddAtom(m, AtomSymbol.c3, -1, 0, 0);
        Atom cl = AddAtom(m, AtomSymbol.cl, 0, 1, 0);
        foreach (Atom a in new[] { h, methyl, hydroxymethyl, cl })
            AddBond(m, center, a);
        for (int i = 0; i < 3; i++)
            AddBond(m, methyl, AddAtom(m, AtomSymbol.hc, 2, i, 0));
        // Methyl and hydroxymethyl tie on their first atom; in the second shell, O against H
        // decides the order.
        AddBond(m, hydroxymethyl, AddAtom(m, AtomSymbol.oh, -2, 0, 0));
        ArrayList neighbors = new ArrayList { h, methyl, hydroxymethyl, cl };
        neighbors.Sort(new CIPSorter(center, m));
        // The expected order runs from highest to lowest priority: Cl, then the oxygen-bearing
        // carbon, then methyl, then H.
        Assert.Equal(new object[] { cl, hydroxymethyl, methyl, h }, neighbors.ToArray());
    }
}

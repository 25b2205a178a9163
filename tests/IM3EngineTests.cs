/*
 * Builds small molecules as 2D drawings, adds implicit hydrogens and checks the atom typer, the
 * conformation builders, the chirality read-out, the IM force field and dihedral setting against
 * them. AddAtom and AddBond append to the specification's lists, and Ethanol and Stereocentre
 * compose them into finished drawings. BuildWithConformationBuilder4 subscribes to BuilderUpdate
 * before calling Generate. The tests then read the builder's Alternates and use SpecToFinished to
 * find the built atom that stands for each drawn atom.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using IM3Engine;
using MMCore;
using Xunit;

public class IM3EngineTests
{
    internal static AtomSpecification AddAtom(MoleculeSpecification spec, int z, float x, float y)
    {
        AtomSpecification a = new AtomSpecification(z, new PointF(x, y));
        spec.Atoms.Add(a);
        return a;
    }

    internal static void AddBond(MoleculeSpecification spec, AtomSpecification a1, AtomSpecification a2,
        int order = 1, BondSpecification.BondType type = BondSpecification.BondType.NORMAL)
    {
        spec.Bonds.Add(new BondSpecification(order, a1, a2, type));
    }

    static MoleculeSpecification Ethanol(out AtomSpecification[] heavy)
    {
        MoleculeSpecification spec = new MoleculeSpecification();
        // The order is methyl carbon, oxygen-bearing carbon, oxygen, and the tests index heavy by
        // that order.
        heavy = new[] { AddAtom(spec, 6, 0, 0), AddAtom(spec, 6, 40, -20), AddAtom(spec, 8, 80, 0) };
        AddBond(spec, heavy[0], heavy[1]);
        AddBond(spec, heavy[1], heavy[2]);
        // Called once the bonds are in place; later tests count 9 atoms, which is the three heavy
        // atoms plus six hydrogens.
        spec.AddImplicitHydrogens();
        return spec;
    }

    /// <summary>
    /// Butan-2-ol drawn with the bond to its oxygen as a wedge or a dash; hydrogens are added.
    /// </summary>
    static MoleculeSpecification Stereocentre(BondSpecification.BondType oxygenBond, out AtomSpecification center)
    {
        MoleculeSpecification spec = new MoleculeSpecification();
        center = AddAtom(spec, 6, 0, 0);
        AddBond(spec, center, AddAtom(spec, 6, -35, 20));
        AtomSpecification ethyl = AddAtom(spec, 6, 35, 20);
        AddBond(spec, center, ethyl);
        AddBond(spec, ethyl, AddAtom(spec, 6, 70, 0));
        // Only this bond gets a non-default type, so it is what sets the centre's drawn
        // configuration.
        AddBond(spec, center, AddAtom(spec, 8, 0, -40), 1, oxygenBond);
        spec.AddImplicitHydrogens();
        return spec;
    }

    [Fact]
    public void AtomTyperTypesEthanol()
    {
        AtomSpecification[] heavy;
        MoleculeSpecification spec = Ethanol(out heavy);
        Dictionary<AtomSpecification, AtomSymbol> types = new Dictionary<AtomSpecification, AtomSymbol>();
        // The typer runs on every atom, including the hydrogens just added, so each hydrogen can
        // be checked below.
        foreach (AtomSpecification a in spec.Atoms)
            types[a] = AtomTyper.Instance.TypeAtom(a);
        Assert.Equal(new[] { AtomSymbol.c3, AtomSymbol.c3, AtomSymbol.oh }, new[] { types[heavy[0]], types[heavy[1]], types[heavy[2]] });
        foreach (AtomSpecification a in spec.Atoms)
        {
            if (a.AtomNumber != 1)
                continue;
            // A hydrogen has a single bond, so its first neighbour is the heavy atom carrying it.
            AtomSpecification carrier = (AtomSpecification)a.Neighbors()[0];
            // The expected type depends on the carrier: hc on the methyl carbon, h1 on the carbon
            // bearing oxygen, and ho on the oxygen.
            AtomSymbol expected = carrier == heavy[0] ? AtomSymbol.hc : carrier == heavy[1] ? AtomSymbol.h1 : AtomSymbol.ho;
            Assert.Equal(expected, types[a]);
        }
    }

    static List<Molecule> BuildWithConformationBuilder4(MoleculeSpecification spec, int wanted, out ConformationBuilder4 builder)
    {
        List<Molecule> reported = new List<Molecule>();
        builder = new ConformationBuilder4(spec, wanted);
        // The handler is attached before Generate so that updates raised during generation are
        // caught.
        builder.BuilderUpdate += delegate (Molecule m, bool complete, int replacementFor)
        {
            // Only complete molecules with a negative replacementFor are kept; an update that
            // replaces an earlier molecule is not added a second time.
            if (complete && replacementFor < 0)
                reported.Add(m);
        };
        builder.Generate();
        return reported;
    }

    [Fact]
    public void ConformationBuilder4ReportsConformationsNearEquilibrium()
    {
        AtomSpecification[] heavy;
        ConformationBuilder4 builder;
        List<Molecule> reported = BuildWithConformationBuilder4(Ethanol(out heavy), 2, out builder);
        Assert.NotEmpty(reported);
        Assert.NotEmpty(builder.Alternates);
        foreach (Molecule m in builder.Alternates)
        {
            Assert.Equal(9, m.Atoms.Count);
            foreach (Bond b in m.Bonds)
            {
                double r = MoreMath.Distance(b.A1.Location, b.A2.Location);
                // The window is the table equilibrium plus or minus 0.05, so each bond must sit
                // close to its own tabulated length.
                Assert.InRange(r, ForceField.Instance.BondLengthEquilibrium(b.A1, b.A2) - 0.05, ForceField.Instance.BondLengthEquilibrium(b.A1, b.A2) + 0.05);
            }
        }
    }

    [Fact]
    public void DrawnWedgeAndDashGiveOppositeConfigurations()
    {
        Chirality[] found = new Chirality[2];
        BondSpecification.BondType[] types = { BondSpecification.BondType.WEDGE, BondSpecification.BondType.DASH };
        // With i = 0 the oxygen bond is drawn as a wedge and with i = 1 as a dash, and both
        // results are compared after the loop.
        for (int i = 0; i < 2; i++)
        {
            AtomSpecification center;
            ConformationBuilder4 builder;
            BuildWithConformationBuilder4(Stereocentre(types[i], out center), 1, out builder);
            Molecule m = builder.Alternates[0];
            // SpecToFinished maps the drawn centre to its atom in m, so chirality is read from the
            // built 3D coordinates.
            found[i] = ChiralityUtils.DetermineChirality(builder.SpecToFinished[m][center], m);
            bool violates;
            IMForceField.Instance.CalculateEnergy(m, out violates);
            Assert.False(violates);
        }
        Assert.NotEqual(Chirality.NOT_CHIRAL, found[0]);
        Assert.NotEqual(Chirality.NOT_CHIRAL, found[1]);
        Assert.NotEqual(found[0], found[1]);
    }

    [Fact]
    public void IMForceFieldPenalisesTheMirrorImageOfAWedge()
    {
        AtomSpecification center;
        ConformationBuilder4 builder;
        BuildWithConformationBuilder4(Stereocentre(BondSpecification.BondType.WEDGE, out center), 1, out builder);
        Molecule m = builder.Alternates[0];
        double drawn = IMForceField.Instance.CalculateEnergy(m);
        // Negating every z reflects the molecule through the xy plane, which keeps every distance
        // and angle, so any energy change comes from handedness-sensitive terms.
        foreach (Atom a in m.Atoms)
            a.Location = new Wvec(a.Location.X, a.Location.Y, -a.Location.Z);
        bool violates;
        double mirrored = IMForceField.Instance.CalculateEnergy(m, out violates);
        Assert.True(violates);
        Assert.True(mirrored > drawn + 100, drawn + " -> " + mirrored);
    }

    [Fact]
    public void OtherBuildersEachBuildAMolecule()
    {
        AtomSpecification[] heavy;
        // Each older builder has its own entry point: the first returns one molecule and the other
        // two return lists, the last asked for 1.
        Molecule first = ConformationBuilder.BuildConformation(Ethanol(out heavy));
        Assert.Equal(9, first.Atoms.Count);
        List<Molecule> second = ConformationBuilder2.BuildConformations(Ethanol(out heavy));
        Assert.NotEmpty(second);
        List<Molecule> third = ConformationBuilder3.BuildConformations(Ethanol(out heavy), 1);
        Assert.NotEmpty(third);
        foreach (Molecule m in new[] { first, second[0], third[0] })
        {
            Assert.Equal(9, m.Atoms.Count);
            foreach (Bond b in m.Bonds)
                Assert.InRange(MoreMath.Distance(b.A1.Location, b.A2.Location), 0.9, 1.6);
        }
    }

    [Fact]
    public void SetDihedralAngleReachesTheTarget()
    {
        AtomSpecification[] heavy;
        ConformationBuilder4 builder;
        BuildWithConformationBuilder4(Ethanol(out heavy), 1, out builder);
        Molecule m = builder.Alternates[0];
        Dictionary<AtomSpecification, IM3Atom> map = builder.SpecToFinished[m];
        Atom fl = map[heavy[0]], fc = map[heavy[1]], bc = map[heavy[2]];
        Atom bl = null;
        // The oxygen's neighbour other than fc is its hydrogen; the loop keeps the last match it
        // finds.
        foreach (Atom a in m.MoleculeGraph.Neighbors(bc))
            if (a != fc)
                bl = a;
        foreach (double target in new[] { 1.0, 2.5, 4.0 })
        {
            // Each target is applied to the geometry left by the previous one, so the assertion
            // checks that the angle is set absolutely and not shifted by a relative amount.
            IM3Utils.SetDihedralAngle(m, fl, fc, bc, bl, target);
            Assert.Equal(target, MoreMath.DihedralAngle(fl.Location, fc.Location, bc.Location, bl.Location), 6);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using InputSystem2D;
using IM3Engine;
using MMCore;

namespace NoteApp
{
    /// <summary>
    /// Turns a drawing on the slate into the specification the 3D builders take.
    /// </summary>
    internal static class ConversionUtils
    {
        public static MoleculeSpecification BuildSpecification(MoleculeGraph2D graph)
        {
            Dictionary<AtomNode, AtomSpecification> map;
            return BuildSpecification(graph, out map);
        }

        /// <summary>
        /// The drawn atoms first, at their ink positions, then the bonds (a wedge or dash keeps its
        /// narrow end first), then one hydrogen per free valence. map gives each drawn atom's
        /// specification atom.
        /// </summary>
        public static MoleculeSpecification BuildSpecification(MoleculeGraph2D graph, out Dictionary<AtomNode, AtomSpecification> map)
        {
            MoleculeSpecification spec = new MoleculeSpecification();
            map = new Dictionary<AtomNode, AtomSpecification>();
            foreach (MoleculeNode node in graph.NodeList)
            {
                AtomNode atom = node as AtomNode;
                if (atom == null)
                    continue;
                int z;
                try
                {
                    z = AtomUtils.NameToAtomicNumber(atom.Symbol);
                }
                catch (Exception)
                {
                    throw new Exception("\"" + atom.Symbol + "\" is not an element. Draw this part of the molecule with element symbols.");
                }
                AtomSpecification a = new AtomSpecification(z, new PointF(atom.CenterPoint.X, atom.CenterPoint.Y));
                spec.Atoms.Add(a);
                map[atom] = a;
            }
            foreach (MoleculeNode node in graph.NodeList)
            {
                BondNode bond = node as BondNode;
                if (bond == null)
                    continue;
                int order = LinkTypeUtils.BondOrder(bond.Link);
                if (order < 1)
                    throw new Exception("A bond of the drawing has no order.");
                BondSpecification.BondType type = bond.Link == LinkType.WEDGE ? BondSpecification.BondType.WEDGE
                    : bond.Link == LinkType.DASH ? BondSpecification.BondType.DASH : BondSpecification.BondType.NORMAL;
                spec.Bonds.Add(new BondSpecification(order, map[bond.Start], map[bond.End], type));
            }
            spec.AddImplicitHydrogens();
            return spec;
        }

        /// <summary>
        /// The formula in Hill order: C, then H, then the others alphabetically (all alphabetical
        /// without carbon); a count of one is left out.
        /// </summary>
        public static string ChemicalFormula(MoleculeSpecification spec)
        {
            SortedDictionary<string, int> counts = new SortedDictionary<string, int>(StringComparer.Ordinal);
            foreach (AtomSpecification a in spec.Atoms)
            {
                string name = AtomUtils.AtomicNumberToName(a.AtomNumber);
                int n;
                counts.TryGetValue(name, out n);
                counts[name] = n + 1;
            }
            List<string> order = new List<string>();
            if (counts.ContainsKey("C"))
            {
                order.Add("C");
                if (counts.ContainsKey("H"))
                    order.Add("H");
            }
            foreach (string name in counts.Keys)
                if (!order.Contains(name))
                    order.Add(name);
            string formula = "";
            foreach (string name in order)
                formula += name + (counts[name] > 1 ? counts[name].ToString() : "");
            return formula;
        }
    }
}

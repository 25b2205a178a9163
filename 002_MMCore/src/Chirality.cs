using System;
using System.Collections;
using System.Collections.Generic;
using Basics;

namespace MMCore {
	/// <summary>
	/// The stereo descriptor of an atom: FIRST_LOW is R, FIRST_HIGH is S, SECOND_LOW is E and
	/// SECOND_HIGH is Z.
	/// </summary>
	public enum Chirality { NOT_CHIRAL, FIRST_LOW, FIRST_HIGH, SECOND_LOW, SECOND_HIGH }

	public static class ChiralityUtils {
		/// <summary>
		/// R or S of a centre with four neighbours of distinct CIP rank, from its 3D coordinates;
		/// NOT_CHIRAL for anything else.
		/// </summary>
		public static Chirality DetermineChirality(Atom center, Molecule m) {
			ArrayList neighbors = m.MoleculeGraph.Neighbors(center);
			if ( neighbors.Count != 4 )
				return Chirality.NOT_CHIRAL;
			CIPSorter sorter = new CIPSorter(center, m);
			neighbors.Sort(sorter);
			for ( int i = 0; i < 3; i++ )
				if ( sorter.Compare(neighbors[i], neighbors[i+1]) == 0 )
					return Chirality.NOT_CHIRAL;
			Wvec a = ((Atom)neighbors[0]).Location - center.Location;
			Wvec b = ((Atom)neighbors[1]).Location - center.Location;
			Wvec c = ((Atom)neighbors[2]).Location - center.Location;
			// Seen with the lowest-ranked neighbour pointing away, 1 -> 2 -> 3 runs clockwise (R)
			// when the triple product is negative.
			return a.Dot(b.Cross(c)) < 0 ? Chirality.FIRST_LOW : Chirality.FIRST_HIGH;
		}
	}

	/// <summary>
	/// Orders neighbours of a centre by CIP priority, highest first: by atomic number, ties broken
	/// shell by shell outward, with multiple bonds and ring closures counted as duplicate atoms.
	/// </summary>
	public class CIPSorter : IComparer {
		private Atom center;
		private Molecule m;

		public CIPSorter(Atom center, Molecule m) {
			this.center = center;
			this.m = m;
		}

		/// <summary>
		/// A node of the hierarchical digraph: an atom reached along a path; a duplicate has no
		/// branches of its own.
		/// </summary>
		private class Node {
			public Atom atom;
			public List<Atom> path;
			public bool duplicate;
		}

		public int Compare(object x, object y) {
			if ( x == y )
				return 0;
			List<Node> shellX = FirstShell((Atom)x);
			List<Node> shellY = FirstShell((Atom)y);
			for ( int depth = 0; depth <= m.Atoms.Count && (shellX.Count > 0 || shellY.Count > 0); depth++ ) {
				int order = CompareShells(shellX, shellY);
				if ( order != 0 )
					return order;
				shellX = NextShell(shellX);
				shellY = NextShell(shellY);
			}
			return 0;
		}

		private List<Node> FirstShell(Atom a) {
			Node n = new Node();
			n.atom = a;
			n.path = new List<Atom>();
			n.path.Add(center);
			n.path.Add(a);
			List<Node> shell = new List<Node>();
			shell.Add(n);
			return shell;
		}

		private List<Node> NextShell(List<Node> shell) {
			List<Node> next = new List<Node>();
			foreach ( Node n in shell ) {
				if ( n.duplicate )
					continue;
				Atom from = n.path[n.path.Count - 2];
				foreach ( Atom neighbor in m.MoleculeGraph.Neighbors(n.atom) ) {
					Bond bond = m.GetBond(n.atom, neighbor);
					int order = bond == null ? 1 : Math.Max(bond.Order, 1);
					if ( neighbor == from ) {
						// The bond back carries duplicates of the atom it came from.
						for ( int k = 1; k < order; k++ )
							next.Add(Duplicate(neighbor, n));
						continue;
					}
					if ( n.path.Contains(neighbor) ) {
						next.Add(Duplicate(neighbor, n));
						continue;
					}
					Node child = new Node();
					child.atom = neighbor;
					child.path = new List<Atom>(n.path);
					child.path.Add(neighbor);
					next.Add(child);
					for ( int k = 1; k < order; k++ )
						next.Add(Duplicate(neighbor, n));
				}
			}
			return next;
		}

		private static Node Duplicate(Atom a, Node parent) {
			Node d = new Node();
			d.atom = a;
			d.path = parent.path;
			d.duplicate = true;
			return d;
		}

		/// <summary>
		/// Compares the atomic numbers of two shells, each sorted from the highest; negative when the
		/// first shell ranks higher.
		/// </summary>
		private static int CompareShells(List<Node> x, List<Node> y) {
			List<int> zx = AtomicNumbers(x);
			List<int> zy = AtomicNumbers(y);
			for ( int i = 0; i < Math.Max(zx.Count, zy.Count); i++ ) {
				int a = i < zx.Count ? zx[i] : 0;
				int b = i < zy.Count ? zy[i] : 0;
				if ( a != b )
					return b - a;
			}
			return 0;
		}

		private static List<int> AtomicNumbers(List<Node> shell) {
			List<int> z = new List<int>();
			foreach ( Node n in shell )
				z.Add(n.atom.AtomicNumber);
			z.Sort();
			z.Reverse();
			return z;
		}
	}
}

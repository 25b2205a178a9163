/*
 * Shared enums for stereo descriptors, carbon environments, hybridization, bond styles and atom
 * modifiers, plus two plain structs that group atoms into weighted shells and shells into ranked
 * branches with a text buffer. Only data is declared here; no behavior.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
	public enum Chirality2
	{
		R, S, E, Z, ACHIRAL
	}

	public enum EnvironmentType
	{
		PRIMARY = 1,
		SECONDARY = 2,
		TERTIARY = 3,
		BENZYLLIC = 4,
		ARYL = 5,
		ALLYLIC = 6,
		VINYLLIC = 7,
		METHYL = 8
	}

	public enum Hybridization
	{
		S = 0,
		SP = 1,
		SP2 = 2,
		SP3 = 3,
		SP4 = 4,
		SP5 = 5,
		UNDEFINED = 11
	}

	public enum LinkType
	{
		SINGLE = 1,
		DOUBLE = 2,
		TRIPLE = 3,
		/// <summary>
		/// The stereo bond styles use 10 and 11, which keeps them apart from 1 to 3, where SINGLE,
		/// DOUBLE and TRIPLE equal their bond order.
		/// </summary>
		WEDGE = 10,
		DASH = 11
	}

	public enum ModifierType
	{
		CHARGE = 1,
		LONEPAIRS = 2,
		MARK = 3,
		EXACTIFICATION = 4,
		EDGEESTIMATION = 5,
		IMPLICITHYDROGENS = 6,
		RADICAL = 7,
		GAIN = 8
	}

	public struct Stereoshell
	{
		public int weight;
		public List<AtomNode> atoms;
	}

	public struct Stereobranch
	{
		public List<Stereoshell> shells;
		public int lastShell;
		public int finalRank;
		public StringBuilder sb;
	}
}

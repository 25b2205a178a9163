/*
 * Writes a mixture's molecules as line records and rebuilds molecule graphs from them. saveMixture
 * emits, per molecule, the explicit bonds first, then letter atoms and condensed formulas, then
 * charges of the other atoms, and Read replays the records in that order: bonds create their end
 * atoms, ATOM and MULTI add nodes, and a CHARGE finds its atom as the one nearest its point.
 * Numbers use the invariant culture. A failure after the header is rethrown as a FormatException
 * naming its line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// Mixture files (.cpmx): plain text, one record per line, ink units. The first line is
	/// "MIXTURE 1"; each molecule is a block "MOLECULE" ... "END" of BOND, ATOM (with optional
	/// STROKE lines), MULTI and CHARGE records, applied in file order.
	/// </summary>
	public static class SaveLoad
	{
		public static Mixture loadMixture(string filename, InputControl ic)
		{
			Mixture m = new Mixture(ic);
			using (StreamReader reader = new StreamReader(filename, Encoding.UTF8))
				foreach (MoleculeGraph2D mg in Read(reader, ic))
					m.Molecules.Add(mg);
			return m;
		}

		public static List<MoleculeGraph2D> loadMoleculesFromResourceStream(Stream s, InputControl ic)
		{
			// Disposing the reader also closes s.
			using (StreamReader reader = new StreamReader(s, Encoding.UTF8))
				return Read(reader, ic);
		}

		public static void saveMixture(Mixture m, string filename)
		{
			using (StreamWriter w = new StreamWriter(filename, false, new UTF8Encoding(false)))
			{
				w.WriteLine("MIXTURE 1");
				foreach (MoleculeGraph2D mg in m.Molecules)
				{
					w.WriteLine("MOLECULE");
					foreach (MoleculeNode n in mg.NodeList)
					{
						BondNode b = n as BondNode;
						if (b != null && !(b is ImplicitBondNode))
							w.WriteLine(Fields("BOND", b.Start.CenterPoint.X, b.Start.CenterPoint.Y, b.End.CenterPoint.X, b.End.CenterPoint.Y, b.Link));
					}
					foreach (MoleculeNode node in mg.NodeList)
					{
						AtomNode n = node as AtomNode;
						if (n is LetterNode)
						{
							Rectangle r = n.Bounds;
							// ATOM fields: symbol, centre x and y, box width and height, charge.
							w.WriteLine(Fields("ATOM", n.Symbol, n.CenterPoint.X, n.CenterPoint.Y, r.Width, r.Height, n.Charge.Value));
							// A symbol with a template glyph is rebuilt from that glyph on load;
							// only a symbol without one needs its own strokes, written as STROKE
							// lines right after its ATOM.
							if (FeaturePointDetector.Templates.grabSymbol(n.Symbol) == null)
								foreach (Stroke s in n.Ink.Strokes)
									w.WriteLine("STROKE " + PointList(s.GetPoints()));
						}
						else if (n is MultiNode)
						{
							MultiNode mn = (MultiNode)n;
							StringBuilder parts = new StringBuilder();
							foreach (Constituent c in mn.Constituents)
								parts.Append(" " + c.Element.Symbol + (c.Multiplicity == null ? "" : ":" + c.Multiplicity.Number));
							// MULTI fields: centre x and y, the first constituent's letter height,
							// charge, then one symbol or symbol:count per constituent, such as " C
							// H:3".
							w.WriteLine(Fields("MULTI", n.CenterPoint.X, n.CenterPoint.Y, mn.Constituents[0].Element.Bounds.Height, n.Charge.Value) + parts);
						}
					}
					foreach (MoleculeNode node in mg.NodeList)
					{
						AtomNode n = node as AtomNode;
						// These nodes get a record only when charged; their position is what
						// identifies them on load.
						if (n != null && !(n is LetterNode) && !(n is MultiNode) && n.Charge.Value != 0)
							w.WriteLine(Fields("CHARGE", n.CenterPoint.X, n.CenterPoint.Y, n.Charge.Value));
					}
					w.WriteLine("END");
				}
			}
		}

		private static string Fields(params object[] values)
		{
			string[] parts = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				parts[i] = Convert.ToString(values[i], CultureInfo.InvariantCulture);
			return string.Join(" ", parts);
		}

		private static string PointList(Point[] points)
		{
			string[] parts = new string[points.Length];
			for (int i = 0; i < points.Length; i++)
				parts[i] = points[i].X.ToString(CultureInfo.InvariantCulture) + "," + points[i].Y.ToString(CultureInfo.InvariantCulture);
			return string.Join(" ", parts);
		}

		private static List<MoleculeGraph2D> Read(TextReader reader, InputControl ic)
		{
			List<MoleculeGraph2D> molecules = new List<MoleculeGraph2D>();
			SymbolGrabber glyphs = ic.MenuSet.SymbolGrabber;
			MoleculeGraph2D mg = null;
			string pendingAtom = null;
			// The strokes of an ATOM whose symbol has no glyph, from its STROKE lines.
			Ink pendingStrokes = null;
			string line = reader.ReadLine();
			if (line == null || line.Trim() != "MIXTURE 1")
				throw new FormatException("Line 1: not a mixture file");
			int lineNumber = 1;
			try
			{
				while ((line = reader.ReadLine()) != null)
				{
					lineNumber++;
					// Empty entries are dropped, so runs of spaces are allowed; blank lines and
					// lines starting with # are skipped.
					string[] f = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (f.Length == 0 || f[0].StartsWith("#"))
						continue;
					// An ATOM stays pending until the first record that is not STROKE, so the
					// STROKE lines after it are gathered into pendingStrokes before AddAtom builds
					// it.
					if (f[0] != "STROKE" && pendingAtom != null)
					{
						AddAtom(mg, pendingAtom, pendingStrokes, glyphs);
						pendingAtom = null;
					}
					switch (f[0])
					{
						case "MOLECULE":
							mg = new MoleculeGraph2D();
							break;
						case "END":
							// mg is null before the first MOLECULE and after each END, so a record
							// there fails and is reported for its line.
							mg.placeLonePairs();
							molecules.Add(mg);
							mg = null;
							break;
						case "BOND":
							LinkType link = (LinkType)Enum.Parse(typeof(LinkType), f[5]);
							if (!mg.addTwoCarbonSegmentDuplicate(new Point(ParseInteger(f[1]), ParseInteger(f[2])), new Point(ParseInteger(f[3]), ParseInteger(f[4])), null, null, null))
								break;
							// The link type is rebuilt by repeated calls on mg: DOUBLE one
							// increase, TRIPLE two, DASH two switches, SINGLE none, any other type
							// one switch.
							int steps = link == LinkType.TRIPLE || link == LinkType.DASH ? 2 : link == LinkType.SINGLE ? 0 : 1;
							for (int i = 0; i < steps; i++)
							{
								if (link == LinkType.DOUBLE || link == LinkType.TRIPLE)
									mg.specificBondIncrease();
								else
									mg.specificBondSwitch();
							}
							break;
						case "ATOM":
							pendingAtom = line;
							// Fresh Ink only for a symbol without a glyph; AddAtom ignores
							// pendingStrokes when a glyph exists.
							if (glyphs.grabSymbol(f[1]) == null)
								pendingStrokes = new Ink();
							break;
						case "STROKE":
							List<Point> points = new List<Point>();
							for (int i = 1; i < f.Length; i++)
							{
								string[] xy = f[i].Split(',');
								points.Add(new Point(ParseInteger(xy[0]), ParseInteger(xy[1])));
							}
							pendingStrokes.CreateStroke(points.ToArray());
							break;
						case "MULTI":
							AddMulti(mg, f, glyphs);
							break;
						case "CHARGE":
							// The charge goes to the atom node nearest the point, so it relies on
							// the BOND records above having created that atom.
							mg.nearestAtomNode(new Point(ParseInteger(f[1]), ParseInteger(f[2]))).Charge.Value = ParseInteger(f[3]);
							break;
						default:
							throw new FormatException("unknown record " + f[0]);
					}
				}
			}
			catch (Exception ex)
			{
				// I/O errors pass through unchanged; any other failure becomes a FormatException
				// with the number of the line being read, blank and comment lines counted.
				if (ex is IOException)
					throw;
				throw new FormatException("Line " + lineNumber + ": " + ex.Message, ex);
			}
			return molecules;
		}

		private static int ParseInteger(string s)
		{
			return int.Parse(s, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A letter atom from an ATOM record: the template glyph (or the record's own strokes),
		/// sized and centred as written.
		/// </summary>
		private static void AddAtom(MoleculeGraph2D mg, string record, Ink ownStrokes, SymbolGrabber glyphs)
		{
			string[] f = record.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			Symbol glyph = glyphs.grabSymbol(f[1]);
			HeteroatomNode atom = new HeteroatomNode(glyph != null ? glyph.ink.Strokes : ownStrokes.Strokes, f[1]);
			ScaleToSize(atom, ParseInteger(f[4]), ParseInteger(f[5]));
			atom.setInkCenter(new Point(ParseInteger(f[2]), ParseInteger(f[3])));
			mg.addNode(atom);
			atom.Charge.Value = ParseInteger(f[6]);
		}

		private static void ScaleToSize(MoleculeNode node, int width, int height)
		{
			Rectangle r = node.Bounds;
			// Skipped when either box has a zero side, which avoids a division by zero. Example:
			// bounds 400 x 500 and a record of 800 x 1000 give factors 2 and 2.
			if (r.Width > 0 && r.Height > 0 && width > 0 && height > 0)
				node.resize((double)width / r.Width, (double)height / r.Height);
		}

		/// <summary>
		/// A condensed formula from a MULTI record: each constituent's letter and digits built from
		/// the glyphs; MultiNode lays them out from the first letter's height.
		/// </summary>
		private static void AddMulti(MoleculeGraph2D mg, string[] f, SymbolGrabber glyphs)
		{
			int height = ParseInteger(f[3]);
			List<Constituent> constituents = new List<Constituent>();
			for (int i = 5; i < f.Length; i++)
			{
				string[] part = f[i].Split(':');
				Constituent c = new Constituent();
				HeteroatomNode element = new HeteroatomNode(glyphs.grabSymbol(part[0]).ink.Strokes, part[0]);
				Rectangle r = element.Bounds;
				// Both axes scale by height / r.Height, keeping the glyph's proportions; r.Height
				// 500 with height 1000 doubles it.
				element.resize((double)height / r.Height, (double)height / r.Height);
				c.Element = element;
				if (part.Length > 1)
				{
					// Each digit of the count becomes a NumberNode; the first is the Multiplicity
					// and later ones are joined with augment, so ":12" gives "1" augmented by "2".
					foreach (char digit in part[1])
					{
						NumberNode number = new NumberNode(glyphs.grabSymbol(digit.ToString()).ink.Strokes, digit.ToString());
						if (c.Multiplicity == null)
							c.Multiplicity = number;
						else
							c.Multiplicity.augment(number);
					}
				}
				constituents.Add(c);
			}
			MultiNode multi = new MultiNode(constituents);
			multi.CenterPoint = new Point(ParseInteger(f[1]), ParseInteger(f[2]));
			mg.addNode(multi);
			multi.Charge.Value = ParseInteger(f[4]);
		}
	}
}

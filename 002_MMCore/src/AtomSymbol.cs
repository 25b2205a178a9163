using System;

namespace MMCore {
	/// <summary>
	/// The GAFF atom types, in the order of gaff.dat's atom section; UNKNOWN marks a typing failure.
	/// </summary>
	public enum AtomSymbol {
		c, c1, c2, c3, ca, cp, cq, cc, cd, ce, cf, cg, ch, cx, cy, cu, cv, cz,
		h1, h2, h3, h4, h5, ha, hc, hn, ho, hp, hs, hw, hx,
		f, cl, br, i,
		n, n1, n2, n3, n4, na, nb, nc, nd, ne, nf, nh, no,
		o, oh, os, ow,
		p2, p3, p4, p5, pb, pc, pd, pe, pf, px, py,
		s, s2, s4, s6, sh, ss, sx, sy,
		UNKNOWN
	}

	public static class AtomSymbolUtils {
		/// <summary>
		/// The type of that name, surrounding blanks ignored, case-sensitive; ArgumentException for
		/// an unknown name.
		/// </summary>
		public static AtomSymbol ParseSymbol(string s) {
			return (AtomSymbol)Enum.Parse(typeof(AtomSymbol), s.Trim(), false);
		}

		/// <summary>
		/// The element of a type: cl, br, i and f by name, every other type by its first letter;
		/// 0 for UNKNOWN.
		/// </summary>
		public static int AtomicNumber(AtomSymbol s) {
			switch ( s ) {
				case AtomSymbol.cl: return 17;
				case AtomSymbol.br: return 35;
				case AtomSymbol.i: return 53;
				case AtomSymbol.f: return 9;
				case AtomSymbol.UNKNOWN: return 0;
			}
			switch ( s.ToString()[0] ) {
				case 'c': return 6;
				case 'h': return 1;
				case 'n': return 7;
				case 'o': return 8;
				case 'p': return 15;
				case 's': return 16;
			}
			return 0;
		}
	}
}

using System;

namespace MMCore.AtomType {
	/// <summary>
	/// Utilities for dealing with atomic properties.
	/// </summary>
	public class AtomicPropertyUtils {
		/// <summary>
		/// Given a string representation of an enum from
		/// MMCore.AtomType.AtomicPropertyElement, return the
		/// corresponding enum value.
		/// 
		/// Returns AtomicPropertyElement.UNKNOWN if s is not parseable.
		/// </summary>
		public static AtomicPropertyElement ParsePropertyElement(string s) {
			// Enum.Parse ignores case here, so "aromatic" and "AROMATIC" give the same value; null
			// input throws ArgumentNullException, which is an ArgumentException and so also yields
			// UNKNOWN.
			try {
				return (AtomicPropertyElement)Enum.Parse(typeof(AtomicPropertyElement), s, true);
			} catch (ArgumentException) {
				return AtomicPropertyElement.UNKNOWN;
			}
		}
	}
}

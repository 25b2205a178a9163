/*
 * Immutable event data for a bond rotation: the constructor stores a molecule, two atoms, an angle
 * in radians and a Wvec axis in readonly fields, which accessor methods then return unchanged.
 */
using System;
using Basics;
using MMCore;
namespace Viewer
{
	public class NewmanBondRotateEventArgs : EventArgs
	{
		private readonly Molecule _mol;
		private readonly Atom _a;
		private readonly float _radians;
		private readonly Wvec _axis;
		private readonly Atom _opposingAtom;
		public NewmanBondRotateEventArgs(Molecule mol, Atom a, float radians, Wvec axis, Atom opposingAtom)
		{
			_mol = mol;
			_a = a;
			_radians = radians;
			_axis = axis;
			_opposingAtom = opposingAtom;
		}
		public Molecule molecule(){return _mol;}
		public Atom atom(){return _a;}
		public float radians(){return _radians;}
		public Wvec axis(){return _axis;}
		public Atom opposingAtom(){return _opposingAtom;}
	}
}

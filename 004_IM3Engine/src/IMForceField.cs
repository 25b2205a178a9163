/*
 * Adds stereochemistry and drawing-perspective penalty terms on top of the base force field's
 * energy. Wedge and dash bonds, double bonds, narrow drawn angles and drawn single-bond dihedrals
 * all pull the 3D geometry toward what the 2D drawing implies. The four-argument CalculateEnergy
 * first takes the base energy and gradient. Then, for each term whose static policy is STRICT or
 * LOOSE, it adds weighted energies and, when the gradient array has three slots per atom, their
 * analytic derivatives. Helper methods choose reference planes and turn directions and enumerate
 * ring paths in the molecule graph. Policies, weights and thresholds are static and shared by
 * every instance, including the lazily created singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using MMCore;

namespace IM3Engine
{
	/// <summary>
	/// Force Field valid for 3D Structures that include wedge and dash bonds
	/// </summary>
	public class IMForceField : ForceField
	{
		#region Constructors / Singleton

		public IMForceField() : base()
		{

		}

		/// <summary>
		/// Holds the instance returned by Instance; it stays null until the first read of Instance
		/// creates it.
		/// </summary>
		private static IMForceField ff = null;

		/// <summary>
		/// <see cref="ForceField.Instance" />
		/// </summary>
		public static new IMForceField Instance
		{ 
			get
			{
				if (ff == null)
				{
					ff = new IMForceField();
					// The new object goes through the base class's GenerateInstance before it is
					// stored for reuse, so later reads return this same initialised object.
					GenerateInstance(ff);
				}
				return ff;
			}
		}

		#endregion

		#region Stereochemistry Energies

		/// <summary>
		/// Each term below runs only for STRICT or LOOSE. Only STRICT can set violatesStrictPolicy;
		/// LOOSE adds energy and gradient without flagging. NONE skips the term entirely.
		/// </summary>
		public enum EnforcementPolicy
		{
			STRICT = 0,
			LOOSE = 1,
			NONE = 2,
		}

		/// <summary>
		/// The Policy that should be used to calculate R-S energies during 
		/// geometry optimization
		/// </summary>
		public static EnforcementPolicy RS_POLICY = EnforcementPolicy.STRICT;

		/// <summary>
		/// The policy that should be used to determine the stereochemistry of 
		/// a double bond during a geometry optimization. Strict: reject any 
		/// configuration that gives the wrong E-Z stereochemistry.  Loose: reject
		/// a configuration only if it is qualitatively worse. None: Never reject
		/// a configuration due to E-Z stereochemistry.
		/// </summary>
		public static EnforcementPolicy ZE_POLICY = EnforcementPolicy.STRICT;

		/// <summary>
		/// Gates the planar perspective term, which reads narrow drawn angles that lie in a ring as
		/// a 3D cue.
		/// </summary>
		public static EnforcementPolicy PLANAR_PERSPECTIVE_POLICY = EnforcementPolicy.STRICT;

		/// <summary>
		/// Gates the dihedral perspective term on non-ring single bonds.
		/// </summary>
		public static EnforcementPolicy DIHEDRAL_PERSPECTIVE_POLICY = EnforcementPolicy.STRICT;

		/// <summary>
		/// Each weight scales its term. R-S, E-Z and the attractive dihedral term use weight times
		/// a squared dot product. The planar term uses weight times sin² and so tops out at the
		/// weight itself. The repulsive dihedral term ranges from 0 to twice its weight.
		/// </summary>
		public static double RS_WEIGHT = 1000.0;
		public static double ZE_WEIGHT = 100.0;
		public static double PLANAR_PERSPECTIVE_WEIGHT = 10000.0;
		public static double DIHEDRAL_PERSPECTIVE_WEIGHT = 100.0;

		/// <summary>
		/// Both thresholds are in radians. The first is the widest drawn angle at a centre atom
		/// that still counts as a perspective cue. The second is the mismatch psi below which the
		/// planar term adds nothing.
		/// </summary>
		private static double perspectiveCueThreshold = MoreMath.DegreesToRadians(45.0);
		private static double perspectiveCueThresholdEqual = MoreMath.DegreesToRadians(45.0);
		/// <summary>
		/// Scales omega so that it runs from 0 at psi equal to the threshold up to π/2 at psi equal
		/// to π. With the default 45°, n = π / (2·3π/4) = 2/3.
		/// </summary>
		private static double PERSPECTIVE_N_TERM = Math.PI / (2.0 * (Math.PI - perspectiveCueThresholdEqual));

		/// <summary>
		/// A single-bond dihedral cue is skipped when either drawn angle at the bond ends exceeds π
		/// minus this value, i.e. when the drawn bonds are nearly collinear.
		/// </summary>
		public static double DIHEDRAL_CUE_THRESHOLD = MoreMath.DegreesToRadians(25.0);
		/// <summary>
		/// These flags switch off the repulsive branch (SYN) or the attractive branch (GAUCHE) of
		/// the dihedral term independently.
		/// </summary>
		public static bool DIHEDRAL_USE_SYN = true;
		public static bool DIHEDRAL_USE_GAUCHE = true;

		/// <summary>
		/// Serves as the vertex for SignedAngle after both 2D vectors have already been translated
		/// to start at the origin.
		/// </summary>
		private static PointF ORIGIN_2D = new PointF(0f, 0f);
		/// <summary>
		/// These are the target dihedral rho used by the repulsive term when opposite_turns holds:
		/// RHO_2 when phi exceeds π, RHO_1 otherwise.
		/// </summary>
		private static double SPECIAL_CASE_DIHEDRAL_RHO_1 = 5.235987755982989;
		private static double SPECIAL_CASE_DIHEDRAL_RHO_2 = 7.330382858376184;

		public static double PERSPECTIVE_CUE_THRESHOLD
		{
			get { return perspectiveCueThreshold; }
			set { perspectiveCueThreshold = value; }
		}

		/// <summary>
		/// Use this property rather than the field, because only the setter also recomputes
		/// PERSPECTIVE_N_TERM and keeps the two consistent.
		/// </summary>
		public static double PERSPECTIVE_CUE_THRESHOLD_EQUAL
		{
			get { return perspectiveCueThresholdEqual; }
			set
			{
				perspectiveCueThresholdEqual = value;
				// A value equal to π makes the denominator zero.
				PERSPECTIVE_N_TERM = Math.PI / (2.0 * (Math.PI - value));
			}
		}

		/// <summary>
		/// Optimize for RS...
		/// </summary>
		public override double CalculateEnergy(Molecule m, ref Double[] gradient)
		{
			// The convenience overloads all funnel into the four-argument version, discarding the
			// error text and the strict-violation flag they do not expose.
			string errorString = "";
			return CalculateEnergy(m, ref gradient, ref errorString);
		}

		/// <summary>
		/// Optimize for RS...
		/// </summary>
		public override double CalculateEnergy(Molecule m, ref Double[] gradient, ref string errorString)
		{
			bool violatesStrictPolicy;
			return CalculateEnergy(m, ref gradient, ref errorString, out violatesStrictPolicy);
		}

		/// <summary>
		/// Optimize for RS...
		/// </summary>
		public virtual double CalculateEnergy(
			Molecule m,
			out bool violatesStrictPolicy)
		{
			string errorString = "";
			// A zero-length gradient makes calcGradient false for any molecule with atoms, so only
			// energies are computed. The strict flag still comes back through the out parameter.
			Double[] gradient = new Double[0];
			return CalculateEnergy(m, ref gradient, ref errorString, out violatesStrictPolicy);
		}

		/// <summary>
		/// <see cref="MMEngine.CalculateEnergy" />
		/// </summary>
		/// <param name="m"><see cref="MMEngine.CalculateEnergy" /></param>
		/// <param name="gradient"><see cref="MMEngine.CalculateEnergy" /></param>
		/// <param name="violatesStrictPolicy">
		/// Out parameter, sets to true if the some energy term violated a strict
		/// policy.  Will only be set to true if force field was created and used
		/// with correct force constants
		/// </param>
		/// <returns><see cref="MMEngine.CalculateEnergy" /></returns>
		public virtual double CalculateEnergy(Molecule m, ref Double[] gradient, ref string errorString, out bool violatesStrictPolicy)
		{
			// The gradient must hold x, y, z for each atom in m.Atoms order; for example, 5 atoms
			// need 15 entries. Any other length silently disables every gradient update below,
			// including the base one.
			bool calcGradient = (gradient.Length == 3 * m.Atoms.Count);
			// The base terms run first. Every term below adds onto this energy and, when
			// calcGradient is set, onto the gradient entries the base filled in.
			double energy = base.CalculateEnergy(m, ref gradient, ref errorString);
			violatesStrictPolicy = false;

			//
			// Calculate R-S Stereochemistry
			//
			if (RS_POLICY == EnforcementPolicy.STRICT || RS_POLICY == EnforcementPolicy.LOOSE)
			{
				double rs_energy = 0.0;
				// Only wedge and dash bonds carry R-S information, so normal bonds are skipped.
				foreach (IM3Bond local in m.Bonds)
				{
					if (local.BondType == BondSpecification.BondType.NORMAL)
						continue;

					//
					// Get the defining plane and incident atoms
					//
					IM3Atom a1, a2, b1, b2;
					bool localA1InPlane;
					
					// FindDefiningPlane throws when it cannot find two usable normal bonds. Such a
					// stereo bond then adds no energy and sets no error text.
					try
					{
						FindDefiningPlane(m, local, out a1, out a2, out b1, out b2, out localA1InPlane);
					}
					catch (Exception e)
					{
						continue;
					}

					// The atom the plane was built around is the in-plane end; the other end of
					// the stereo bond is the one expected to rise above or sink below the plane.
					IM3Atom inPlane = (localA1InPlane ? (IM3Atom)local.A1 : (IM3Atom)local.A2);
					IM3Atom outPlane = (localA1InPlane ? (IM3Atom)local.A2 : (IM3Atom)local.A1);

					//
					// Determine the cross of the two vectors indicated
					//
					Wvec pos_a1 = a1.Location;
					Wvec pos_a2 = a2.Location;
					Wvec pos_b1 = b1.Location;
					Wvec pos_b2 = b2.Location;
					Wvec pos_c1 = inPlane.Location;
					Wvec pos_c2 = outPlane.Location;

					// u_i and u_j run along the two plane bonds, so their cross product is normal
					// to the plane. Its dot with the stereo bond direction u_k is positive or
					// negative depending on which side the bond points, and zero when it lies in
					// the plane.
					Wvec u_i = (pos_a2 - pos_a1).Normalized();
					Wvec u_j = (pos_b2 - pos_b1).Normalized();
					Wvec cross_of_lines = (u_i.Cross(u_j));
					
					bool down;
					try
					{
						// CrossIsDown needs the two plane bonds to share an atom. If they do not,
						// it throws, and this stereo bond is skipped with a message appended to
						// errorString.
						down = CrossIsDown(a1, a2, b1, b2);
					} 
					catch (Exception e)
					{
						Console.WriteLine("ERROR: NO WAY TO DETERMINE CROSS DIRECTION!");
						if (LogFile.Active)
							LogFile.WriteLine("ERROR: NO WAY TO DETERMINE CROSS DIRECTION!");
						errorString += "Now way to determing cross direction for " + local.A1.Symbol + "," + local.A2.Symbol + "\r\n";
						continue;
					}

					Wvec u_k = (pos_c2 - pos_c1).Normalized();
					double dot_of_incident = cross_of_lines.Dot(u_k);

					// Penalises a wedge whose dot is negative when down and positive when not, and
					// a dash with the reverse signs. A dot of exactly zero is never penalised.
					if (
						(down && dot_of_incident < 0.0 && local.BondType == BondSpecification.BondType.WEDGE) ||
						(down && dot_of_incident > 0.0 && local.BondType == BondSpecification.BondType.DASH) ||
						(!down && dot_of_incident > 0.0 && local.BondType == BondSpecification.BondType.WEDGE) ||
						(!down && dot_of_incident < 0.0 && local.BondType == BondSpecification.BondType.DASH))
					{

						//
						// Incorrect stereochemistry
						//
						if (RS_POLICY == EnforcementPolicy.STRICT &&
							(dot_of_incident * dot_of_incident) > MoreMath.DELTA)
							violatesStrictPolicy = true;

						// Energy is weight·dot². For example, a wrong-side dot of −0.5 with the
						// default 1000 adds 250. The strict flag above is only raised when dot²
						// exceeds MoreMath.DELTA, so near-planar cases do not flag.
						double weight = RS_WEIGHT;
						rs_energy += (dot_of_incident * dot_of_incident) * weight;
						energy += (dot_of_incident * dot_of_incident) * weight;

						//
						// Calculate the gradient
						//
						if (calcGradient)
						{
						
							// IndexOf gives each atom's slot; its x, y, z derivatives live at
							// index·3 + 0, 1, 2. Because every update uses +=, an atom shared by
							// both plane bonds correctly collects both contributions.
							int a1_index = m.Atoms.IndexOf(a1);
							int a2_index = m.Atoms.IndexOf(a2);
							int b1_index = m.Atoms.IndexOf(b1);
							int b2_index = m.Atoms.IndexOf(b2);
							int in_plane = m.Atoms.IndexOf(inPlane);
							int out_plane = m.Atoms.IndexOf(outPlane);

							Wvec unitVectorX = new Wvec(1, 0, 0);
							Wvec unitVectorY = new Wvec(0, 1, 0);
							Wvec unitVectorZ = new Wvec(0, 0, 1);

							// For a unit vector u = (q − p)/d, the derivative with respect to q's
							// x is (e_x − u·u_x)/d; the code writes u_x as (q.X − p.X)/d. The p
							// end gets the same with opposite sign. The blocks below apply this to
							// u_i (a1, a2), u_j (b1, b2) and u_k (in-plane, out-of-plane atoms).
							double d_i = (pos_a2 - pos_a1).Length();
							double d_j = (pos_b2 - pos_b1).Length();
							double d_k = (pos_c2 - pos_c1).Length();
							// Derivative of weight·dot² with respect to dot. Each block multiplies
							// it by the derivative of dot with respect to one coordinate: through
							// u_i and u_j inside the cross product, and through u_k in the dot.
							double dChi_dr = 2.0 * weight * dot_of_incident;

							//
							// dChi / d_r_A
							//
							gradient[a1_index*3 + 0] += -1.0 * dChi_dr * ( (1.0/d_i * (unitVectorX - u_i*((pos_a2.X - pos_a1.X)/d_i) )).Cross(u_j)).Dot(u_k);
							gradient[a1_index*3 + 1] += -1.0 * dChi_dr * ( (1.0/d_i * (unitVectorY - u_i*((pos_a2.Y - pos_a1.Y)/d_i) )).Cross(u_j)).Dot(u_k);
							gradient[a1_index*3 + 2] += -1.0 * dChi_dr * ( (1.0/d_i * (unitVectorZ - u_i*((pos_a2.Z - pos_a1.Z)/d_i) )).Cross(u_j)).Dot(u_k);

							//
							// dChi / d_r_B
							//
							gradient[a2_index*3 + 0] += dChi_dr * ( (1.0/d_i * (unitVectorX - u_i*((pos_a2.X - pos_a1.X)/d_i) )).Cross(u_j)).Dot(u_k);
							gradient[a2_index*3 + 1] += dChi_dr * ( (1.0/d_i * (unitVectorY - u_i*((pos_a2.Y - pos_a1.Y)/d_i) )).Cross(u_j)).Dot(u_k);
							gradient[a2_index*3 + 2] += dChi_dr * ( (1.0/d_i * (unitVectorZ - u_i*((pos_a2.Z - pos_a1.Z)/d_i) )).Cross(u_j)).Dot(u_k);
						
							//
							// dChi / d_r_C
							//
							gradient[b1_index*3 + 0] += dChi_dr * -1.0 * ( u_i.Cross(1.0/d_j * (unitVectorX - u_j*((pos_b2.X - pos_b1.X)/d_j) ))).Dot(u_k);
							gradient[b1_index*3 + 1] += dChi_dr * -1.0 * ( u_i.Cross(1.0/d_j * (unitVectorY - u_j*((pos_b2.Y - pos_b1.Y)/d_j) ))).Dot(u_k);
							gradient[b1_index*3 + 2] += dChi_dr * -1.0 * ( u_i.Cross(1.0/d_j * (unitVectorZ - u_j*((pos_b2.Z - pos_b1.Z)/d_j) ))).Dot(u_k);
						
							//
							// dChi / d_r_D
							//
							gradient[b2_index*3 + 0] += dChi_dr * ( u_i.Cross(1.0/d_j * (unitVectorX - u_j*((pos_b2.X - pos_b1.X)/d_j) ))).Dot(u_k);
							gradient[b2_index*3 + 1] += dChi_dr * ( u_i.Cross(1.0/d_j * (unitVectorY - u_j*((pos_b2.Y - pos_b1.Y)/d_j) ))).Dot(u_k);
							gradient[b2_index*3 + 2] += dChi_dr * ( u_i.Cross(1.0/d_j * (unitVectorZ - u_j*((pos_b2.Z - pos_b1.Z)/d_j) ))).Dot(u_k);
						
							//
							// dChi / d_r_E
							//
							gradient[in_plane*3 + 0] += dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorX - u_k*( (-pos_c2.X + pos_c1.X)/d_k ) ) ) );
							gradient[in_plane*3 + 1] += dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorY - u_k*( (-pos_c2.Y + pos_c1.Y)/d_k ) ) ) );
							gradient[in_plane*3 + 2] += dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorZ - u_k*( (-pos_c2.Z + pos_c1.Z)/d_k ) ) ) );
						
							//
							// dChi / d_r_F
							//
							gradient[out_plane*3 + 0] += -1.0 * dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorX - u_k*( (-pos_c2.X + pos_c1.X)/d_k ) ) ) );
							gradient[out_plane*3 + 1] += -1.0 * dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorY - u_k*( (-pos_c2.Y + pos_c1.Y)/d_k ) ) ) );
							gradient[out_plane*3 + 2] += -1.0 * dChi_dr * ( cross_of_lines.Dot( 1.0/d_k * (-1.0*unitVectorZ - u_k*( (-pos_c2.Z + pos_c1.Z)/d_k ) ) ) );						
						
						}
					}
				}

				if (ForceField.printDebugging)
					Console.WriteLine("R-S Sterochemistry Energy:" + rs_energy);
			}

			//
			// Calculate E-Z Stereochemistry
			//
			if (ZE_POLICY == EnforcementPolicy.STRICT || ZE_POLICY == EnforcementPolicy.LOOSE)
			{
				double ez_energy = 0.0;
				foreach (IM3Bond local in m.Bonds)
				{
					// Only bonds of order 2 are checked. Every pair of explicit substituents, j on
					// A1 and k on A2, is compared between its drawn side and its 3D dihedral.
					if (local.Order != 2)
						continue;

					//
					// Determine the 4 points that we need
					//              /
					//            /
					//          /
					//        k 
					//        |
					//        |
					//        |
					//        l
					//      /
					//    /
					//  /
					//
					// i and l are the central atoms
					// j and k are points on the lines indicated
					//
					ArrayList jlist = m.MoleculeGraph.Neighbors(local.A1);
					jlist.Remove(local.A2);
					foreach (IM3Atom j in jlist)
					{
						if (!j.IsExplicitAtom())
							continue;

						ArrayList klist = m.MoleculeGraph.Neighbors(local.A2);
						klist.Remove(local.A1);
						foreach (IM3Atom k in klist)
						{
							if (!k.IsExplicitAtom())
								continue;

							// u_l is the double bond seen from A2, so the two cross products are
							// normals of the planes j–A1–A2 and A1–A2–k.
							Wvec u_i = (local.A2.Location - local.A1.Location).Normalized();
							Wvec u_l = u_i * -1.0;
							Wvec u_j = (j.Location - local.A1.Location).Normalized();
							Wvec u_k = (k.Location - local.A2.Location).Normalized();

							Wvec cross_of_lines = u_i.Cross(u_j);
							Wvec cross_of_lines_2 = u_l.Cross(u_k);
							// dot is proportional to minus the cosine of the j–A1–A2–k dihedral.
							// For example, j at (−0.5, 1, 0) and k at (1.5, 1, 0) about a bond
							// along x give about −0.8 (cis). Putting k below the bond makes it
							// positive (trans).
							double dot_of_incident = cross_of_lines.Dot(cross_of_lines_2);

							// The two turn tests walk j→A1→A2 and A1→A2→k. When j and k are drawn
							// on the same side of the bond, both turns have the same direction, so
							// different_directions is false.
							bool up_to_up = MoreMath.LeftTurn(j.Location2D, ((IM3Atom)local.A1).Location2D, ((IM3Atom)local.A2).Location2D);
							bool up_to_down = MoreMath.LeftTurn(((IM3Atom)local.A1).Location2D, ((IM3Atom)local.A2).Location2D, k.Location2D);
							bool different_directions = (up_to_up ^ up_to_down);

							// Penalises a drawn-same-side pair whose 3D dihedral exceeds 90°, and
							// a drawn-opposite pair whose dihedral is under 90°. Energy is
							// weight·dot², as for R-S.
							if ((dot_of_incident < 0.0 && different_directions) ||
								(dot_of_incident > 0.0 && !different_directions))
							{
								//
								// Incorrect stereochemistry
								//
								if (ZE_POLICY == EnforcementPolicy.STRICT && (dot_of_incident*dot_of_incident) > MoreMath.DELTA)
									violatesStrictPolicy = true;

								double weight = ZE_WEIGHT;
								ez_energy += (dot_of_incident * dot_of_incident) * weight;
								energy += (dot_of_incident * dot_of_incident) * weight;

								//
								// Calculate the gradient
								//
								if (calcGradient)
								{
									// Note the naming: d_l is the length of j − A1 and pairs with
									// u_j, while d_i pairs with u_i and u_l, and d_k with u_k.
									double dChi_dr = 2.0 * weight * dot_of_incident;
									double d_i = (local.A2.Location - local.A1.Location).Length();
									double d_l = (j.Location - local.A1.Location).Length();
									double d_k = (k.Location - local.A2.Location).Length();

									Wvec pos_i = local.A1.Location;
									Wvec pos_l = local.A2.Location;
									Wvec pos_j = j.Location;
									Wvec pos_k = k.Location;

									Wvec unitVectorX = new Wvec(1, 0, 0);
									Wvec unitVectorY = new Wvec(0, 1, 0);
									Wvec unitVectorZ = new Wvec(0, 0, 1);

									int pos_i_index = m.Atoms.IndexOf(local.A1);
									int pos_l_index = m.Atoms.IndexOf(local.A2);
									int pos_j_index = m.Atoms.IndexOf(j);
									int pos_k_index = m.Atoms.IndexOf(k);

									// A1 appears in u_i, in u_l (its negation) and in u_j. By the
									// product rule it therefore gets three pieces: two through
									// cross_of_lines, dotted with cross_of_lines_2, and one
									// through cross_of_lines_2.
									gradient[pos_i_index*3 + 0] += dChi_dr * ( ( u_i.Cross( 1.0/d_l * (unitVectorX*-1.0 - u_j*((-pos_j.X+pos_i.X)/d_l)) ) + (-1.0*(1.0/d_i * (unitVectorX - u_l*((pos_i.X-pos_l.X)/d_i)))).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot( (1.0/d_i * (unitVectorX - u_l*((pos_i.X-pos_l.X)/d_i))).Cross(u_k) ) );
									gradient[pos_i_index*3 + 1] += dChi_dr * ( ( u_i.Cross( 1.0/d_l * (unitVectorY*-1.0 - u_j*((-pos_j.Y+pos_i.Y)/d_l)) ) + (-1.0*(1.0/d_i * (unitVectorY - u_l*((pos_i.Y-pos_l.Y)/d_i)))).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot( (1.0/d_i * (unitVectorY - u_l*((pos_i.Y-pos_l.Y)/d_i))).Cross(u_k) ) );
									gradient[pos_i_index*3 + 2] += dChi_dr * ( ( u_i.Cross( 1.0/d_l * (unitVectorZ*-1.0 - u_j*((-pos_j.Z+pos_i.Z)/d_l)) ) + (-1.0*(1.0/d_i * (unitVectorZ - u_l*((pos_i.Z-pos_l.Z)/d_i)))).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot( (1.0/d_i * (unitVectorZ - u_l*((pos_i.Z-pos_l.Z)/d_i))).Cross(u_k) ) );

									gradient[pos_l_index*3 + 0] += dChi_dr * ( ( u_l.Cross( 1.0/d_k * ( unitVectorX*-1.0 - u_k*((-pos_k.X+pos_l.X)/d_k) ) ) + (-1.0*( 1.0/d_i * (unitVectorX - u_i*((pos_l.X-pos_i.X)/d_i) ))).Cross(u_k) ).Dot(cross_of_lines) + cross_of_lines_2.Dot( ( 1.0/d_i * (unitVectorX - u_i*((pos_l.X-pos_i.X)/d_i))).Cross(u_j) ) );
									gradient[pos_l_index*3 + 1] += dChi_dr * ( ( u_l.Cross( 1.0/d_k * ( unitVectorY*-1.0 - u_k*((-pos_k.Y+pos_l.Y)/d_k) ) ) + (-1.0*( 1.0/d_i * (unitVectorY - u_i*((pos_l.Y-pos_i.Y)/d_i) ))).Cross(u_k) ).Dot(cross_of_lines) + cross_of_lines_2.Dot( ( 1.0/d_i * (unitVectorY - u_i*((pos_l.Y-pos_i.Y)/d_i))).Cross(u_j) ) );
									gradient[pos_l_index*3 + 2] += dChi_dr * ( ( u_l.Cross( 1.0/d_k * ( unitVectorZ*-1.0 - u_k*((-pos_k.Z+pos_l.Z)/d_k) ) ) + (-1.0*( 1.0/d_i * (unitVectorZ - u_i*((pos_l.Z-pos_i.Z)/d_i) ))).Cross(u_k) ).Dot(cross_of_lines) + cross_of_lines_2.Dot( ( 1.0/d_i * (unitVectorZ - u_i*((pos_l.Z-pos_i.Z)/d_i))).Cross(u_j) ) );

									// j moves only u_j and k moves only u_k, so each of them gets
									// a single product-rule piece.
									gradient[pos_j_index*3 + 0] += dChi_dr * ( u_i.Cross( 1.0/d_l * (unitVectorX - u_j*((pos_j.X-pos_i.X)/d_l))) ).Dot(cross_of_lines_2);
									gradient[pos_j_index*3 + 1] += dChi_dr * ( u_i.Cross( 1.0/d_l * (unitVectorY - u_j*((pos_j.Y-pos_i.Y)/d_l))) ).Dot(cross_of_lines_2);
									gradient[pos_j_index*3 + 2] += dChi_dr * ( u_i.Cross( 1.0/d_l * (unitVectorZ - u_j*((pos_j.Z-pos_i.Z)/d_l))) ).Dot(cross_of_lines_2);

									gradient[pos_k_index*3 + 0] += dChi_dr * ( cross_of_lines.Dot( u_l.Cross( 1.0/d_k * (unitVectorX - u_k*((pos_k.X-pos_l.X)/d_k)) ) ) );
									gradient[pos_k_index*3 + 1] += dChi_dr * ( cross_of_lines.Dot( u_l.Cross( 1.0/d_k * (unitVectorY - u_k*((pos_k.Y-pos_l.Y)/d_k)) ) ) );
									gradient[pos_k_index*3 + 2] += dChi_dr * ( cross_of_lines.Dot( u_l.Cross( 1.0/d_k * (unitVectorZ - u_k*((pos_k.Z-pos_l.Z)/d_k)) ) ) );
								}
							}
						}
					}
				}
				if (ForceField.printDebugging)
					Console.WriteLine("Z-E Sterochemistry Energy:" + ez_energy);
			}

			
			//
			// Calculate Planar Perspective Energy
			//
			if (PLANAR_PERSPECTIVE_POLICY == EnforcementPolicy.STRICT || PLANAR_PERSPECTIVE_POLICY == EnforcementPolicy.LOOSE)
			{
				double planar_perspective_energy = 0.0;
				// Every atom is tried as a centre, with every unordered pair of its neighbours as
				// a candidate narrow drawn angle.
				foreach (IM3Atom center in m.Atoms)
				{
					ArrayList neighbors = m.MoleculeGraph.Neighbors(center);
					for (int i = 0; i < neighbors.Count; i++)
					{
						IM3Atom a1 = (IM3Atom)neighbors[i];
						for (int j = i+1; j < neighbors.Count; j++)
						{
							//
							// Get the two farthest apart elements of the angle
							// and determine which is above the other
							//
							IM3Atom a2 = (IM3Atom)neighbors[j];
							if (a1 == a2)
								continue;

							// Pairs drawn wider than PERSPECTIVE_CUE_THRESHOLD are not treated as
							// perspective cues. A NaN angle is skipped as well.
							double angle = Math.Abs(MoreMath.Angle(a1.Location2D, center.Location2D, a2.Location2D));
							if (Double.IsNaN(angle) || angle > PERSPECTIVE_CUE_THRESHOLD)
								continue;
							bool leftTurn = MoreMath.LeftTurn(a1.Location2D, center.Location2D, a2.Location2D);

							//
							// Make sure that there is no atom that intervenes
							// between the local atoms that is closer to the 
							// center atom and regards the local atoms
							//
							bool intervention = false;
							// If another neighbour sits on the same turn side as a2 and is
							// angularly closer to a1, then a1 and a2 are not adjacent in the
							// drawing, and the pair is dropped.
							foreach (IM3Atom a in neighbors)
							{
								if (a == a1 || a == a2)
									continue;

								if (leftTurn != MoreMath.LeftTurn(a1.Location2D, center.Location2D, a.Location2D))
									continue;

								if (Math.Abs(MoreMath.Angle(a1.Location2D, center.Location2D, a.Location2D)) < angle)
								{
									intervention = true;
									break;  
								}
							}
							// After this, SmallerRingPath drops pairs that close an odd smallest
							// ring in which some other drawn ring angle is already narrower than
							// this one.
							if (intervention)
								continue;

							//
							// Make sure this is not a situation that looks like:
							//
							//  C-----C  N
							//   \   /   |
							//     b     c
							//      \   /
							//        a
							//
							if (SmallerRingPath(a1, center, a2, m))
								continue;

							//
							// Determine if we can say anything about p_a and p_c
							//
							bool atomIsHigher = (a1.Location2D.Y < a2.Location2D.Y);

							// atomIsHigher is set when a1's 2D Y is smaller. That atom becomes p_a
							// and the other becomes p_c, and later gradient slots follow this same
							// choice.
							Wvec p_i, p_a, p_c;
							p_i = center.Location;
							p_a = (atomIsHigher ? a1.Location : a2.Location);
							p_c = (atomIsHigher ? a2.Location : a1.Location);

							//
							// Find the atoms that we should use 
							//
							List<IM3Atom> itemsToConsider = PerspectiveRelativeAtoms(a1, center, a2, m);
							foreach (IM3Atom relative in itemsToConsider)
							{
								//
								// Calculate dihedral
								//
								Wvec p_j = relative.Location; 
								// p_l is the midpoint of the two ends, u_i points from the centre
								// to it, and u_k runs from p_a to p_c. The virtual points p_k =
								// p_j + u_k and p_m = p_k + u_i make the dihedral chi measure how
								// the bond relative→atom turns about u_k, relative to u_i.
								Wvec p_l = 0.5 * (p_a + p_c);
								Wvec u_i = (p_l - p_i).Normalized();
								Wvec u_k = (p_c - p_a).Normalized();

								Wvec p_k = p_j + u_k;
								Wvec p_m = p_k + u_i;

								// Only explicit neighbours joined by a normal bond are measured,
								// because wedge and dash bonds are handled by the R-S term.
								foreach (IM3Atom atom in m.MoleculeGraph.Neighbors(relative))
								{
									if (!atom.IsExplicitAtom())
										continue;

									if (((IM3Bond)m.GetBond(relative, atom)).BondType != BondSpecification.BondType.NORMAL)
										continue;
									
									// Skips an atom when the relative's position in
									// itemsToConsider equals the list count minus the atom's
									// position. An atom not in the list has position −1 here.
									if (itemsToConsider.IndexOf(relative) == itemsToConsider.Count - itemsToConsider.IndexOf(atom))
										continue;
									Wvec p_n = atom.Location;

									double weight = PLANAR_PERSPECTIVE_WEIGHT;
									double chi = MoreMath.DihedralAngle(p_n, p_j, p_k, p_m);
									var vertex = center.Location2D;
									var non_terminal = new PointF(
										(a1.Location2D.X + a2.Location2D.X)/2f, 
										(a1.Location2D.Y + a2.Location2D.Y)/2f);
									// phi is the drawn counterpart of chi: the signed 2D angle
									// between the drawn bond relative→atom and the drawn vector
									// from the centre to the midpoint of a1 and a2, with Y
									// reversed on both.
									double phi = MoreMath.SignedAngle(MoreMath.ReverseY(MoreMath.SubtractPoints(atom.Location2D, relative.Location2D)), ORIGIN_2D,
										MoreMath.ReverseY(MoreMath.SubtractPoints(non_terminal, vertex)));
									double psi = MoreMath.AngleDifference(chi, phi);
									
									// Mismatches psi below PERSPECTIVE_CUE_THRESHOLD_EQUAL cost
									// nothing, so the term has a flat zero region.
									if (psi < PERSPECTIVE_CUE_THRESHOLD_EQUAL)
										continue;

									if (PLANAR_PERSPECTIVE_POLICY == EnforcementPolicy.STRICT && psi > MoreMath.DELTA)
										violatesStrictPolicy = true;

									double n = PERSPECTIVE_N_TERM;
									double omega = n * (psi - PERSPECTIVE_CUE_THRESHOLD_EQUAL);
									// Energy is weight·sin²(omega). For example, with the default
									// 45° threshold and psi = π/2, omega = (2/3)(π/4) = π/6, sin²
									// = 0.25, giving 2500 at weight 10000.
									double energyTerm = weight * (1.0 - Math.Pow(Math.Cos(omega), 2.0));

									energy += energyTerm;
									planar_perspective_energy += energyTerm;

									//
									// Calculate the gradient
									//
									if (calcGradient)
									{
										// Derivative of weight·(1 − cos²omega) with respect to
										// psi, through omega = n(psi − threshold).
										double dA_dHor = 2.0 * weight * Math.Cos(omega) * Math.Sin(omega) * n;

										Wvec u_j = p_k - p_j;
										Wvec u_m = p_m - p_k;
										Wvec u_n = p_n - p_j;

										// The two cross products are normals of the planes through
										// u_j. Scaled by A1, B1, A2 and B2 they give the dihedral
										// gradient: i_1, i_2, i_3 and k_1 are the pieces for p_n,
										// p_j, p_k and p_m, each multiplied by dA_dHor.
										Wvec A2_p1 = u_m.Cross(u_j);
										Wvec A2_p2 = u_n.Cross(u_j);

										double A1 = u_j.Length() / A2_p1.Length2();
										double B1 = u_j.Length() / A2_p2.Length2();

										double A2 = u_m.Dot(u_j) / ( A2_p1.Length2() * u_j.Length() );
										double B2 = u_n.Dot(u_j) / ( A2_p2.Length2() * u_j.Length() );

										Wvec i_1 = dA_dHor * B1 * A2_p2;
										Wvec i_2 = dA_dHor * ((B2 - B1)*A2_p2 - A2*A2_p1);
										Wvec i_3 = dA_dHor * ((A1 + A2)*A2_p1 - B2*A2_p2);

										Wvec k_1 = -1.0 * dA_dHor * A1 * A2_p1;

										// Y2, Y3 and Y4 are the x, y and z columns of the
										// derivative of u_k with respect to p_c, i.e. (L²·e −
										// v·v_axis)/L³ with v = p_c − p_a. Despite the names, the
										// a_j vectors belong to p_c and feed j_1, and their
										// negations c_j belong to p_a and feed l_1.
										double Y1 = (p_c - p_a).Length();
										Wvec Y2 = new Wvec(-( Math.Pow(Y1, 2.0) - (p_c.X - p_a.X) * (p_c.X - p_a.X) ),
											(p_c.X - p_a.X) * (p_c.Y - p_a.Y),
											(p_c.X - p_a.X) * (p_c.Z - p_a.Z)) * (-1.0 / Math.Pow(Y1, 3.0));
										Wvec Y3 = new Wvec((p_c.X - p_a.X) * (p_c.Y - p_a.Y),
											-( Math.Pow(Y1, 2.0) - (p_c.Y - p_a.Y) * (p_c.Y - p_a.Y) ),
											(p_c.Y - p_a.Y) * (p_c.Z - p_a.Z)) * (-1.0 / Math.Pow(Y1, 3.0));
										Wvec Y4 = new Wvec((p_c.X - p_a.X) * (p_c.Z - p_a.Z),
											(p_c.Y - p_a.Y) * (p_c.Z - p_a.Z),
											-( Math.Pow(Y1, 2.0) - (p_c.Z - p_a.Z) * (p_c.Z - p_a.Z) )) * (-1.0 / Math.Pow(Y1, 3.0));

										Wvec a_j_1 = Y2;
										Wvec a_j_2 = Y3;
										Wvec a_j_3 = Y4;

										Wvec c_j_1 = a_j_1 * -1.0;
										Wvec c_j_2 = a_j_2 * -1.0;
										Wvec c_j_3 = a_j_3 * -1.0;

										// X2, X3 and X4 are the derivative of u_i with respect to
										// the centre p_i. Because p_m = p_k + u_i, only k_1
										// reaches the centre, which gives j_i_1.
										double X1 = (p_l - p_i).Length();
										Wvec X2 = new Wvec( -( Math.Pow(X1, 2.0) - (p_l.X - p_i.X) * (p_l.X - p_i.X) ),
											(p_l.X - p_i.X) * (p_l.Y - p_i.Y),
											(p_l.X - p_i.X) * (p_l.Z - p_i.Z)) * (1.0 / Math.Pow(X1, 3.0));
										Wvec X3 = new Wvec( (p_l.X - p_i.X) * (p_l.Y - p_i.Y),
											-( Math.Pow(X1, 2.0) - (p_l.Y - p_i.Y) * (p_l.Y - p_i.Y) ),
											(p_l.Y - p_i.Y) * (p_l.Z - p_i.Z)) * (1.0 / Math.Pow(X1, 3.0));
										Wvec X4 = new Wvec( (p_l.X - p_i.X) * (p_l.Z - p_i.Z),
											(p_l.Y - p_i.Y) * (p_l.Z - p_i.Z),
											-( Math.Pow(X1, 2.0) - (p_l.Z - p_i.Z) * (p_l.Z - p_i.Z) )) * (1.0 / Math.Pow(X1, 3.0));

										Wvec j_i_1 = new Wvec(k_1.Dot(X2), k_1.Dot(X3), k_1.Dot(X4));

										// p_c and p_a also move p_l by half their own motion,
										// which shifts u_i by −0.5·X. Through p_m this adds to the
										// u_k effect that reaches both p_k and p_m.
										Wvec n_1 = a_j_1 - X2 * 0.5;
										Wvec n_2 = a_j_2 - X3 * 0.5;
										Wvec n_3 = a_j_3 - X4 * 0.5;

										Wvec m_1 = c_j_1 - X2 * 0.5;
										Wvec m_2 = c_j_2 - X3 * 0.5;
										Wvec m_3 = c_j_3 - X4 * 0.5;

										// j_1 combines the p_k piece (i_3 through u_k) with the
										// p_m piece (k_1 through u_k and u_i); l_1 is the same for
										// p_a.
										Wvec j_1 = new Wvec( i_3.Dot(a_j_1) + k_1.Dot(n_1), i_3.Dot(a_j_2) + k_1.Dot(n_2), i_3.Dot(a_j_3) + k_1.Dot(n_3) );

										Wvec l_1 = new Wvec( i_3.Dot(c_j_1) + k_1.Dot(m_1), i_3.Dot(c_j_2) + k_1.Dot(m_2), i_3.Dot(c_j_3) + k_1.Dot(m_3) );

										// The slots follow the p_a/p_c choice made by
										// atomIsHigher: p_a's atom receives l_1, p_c's atom
										// receives j_1, and the centre receives j_i_1.
										int a1_index = m.Atoms.IndexOf(center);
										int a2_index = m.Atoms.IndexOf(atomIsHigher ? a1 : a2);
										int a3_index = m.Atoms.IndexOf(atomIsHigher ? a2 : a1);
										int a4_index = m.Atoms.IndexOf(atom);
										int a5_index = m.Atoms.IndexOf(relative);
										
										gradient[a1_index*3 + 0] += j_i_1.X;
										gradient[a1_index*3 + 1] += j_i_1.Y;
										gradient[a1_index*3 + 2] += j_i_1.Z;
										gradient[a2_index*3 + 0] += l_1.X;
										gradient[a2_index*3 + 1] += l_1.Y;
										gradient[a2_index*3 + 2] += l_1.Z;
										gradient[a3_index*3 + 0] += j_1.X;
										gradient[a3_index*3 + 1] += j_1.Y;
										gradient[a3_index*3 + 2] += j_1.Z;
										gradient[a5_index*3 + 0] += i_2.X;
										gradient[a5_index*3 + 1] += i_2.Y;
										gradient[a5_index*3 + 2] += i_2.Z;
										gradient[a4_index*3 + 0] += i_1.X;
										gradient[a4_index*3 + 1] += i_1.Y;
										gradient[a4_index*3 + 2] += i_1.Z;
									}									
								}
							}
						}
					}
				}
			}

			//
			// Calculate Dihedral Perspective Cues
			//
			if (DIHEDRAL_PERSPECTIVE_POLICY == EnforcementPolicy.STRICT || DIHEDRAL_PERSPECTIVE_POLICY == EnforcementPolicy.LOOSE)
			{
				// Dihedral cues apply only to single bonds that OriginalSpecification does not
				// place in a ring. Each pair of explicit substituents a1 on b1 and a2 on b2 is
				// examined.
				double dihedral_perspective_energy = 0.0;
				foreach (IM3Bond b in m.Bonds)
				{
					IM3Atom b1 = (IM3Atom)b.A1;
					IM3Atom b2 = (IM3Atom)b.A2;

					if (b.Order != 1 || b.OriginalSpecification.InRing())
						continue;

					ArrayList a1list = m.MoleculeGraph.Neighbors(b.A1);
					a1list.Remove(b.A2);

					foreach (IM3Atom a1 in a1list)
					{
						if (!a1.IsExplicitAtom())
							continue;

						IM3Bond b1a = (IM3Bond)m.GetBond(b1, a1);

						ArrayList a2list = m.MoleculeGraph.Neighbors(b.A2);
						a2list.Remove(b.A1);

						foreach (IM3Atom a2 in a2list)
						{
							if (!a2.IsExplicitAtom())
								continue;

							IM3Bond b2a = (IM3Bond)m.GetBond(b2, a2);

							// As in the E-Z term, equal turn directions mean a1 and a2 are drawn
							// on the same side of b1–b2.
							bool a1_b1_is_left_turn = MoreMath.LeftTurn(a1.Location2D, b1.Location2D, b2.Location2D);
							bool b1_b2_a2_is_left_turn = MoreMath.LeftTurn(b1.Location2D, b2.Location2D, a2.Location2D);

							bool opposite_turns = false;
							bool different_types = false;

							// For substituents drawn on opposite sides, a term is added only if
							// SpecialCaseSynHydrogen holds (repulsive branch with a special rho)
							// or both side bonds share one non-normal type (attractive branch).
							// Plain opposite-side drawings are skipped.
							if (a1_b1_is_left_turn != b1_b2_a2_is_left_turn)
							{
								if (SpecialCaseSynHydrogen(ref b1a, ref b2a, b, ref b1, ref b2, ref m)) 
									opposite_turns = true;
								else if (b1a.BondType == b2a.BondType && b1a.BondType != BondSpecification.BondType.NORMAL)
									different_types = true;
								else
									continue;
							}

							// A nearly straight drawn angle at either end makes the side test
							// unreliable, so the pair is skipped.
							if (MoreMath.Angle(a1.Location2D, b1.Location2D, b2.Location2D) > Math.PI - DIHEDRAL_CUE_THRESHOLD ||
								MoreMath.Angle(b1.Location2D, b2.Location2D, a2.Location2D) > Math.PI - DIHEDRAL_CUE_THRESHOLD)
								continue;

							// The attractive branch is used when the turns are not special-cased
							// and the side bonds share one stereo type or UseSynTerm refuses.
							// Every other case falls to the repulsive cosine branch.
							if (!opposite_turns && (different_types || !UseSynTerm(m, ref b1a, ref b2a, ref b1, ref b2, ref a1list, ref a2list)))
							{
								//
								// Attractive Term, want to be anti
								//
								if (!DIHEDRAL_USE_GAUCHE)
									continue;
								Wvec pos_a1 = a1.Location;
								Wvec pos_b1 = b1.Location;
								Wvec pos_b2 = b2.Location;
								Wvec pos_a2 = a2.Location;

								Wvec u_i = (pos_b2 - pos_b1).Normalized();
								Wvec u_k = u_i * -1.0;
								Wvec u_j = (pos_a1 - pos_b1).Normalized();
								Wvec u_l = (pos_a2 - pos_b2).Normalized();

								Wvec cross_of_lines = u_i.Cross(u_j);
								Wvec cross_of_lines_2 = u_k.Cross(u_l);
								// dot is proportional to minus the cosine of the a1–b1–b2–a2
								// dihedral, so it is positive only when that dihedral exceeds 90°
								// in magnitude. Energy is added only then, as weight·dot².
								double dot_of_incident = cross_of_lines.Dot(cross_of_lines_2);

								if (dot_of_incident > 0.0)
								{
									if (DIHEDRAL_PERSPECTIVE_POLICY == EnforcementPolicy.STRICT && (dot_of_incident*dot_of_incident) > MoreMath.DELTA)
										violatesStrictPolicy = true;

									double weight = DIHEDRAL_PERSPECTIVE_WEIGHT;
									dihedral_perspective_energy += (dot_of_incident * dot_of_incident) * weight;
									energy += (dot_of_incident * dot_of_incident) * weight;
									
									//
									// Calculate the gradient
									//
									if (calcGradient)
									{
										// The gradient has the same shape as the E-Z one: b1 and
										// b2 get three product-rule pieces each, while a1 and a2
										// get one each. Here d_j pairs with u_j and d_l with u_l.
										double dChi_dr = 2.0 * weight * dot_of_incident;
										double d_i = (pos_b2 - pos_b1).Length();
										double d_j = (pos_a1 - pos_b1).Length();
										double d_l = (pos_a2 - pos_b2).Length();

										Wvec pos_b = b1.Location;
										Wvec pos_c = b2.Location;
										Wvec pos_a = a1.Location;
										Wvec pos_d = a2.Location;

										Wvec unitVectorX = new Wvec(1, 0, 0);
										Wvec unitVectorY = new Wvec(0, 1, 0);
										Wvec unitVectorZ = new Wvec(0, 0, 1);

										int pos_b_index = m.Atoms.IndexOf(b1);
										int pos_c_index = m.Atoms.IndexOf(b2);
										int pos_a_index = m.Atoms.IndexOf(a1);
										int pos_d_index = m.Atoms.IndexOf(a2);
						
										gradient[pos_b_index*3 + 0] += dChi_dr * ( ( u_i.Cross( 1.0/d_j * ( unitVectorX*-1.0 - u_j*((-pos_a.X+pos_b.X)/d_j) ) ) + (-1.0*( 1.0/d_i * (unitVectorX - u_k*((pos_b.X-pos_c.X)/d_i) ) ) ).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot ( ( 1.0/d_i * ( unitVectorX - u_k * ((pos_b.X-pos_c.X)/d_i) ) ).Cross(u_l) ) );
										gradient[pos_b_index*3 + 1] += dChi_dr * ( ( u_i.Cross( 1.0/d_j * ( unitVectorY*-1.0 - u_j*((-pos_a.Y+pos_b.Y)/d_j) ) ) + (-1.0*( 1.0/d_i * (unitVectorY - u_k*((pos_b.Y-pos_c.Y)/d_i) ) ) ).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot ( ( 1.0/d_i * ( unitVectorY - u_k * ((pos_b.Y-pos_c.Y)/d_i) ) ).Cross(u_l) ) );
										gradient[pos_b_index*3 + 2] += dChi_dr * ( ( u_i.Cross( 1.0/d_j * ( unitVectorZ*-1.0 - u_j*((-pos_a.Z+pos_b.Z)/d_j) ) ) + (-1.0*( 1.0/d_i * (unitVectorZ - u_k*((pos_b.Z-pos_c.Z)/d_i) ) ) ).Cross(u_j) ).Dot(cross_of_lines_2) + cross_of_lines.Dot ( ( 1.0/d_i * ( unitVectorZ - u_k * ((pos_b.Z-pos_c.Z)/d_i) ) ).Cross(u_l) ) );

										gradient[pos_c_index*3 + 0] += dChi_dr * ( ( u_k.Cross( 1.0/d_l * ( unitVectorX*-1.0 - u_l*((-pos_d.X+pos_c.X)/d_l) ) ) + (-1.0*( 1.0/d_i * (unitVectorX - u_i*((pos_c.X-pos_b.X)/d_i) ) ) ).Cross(u_l) ).Dot(cross_of_lines) + cross_of_lines_2.Dot ( ( 1.0/d_i * ( unitVectorX - u_i * ((pos_c.X-pos_b.X)/d_i) ) ).Cross(u_j) ) );
										gradient[pos_c_index*3 + 1] += dChi_dr * ( ( u_k.Cross( 1.0/d_l * ( unitVectorY*-1.0 - u_l*((-pos_d.Y+pos_c.Y)/d_l) ) ) + (-1.0*( 1.0/d_i * (unitVectorY - u_i*((pos_c.Y-pos_b.Y)/d_i) ) ) ).Cross(u_l) ).Dot(cross_of_lines) + cross_of_lines_2.Dot ( ( 1.0/d_i * ( unitVectorY - u_i * ((pos_c.Y-pos_b.Y)/d_i) ) ).Cross(u_j) ) );
										gradient[pos_c_index*3 + 2] += dChi_dr * ( ( u_k.Cross( 1.0/d_l * ( unitVectorZ*-1.0 - u_l*((-pos_d.Z+pos_c.Z)/d_l) ) ) + (-1.0*( 1.0/d_i * (unitVectorZ - u_i*((pos_c.Z-pos_b.Z)/d_i) ) ) ).Cross(u_l) ).Dot(cross_of_lines) + cross_of_lines_2.Dot ( ( 1.0/d_i * ( unitVectorZ - u_i * ((pos_c.Z-pos_b.Z)/d_i) ) ).Cross(u_j) ) );

										gradient[pos_a_index*3 + 0] += dChi_dr * ( u_i.Cross( 1.0/d_j * (unitVectorX - u_j*((pos_a.X - pos_b.X)/d_j)) ) ).Dot(cross_of_lines_2);
										gradient[pos_a_index*3 + 1] += dChi_dr * ( u_i.Cross( 1.0/d_j * (unitVectorY - u_j*((pos_a.Y - pos_b.Y)/d_j)) ) ).Dot(cross_of_lines_2);
										gradient[pos_a_index*3 + 2] += dChi_dr * ( u_i.Cross( 1.0/d_j * (unitVectorZ - u_j*((pos_a.Z - pos_b.Z)/d_j)) ) ).Dot(cross_of_lines_2);
						
										gradient[pos_d_index*3 + 0] += dChi_dr * ( cross_of_lines.Dot( u_k.Cross( 1.0/d_l * (unitVectorX - u_l*((pos_d.X - pos_c.X)/d_l)) ) ) );
										gradient[pos_d_index*3 + 1] += dChi_dr * ( cross_of_lines.Dot( u_k.Cross( 1.0/d_l * (unitVectorY - u_l*((pos_d.Y - pos_c.Y)/d_l)) ) ) );
										gradient[pos_d_index*3 + 2] += dChi_dr * ( cross_of_lines.Dot( u_k.Cross( 1.0/d_l * (unitVectorZ - u_l*((pos_d.Z - pos_c.Z)/d_l)) ) ) );
						
									}
								}
							}
							else
							{
								//
								// Repulsive Term, want to be gauche
								//
								if (!DIHEDRAL_USE_SYN)
									continue;

								double phi = MoreMath.DihedralAngle(a1.Location, b1.Location, b2.Location, a2.Location);
								// Without the special case, rho = π, so the energy 100·(1 +
								// cos(phi − π)) is 200 at phi = π and 0 at phi = 0, with the
								// default weight.
								double rho = (opposite_turns ? (phi > Math.PI ? SPECIAL_CASE_DIHEDRAL_RHO_2 : SPECIAL_CASE_DIHEDRAL_RHO_1) : Math.PI);
								
								energy += DIHEDRAL_PERSPECTIVE_WEIGHT * (1.0 + Math.Cos(phi - rho));
								dihedral_perspective_energy += DIHEDRAL_PERSPECTIVE_WEIGHT * (1.0 + Math.Cos(phi - rho));
								// The strict flag is raised when phi − rho is more than 0.25 rad
								// from −π, i.e. when the term is more than 0.25 rad away from its
								// zero-energy angle.
								if (DIHEDRAL_PERSPECTIVE_POLICY == EnforcementPolicy.STRICT && MoreMath.AngleDifference(phi-rho, -Math.PI) > 0.25)
									violatesStrictPolicy = true;

								//
								// Calculate the gradient
								//
								if (calcGradient)
								{
									// Derivative of weight·(1 + cos(phi − rho)) with respect to
									// phi.
									double dChi_dr = -1.0 * DIHEDRAL_PERSPECTIVE_WEIGHT * Math.Sin(phi - rho);

									Wvec p_r = b2.Location - b1.Location;
									Wvec p_s = a2.Location - b2.Location;
									Wvec p_u = a1.Location - b1.Location;

									// This is the same dihedral-gradient decomposition as in the
									// planar term, with p_r along b1→b2, p_u for the a1 side and
									// p_s for the a2 side. The atoms at both ends get a single
									// scaled normal, and b1 and b2 get mixed terms.
									Wvec A2_p1 = p_s.Cross(p_r);
									Wvec A2_p2 = p_u.Cross(p_r);

									double A1 = p_r.Length() / A2_p1.Length2();
									double B1 = p_r.Length() / A2_p2.Length2();

									double A2 = p_s.Dot(p_r) / ( A2_p1.Length2() * p_r.Length() );
									double B2 = p_u.Dot(p_r) / ( A2_p2.Length2() * p_r.Length() );

									int a1_index = m.Atoms.IndexOf(a1);
									int b1_index = m.Atoms.IndexOf(b1);
									int b2_index = m.Atoms.IndexOf(b2);
									int a2_index = m.Atoms.IndexOf(a2);

									gradient[a2_index*3 + 0] += -1.0 * dChi_dr * A1 * A2_p1.X;
									gradient[a2_index*3 + 1] += -1.0 * dChi_dr * A1 * A2_p1.Y;
									gradient[a2_index*3 + 2] += -1.0 * dChi_dr * A1 * A2_p1.Z;

									gradient[b2_index*3 + 0] += dChi_dr * ( (A1 + A2)*A2_p1.X - B2*A2_p2.X );
									gradient[b2_index*3 + 1] += dChi_dr * ( (A1 + A2)*A2_p1.Y - B2*A2_p2.Y );
									gradient[b2_index*3 + 2] += dChi_dr * ( (A1 + A2)*A2_p1.Z - B2*A2_p2.Z );

									gradient[b1_index*3 + 0] += dChi_dr * ( (B2 - B1)*A2_p2.X - A2*A2_p1.X );
									gradient[b1_index*3 + 1] += dChi_dr * ( (B2 - B1)*A2_p2.Y - A2*A2_p1.Y );
									gradient[b1_index*3 + 2] += dChi_dr * ( (B2 - B1)*A2_p2.Z - A2*A2_p1.Z );

									gradient[a1_index*3 + 0] += dChi_dr * B1 * A2_p2.X;
									gradient[a1_index*3 + 1] += dChi_dr * B1 * A2_p2.Y;
									gradient[a1_index*3 + 2] += dChi_dr * B1 * A2_p2.Z;
								}
							}
						}
					}
				}
				if (ForceField.printDebugging)
					Console.WriteLine("Dihedral Perspective Energy:" + dihedral_perspective_energy);
			}

			// When the inherited USE_EMPERICAL_GRADIENT flag is set, EmpericalGradient receives
			// the gradient array and the total energy after every term above has been added.
			if (calcGradient && USE_EMPERICAL_GRADIENT)
				EmpericalGradient(ref gradient, m, energy);

			
			return energy;
		}

		#region Helper Methods for Dihedral

		/// <summary>
		/// Checks that b is a normal bond, that exactly one of b1 and b2 is
		/// a normal bond, and that a1 and a2 each have two explicit neighbors
		/// </summary>
		protected bool SpecialCaseSynHydrogen(ref IM3Bond b1, ref IM3Bond b2, IM3Bond b, ref IM3Atom a1, ref IM3Atom a2, ref Molecule m)
		{
			// The caller passes its side bonds as b1 and b2 and its central bond atoms as a1 and
			// a2. None of the ref arguments is reassigned here.
			if (b.BondType != BondSpecification.BondType.NORMAL)
				return false;

			// Exactly one of the two side bonds may be a wedge or dash; both normal or both stereo
			// returns false.
			if (!((b1.BondType == BondSpecification.BondType.NORMAL && b2.BondType != BondSpecification.BondType.NORMAL) ||
				(b1.BondType != BondSpecification.BondType.NORMAL && b2.BondType == BondSpecification.BondType.NORMAL)))
				return false;

			// Each central atom must have exactly two explicit neighbours, namely the other
			// central atom and one substituent.
			int explicitA1 = 0;
			foreach (IM3Atom c in m.MoleculeGraph.Neighbors(a1))
			{
				if (c.IsExplicitAtom())
					explicitA1++;
			}
			if (explicitA1 != 2)
				return false;

			int explicitA2 = 0;
			foreach (IM3Atom c in m.MoleculeGraph.Neighbors(a2))
			{
				if (c.IsExplicitAtom())
					explicitA2++;
			}
			if (explicitA2 != 2)
				return false;

			return true;
		}

		/// <summary>
		/// Determines if the syn term should be used: both bonds have the same
		/// type and neither end has more than one explicit atom on a normal bond
		/// </summary>
		protected bool UseSynTerm(Molecule m, ref IM3Bond b1, ref IM3Bond b2, ref IM3Atom a1, ref IM3Atom a2, ref ArrayList a1list, ref ArrayList a2list)
		{
			// a1list and a2list hold the substituents of the caller's b1 and b2 other than the
			// bond partner. The syn term is refused when the two side bonds differ in type, or
			// when either end carries more than one explicit substituent on a normal bond.
			if (b1.BondType != b2.BondType)
				return false;

			int a1Explicit = 0;
			foreach (IM3Atom a in a1list)
			{
				IM3Bond b = (IM3Bond)m.GetBond(a, a1);
				if (a.IsExplicitAtom() && b.BondType == BondSpecification.BondType.NORMAL)
					a1Explicit++;
			}

			if (a1Explicit > 1)
				return false;

			int a2Explicit = 0;
			foreach (IM3Atom a in a2list)
			{
				IM3Bond b = (IM3Bond)m.GetBond(a, a2);
				if (a.IsExplicitAtom() && b.BondType == BondSpecification.BondType.NORMAL)
					a2Explicit++;
			}

			if (a2Explicit > 1)
				return false;

			return true;
		}


		/// <summary>
		/// Determines if the smallest ring through the three atoms has an angle
		/// smaller than the angle formed by the three atoms
		/// </summary>
		protected bool SmallerRingPath(
			IM3Atom a1,
			IM3Atom a2,
			IM3Atom a3,
			Molecule m)
		{
			// The path starts as [a2, a1] with a2 as the only stop, so every path found goes from
			// a1 to a3 without passing a2. Its length equals the ring size; for example, a
			// five-membered ring gives [a2, a1, x, y, a3] with Count 5.
			List<IM3Atom> current = new List<IM3Atom>();
			current.Add(a2);
			current.Add(a1);
			List<IM3Atom> stop = new List<IM3Atom>();
			stop.Add(a2);
			
			List<List<IM3Atom>> paths = ExtendPath(current, a3, stop, m);

			//
			// Check to see if a path was found
			//
			if (paths.Count == 0)
				return false;

			//
			// Consider the minimum ring
			//
			int minIndex = 0;
			for (int i = 1; i < paths.Count; i++)
			{
				if (paths[i].Count < paths[minIndex].Count)
					minIndex = i;
			}
			// The shortest path is taken as the smallest ring; on ties, the first one found wins.
			var ring = paths[minIndex];
			
			//
			// Rings must be odd sized
			//
			if (ring.Count % 2 == 0)
				return false;

			// The loop checks the drawn angles centred at ring[2] up to ring[Count − 1] and
			// finally ring[0] (a2), whose angle equals max and so never counts. It returns true as
			// soon as another ring angle is narrower than the angle at a2.
			double max = Math.Abs(MoreMath.Angle(a1.Location2D, a2.Location2D, a3.Location2D));
			for (int i = 1; i < ring.Count; i++)
			{
				if (Math.Abs(MoreMath.Angle(ring[i].Location2D, ring[(i+1)%ring.Count].Location2D, ring[(i+2)%ring.Count].Location2D)) < max)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a list of relative atoms that should be used, in order of priority
		/// </summary>
		protected List<IM3Atom> PerspectiveRelativeAtoms(
			IM3Atom a1,
			IM3Atom a2,
			IM3Atom a3,
			Molecule m)
		{
			List<IM3Atom> itemsToConsider = new List<IM3Atom>();

			// Starting from [a2, a3] with a2 as the stop forces every path to leave through a3 and
			// reach a1 without revisiting a2. The resulting atoms are merged in first-seen order
			// without duplicates.
			List<IM3Atom> pair = new List<IM3Atom>();
			pair.Add(a2);
			pair.Add(a3);
			List<IM3Atom> stop = new List<IM3Atom>();
			stop.Add(a2);

			foreach (List<IM3Atom> path in ExtendPath(pair, a1, stop, m))
			{
				foreach (IM3Atom atom in path)
				{
					if(!itemsToConsider.Contains(atom))
						itemsToConsider.Add(atom);
				}
			}

			return itemsToConsider;
		}

		/// <summary>
		/// Extend a path to include a target, not through a node,
		/// and return all valid paths
		/// </summary>
		/// <param name="current"></param>
		/// <param name="target"></param>
		/// <param name="stop"></param>
		/// <param name="m"></param>
		protected List<List<IM3Atom>> ExtendPath(
			List<IM3Atom> current,
			IM3Atom target,
			List<IM3Atom> stop, 
			Molecule m)
		{
			// Reaching the target ends the path before the stop check, so the target may itself be
			// in the stop list.
			if (current[current.Count - 1].Equals(target))
			{
				List<List<IM3Atom>> ret = new List<List<IM3Atom>>();
				ret.Add(current);
				return ret;
			}

			// A path that reaches a stopped atom is abandoned, so callers must put the start atom
			// in stop to keep paths from coming back through it.
			if (stop.Contains(current[current.Count-1]))
				return new List<List<IM3Atom>>();

			List<List<IM3Atom>> allPaths = new List<List<IM3Atom>>();

			// Each level adds its last atom to a copy of the stop list, and next copies the path,
			// so branches never share lists and every path returned is simple.
			List<IM3Atom> newStop = new List<IM3Atom>(stop);
			newStop.Add(current[current.Count-1]);

			//
			// Extend to the next level
			//
			foreach (IM3Atom a in m.MoleculeGraph.Neighbors(current[current.Count-1]))
			{
				List<IM3Atom> next = new List<IM3Atom>(current);
				next.Add(a);
				List<List<IM3Atom>> paths = ExtendPath(next, target, newStop, m);
				if (paths.Count > 0)
					allPaths.AddRange(paths);
			}
			return allPaths;
		}

		/// <summary>
		/// Finds the incident atoms of local, and the two atoms in the defining plane
		/// of the stereochemistry of local. Assumes that local is not part of a ring
		/// </summary>
		protected void FindDefiningPlane(
			Molecule m,
			IM3Bond local,
			out IM3Atom a1,
			out IM3Atom a2,
			out IM3Atom b1,
			out IM3Atom b2,
			out bool localA1InPlane)
		{
			Atom incidentAtom;

			// A wedge always uses A1 as the in-plane atom. A dash prefers an end that is A1 of
			// some wedge, then the opposite end of an atom with too few normal bonds to define a
			// plane, and otherwise A1.
			if (local.BondType == BondSpecification.BondType.WEDGE)
			{
				incidentAtom = local.A1;
			}
			else if (HasWedgePointIncident(m, local.A1))
			{
				incidentAtom = local.A1;
			}
			else if (HasWedgePointIncident(m, local.A2))
			{
				incidentAtom = local.A2;
			}
			else if (HasLessThanTwoNormalBonds(m, local.A1))
			{
				incidentAtom = local.A2;
			}
			else if (HasLessThanTwoNormalBonds(m, local.A2))
			{
				incidentAtom = local.A1;
			}
			else
			{
				incidentAtom = local.A1;
			}

			localA1InPlane = (incidentAtom == local.A1);
			ArrayList neighbors = m.MoleculeGraph.Neighbors(incidentAtom);
			List<IM3Bond> incidentBonds = new List<IM3Bond>();
			foreach (Atom a in neighbors)
				incidentBonds.Add((IM3Bond)m.GetBond(incidentAtom, a));
			
			//
			// Choose bonds that make a good plane
			//
			List<IM3Bond> defBonds = new List<IM3Bond>();
			// incidentBonds grows while it is scanned by index. After each accepted normal bond,
			// the bonds around both of its atoms are appended, so the second plane bond may come
			// from one bond further away.
			for (int i = 0; i < incidentBonds.Count; i++)
			{
				IM3Bond b = incidentBonds[i];
				if (b.BondType == BondSpecification.BondType.NORMAL &&
					((IM3Atom)b.A1).IsExplicitAtom() && ((IM3Atom)b.A2).IsExplicitAtom())
				{	
					defBonds.Add(b);
					// The search stops as soon as two bonds are found. The two bonds need not
					// share an atom, in which case CrossIsDown later throws.
					if (defBonds.Count >= 2)
						break;

					foreach (Atom a in m.MoleculeGraph.Neighbors(b.A1))
					{
						IM3Bond o = (IM3Bond)m.GetBond(a, b.A1);
						if (!incidentBonds.Contains(o))
							incidentBonds.Add(o);  
					}
					foreach (Atom a in m.MoleculeGraph.Neighbors(b.A2))
					{
						IM3Bond o = (IM3Bond)m.GetBond(a, b.A2);
						if (!incidentBonds.Contains(o))
							incidentBonds.Add(o);
					}
				}
			}
			// With fewer than two normal bonds between explicit atoms reachable this way, there is
			// no plane, and the R-S caller skips the bond.
			if (defBonds.Count < 2)
				throw new Exception("No Way To Tell Stereochemistry");

			a1 = (IM3Atom)defBonds[0].A1;
			a2 = (IM3Atom)defBonds[0].A2;
			b1 = (IM3Atom)defBonds[1].A1;
			b2 = (IM3Atom)defBonds[1].A2;
		}

		#region HasWedgePointIncident

		private bool HasWedgePointIncident(Molecule m, Atom a)
		{
			// Returns true when a is the A1 end of at least one wedge bond.
			ArrayList neighbors = m.MoleculeGraph.Neighbors(a);
			foreach (Atom n in neighbors)
			{
				IM3Bond b = (IM3Bond)m.GetBond(a, n);
				if (b.BondType == BondSpecification.BondType.WEDGE && b.A1 == a)
					return true;
			}
			return false;
		}

		#endregion

		#region CrossIsDown

		private bool CrossIsDown(IM3Atom a, IM3Atom ap, IM3Atom b, IM3Atom bp)
		{
			IM3Atom top, center, bottom;
			bool flip;

			// Finds the atom shared by the bonds a–ap and b–bp and orders the three atoms as top,
			// center and bottom. flip is set when the shared atom sits at opposite ends of the two
			// bonds, which reverses one of the vectors u_i or u_j.
			if (a == b)
			{
				top = ap;
				center = a;
				bottom = bp;

				flip = false;
			}
			else if (a == bp)
			{
				top = ap;
				center = a;
				bottom = b;

				flip = true;
			}
			else if (ap == b)
			{
				top = a;
				center = ap;
				bottom = bp;

				flip = true;
			}
			else if (ap == bp)
			{
				top = a;
				center = ap;
				bottom = b;

				flip = false;
			}
			else
				throw new Exception("Cross Direction Unknown");

			// The answer is the 2D turn direction of top→center→bottom, negated unless flip is
			// set, so it tracks the sign of u_i × u_j against the drawing.
			if (flip)
				return MoreMath.LeftTurn(top.Location2D, center.Location2D, bottom.Location2D);
			else
				return !MoreMath.LeftTurn(top.Location2D, center.Location2D, bottom.Location2D);
		}

		#endregion

		#region HasLessThanTwoNormalBonds

		private bool HasLessThanTwoNormalBonds(Molecule m, Atom a)
		{
			// The neighbour list is pruned in place, walking backwards so that RemoveAt does not
			// shift indexes still to be visited. Only explicit atoms joined by normal bonds are
			// kept.
			ArrayList neighbors = m.MoleculeGraph.Neighbors(a);

			//
			// Ignore non explicit atoms and non normal bonds
			//
			for (int i = neighbors.Count - 1; i >= 0; i--)
			{
				IM3Atom n = (IM3Atom)neighbors[i];

				if (!n.IsExplicitAtom())
				{
					neighbors.RemoveAt(i);
					continue;
				}

				IM3Bond b = (IM3Bond)m.GetBond(a, n);
				if (b.BondType != BondSpecification.BondType.NORMAL)
				{
					neighbors.RemoveAt(i);
					continue;
				}
			}

			//
			// Check to see if we have at most 1 normal bond
			//
			if (neighbors.Count > 1)
				return false;

			//
			// Check to see if we can have a plane with only 1 bond
			//
			if (neighbors.Count == 0)
				return true;

			//
			// Check to make sure that all atoms bonded to the single
			// normal bond are not explicit atoms
			//
			Atom n_ = (Atom)neighbors[0];
			// With exactly one normal neighbour, the result is true only if that neighbour has no
			// further explicit normal-bonded atom besides a; otherwise it could still anchor a
			// plane.
			ArrayList neighbors2 = m.MoleculeGraph.Neighbors(n_);
			neighbors2.Remove(a);
			foreach (IM3Atom n in neighbors2)
			{
				IM3Bond b = (IM3Bond)m.GetBond(n_, n);
				if (b.BondType == BondSpecification.BondType.NORMAL &&
					n.IsExplicitAtom())
					return false;
			}

			return true;
		}

		#endregion

		#endregion

		#endregion
	}
}

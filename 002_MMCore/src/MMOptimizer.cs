using System;
namespace MMCore
{
	/// <summary>
	/// Optimizes structures.
	/// </summary>
	public class MMOptimizer
	{
		protected double sumSquares = 0d;
		protected double maxStepLength = 10d;
		protected double[] g;
		protected double[] oldX;
		protected double[] oldG;
		protected Molecule m;

		public double MaxStepLength {
			get {
				return maxStepLength;
			}
			set {
				maxStepLength = value;
			}
		}

		/// <summary>
		/// Constructs an Optimizer for the given molecule.
		/// </summary>
		/// <param name="m">The molecule to work on.</param>
		public MMOptimizer( Molecule m ) {
			this.m = m;
			// Coordinates are flattened as x, y, z per atom, so every array has three entries per
			// atom.
			g = new double[m.Atoms.Count * 3];
			oldX = new double[m.Atoms.Count * 3];
			oldG = new double[m.Atoms.Count * 3];
			for ( int i = 0; i < g.Length; i++ ) {
				g[i] = 0;
			}
			int loc = 0;
			for ( int i = 0; i < m.Atoms.Count; i++ ) {
				oldX[loc++] = ((Atom)m.Atoms[i]).Location.X;
				oldX[loc++] = ((Atom)m.Atoms[i]).Location.Y;
				oldX[loc++] = ((Atom)m.Atoms[i]).Location.Z;
			}
		}

		/// <summary>
		/// Optimizes with the default parameters:  reset = 100, normalStep = 0.025,
		/// and totalSteps = 400.0.
		/// </summary>
		public void Optimize() {
			// With these values the search direction is reset on steps 0, 100, 200 and 300 of 400.
			Optimize(100, .025, 400.0);
		}

		/// <summary>
		/// Optimize this optimizer's molecule.
		/// </summary>
		/// <param name="reset">The number of steps to take between resetting the gradient</param>
		/// <param name="normalStep">The step size to take in Angstroms</param>
		/// <param name="totalSteps">The total number of steps to optimize over</param>
		public void Optimize(int reset, double normalStep, double totalSteps) {
			// A double counter still works with the modulo test: i%reset is 0 exactly at multiples
			// of reset.
			for ( double i = 0; i < totalSteps; i++ ) {
				TakeStep(i%reset==0, normalStep);
			}
		}

		/// <summary>
		/// Take one optimization step.
		/// </summary>
		/// <param name="forceReset">True if the gradient should be reset and energy
		/// evaluated according to the FF's rules.</param>
		/// <param name="normalStep">The standard step size to use in Angstroms.</param>
		protected void TakeStep(bool forceReset, double normalStep) {
			double a = 0.0;
			// This fills g with the energy gradient for the current geometry.
			double nrg = ForceField.Instance.CalculateEnergy(m, ref g);
			double s = 0d;
			for ( int i = 0; i < g.Length; i++ ) {
				s += g[i] * g[i];
			}
			double gg;
			// On a reset or the first step gg is 0 and the previous direction is cleared, so only
			// the current gradient shapes the direction; the ratio of new to old squared gradient
			// is the conjugate-gradient weight.
			if ( forceReset || sumSquares == 0.0 ) {
				gg = 0.0;
				for ( int i = 0; i < oldG.Length; i++ ) {
					oldG[i] = 0;
				}
			} else {
				gg = s / sumSquares;
			}
			// The squared gradient is kept for next step's ratio.
			sumSquares = s;
			int loc = 0;
			double gDotG = 0, gX;
			for ( int i = 0; i < m.Atoms.Count; i++ ) {
				Atom at = (Atom)m.Atoms[i];
				oldX[loc] = at.Location.X;
				gX = (oldG[i*3]*gg) - g[i*3];
				oldG[loc++] = gX;
				gDotG += gX*gX;
				oldX[loc] = at.Location.Y;
				gX = (oldG[i*3+1]*gg) - g[i*3+1];
				oldG[loc++] = gX;
				gDotG += gX*gX;
				oldX[loc] = at.Location.Z;
				gX = (oldG[i*3+2]*gg) - g[i*3+2];
				oldG[loc++] = gX;
				gDotG += gX*gX;
			}
			double sqrtSumA = Math.Sqrt(gDotG);
			// The floor stops a division by zero when the direction vector is zero.
			if ( sqrtSumA < 1.0E-70 ) {
				sqrtSumA = 1.0E-70;
			}
			// Scaling by the direction's length makes the first trial move about normalStep
			// Angstroms.
			double a1 = normalStep / sqrtSumA;
			LineSearch(a1, sqrtSumA, normalStep, ref nrg, ref a);
			// a stays 0 unless the line search found lower energy, so a failed search puts atoms
			// back at oldX.
			Move(a);
		}

		/// <summary>
		/// The atoms are moved to currentStepLength and the energy is evaluated there; g is
		/// overwritten as a side effect.
		/// </summary>
		protected void CheckCurrentLengthForBest(double currentStepLength, ref double bestNRG,
		                                         ref double bestStepLength) {
			Move(currentStepLength);
			double NRGTemp = ForceField.Instance.CalculateEnergy(m, ref g);
			if ( NRGTemp < bestNRG ) {
				bestNRG = NRGTemp;
				bestStepLength = currentStepLength;
			}
		}

		protected void LineSearch(double currentStepLength, double scale, double normalStep,
		                          ref double bestNRG, ref double bestStepLength) {
			CheckCurrentLengthForBest(currentStepLength, ref bestNRG, ref bestStepLength);
			for ( int count = 0; count < 3; count++ ) {
				// A step of one thousandth of the current length gives a finite-difference
				// estimate of the slope along the direction.
				double step2 = currentStepLength * 0.001;
				double sum1 = 0.0;
				double sum2 = 0.0;

				for ( int i = 0; i < oldG.Length; i++ ) {
					sum1 += oldG[i] * g[i] / scale;
				}

				Move(currentStepLength + step2);
				ForceField.Instance.CalculateEnergy(m, ref g);
				for ( int i = 0; i < oldG.Length; i++ ) {
					sum2 += oldG[i] * g[i] / scale;
				}

				double sum = sum2 - sum1;
				if ( sum != 0.0 ) {
					// A secant step toward where the slope along the direction is zero, capped at
					// MaxStepLength.
					currentStepLength = Math.Abs(currentStepLength - (step2 * sum1 / sum));
					if ( currentStepLength > MaxStepLength ) {
						currentStepLength = MaxStepLength;
					}
				} else {
					// Equal slopes leave no secant to follow, so the search stops early.
					break;
				}

				CheckCurrentLengthForBest(currentStepLength, ref bestNRG, ref bestStepLength);
			}
			// If no trial lowered the energy, one tiny step of 0.001 times normalStep is tried as
			// a last chance.
			if ( bestStepLength == 0.0 ) {
				currentStepLength = 0.001 * normalStep / scale;
				Move(currentStepLength);
				double NRG1 = ForceField.Instance.CalculateEnergy(m, ref g);
				if ( NRG1 < bestNRG ) {
					bestNRG = NRG1;
					bestStepLength = currentStepLength;
				}
			}
		}

		/// <summary>
		/// Atoms are placed at oldX plus length times the direction in oldG; a length of 0 restores
		/// the saved positions.
		/// </summary>
		protected void Move(double length) {
			int loc = 0;
			for ( int i = 0; i < m.Atoms.Count; i++ ) {
				((Atom)m.Atoms[i]).Location.X = oldX[loc] + (length * oldG[loc++]);
				((Atom)m.Atoms[i]).Location.Y = oldX[loc] + (length * oldG[loc++]);
				((Atom)m.Atoms[i]).Location.Z = oldX[loc] + (length * oldG[loc++]);
			}
		}
	}
}

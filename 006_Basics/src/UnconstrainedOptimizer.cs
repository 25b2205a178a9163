/*
 * Minimises a function supplied by a subclass: F and G fill f and g from x, and DFP, BFGS,
 * Fletcher-Reeves or Polak-Ribière iterations move x towards a minimum. Each iteration builds a
 * search direction sk, calls update() to freeze the base point xk and its gradient gk, then runs
 * one of six line searches over x = xk + h*sk, chosen by LineSearchMethod. The line searches share
 * the fields x, f, g, xk, sk and gknown and move x only through xh, so update() must come before
 * any of them. Quadratic and cubic fitting helpers with clamped minimisers supply their trial
 * steps. Counters record the work done, and each optimizer returns an integer score from the
 * distance between the final f and fopt.
 */
using System;

namespace Basics
{
	/// <summary>
	/// A subclass must implement F and G so that each reads the public array x and writes its
	/// result into f or g; the base class reaches the objective only through these two calls.
	/// </summary>
	public abstract class UnconstrainedOptimizer
	{
		//Linesearch Method list
		public enum LineSearchMethod { GOLDENSEARCH=0, BSSEARCH=1, SSEARCH=2, RSSEARCH=3, MORE_THUENTE=4, BRENTS=5 };

		/// <summary>
		/// n is the length of x, g, xk, sk and gk, all allocated once by the constructor; F and G
		/// write into f and g in place rather than returning values.
		/// </summary>
		public int n; //dimentions
		public double[] x; //input array
		public double f; //objective function, call F()
		public double[] g; // gradient array, call G()

		/// <summary>
		/// All three counters are zeroed at the start of every optimize call and by resetCounter;
		/// fx, gx and each completed line search increment them.
		/// </summary>
		public int cnls; //counter for line searches
		public int cnf; //counter for function calls
		public int cng; //counter for gradient calls
		public LineSearchMethod defaultLineSearchMethod;

		// for gradient based methods
		private double flb;
		/// <summary>
		/// fopt is read only by the final score; flb, the lower bound on f, sets hlb, the largest
		/// step a line search will try, and any trial with f &lt;= flb ends the search at once.
		/// </summary>
		private double fopt;
		/// <summary>
		/// Base point of the current line search, copied from x by update(); xh builds every trial
		/// point from it.
		/// </summary>
		private double[] xk;
		/// <summary>
		/// Search direction; gs() uses it to turn the gradient into the slope along the line.
		/// </summary>
		private double[] sk;
		/// <summary>
		/// Gradient at xk, saved by update(); the optimizers subtract it from the new g to form yk
		/// or the Polak-Ribière numerator.
		/// </summary>
		private double[] gk;
		/// <summary>
		/// True only while g matches the current x: gx sets it and xh clears it, so optimizers call
		/// gx after a search only when g is stale.
		/// </summary>
		private bool gknown;

		// parameters
		private const double DEFAULT_ZERO = 1.0e-8;
		/// <summary>
		/// GOLDEN1 + GOLDEN2 = 1, so each golden-section step keeps the fraction 0.618 of the
		/// interval and places the new point 0.382 from one end.
		/// </summary>
		private const double DEFAULT_GOLDEN1 = 0.61803398875;
		private const double DEFAULT_GOLDEN2 = 0.38196601125;
		/// <summary>
		/// RHO is the sufficient-decrease factor (f &lt;= f0 + h*RHO*g0); SIGMA bounds the slope
		/// for acceptance (|g1| &lt;= -SIGMA*g0).
		/// </summary>
		private const double DEFAULT_RHO = 0.01;
		private const double DEFAULT_SIGMA = 0.2;
		/// <summary>
		/// TAW1 caps extrapolation at TAW1 times the last step; TAW2 and TAW3 are the margins that
		/// keep BSsearch trials inside a bracket.
		/// </summary>
		private const double DEFAULT_TAW1 = 9.0;
		private const double DEFAULT_TAW2 = 0.1;
		private const double DEFAULT_TAW3 = 0.5;
		/// <summary>
		/// T1 to T6 set the search intervals in Ssearch and RSsearch: T1 and T2 are interior
		/// margins, T3 and T4 extrapolation factors, T5 and T6 the fractions used towards h3.
		/// </summary>
		private const double DEFAULT_T1 = 0.05;
		private const double DEFAULT_T2 = 0.05;
		private const double DEFAULT_T3 = 1.05;
		private const double DEFAULT_T4 = 10.0;
		private const double DEFAULT_T5 = 0.0025;
		private const double DEFAULT_T6 = 0.5;
		public const int DEFAULT_MAX_ITERATIONS = 200;
		/// <summary>
		/// Copies set by the constructor; the static helpers still use DEFAULT_ZERO, goldenSearch
		/// uses DEFAULT_T3, and the final score uses DEFAULT_T4, so changing ZERO, T3 or T4 does
		/// not reach those places.
		/// </summary>
		protected double ZERO;
		protected double GOLDEN1;
		protected double GOLDEN2;
		protected double RHO;
		protected double SIGMA;
		protected double TAW1;
		protected double TAW2;
		protected double TAW3;
		protected double T1;
		protected double T2;
		protected double T3;
		protected double T4;
		protected double T5;
		protected double T6;
		protected int maxIterations;

		/// <summary>
		/// Contract: F must set f from the current x, and G must set g from x; neither should move
		/// x.
		/// </summary>
		public abstract void F(); //objective function is returned to f
		public abstract void G(); //gradient is returned to g

		/// <summary>
		/// Returns the polar angle of (x, y) in radians, between just above -pi/2 and 3pi/2, always
		/// taking atan of the smaller coordinate over the larger so the ratio stays within [-1, 1].
		/// </summary>
		private double arg(double x, double y)
		{
			double ang;
			if(Math.Abs(x) > Math.Abs(y))
			{
				ang = Math.Atan(y/x);
				if(x<0) ang += 3.1415926536;
			}
			else
			{
				ang = Math.Atan(x/y);
				if(y>0) ang = 1.5707963268 - ang;
				else
				{
					if(x>0) ang = -ang - 1.5707963268;
					else ang = 4.7123889804 - ang;
				}
			}
			return ang;
		}

		public int MaxIterations
		{
			get { return maxIterations; }
			set { maxIterations = value; }
		}

		/// <summary>
		/// Chains to the full constructor with every DEFAULT_ tuning value.
		/// </summary>
		public UnconstrainedOptimizer(int N, double FLB, double FOPT, LineSearchMethod lineSearchMethod) : this(N, FLB, FOPT, lineSearchMethod, DEFAULT_ZERO, DEFAULT_GOLDEN1, DEFAULT_GOLDEN2, DEFAULT_RHO, DEFAULT_SIGMA, DEFAULT_TAW1, DEFAULT_TAW2, DEFAULT_TAW3, DEFAULT_T1, DEFAULT_T2, DEFAULT_T3, DEFAULT_T4, DEFAULT_T5, DEFAULT_T6, DEFAULT_MAX_ITERATIONS)
		{}

		/// <summary>
		/// Allocates every working vector at length n and stores flb, fopt and the tuning values; x
		/// holds zeros until the caller fills it before optimizing.
		/// </summary>
		public UnconstrainedOptimizer(int N, double FLB, double FOPT, LineSearchMethod lineSearchMethod, double _ZERO, double _GOLDEN1, double _GOLDEN2, double _RHO, double _SIGMA, double _TAW1, double _TAW2, double _TAW3, double _T1, double _T2, double _T3, double _T4, double _T5, double _T6, int _maxIterations)
		{
			n = N;
			x = new double[n];
			g = new double[n];
			flb = FLB;
			fopt = FOPT;
			xk = new double[n];
			sk = new double[n];
			gk = new double[n];
			cng = cnf = cnls = 0;
			defaultLineSearchMethod = lineSearchMethod;

			ZERO = _ZERO;
			GOLDEN1 = _GOLDEN1;
			GOLDEN2 = _GOLDEN2;
			RHO = _RHO;
			SIGMA = _SIGMA;
			TAW1 = _TAW1;
			TAW2 = _TAW2;
			TAW3 = _TAW3;
			T1 = _T1;
			T2 = _T2;
			T3 = _T3;
			T4 = _T4;
			T5 = _T5;
			T6 = _T6;
			maxIterations = _maxIterations;
		}

		/// <summary>
		/// Zeroes the three work counters without touching x, f or g.
		/// </summary>
		public void resetCounter()
		{
			cng = cnf = cnls = 0;
		}

		/// <summary>
		/// Hook called by the Polak-Ribière variants before each line search; the base version does
		/// nothing.
		/// </summary>
		public virtual void UpdateProgess()
		{ }

		// four subroutines
		private double fx()
		{
			// Each objective evaluation passes through here so cnf counts it; the value is read
			// back from the field f.
			F();
			cnf++;
			return f;
		}
		/// <summary>
		/// Marks g as valid for the current x; xh clears the flag again.
		/// </summary>
		private void gx()
		{
			G();
			cng++;
			gknown = true;
		}
		/// <summary>
		/// Moves x to xk + h*sk; with h = 0 it restores the base point. Any earlier gradient
		/// becomes stale.
		/// </summary>
		protected virtual void xh(double h)
		{
			int i = n;
			while(--i > -1) x[i] = xk[i] + h*sk[i];
			gknown = false;
		}
		/// <summary>
		/// Slope of f along sk at the current x, the dot product g·sk; a negative value means sk
		/// points downhill.
		/// </summary>
		private double gs()
		{
			double p= 0;
			int i = n;
			while(--i > -1) p += g[i]*sk[i];
			return p;
		}

		// subroutines for making quadratic and/or cubic polynomials
		// Get p, q for the quadratic c + p x + q x^2
		//                        using three pts. (a, f(a)), (b, f(b)), (c, f(c))
		private static void makeQ3p(double a, double fa, double b, double fb, double c, double fc, out double p, out double q)
		{
			// Lagrange form: x, y and z are fa, fb and fc over their node products, so q = x - y +
			// z is the t^2 coefficient and p the t coefficient; a, b and c must differ.
			double zdb = c - b;
			double zda = c - a;
			double zab = b - a;
			double x = fa / zda / zab;
			double y = fb / zdb / zab;
			double z = fc / zdb / zda;
			p = -((a + b) * z - (a + c) * y + (b + c) * x);
			q = x - y + z;
		}
		// Get p, q for the quadratic c + p x + q x^2
		//                        using two pts. (a, f(a)), (b, f(b)) and f'(a)
		private static void makeQpsp(double a, double fa, double ga, double b, double fb, out double p, out double q)
		{
			// With secant slope s, q = (s - ga)/(b - a) and p = ga - 2qa. Example: a=0, fa=1,
			// ga=-2, b=1, fb=0 gives s=-1, p=-2, q=1, so 1 - 2x + x^2 with its minimum at 1.
			double r = b - a;
			double s = (fb - fa) / r;
			p = ((a + b) * ga - 2 * a * s) / r;
			q = (s - ga) / r;
		}
		// Get p, q, and r for c3(x) = c + p x + q x^2 + r x^3
		// satisfying c3(a) = f(a), c3(b) = f(b), c3'(a) = f'(a), c3'(b) = f'(b)
		private static void makeC2ps(double a, double fa, double ga, double b, double fb, double gb, out double p, out double q, out double r)
		{
			// Hermite cubic from values and slopes at both ends. Example: a=0, b=1, fa=fb=0,
			// ga=-1, gb=1 gives fba=0, p=-1, q=1, r=0, i.e. x^2 - x, whose slope is -1 at 0 and 1
			// at 1.
			double zab = b - a;
			double za = a + b;
			double za1 = a + za;
			double zb1 = b + za;
			double fba = (fb - fa) / zab;
			zab *= zab;

			p = (a * zb1 * gb + b * za1 * ga - 6 * a * b * fba) / zab;
			q = -(za1 * gb + zb1 * ga - 3 * za * fba) / zab;
			r = (gb + ga - 2 * fba) / zab;
		}
		// Get p, q, and r for c3(x) = c + p x + q x^2 + r x^3
		// satisfying c3(a) = f(a), c3(b) = f(b), c3(c) = f(c), c3'(a) = f'(a)
		private static void makeCps2p(double a, double fa, double ga, double b, double fb, double c, double fc, out double p, out double q, out double r)
		{
			// Built on the same Lagrange terms as makeQ3p, with r set first so that the slope at a
			// equals ga; a, b and c must differ.
			double zdb = c - b;
			double zda = c - a;
			double zab = b - a;
			double x = fa / zda / zab;
			double y = fb / zdb / zab;
			double z = fc / zdb / zda;
			r = (ga + (zda + zab) * x - zda * y + zab * z) / zda / zab;
			p = (a * b + b * c + c * a) * r - ((a + b) * z - (a + c) * y + (b + c) * x);
			q = x - y + z - (a + b + c) * r;
		}
		// cminQuad: finds the minimizer of p x + q x^2 in the region [A, B]
		// cminCubic: finds the minimizer of p x + q x^2 + r x^3 in the region [A, B]
		private static double cminQuad(double p, double q, double a, double b)
		{
			// A nearly zero q (below the fixed 1e-8) is treated as linear, so the lower end is
			// picked by the sign of p. A convex parabola has its vertex clamped to [a, b]; a
			// concave one returns the end farther from its vertex, b when the vertex lies left of
			// the midpoint.
			if(Math.Abs(q) < DEFAULT_ZERO)
			{
				if (p < 0) return b;
				else return a;
			}
			else
			{
				double zpk = -p / 2 / q;
				if(q > 0)
				{
					if(zpk < a) return a;
					else if(zpk > b) return b;
					else return zpk;
				}
				else
				{
					if(2 * zpk < a + b) return b;
					else return a;
				}
			}
		}
		/// <summary>
		/// The constant term is dropped since only the position of the minimum matters; a nearly
		/// zero r falls back to the quadratic case.
		/// </summary>
		private static double cminCubic(double p, double q, double r, double a, double b)
		{
			double zzk, zrt, fzk;
			if(Math.Abs(r) < DEFAULT_ZERO)
				zzk = cminQuad(p, q, a, b);
			else
			{
				// The derivative p + 2qx + 3rx^2 has real roots only when q^2 - 3pr > 0.
				zrt = q*q - 3*p*r; // discriminant
				if(zrt > 0)
				{
					// Of the two roots, this one has second derivative 2*sqrt(disc) > 0, so it is
					// the local minimum.
					zrt = (Math.Sqrt(zrt) - q)/3/r;  // local minimizer
					zzk = b;
					fzk = (p + (q + r*zzk)*zzk)*zzk;
					if(a < zrt && zrt < b)
					{
						double f0 = (p + (q + r*zrt)*zrt)*zrt;
						if(f0 < fzk)
						{
							zzk = zrt;
							fzk = f0;
						}
					}
					// The end a is compared last, so on equal values the smaller of b or the
					// interior minimum is kept.
					if((p + (q + r*a)*a)*a < fzk)
						zzk = a;
				}
				else
				{
					// With no real roots the slope keeps the sign of r over the whole line, so the
					// cubic is monotone and the lower end is chosen by that sign.
					if(r > 0) zzk = a;
					else zzk = b;
				}
			}
			return zzk;
		}
		// from these, the subroutines that are needed are made.
		private static double chooseQ(double a, double b, double h1, double fh1, double gh1, double h2, double fh2)
		{
			double c, d;
			// Fits through (h1, fh1) with slope gh1 and (h2, fh2), then minimises in [a, b],
			// swapping the ends first because callers may pass a > b.
			makeQpsp(h1, fh1, gh1, h2, fh2, out c, out d);
			if(a < b) return cminQuad(c, d, a, b);
			else return cminQuad(c, d, b, a);
		}
		private static double chooseC(double a, double b, double h1, double fh1, double gh1, double h2, double fh2, double gh2)
		{
			// Uses values and slopes at both h1 and h2; the interval is swapped into order as in
			// chooseQ.
			double c, d, e;
			makeC2ps(h1, fh1, gh1, h2, fh2, gh2, out c, out d, out e);
			if(a < b) return cminCubic(c, d, e, a, b);
			else return cminCubic(c, d, e, b, a);
		}
		private static double chooseCC(double a, double b, double h1, double fh1, double gh1, double h2, double fh2, double h3, double fh3)
		{
			double c, d;
			// When two nodes lie within 1e-8 the three-point cubic is ill-conditioned, so the
			// quadratic through h1 (with slope) and h3 is used instead.
			if(Math.Abs(h1-h2)<DEFAULT_ZERO || Math.Abs(h2-h3)<DEFAULT_ZERO)
			{
				makeQpsp(h1, fh1, gh1, h3, fh3, out c, out d);
				if(a < b) return cminQuad(c, d, a, b);
				else return cminQuad(c, d, b, a);
			}
			else
			{
				double e;
				makeCps2p(h1, fh1, gh1, h2, fh2, h3, fh3, out c, out d, out e);
				if(a < b) return cminCubic(c, d, e, a, b);
				else return cminCubic(c, d, e, b, a);
			}
		}
		// above this line, subroutines for line searches


		//update() subroutine sets
		// current input x to xk
		// current gradient g to gk
		public void update()
		{
			// Must run after sk is set and before a line search: it freezes the base point and
			// gradient that xh and the yk or beta formulas read.
			int i = n;
			while(--i > -1)
			{
				xk[i] = x[i];
				gk[i] = g[i];
			}
		}

		// 4 different Line Search Method goldenSearch, BSSearch, Ssearch, RSearch

		public void goldenSearch(out double hk)
		{
			// Shrinks [0, DEFAULT_T3] by the golden ratio using values only; each pass reuses one
			// old point, so one new fx call is made per pass.
			double h1, h2, f1, f2, h4;
			double h3 = 0;
			h4 = DEFAULT_T3;
			h1 = h3 + GOLDEN2*(h4 - h3);
			h2 = h3 + GOLDEN1*(h4 - h3);
			xh(h1);
			f1 = fx();
			xh(h2);
			f2 = fx();
			// Stops only when the two inner values differ by at most ZERO, and no pass count is
			// imposed; x and f hold the last trial evaluated, and hk is the better inner point.
			while(Math.Abs(f2 - f1) > ZERO)
			{
				if(f1 > f2)
				{
					h3 = h1;
					h1 = h2;
					f1 = f2;
					h2 = h3 + GOLDEN1*(h4 - h3);
					xh(h2);
					f2 = fx();
				}
				else
				{
					h4 = h2;
					h2 = h1;
					f2 = f1;
					h1 = h3 + GOLDEN2*(h4 - h3);
					xh(h1);
					f1 = fx();
				}
			}
			if(f1 > f2) hk = h2;
			else hk = h1;
		}


		/// <summary>
		/// Bracketing then sectioning search. On entry h is ignored, g0 is the slope at xk
		/// (negative along a descent direction) and f_1 the previous iteration's f; on exit h is
		/// the step, x and f sit at it, f_1 holds the start value f0 and g0 the last slope
		/// computed.
		/// </summary>
		public void BSsearch(ref double h, ref double g0, ref double f_1)
		{
			double f0 = this.f;
			double hlb, g1 = 0;
			double ah=0;
			double h1, h2, an, ga, ga2 = 0;
			double o1=0, gn=0, fn=0, go1=0;
			bool gexist = false;
			// A zero slope means no descent along sk, so x stays unmoved and only f_1 is set.
			if(Math.Abs(g0)<1e-10)
			{
				f_1 = f0;
				return;
			}
			// hlb is the step where the sufficient-decrease line reaches flb. Example: f0=10,
			// flb=0, RHO=0.01, g0=-5 gives hlb = -10/(-0.05) = 200.
			hlb = (flb - f0)/(RHO*g0);
			h1 = 0; h2 = f0; ga = g0;
			// The first trial predicts the same decrease as last iteration from a quadratic,
			// capped at 1. Example: f_1=12, f0=10, g0=-8 gives h = min(-2*2/(-8), 1) = 0.5; with
			// prevf = 1e30 it is 1.
			h = Math.Max(f_1-f0, DEFAULT_T4*ZERO);
			h=Math.Min(-2*h/g0, 1.0);
			bool keepFind = true;
			while(keepFind)
			{
				xh(h);
				fx();
				if(f <= flb)
				{
					keepFind = false;
					continue;
				}
				// h2 holds the previous f, not a step. Too little decrease, or no gain over the
				// previous point, brackets the minimum in [h1, h] with no slope known at h.
				if(f > f0 + h*RHO*g0 || f >= h2)
				{
					// case 2, case 3
					ah = h1; gn = h2; ga2 = ga; o1 = h; fn = f;
					gexist = false;
					break;
				}
				gx();
				g1 = gs();
				// Strong Wolfe curvature test: the slope has shrunk enough, so h is accepted.
				if(Math.Abs(g1) <= -SIGMA*g0)
				{
					keepFind = false;
					continue;
				}
				// A positive slope means the minimum was passed, so [h, h1] is a bracket with
				// slopes at both ends.
				if(g1 > 0)
				{
					// case 4
					ah = h; gn = f; ga2 = g1; o1 = h1; fn = h2; go1 = ga;
					gexist = true;
					break;
				}
				// The next step must be at least doubled from the last gap; if that reaches hlb,
				// hlb itself is tried.
				ah = 2*h - h1;
				if(hlb <= ah)
				{
					// case 1
					h1 = h;
					h2 = f;
					ga = g1;
					h = hlb;
					continue;
				}
				if(TAW1*(h-h1) < hlb - h)
					an = h + TAW1*(h-h1);
				else
					an = hlb;
				// The cubic through the last two points picks the extrapolated step within [2h -
				// h1, min(h + TAW1*(h - h1), hlb)].
				ah = chooseC(ah, an, h1, h2, ga, h, f, g1);
				// case 5
				h1 = h; h2 = f; ga = g1; h = ah;
			}
			// keepFind is still true only when a break found a bracket; an accepted step or f <=
			// flb skips sectioning.
			if(keepFind)
			{
				keepFind = true;
				while(keepFind)
				{
					// ah is the best end with value gn and slope ga2; o1 is the other end. The
					// trial stays TAW2 of the width from ah and TAW3 from o1, using the cubic when
					// a slope at o1 is known.
					if(gexist)
						h = chooseC(ah + TAW2*(o1-ah), o1 - TAW3*(o1-ah), ah, gn, ga2, o1, fn, go1);
					else
						h = chooseQ(ah + TAW2*(o1-ah), o1 - TAW3*(o1-ah), ah, gn, ga2, o1, fn);
					xh(h);
					fx();
					// Stops when the decrease predicted from ah to h, (ah - h)*ga2, is at most
					// ZERO.
					if((ah - h)*ga2 <= ZERO) keepFind = false;
					else
					{
						// A trial failing sufficient decrease or no better than ah becomes the new
						// far end, without a slope.
						if(f > f0 + h*RHO*g0 || f >= gn)
						{
							// case 2, case 3
							gexist = false;
							o1 = h; fn = f;
							continue;
						}
						gx();
						g1 = gs();
						if(Math.Abs(g1) <= -SIGMA*g0) keepFind = false;
						else
						{
							// If the slope at h points back past ah towards o1, the old best end
							// becomes the far end with its slope; h then becomes the best end.
							if((o1-ah)*g1 >= 0)
							{
								// case 4
								o1 = ah; fn = gn; go1 = ga2; gexist = true;
							}
							ah = h; gn = f; ga2 = g1;
						}
						continue;
					}
				}
			}
			// Every return sets f_1 to the start value f0, so callers can compare it with the
			// final f to measure this search's decrease.
			f_1 = f0;
			g0 = g1;
		}

		/// <summary>
		/// Moré–Thuente search: safeguarded cubic and quadratic interpolation inside a bracket,
		/// ending at a step that meets the strong Wolfe conditions. Same contract as BSsearch.
		/// Until a bracket is found the tests use psi(h) = f(h) - f0 - RHO*h*g0.
		/// </summary>
		public void MoreThuenteSearch(ref double h, ref double g0, ref double f_1)
		{
			// Contract as BSsearch, except that x is reset to the best point found when no step is
			// accepted within 50 passes.
			double f0 = this.f;
			if(Math.Abs(g0)<1e-10)
			{
				f_1 = f0;
				return;
			}
			// Same hlb as BSsearch; here the first trial is also capped at hlb.
			double hlb = (flb - f0)/(RHO*g0);
			h = Math.Max(f_1-f0, DEFAULT_T4*ZERO);
			h = Math.Min(Math.Min(-2*h/g0, 1.0), hlb);
			// lo is the best step so far (psi <= 0), hi the other end of the bracket once found.
			double hLo = 0, pLo = 0, dLo = g0 - RHO*g0;
			// Slopes are stored as dpsi = g1 - RHO*g0, the derivative of psi, so lo starts at h=0
			// with psi=0 and dLo = (1 - RHO)*g0.
			double hHi = 0, pHi = 0, dHi = 0;
			bool bracketed = false, accepted = false;
			double g1 = g0;
			// Starting widths make the first slow-shrink test compare against hlb and 2*hlb.
			double width = hlb, previousWidth = 2*hlb;
			double hTrial = 0;
			for(int iteration = 0; iteration < 50 && !accepted; iteration++)
			{
				hTrial = h;
				xh(h);
				fx();
				// Reaching flb accepts the step before any gradient is computed.
				accepted = f <= flb;
				if(accepted)
					break;
				gx();
				g1 = gs();
				// psi <= 0 is the sufficient-decrease test, measured from f0.
				double psi = f - f0 - RHO*h*g0;
				// Strong Wolfe conditions met: the step is accepted.
				accepted = psi <= 0 && Math.Abs(g1) <= -SIGMA*g0;
				if(accepted)
					break;
				// hOld keeps the previous lo so the extrapolation cubic can use it.
				double dpsi = g1 - RHO*g0;
				double hOld = hLo, pOld = pLo, dOld = dLo;
				// A trial with higher psi than lo becomes the far end, and lo is kept.
				if(psi > pLo)
				{
					// The minimiser lies between lo and this step.
					hHi = h; pHi = psi; dHi = dpsi;
					bracketed = true;
				}
				else if(dpsi*(hLo - h) < 0)
				{
					// Lower, and the slope points back towards lo: the old lo closes the bracket.
					hHi = hLo; pHi = pLo; dHi = dLo;
					hLo = h; pLo = psi; dLo = dpsi;
					bracketed = true;
				}
				else
				{
					hLo = h; pLo = psi; dLo = dpsi;
				}
				// chooseC works on psi and dpsi; a and b are the bracket in increasing order
				// whichever end is lo.
				if(bracketed)
				{
					double a = Math.Min(hLo, hHi), b = Math.Max(hLo, hHi);
					// Stops once the bracket width times the slope at lo shows at most ZERO of
					// possible gain.
					if((b - a)*Math.Abs(dLo) <= ZERO)
						break;
					h = chooseC(a, b, hLo, pLo, dLo, hHi, pHi, dHi);
					// Keep the trial inside the bracket, and bisect when the bracket shrinks too
					// slowly.
					previousWidth = width;
					width = b - a;
					// Example with TAW2 = 0.1 on [0, 1]: a cubic pick of 0.05 is within 0.1 of an
					// end, so 0.5 is used; the same bisection happens when the width fell by less
					// than a third.
					if(h <= a + TAW2*width || h >= b - TAW2*width || width > 0.66*previousWidth)
						h = 0.5*(a + b);
				}
				else
				{
					// Without a bracket, a step already at hlb cannot grow further, so the loop
					// stops.
					if(hTrial >= hlb)
						break;
					// Extrapolate by at most TAW1 times the last step, never past hlb.
					double an = Math.Min(hTrial + TAW1*(hTrial - hOld), hlb);
					// The new step lies between 2*hTrial - hOld and the cap an, fitted through the
					// previous and current points.
					h = chooseC(Math.Min(2*hTrial - hOld, an), an, hOld, pOld, dOld, hTrial, psi, dpsi);
				}
			}
			// When the loop ended without an accepted step, return to the best point found.
			if(!accepted && hTrial != hLo)
			{
				// The best point may still be h = 0, which returns x to xk.
				h = hLo;
				xh(h);
				fx();
			}
			// g0 receives the slope from the last gradient evaluated, which need not be the slope
			// at hLo.
			f_1 = f0;
			g0 = g1;
		}

		/// <summary>
		/// Brent's one-dimensional minimiser along sk, using function values only: a minimum is
		/// bracketed first, then parabolic interpolation with a golden-section fallback narrows it.
		/// Same contract as BSsearch; g is not evaluated, so the caller calls gx() afterwards.
		/// </summary>
		public void BrentsSearch(ref double h, ref double g0, ref double f_1)
		{
			// Contract as BSsearch, but g0 is left unchanged and the gradient at the result is
			// never computed.
			double f0 = this.f;
			if(Math.Abs(g0)<1e-10)
			{
				f_1 = f0;
				return;
			}
			// Same hlb and first step as MoreThuenteSearch; every bracket point stays at or below
			// hlb.
			double hlb = (flb - f0)/(RHO*g0);
			h = Math.Max(f_1-f0, DEFAULT_T4*ZERO);
			h = Math.Min(Math.Min(-2*h/g0, 1.0), hlb);
			// Bracket a < b < c with f(b) below f(a) and f(c).
			double a = 0, fa = f0, b = h, fb, c, fc;
			xh(b);
			fb = fx();
			if(fb >= fa)
			{
				c = b;
				// Without decrease, b shrinks by GOLDEN2 each pass until f falls below f0 or b
				// drops to ZERO^2 (1e-16 by default); c keeps the first b as the right end.
				while(fb >= fa && b > ZERO*ZERO)
				{
					b *= GOLDEN2;
					xh(b);
					fb = fx();
				}
				if(fb >= fa)
				{
					// No decrease along sk: x returns to the start.
					h = 0;
					xh(0);
					fx();
					f_1 = f0;
					return;
				}
			}
			else
			{
				// Expands by 1 + GOLDEN1. Example: a=0, b=1 gives c=2.618; the next pass gives c =
				// 2.618 + 1.618*1.618 = 5.236.
				c = Math.Min(b + (1 + GOLDEN1)*(b - a), hlb);
				xh(c);
				fc = fx();
				// Expansion stops when f rises, c reaches hlb, or f reaches flb.
				while(fc < fb && c < hlb && fc > flb)
				{
					a = b; fa = fb; b = c; fb = fc;
					c = Math.Min(b + (1 + GOLDEN1)*(b - a), hlb);
					xh(c);
					fc = fx();
				}
				if(fc <= fb)
				{
					// The step reached hlb (or flb) while f still fell: it is taken as it is.
					h = c;
					f_1 = f0;
					return;
				}
			}
			// Brent's minimisation in [a, c] starting from b.
			double xMin = b, w = b, v = b, fMin = fb, fw = fb, fv = fb, d = 0, e = 0;
			// Stops after 100 passes, or once the best value reaches flb.
			for(int iteration = 0; iteration < 100 && fMin > flb; iteration++)
			{
				double middle = 0.5*(a + c);
				// tol1 is relative to the step size, with 1e-12 as a floor near zero; tol2 =
				// 2*tol1.
				double tol1 = 1.5e-8*Math.Abs(xMin) + 1e-12, tol2 = 2*tol1;
				// Ends when xMin lies within tol2 of the bracket centre after removing half the
				// width, that is when the bracket is at most about 2*tol2 wide.
				if(Math.Abs(xMin - middle) <= tol2 - 0.5*(c - a))
					break;
				bool goldenStep = true;
				// A parabolic step is tried only if the step before last was longer than tol1.
				if(Math.Abs(e) > tol1)
				{
					// Parabola through xMin, w and v.
					double r = (xMin - w)*(fMin - fv);
					double q = (xMin - v)*(fMin - fw);
					double p = (xMin - v)*q - (xMin - w)*r;
					q = 2*(q - r);
					if(q > 0) p = -p;
					q = Math.Abs(q);
					double previousE = e;
					e = d;
					// The parabolic step must be shorter than half the step before last and fall
					// inside (a, c); otherwise a golden-section step is used.
					if(Math.Abs(p) < Math.Abs(0.5*q*previousE) && p > q*(a - xMin) && p < q*(c - xMin))
					{
						d = p/q;
						double trial = xMin + d;
						// A trial within tol2 of an end is replaced by a tol1 step towards the
						// middle.
						if(trial - a < tol2 || c - trial < tol2)
							d = middle >= xMin ? tol1 : -tol1;
						goldenStep = false;
					}
				}
				if(goldenStep)
				{
					// Golden step: GOLDEN2 of the distance to the farther end of the bracket.
					e = xMin >= middle ? a - xMin : c - xMin;
					d = GOLDEN2*e;
				}
				// A trial is never placed closer than tol1 to xMin, so each fx call sees a
				// different point.
				double u = Math.Abs(d) >= tol1 ? xMin + d : xMin + (d >= 0 ? tol1 : -tol1);
				xh(u);
				double fu = fx();
				// A better point shrinks the bracket to the side containing u; xMin, w and v shift
				// down as best, second and third.
				if(fu <= fMin)
				{
					if(u >= xMin) a = xMin; else c = xMin;
					v = w; fv = fw; w = xMin; fw = fMin; xMin = u; fMin = fu;
				}
				else
				{
					// A worse point becomes the new bracket end on its side; it replaces w or v
					// only if it beats them.
					if(u < xMin) a = u; else c = u;
					if(fu <= fw || w == xMin) { v = w; fv = fw; w = u; fw = fu; }
					else if(fu <= fv || v == xMin || v == w) { v = u; fv = fu; }
				}
			}
			// The last trial may differ from xMin, so x and f are set again at the best step.
			h = xMin;
			xh(h);
			fx();
			f_1 = f0;
		}

		public void Ssearch(ref double h, ref double g0, ref double f_1)
		{
			// Contract as BSsearch; h3 is the far side of the current bracket.
			double f0 = this.f;
			double hlb, h1, g1 = 0, f1, h3, g2;
			double h4;
			bool keepFind = true;
			if(Math.Abs(g0)<1e-10)
			{
				f_1 = f0;
				return;
			}
			// Same hlb and first-step rule as BSsearch.
			hlb = (flb - f0)/(RHO*g0);
			h1 = 0; f1 = f0; g2 = g0;
			h = Math.Max(f_1-f0, DEFAULT_T4*ZERO);
			h=Math.Min(-2*h/g0, 1.0);
			// Starting h3 above hlb means no bracket exists yet.
			h3 = 2*hlb + 1;
			while(keepFind)
			{
				xh(h);
				fx();
				if(f <= flb)
					keepFind = false;
				else
				{
					// f1 is the value at h1, the best point so far.
					if(f > f0 + h*RHO*g0 || f >= f1)
					{
						// Stops when the predicted decrease from h1 to h is at most ZERO.
						if(Math.Abs((h-h1)*g2)<=ZERO) keepFind = false;
						else
						{
							h3 = h;
							// h becomes the far end; a quadratic through h1 (with slope) and h
							// picks the next step, T1 and T2 of the gap away from each end.
							h = chooseQ(h1 + T1*(h-h1), h - T2*(h-h1), h1, f1, g2, h, f);
						}
					}
					else
					{
						gx();
						g1 = gs();
						// Strong Wolfe curvature test.
						if(Math.Abs(g1) <= -SIGMA*g0)
							keepFind = false;
						else
						{
							h4 = h;
							// A slope pointing towards h3 means f falls that way: inside an
							// existing bracket the step goes between h + T5*gap and h3 - T6*gap,
							// otherwise it extrapolates to between T3*h and T4*h, capped at hlb.
							if((h3-h1)*g1<0)
							{
								if(h3<=hlb) h = chooseC(h + T5*(h3-h), h3 - T6*(h3-h), h1, f1, g2, h, f, g1);
								else h = chooseC(Math.Min(T3*h,hlb), Math.Min(T4*h,hlb), h1, f1, g2, h, f, g1);
							}
							else
							{
								// A slope pointing back towards h1 brackets the minimum between h1
								// and h, so the old h1 becomes the far end.
								h = chooseC(h1+T1*(h-h1), h-T2*(h-h1), h1, f1, g2, h, f, g1);
								h3 = h1;
							}
							// The point just tested is now the best one; h4 kept its step because
							// h was already replaced.
							h1 = h4; f1 = f; g2 = g1;
						}
					}
				}
			}
			// Same exit contract as BSsearch.
			f_1 = f0;
			g0 = g1;
		}

		public void RSsearch(ref double h, ref double g0, ref double f_1)
		{
			// Contract as BSsearch; RSsearch extends Ssearch with a stage that refits through
			// earlier points before paying for a gradient.
			double f0 = this.f;
			double hlb, h1, g1 = 0, f1, h3, g2;
			double hn;
			double a_old, f_old = 0, g_old;
			if(Math.Abs(g0)<1e-10)
			{
				f_1 = f0;
				return;
			}
			hlb = (flb - f0)/(RHO*g0);
			h1 = 0; f1 = f0; g2 = g0;
			h = Math.Max(f_1-f0, DEFAULT_T4*ZERO);
			h=Math.Min(-2*h/g0, 1.0);
			// h3 above hlb means no bracket yet; f_old will hold the value at h3.
			h3 = 2*hlb + 1;

			// stage 1 evaluates a new trial, stage 2 refits while the decrease is still large, and
			// stage 0 ends the search.
			int stage = 1;
			while(stage == 1)
			{
				// stage == 1: double QD check duplicate domain & large derivative
				a_old = h1;
				// g_old holds a function value, the value at a_old, not a slope.
				g_old = f1;
				stage = 2;
				xh(h);
				fx();
				if(f <= flb)
					stage = 0;
				else
				{
					// Same rejection test as Ssearch; a passing trial leaves stage at 2.
					if(f > f0 + h*RHO*g0 || f >= f1)
					{
						// exit stage 1
						if(Math.Abs((h-h1)*g2)<=ZERO) stage = 0;
						else
						{
							hn = h;
							// With a bracket, the cubic also uses the rejected far point (h3,
							// f_old); otherwise a quadratic through h1 and h.
							if(h3<=hlb)
								h = chooseCC(h1 + T1*(h-h1), h-T2*(h-h1), h1, f1, g2, h, f, h3, f_old);
							else
								h = chooseQ(h1 + T1*(h-h1), h-T2*(h-h1), h1, f1, g2, h, f);
							// The rejected step becomes the far end, and stage 1 repeats with the
							// new trial.
							h3 = hn; f_old = f;
							stage = 1;
						}
					}
				}

				// stage == 2: loop while(1) $\hat {fx} - fx$ large
				while(stage==2 && g_old - f > Math.Max(DEFAULT_T4*ZERO, -SIGMA*g0*Math.Abs(a_old - h)))
				{
					// Refits through h1 (with slope), the previous trial (a_old, g_old) and h,
					// while the latest decrease g_old - f is still above SIGMA times the
					// slope-predicted gain or 1e-7.
					hn = h;
					if(h3<=hlb)
						h = chooseCC(h1+T1*(h3-h1), h3-T2*(h3-h1), h1, f1, g2, a_old, g_old, h, f);
					else
						h = chooseCC(h1+T1*(h-h1), h-T2*(h-h1), h1, f1, g2, a_old, g_old, h, f);
					// The point just evaluated becomes the previous trial for the next refit.
					a_old = hn; g_old = f;
					xh(h);
					fx();
					if(f <= flb)
						stage = 0;
					else
					{
						// A refit trial that fails sufficient decrease is handled as in stage 1,
						// and stage 1 resumes.
						if(f > f0 + h*RHO*g0 || f >= f1)
						{
							// exit stage 2
							if(Math.Abs((h-h1)*g2)<=ZERO) stage = 0;
							else
							{
								hn = h;
								// The new far end is fitted from h1, the previous trial and the
								// rejected point.
								h = chooseCC(h1+T1*(h-h1), h-T2*(h-h1), h1, f1, g2, a_old, g_old, h, f);
								h3 = hn; f_old = f;
								stage = 1;
							}
						}
					}
				}
				// Reached only when stage 2 ended with an acceptable point, which is then tested
				// with a gradient.
				if(stage == 2)
				{
					stage = 1;
					// If the previous trial was lower, x moves back there and f takes its stored
					// value without a new fx call.
					if(g_old < f)
					{
						h = a_old;
						f = g_old;
						xh(h);
					}
					// From here the update matches Ssearch, with f_old tracking the value at the
					// new far end.
					gx();
					g1 = gs();
					if(Math.Abs(g1) <= -SIGMA*g0)
						stage = 0;
					else
					{
						hn = h;
						if((h3-h1)*g1<0)
						{
							if(h3<=hlb) h = chooseC(h + T5*(h3-h), h3 - T6*(h3-h), h1, f1, g2, h, f, g1);
							else h = chooseC(Math.Min(T3*h,hlb), Math.Min(T4*h,hlb), h1, f1, g2, h, f, g1);
						}
						else
						{
							h = chooseC(h1+T1*(h-h1), h-T2*(h-h1), h1, f1, g2, h, f, g1);
							h3 = h1;
							// The old h1 becomes the far end, so its value is kept for later cubic
							// fits.
							f_old = f1;
						}
						h1 = hn; f1 = f; g2 = g1;
					}
				}
			}
			// Same exit contract as BSsearch.
			f_1 = f0;
			g0 = g1;
			return;
		}

		/// <summary>
		/// The four parameterless wrappers use the method chosen in the constructor or later set in
		/// defaultLineSearchMethod.
		/// </summary>
		public int DFPoptimize()
		{
			return DFPoptimize(defaultLineSearchMethod);
		}
		public int BFGSoptimize()
		{
			return BFGSoptimize(defaultLineSearchMethod);
		}
		public int FRoptimize(bool reset)
		{
			return FRoptimize(defaultLineSearchMethod, reset);
		}
		public int PRoptimize(bool reset)
		{
			return PRoptimize(defaultLineSearchMethod, reset);
		}

		// DFP METHOD
		public int DFPoptimize(LineSearchMethod lineSearchMethod)
		{
			// Counters restart, and H starts as the identity, so the first direction is steepest
			// descent.
			cnls = cnf = cng = 0;
			double[] yk    = new double[n];
			double[] Hyk   = new double[n];
			double[,] H     = new double[n,n];

			int i, j;
			double ypk = 0, aa = 0;
			for(i = n; --i >= 0; ) // Hessian approximation : identity matrix
			{
				for(j = n; --j >= 0; )
					H[i,j] = 0;
				H[i,i] = 1;
			}

			// A huge prevf makes the first line search try a step of 1.
			double prevf = 1.0e30;
			fx();
			gx();

			bool continu=true;
			int iterations=0;
			while(continu)
			{
				// 1. search direction d_{k} = -H_{k}g_{k}
				for(i=n; --i>=0; )
				{
					ypk = 0;
					for(j=n; --j>=0; )
						ypk -= H[i,j]*g[j];
					sk[i] = ypk;
				}

				// 2. Line search: \alpha_{k} = min_{\alpha}{f(x_{k} + \alpha d_{k})}
				aa = gs();
				// update() must follow the direction and slope so that xk and gk match the point
				// the search starts from.
				update();

				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						// goldenSearch does not set prevf, so the start value is saved here.
						prevf = f;
						goldenSearch(out ypk);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref ypk, ref aa, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				// Line searches set prevf to the start value f0, so the test stops once one
				// iteration gains less than ZERO.
				cnls++;
				if(prevf - f < ZERO) continu = false;

				// 3. yk = g_{k+1} - g_{k}, sk = x_{k+1} - x_{k}
				if(!gknown) gx();
				// ypk becomes s'y with s = x - xk, the denominator of the update.
				ypk = 0;
				for(i=n; --i>=0; )
				{
					yk[i] = g[i] - gk[i];
					ypk += (x[i] - xk[i])*yk[i];
				}

				// 4. H_{k+1} with DFP : H_{k+1} = H_{k} + (s s')/(s'y)-((Hy)(Hy)')/(y'Hy)
				//	s=x_{k+1} - x_{k}, Hy = H_{k}*y_{k} with y=y_{k}
				for(i=n; --i>=0; )
				{
					aa = 0;
					for(j=n; --j>=0; )
						aa += H[i,j]*yk[j];
					Hyk[i] = aa;
				}

				// y'Hy
				aa = 0;
				for(i=n; --i>=0; ) aa += yk[i]*Hyk[i];

				// if {abs(ypk) < epsilon}
				if(Math.Abs(ypk) < ZERO || Math.Abs(aa) < ZERO)
					continu = false;
				else
				{
					// Skipped when s'y or y'Hy is below ZERO, which also ends the loop.
					for(i=n; --i>=0; )
					{
						for(j=n; --j>=0; )
							H[i,j] += (x[i] - xk[i])*(x[j] - xk[j])/ypk - Hyk[i]*Hyk[j]/aa;
					}
				}
				// iterations is compared before it is incremented, so up to maxIterations + 1
				// iterations run.
				if(continu)
					continu = iterations++ < maxIterations;
			}

			// Score: 0 within ZERO of fopt, else floor((1 + log10(|f - fopt|/ZERO))/2). Example:
			// ZERO=1e-8 and |f - fopt| = 1e-3 give floor((1 + 5)/2) = 3.
			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}

		// BFGS METHOD
		public int BFGSoptimize(LineSearchMethod lineSearchMethod)
		{
			// Same loop as DFP; only the H update differs.
			cnls = cnf = cng = 0;
			double[] yk    = new double[n];
			double[] Hyk   = new double[n];
			double[,] H     = new double[n,n];

			int i, j;
			double ypk = 0, aa = 0, yHy, hk = 0;
			for(i = n; --i >= 0; ) // Hessian approximation : identity matrix
			{
				for(j = n; --j >= 0; )
					H[i,j] = 0;
				H[i,i] = 1;
			}

			double prevf = 1.0e30;
			fx();
			gx();

			bool continu=true;
			int iterations=0;
			while(continu)
			{
				// 1. search direction d_{k} = -H_{k}g_{k}
				for(i=n; --i>=0; )
				{
					ypk = 0;
					for(j=n; --j>=0; )
						ypk -= H[i,j]*g[j];
					sk[i] = ypk;
				}

				// 2. Line search: \alpha_{k} = min_{\alpha}{f(x_{k} + \alpha d_{k})}
				aa = gs();
				update();

				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						prevf = f;
						goldenSearch(out ypk);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref ypk, ref aa, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref ypk, ref aa, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				cnls++;
				if(prevf - f < ZERO) continu = false;

				// 3. yk = g_{k+1} - g_{k}, sk = x_{k+1} - x_{k}
				if(!gknown) gx();
				ypk = 0;
				for(i=n; --i>=0; )
				{
					yk[i] = g[i] - gk[i];
					ypk += (x[i] - xk[i])*yk[i];
				}

				// 4. H_{k+1} with BFGS : H_{k+1} = H_{k} + (1+(y'Hy)/(s'y))(s s')/(s'y)-(s(Hy)'+(Hy)s')/(s'y)
				//	s=x_{k+1} - x_{k}, Hy = H_{k}*y_{k} with y=y_{k}
				for(i=n; --i>=0; )
				{
					aa = 0;
					for(j=n; --j>=0; )
						aa += H[i,j]*yk[j];
					Hyk[i] = aa;
				}

				// y'Hy
				aa = 0;
				for(i=n; --i>=0; ) aa += yk[i]*Hyk[i];

				// if {abs(ypk) < epsilon}
				if(Math.Abs(ypk) < ZERO)
					continu = false;
				else
				{
					// aa becomes 1 + y'Hy/s'y, the scale on the ss' term.
					aa = 1.0 + aa/ypk;//(1+(yHy)/(y's))
					for(i=n; --i>=0; )
					{
						for(j=n; --j>=0; )
						{
							// yHy and hk hold the step components s_i and s_j here.
							yHy = x[i] - xk[i];
							hk  = x[j] - xk[j];
							H[i,j] += (aa*yHy*hk/ypk - (yHy*Hyk[j] + hk*Hyk[i])/ypk);
						}
					}
				}
				// Same iteration limit and score as DFP.
				if(continu)
					continu = iterations++ < maxIterations;
			}

			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}

		//FR OPTIMIZE METHOD
		// beta_{k+1} = (g_{k+1}'g_{k+1})/(g_{k}'g_{k}), then sk = beta_{k+1}*sk - g
		// if sk is not a descent direction, sk = -g
		public int FRoptimize(LineSearchMethod lineSearchMethod, bool reset)
		{
			// reset = true switches to the variant that restarts with steepest descent every n
			// iterations.
			if(reset) return FRoptimizeWithReset(lineSearchMethod);
			cnls = cnf = cng = 0;
			double beta_, ip, ggkk, ggkk0, ggkk1;
			int i;

			double prevf = 1.0e30;
			fx();
			gx();

			// sk starts at zero and beta_ at 0, so the first direction is -g; ggkk is |g|^2 at the
			// base point.
			ggkk = 0;
			i = n;
			while(--i > -1)
			{
				sk[i] = 0;
				ggkk += g[i]*g[i];
			}
			beta_ = 0;
			bool continu = true;
			int iterations = 0;
			do
			{
				// beta_ doubles as the step passed to the line search and is overwritten with the
				// new beta right after.
				i = n;
				while(--i > -1)
					sk[i] = beta_*sk[i] - g[i];
				ip = gs();
				// A non-descent direction is replaced by -g, whose slope is -|g|^2, already held
				// in ggkk.
				if(ip > 0)
				{
					i = n;
					while(--i > -1)
					{
						sk[i] = -g[i];
					}
					ip = -ggkk; // gs()
				}
				update();
				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						prevf = f;
						goldenSearch(out beta_);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref beta_, ref ip, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				cnls++;
				// Same stop test as DFP.
				if(prevf - f < ZERO) continu = false;
				if(!gknown) gx();
				// beta_ accumulates |g_new|^2; the Fletcher-Reeves beta is |g_new|^2 / |g_old|^2.
				beta_ = 0;
				i = n;
				while(--i > -1)
				{
					ggkk1 = g[i]*g[i];
					beta_ += ggkk1;
				}
				// Stops when the previous squared gradient norm is below ZERO, which also avoids
				// dividing by it.
				if(Math.Abs(ggkk) < ZERO)
					continu = false;
				else
				{
					// ggkk takes the new norm for the next ratio and restart slope.
					ggkk0 = beta_;
					beta_ /= ggkk;
					ggkk = ggkk0;
				}
				if(continu)
					continu = iterations++ < maxIterations;
			}while(continu);
			// Same score as DFP.
			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}

		//PR OPTIMIZE METHOD
		public int PRoptimize(LineSearchMethod lineSearchMethod, bool reset)
		{
			// PR differs from FR only in beta and in calling UpdateProgess before each search.
			if(reset) return PRoptimizeWithReset(lineSearchMethod);
			cnls = cnf = cng = 0;
			double beta_, ip, ggkk, gkbgk, ggkk0, ggkk1;
			int i;
			double prevf = 1.0e30;
			fx();
			gx();
			ggkk = 0.0;
			i = n;
			while(--i > -1)
			{
				sk[i] = 0.0;
				ggkk += g[i]*g[i];
			}
			beta_ = 0.0;
			bool continu = true;
			int iterations = 0;
			do
			{
				i = n;
				while(--i > -1)
					sk[i] = beta_*sk[i] - g[i];
				ip = gs();
				if(ip > 0.0)
				{
					i = n;
					while(--i > -1)
					{
						sk[i] = -g[i];
					}
					ip = -ggkk; // gs()
				}
				update();
				UpdateProgess();
				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						prevf = f;
						goldenSearch(out beta_);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref beta_, ref ip, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				cnls++;
				if(prevf - f < ZERO) continu = false;
				if(!gknown) gx();
				// gkbgk is g·gk, with gk the gradient saved by update() before the search.
				beta_ = gkbgk = 0.0;
				i = n;
				while(--i > -1)
				{
					ggkk1 = g[i]*g[i];
					beta_ += ggkk1;
					gkbgk += g[i]*gk[i];
				}
				if(Math.Abs(ggkk) < ZERO)
					continu = false;
				else
				{
					ggkk0 = beta_;
					// Polak-Ribière beta is g·(g - gk)/|gk|^2.
					beta_ = beta_ - gkbgk;
					beta_ /= ggkk;
					ggkk = ggkk0;
				}
				if(continu)
					continu = iterations++ < maxIterations;
			}while(continu);
			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}

		/// <summary>
		/// Restarts with steepest descent every n iterations, with no separate descent check on the
		/// conjugate direction.
		/// </summary>
		private int FRoptimizeWithReset(LineSearchMethod lineSearchMethod)
		{
			cnls = cnf = cng = 0;
			double beta_, ip, ggkk, ggkk0, ggkk1;
			int i;
			double prevf = 1.0e30;
			fx();
			gx();
			ggkk = 0.0;
			i = n;
			while(--i > -1)
				ggkk += g[i]*g[i];
			beta_ = 0.0;
			bool continu = true;
			// index counts iterations since the last restart, cycling 0..n-1; with n = 1 every
			// direction is -g.
			int iterations = 0, index = 0;
			do
			{
				if(index!=0)
				{
					i = n;
					while(--i > -1)
						sk[i] = beta_*sk[i] - g[i];
				}
				else
				{
					i = n;
					while(--i > -1)
						sk[i] = -g[i];
					ip = -ggkk; // gs()
				}
				index++;
				if(index==n) index = 0;
				// The slope is always recomputed from the direction actually used.
				ip = gs();
				update();
				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						prevf = f;
						goldenSearch(out beta_);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref beta_, ref ip, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				cnls++;
				if(prevf - f < ZERO) continu = false;
				if(!gknown) gx();
				beta_ = 0.0;
				i = n;
				while(--i > -1)
				{
					ggkk1 = g[i]*g[i];
					beta_ += ggkk1;
				}
				if(Math.Abs(ggkk) < ZERO)
					continu = false;
				else
				{
					// Same Fletcher-Reeves ratio as FRoptimize.
					ggkk0 = beta_;
					beta_ = beta_/ggkk;
					ggkk = ggkk0;
				}
				if(continu)
					continu = iterations++ < maxIterations;
			}while(continu);
			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}

		/// <summary>
		/// Polak-Ribière with a steepest-descent restart every n iterations, as in
		/// FRoptimizeWithReset.
		/// </summary>
		private int PRoptimizeWithReset(LineSearchMethod lineSearchMethod)
		{
			cnls = cnf = cng = 0;
			double beta_, ip, ggkk, gkbgk, ggkk0, ggkk1;
			int i;
			double prevf = 1.0e30;
			fx();
			gx();
			ggkk = 0.0;
			i = n;
			while(--i > -1)
				ggkk += g[i]*g[i];
			beta_ = 0.0;
			bool continu = true;
			int iterations = 0, index = 0;
			do
			{
				if(index!=0)
				{
					i = n;
					while(--i > -1)
						sk[i] = beta_*sk[i] - g[i];
				}
				else
				{
					i = n;
					while(--i > -1)
						sk[i] = -g[i];
					ip = -ggkk; // gs()
				}
				index++;
				if(index==n) index = 0;
				ip = gs();
				update();
				// Same progress hook as PRoptimize.
				UpdateProgess();
				switch(lineSearchMethod)
				{
					case LineSearchMethod.GOLDENSEARCH:
						prevf = f;
						goldenSearch(out beta_);
						break;
					case LineSearchMethod.BSSEARCH:
						BSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.SSEARCH:
						Ssearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.RSSEARCH:
						RSsearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.MORE_THUENTE:
						MoreThuenteSearch(ref beta_, ref ip, ref prevf);
						break;
					case LineSearchMethod.BRENTS:
						BrentsSearch(ref beta_, ref ip, ref prevf);
						break;
					default:
						throw new ArgumentException("Unknown line search method " + lineSearchMethod);
				}
				cnls++;
				if(prevf - f < ZERO) continu = false;
				if(!gknown) gx();
				beta_ = gkbgk = 0.0;
				i = n;
				while(--i > -1)
				{
					ggkk1 = g[i]*g[i];
					beta_ += ggkk1;
					gkbgk += g[i]*gk[i];
				}
				if(Math.Abs(ggkk) < ZERO)
					continu = false;
				else
				{
					ggkk0 = beta_;
					// Same Polak-Ribière beta as PRoptimize.
					beta_ = (beta_-gkbgk)/ggkk;
					ggkk = ggkk0;
				}
				if(continu)
					continu = iterations++ < maxIterations;
			}while(continu);
			// Same score as DFP.
			if(Math.Abs(f-fopt) < ZERO)
				return 0;
			else
				return (int)Math.Floor((1.0 + (Math.Log(Math.Abs(f-fopt))-Math.Log(ZERO))/Math.Log(DEFAULT_T4))/2.0);
		}
	}
}

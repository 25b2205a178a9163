/*
 * Supplies a four-variable test objective to an unconstrained optimizer: the constructor sets the
 * starting point, F writes the function value into f and G writes its gradient into g, both
 * reading x.
 */
using Basics;

namespace Basics
{
  /// <summary>
  /// Summary description for UncOptimTester.
  /// </summary>
  public class UncOptimTester : UnconstrainedOptimizer
  {
    public UncOptimTester(LineSearchMethod lsmethod) : base (4,0,0,lsmethod)
    {
      x[0] =   3;
      x[1] =  -1;
      x[2] =   0;
      x[3] =   1;
    }

    public override void F()
    {
      double part1 = x[0] + 10 * x[1];
      double part2 = x[2] - x[3];
      double part3 = x[1] - 2 * x[2];
      part3 *= part3;
      double part4 = x[0] - x[3];
      part4 *= part4;
      // This is a sum of two squares and two fourth powers, so f is never negative; at the
      // starting point (3,-1,0,1) it gives 49+5+1+160=215.
      f = part1 * part1 + 5 * part2 * part2 + part3 * part3 + 10 * part4 * part4;
    }

    public override void G()
    {
      double part1 = x[0] + 10 * x[1];
      double part2 = x[2] - x[3];
      double part4 = x[0] - x[3];
      // The cubes come from differentiating the fourth-power terms, and the lines below scale them
      // by 4 and by each term's chain-rule factor.
      part4 = part4 * part4 * part4;
      double part3 = x[1] - 2 * x[2];
      part3 = part3 * part3 * part3;
      g[0] = 2 * part1 + 40 * part4;
      g[1] = 20 * part1 + 4 * part3;
      g[2] = 10 * part2 - 8 * part3;
      g[3] =-10 * part2 - 40 * part4;
    }
  }
}

/*
 * Unit checks for the Basics helpers: Whxf and MoreMath transforms, the priority queue, node graph
 * connectivity, the optimizers under each line search, the command runner's output capture, and
 * several MoreMath and StringUtils cases. Vectors are compared through Near against values worked
 * by hand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using Xunit;

public class BasicsTests
{
    /// <summary>
    /// Compares by the length of the difference vector, so the tolerance bounds the Euclidean
    /// error, not each coordinate separately.
    /// </summary>
    static void Near(Wvec expected, Wvec actual, double tolerance = 1e-9)
    {
        Assert.True((expected - actual).Length() < tolerance, "expected " + expected + " got " + actual);
    }

    [Fact]
    public void WhxfRotatesRightHandedAndComposes()
    {
        // The axis (0, 0, 2) is not unit length, yet a quarter turn about +z must still take +x to
        // +y.
        Whxf quarter = Whxf.Rotation(new Wvec(0, 0, 2), Math.PI / 2);
        Near(new Wvec(0, 1, 0), quarter * new Wvec(1, 0, 0));
        Whxf shift = Whxf.Translation(new Wvec(1, 2, 3));
        Wvec p = new Wvec(0.5, -1, 2);
        Near(shift * (quarter * p), (shift * quarter) * p);
        Near(p, quarter.Transposed() * (quarter * p));
        // A zero-length axis is expected to leave the point unchanged.
        Near(p, Whxf.Rotation(new Wvec(), 1.0) * p);
        // The 180 degree alignment scales the identity by -1.
        Near(new Wvec(-1, 0, 0), MoreMath.RotationForAlignment(new Wvec(1, 0, 0), new Wvec(-1, 0, 0)) * new Wvec(1, 0, 0));
        // Neither input is unit length, and the image of normalized (1, 1, 0) must be unit +z,
        // within the looser 1e-6.
        Near(new Wvec(0, 0, 1), MoreMath.RotationForAlignment(new Wvec(1, 1, 0), new Wvec(0, 0, 3)) * new Wvec(1, 1, 0).Normalized(), 1e-6);
    }

    [Fact]
    public void PriorityQueuePopsInOrder()
    {
        PriorityQueue<int> queue = new PriorityQueue<int>();
        foreach (int i in new[] { 5, 1, 9, 3, 7, 2, 8 })
            Assert.True(queue.Push(i) >= 0);
        // Peek gives the smallest element, here 1, without removing it, so all seven still pop.
        Assert.Equal(1, queue.Peek());
        List<int> popped = new List<int>();
        while (queue.Count > 0)
            popped.Add(queue.Pop());
        Assert.Equal(new[] { 1, 2, 3, 5, 7, 8, 9 }, popped);
    }

    [Fact]
    public void NodeGraphDistanceAndConnectivity()
    {
        NodeGraph graph = new NodeGraph();
        graph.Add("a");
        // A graph of one node already counts as connected; adding b and c without edges breaks
        // that.
        Assert.True(graph.Connected);
        graph.Add("b");
        graph.Add("c");
        Assert.False(graph.Connected);
        graph.AddEdge("a", "b");
        graph.AddEdge("b", "c");
        Assert.True(graph.Connected);
        Assert.Equal(2, graph.Distance("a", "c"));
        graph.RemoveEdge("b", "c");
        Assert.False(graph.Connected);
    }

    [Theory]
    [InlineData(UnconstrainedOptimizer.LineSearchMethod.MORE_THUENTE)]
    [InlineData(UnconstrainedOptimizer.LineSearchMethod.BRENTS)]
    public void LineSearchesReachTheMinimum(UnconstrainedOptimizer.LineSearchMethod method)
    {
        for (int variant = 0; variant < 6; variant++)
        {
            // A fresh tester per variant keeps one run's state from carrying into the next.
            UncOptimTester tester = new UncOptimTester(method);
            tester.MaxIterations = 2000;
            switch (variant)
            {
                case 0: tester.DFPoptimize(method); break;
                case 1: tester.BFGSoptimize(method); break;
                case 2: tester.FRoptimize(method, false); break;
                case 3: tester.PRoptimize(method, false); break;
                case 4: tester.FRoptimize(method, true); break;
                case 5: tester.PRoptimize(method, true); break;
            }
            Assert.True(tester.f < 1e-5, method + " variant " + variant + " ended at f = " + tester.f);
        }
    }

    /// <summary>
    /// The converter's output comes back whole, however much it writes to either stream.
    /// </summary>
    [Fact]
    public void ExecuteCommandCollectsAllOutput()
    {
        // Fifteen thousand lines go to stderr and as many to stdout, 30000 in all; the task with a
        // 60 second wait turns a hang on either stream into a failure instead of a stuck run.
        var run = System.Threading.Tasks.Task.Run(() => CommandLineProcess.ExecuteCommand("sh", "-c 'seq 1 15000 >&2; seq 1 15000'", false));
        Assert.True(run.Wait(60000));
        Assert.Equal(30000, run.Result.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
    }

    [Fact]
    public void MendedMoreMathCases()
    {
        // The raw difference is 2.8π, which must come back wrapped to 0.8π, compared to nine
        // decimal places.
        Assert.Equal(0.8 * Math.PI, MoreMath.AngleDifference(1.9 * Math.PI, -0.9 * Math.PI), 9);
        Assert.Equal(new Point(5, 5), MoreMath.Intersection(new Point(5, 0), new Point(5, 10), new Point(0, 0), new Point(10, 10)));
        Assert.Equal(new Point(5, 3), MoreMath.Intersection(new Point(0, 3), new Point(10, 3), new Point(5, 0), new Point(5, 10)));
        // For the two parallel horizontal lines at y 3 and y 7 the expected answer is (0, 5).
        Assert.Equal(new Point(0, 5), MoreMath.Intersection(new Point(0, 3), new Point(10, 3), new Point(0, 7), new Point(10, 7)));
        // The comma inside the brackets does not split, since [ and ( open a group and ] and )
        // close one.
        Assert.Equal(new List<string> { "C3[SB',DB']", "O1" },
            StringUtils.Tokenize("C3[SB',DB'],O1", new[] { ',' }, "[(", "])"));
    }
}

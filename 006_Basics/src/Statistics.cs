using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basics
{
    /// <summary>
    /// Miscellaneous statistics functions. Specific to Points at the moment.
    /// </summary>
    public class Statistics
    {
        // If any denominator is less than this, then correlation == 1.0:
        const double EPSILON = 0.0001;

        /// <summary>
        /// Returns the linear-regression slope of the points' X and Y values.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static double LinearRegressionSlope(Point[] points)
        {
            // slope = r * sdY / sdX. For (0,0), (1,2), (2,4): r = 1, sdY = 2, sdX = 1, so slope =
            // 2. If all X are equal, r is 1.0 and dividing by a zero sdX gives Infinity, or NaN if
            // all Y are equal too, rather than an exception.
            return Correlation(points) * (StdDev(points).Y / StdDev(points).X);
        }

        /// <summary>
        /// Returns the correlation coefficient (R2) of the points.
        /// </summary>
        /// <returns></returns>
        public static double Correlation(Point[] points)
        {
            return Correlation(points, 0, points.Length);
        }

        /// <summary>
        /// Returns the correlation coefficient (R2) of the points.
        /// </summary>
        /// <returns></returns>
        public static double Correlation(Point[] points, int lowerBound, int upperBound)
        {
            // Ranges are half-open: lowerBound is included and upperBound is not. With fewer than
            // two points the n - 1 terms below would be zero.
            if (upperBound - lowerBound < 2)
            {
                throw new DivideByZeroException("Attempt to correlate less than two points!");
            }

            PointF mean = Mean(points, lowerBound, upperBound);
            PointF stdDev = StdDev(points, lowerBound, upperBound);

            // Special case: X = Y (denominator is zero). Return 1.0.
            if (Math.Abs(stdDev.X * stdDev.Y) < EPSILON)
            {
                // If stddev == 0, then the points all have the same X/Y value.
                // Therefore, it is undefined to have a correlation coefficient.
                // But the lines will match up. :-)
                return 1.0;
            }

            double sum = 0;
            for (int i = lowerBound; i < upperBound; i++)
            {
                Point it = points[i];
                sum += (it.X - mean.X) * (it.Y - mean.Y);
            }

            // This is Pearson r using the same n - 1 as StdDev. In the example above, sum = 4 and
            // n - 1 = 2, so 4 / (2 * 1 * 2) = 1.
            return sum / ((upperBound - lowerBound - 1) * stdDev.X * stdDev.Y);
        }

        /// <summary>
        /// Returns the PointF X and Y standard deviations for the list of points.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static PointF StdDev(Point[] points)
        {
            return StdDev(points, 0, points.Length);
        }

        /// <summary>
        /// Returns the PointF X and Y standard deviations for the list of points.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static PointF StdDev(Point[] points, int lowerBound, int upperBound)
        {
            PointF mean = Mean(points, lowerBound, upperBound);
            double sumX = 0;
            double sumY = 0;

            for (int i = lowerBound; i < upperBound; i++)
            {
                Point it = points[i];
                sumX += Math.Pow(it.X - mean.X, 2);
                sumY += Math.Pow(it.Y - mean.Y, 2);
            }

            // This is the sample deviation, dividing by n - 1. A single point gives 0/0, which is
            // NaN.
            sumX = Math.Sqrt(sumX / (upperBound - lowerBound - 1));
            sumY = Math.Sqrt(sumY / (upperBound - lowerBound - 1));
            return new PointF((float)sumX, (float)sumY);
        }

        /// <summary>
        /// Returns the PointF X and Y mean for the list of points.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static PointF Mean(Point[] points)
        {
            return Mean(points, 0, points.Length);
        }

        /// <summary>
        /// Returns the PointF X and Y mean for the list of points.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static PointF Mean(Point[] points, int lowerBound, int upperBound)
        {
            int sumX = 0;
            int sumY = 0;

            for (int i = lowerBound; i < upperBound; i++)
            {
                Point it = points[i];
                sumX += it.X;
                sumY += it.Y;
            }

            // An empty range divides 0 by 0 and yields NaN instead of throwing.
            return new PointF((float)((double)sumX / (upperBound - lowerBound)),
                (float)((double)sumY / (upperBound - lowerBound)));
        }
    }
}

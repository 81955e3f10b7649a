using System;
using System.Drawing;
using System.Collections.Generic;

namespace DLLDSSApplication
{
    public class solver
    {

        /// <summary>
        /// Returns the sum of squared vertical residuals; an empty list gives 0.
        /// </summary>
        public static double ErrorSquared(List<PointF> points, double m, double b)
        {
            double sum = 0;
            foreach (PointF pt in points)
            {
                double dx = pt.Y - (m * pt.X + b);
                sum += dx * dx;
            }
            return sum;
        }

        /// <summary>
        /// Returns the root of the summed squared residuals, not a mean error. Example: points
        /// (0,1),(1,3),(2,5) give m=2, b=1 and a return value of 0.
        /// </summary>
        public static double FindLinearLeastSquaresFit(List<PointF> points, out double m, out double b)
        {
            int NumPoints = points.Count;

            double SumXs = 0;   //SumXs = Summation of x values of given Points
            double SumYs = 0;   //SumYs = Summation of y values of given Points
            double SumXSqs = 0; //SumXSqs = Summation of x values of given Points raised to power 2  
            double SumXYs = 0;  //SumXYs = Summation of Product of X,Y values of given points
            foreach (PointF pt in points)
            {
                SumXs += pt.X;
                SumYs += pt.Y;
                SumXSqs += pt.X * pt.X;
                SumXYs += pt.X * pt.Y;
            }
            // If there are fewer than two points or all X values are equal, the denominator is 0
            // and m and b become NaN or infinity, with no exception thrown.
            m = (SumXYs * NumPoints - SumXs * SumYs) / (SumXSqs * NumPoints - SumXs * SumXs);
            // This denominator is the negative of the one above, so b equals (SumYs*SumXSqs -
            // SumXs*SumXYs) / (n*SumXSqs - SumXs^2).
            b = (SumXYs * SumXs - SumYs * SumXSqs) / (SumXs * SumXs - NumPoints * SumXSqs);
            return Math.Sqrt(ErrorSquared(points, m, b));
        }

        /// <summary>
        /// Returns the typed text with each dot made the current culture's decimal separator, so
        /// that a dot reads as the decimal point under a comma-decimal culture too: "1200.5" and
        /// "1200,5" both give 1200.5 there.
        /// </summary>
        public static string DecimalPoint(string text)
        {
            return text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        }

        /// <summary>
        /// Boolean counts as numeric, while DateTime never does.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            // If Expression is Nothing, IsNumeric returns False.

            if (Expression == null || Expression is DateTime)
                return false;

            // If Expression is a numeric type, IsNumeric returns True.

            if (Expression is Int16 || Expression is Int32 || Expression is Int64 || Expression is Decimal || Expression is Single || Expression is Double || Expression is Boolean)
                return true;

            // If Expression is a Char or String, IsNumeric returns True if
            // Expression can be successfully converted to a number.
            try
            {
                // double.Parse uses the current culture, so "1,5" may succeed or fail depending on
                // the regional settings.
                if ((Expression is string))
                    double.Parse(Expression as string);
                else
                    double.Parse((Expression.ToString()));
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}

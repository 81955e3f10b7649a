/*
 * Checks solver's least-squares line fit and its IsNumeric test.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace DLLDSSApplication.Tests
{
    public class solverTests
    {
        [Fact]
        public void FitOfPointsOnALineGivesItsSlopeAndIntercept()
        {
            List<PointF> points = new List<PointF> { new PointF(0, 1), new PointF(1, 3), new PointF(2, 5), new PointF(4, 9) };

            // The four points lie on y = 2x + 1, so the fit returns slope 2 in m, intercept 1 in b
            // and an error of 0.
            double error = solver.FindLinearLeastSquaresFit(points, out double m, out double b);

            Assert.Equal(2, m, 6);
            Assert.Equal(1, b, 6);
            Assert.Equal(0, error, 6);
        }

        [Fact]
        public void IsNumericTakesNumbersAndNumericTextOnly()
        {
            Assert.True(solver.IsNumeric(3.5f));
            Assert.True(solver.IsNumeric("12"));
            Assert.False(solver.IsNumeric("doce"));
            Assert.False(solver.IsNumeric(null));
        }
    }
}

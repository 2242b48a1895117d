/*
 * Checks LineZoom and LineFilter against hand-built segments and compares whole lists, so both
 * which lines are kept and their order are fixed. NoP1 and null entries check that broken input is
 * skipped.
 */
using System.Collections.Generic;
using DllBasicStruct;
using DllLineUtil;
using Xunit;

public class LineTests
{
    static Line L(int x1, int y1, int x2, int y2)
    {
        return new Line(x1, y1, x2, y2);
    }

    static Line NoP1()
    {
        Line line = L(0, 0, 1, 1);
        line.p1 = null;
        return line;
    }

    [Fact]
    public void LineZoomScalesAndTruncates()
    {
        // Each coordinate is multiplied by 0.5 and cut toward zero: -1.5 gives -1, 3.5 gives 3,
        // 4.5 gives 4 and -2.5 gives -2.
        Line zoomed = LineZoom.lineZoom(new List<Line> { L(-3, 7, 9, -5) }, 0.5f)[0];
        Assert.Equal(new[] { -1, 3, 4, -2 }, new[] { zoomed.p1.X, zoomed.p1.Y, zoomed.p2.X, zoomed.p2.Y });
        Assert.Null(LineZoom.lineZoom(null, 2f));
    }

    [Fact]
    public void FilterSlopeRateKeepsInsideExclusiveBoundsAndSkipsNulls()
    {
        // The slopes are 1, infinite, 0.5 and 0, so the bound 0 and the vertical line are both
        // left out.
        Line a = L(0, 0, 2, 2), b = L(0, 0, 4, 2);
        List<Line> list = new List<Line> { a, L(1, 0, 1, 5), b, L(0, 3, 5, 3), null, NoP1() };
        Assert.Equal(new List<Line> { a, b }, LineFilter.filterSlopeRate(list, 0, 2));
    }

    [Fact]
    public void FilterLineLeftKeepsSideOfDirectedLine()
    {
        Line a = L(0, 0, 10, 10), b = L(2, 0, 2, 8), c = L(20, 5, 0, 5), d = L(-3, 7, 9, -5), e = L(6, 1, 8, 2);
        List<Line> list = new List<Line> { a, b, c, d, e, L(3, 0, 5, 6), null };
        // For the upward line x=4, the midpoints (2,4) and (3,1) lie on the left. The line
        // (3,0)-(5,6) has its midpoint (4,3) on x=4, so it is in neither result.
        Assert.Equal(new List<Line> { b, d }, LineFilter.filterLineLeft(list, L(4, 0, 4, 10)));
        Assert.Equal(new List<Line> { a, c, e }, LineFilter.filterLineLeft(list, L(4, 10, 4, 0)));
    }

    [Fact]
    public void FilterXUsesLeftmostExtent()
    {
        Line a = L(9, 0, 1, 5);
        List<Line> list = new List<Line> { a, L(0, 0, 9, 9), L(5, 0, 6, 0) };
        Assert.Equal(new List<Line> { a }, LineFilter.filterX(list, 0, 5));
    }

    [Fact]
    public void FilterLengthDropsBoundValues()
    {
        Line a = L(0, 0, 3, 3);
        // The lengths are about 4.24, exactly 5 and 0, so each bound drops its line.
        List<Line> list = new List<Line> { a, L(0, 0, 3, 4), L(2, 2, 2, 2), null, NoP1() };
        Assert.Equal(new List<Line> { a }, LineFilter.filterLength(list, 0, 5));
    }

    [Fact]
    public void FilterAngleTreatsVerticalAsHalfPi()
    {
        Line up = L(1, 0, 1, 5), down = L(1, 5, 1, 0), flat = L(0, 3, 5, 3);
        List<Line> list = new List<Line> { up, down, flat };
        // The slope of up is +∞ and that of down is -∞, so only up falls in 1.5..2.
        Assert.Equal(new List<Line> { up }, LineFilter.filterAngle(list, 1.5, 2));
    }

    [Fact]
    public void FilterNotAngleDropsLinesNearAngle()
    {
        Line steep = L(0, 0, 1, 1), flat = L(0, 0, 10, 1);
        List<Line> list = new List<Line> { steep, flat, L(0, 0, 5, 0), null, NoP1() };
        Assert.Equal(new List<Line> { steep }, LineFilter.filterNotAngle(list, 0));
    }
}

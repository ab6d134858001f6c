/*
 * Checks ChartData's parsing: items are trimmed with empty ones dropped, and heights read in
 * invariant culture, with bad or missing values at 0.
 */
using System.Globalization;
using Wpf3DChartTutorial;
using Xunit;

public class ChartDataTests
{
    [Fact]
    public void ItemsAreTrimmedAndEmptyOnesDropped()
    {
        Assert.Equal(new[] { "A", "B" }, ChartData.Items(" A, ,B ,,"));
    }

    [Fact]
    public void HeightsFollowTheValuesWithBadOnesAtZero()
    {
        // A comma decimal culture must not change how "2.5" reads.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        // "x" and the empty value fail to parse, NaN parses but is not finite, and 7 lies past the
        // fifth bar so it is ignored.
        Assert.Equal(new[] { 2.5, 4, 0, 0, 0 }, ChartData.Heights("2.5, 4,x,,NaN,7", 5));
        Assert.Equal(new[] { 3.0, 0 }, ChartData.Heights("3", 2));
    }
}

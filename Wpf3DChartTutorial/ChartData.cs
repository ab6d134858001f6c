using System.Globalization;
using System.Linq;

namespace Wpf3DChartTutorial
{
    /// <summary>
    /// The chart's item and value rules, free of WPF types so that tests run anywhere.
    /// </summary>
    internal static class ChartData
    {
        /// <summary>
        /// Comma separated items, trimmed, with empty ones left out.
        /// </summary>
        public static string[] Items(string text)
        {
            return text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        /// <summary>
        /// A height for each bar, in row order; a missing value or one that is no number stands at 0.
        /// </summary>
        public static double[] Heights(string text, int bars)
        {
            string[] values = text.Split(',');
            // NaN and infinity would spoil the chart's scale.
            return Enumerable.Range(0, bars).Select(i => i < values.Length
                && double.TryParse(values[i], NumberStyles.Float, CultureInfo.InvariantCulture, out double v)
                && double.IsFinite(v) ? v : 0).ToArray();
        }
    }
}

// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Flow.Core.Utilities
{
    /// <summary>
    /// Finds in _return the largest whole font size, not above fontSize, at which
    /// the text set in the given typeface fits in width x height.
    /// </summary>
    public class FontSizeHelper
    {
        public int _return;

        public FontSizeHelper(string text, int fontSize, int height, int width, FontFamily fontFamily, FontStyle fontStyle, FontWeight fontWeight, FontStretch fontStretch)
        {
            Typeface typeface = new Typeface(fontFamily, fontStyle, fontWeight, fontStretch);
            _return = fontSize;
            while (_return > 1) {
                FormattedText formattedText = new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface, _return, Brushes.Black, 1.0);
                if (formattedText.WidthIncludingTrailingWhitespace <= width && formattedText.Height <= height) {
                    break;
                }
                _return--;
            }
        }
    }
}

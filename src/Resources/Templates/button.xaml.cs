/*
 * Keeps the button template's three text blocks and three grids in step with the Windows
 * high-contrast setting. The constructor subscribes to the HIGHCONTRASTSETTING message, and the
 * template's Loaded handlers record the elements as they load, three of each kind, in load order.
 * HighContrastSettingChanged gives the text and the grid backgrounds the system highlight brushes
 * under high contrast, and white text on a fixed background colour otherwise. It can only recolour
 * elements that the Loaded handlers have already stored in its slots.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Flow.Core;
using Flow.Core.Mediator;
using Flow.Core.Utilities;

namespace FlowTraySkin.Resources.Templates
{
    /// <summary>
    /// Interaction logic for Button.xaml
    /// </summary>
    public partial class ButtonRes: ResourceDictionary
    {
        TextBlock _tb1;
        TextBlock _tb2;
        TextBlock _tb3;

        Grid _gr1;
        Grid _gr2;
        Grid _gr3;
        

        public ButtonRes()
        {
            AudioMediator.Instance.Register(Messages.HIGHCONTRASTSETTING, (param) => {
                HighContrastSettingChanged();
            });
        }

        public void HighContrastSettingChanged()
        {
            // If a slot is still null, the write to it throws. The exception is caught and logged,
            // so writes made before it stay applied and the rest are skipped.
            try {
                if (SystemParameters.HighContrast) {
                    _tb1.Foreground = SystemColors.HighlightTextBrush;
                    _tb2.Foreground = SystemColors.HighlightTextBrush;
                    _tb3.Foreground = SystemColors.HighlightTextBrush;

                    _gr1.Background = SystemColors.HighlightBrush;
                    _gr2.Background = SystemColors.HighlightBrush;
                    _gr3.Background = SystemColors.HighlightBrush;
                }
                else {
                    _tb1.Foreground = new SolidColorBrush(Colors.White);
                    _tb2.Foreground = new SolidColorBrush(Colors.White);
                    _tb3.Foreground = new SolidColorBrush(Colors.White);

                    _gr1.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF40454D"));
                    _gr2.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF40454D"));
                    _gr3.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF40454D"));
                }
            }
            catch (Exception ex) {
                FlowLog.Log("FlowTraySkin.Resources.Templates.ButtonRes:HighContrastSettingChanged()", Severity.Error, ex.Message);
            }
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tb = null;
            // Slots fill in load order. Once all three are taken, the next load clears them and
            // becomes _tb1, so a fourth text block restarts the cycle and the fields hold the most
            // recent group.
            if (_tb1 != null && _tb2 != null && _tb3 != null) {
                _tb1 = null;
                _tb2 = null;
                _tb3 = null;
            }
            if (_tb1 == null) {
                _tb1 = sender as TextBlock;
                tb = _tb1;
            }else if(_tb2 == null) {
                _tb2 = sender as TextBlock;
                tb = _tb2;
            }else if(_tb3 == null) {
                _tb3 = sender as TextBlock;
                tb = _tb3;
            }
            // Non-empty text is resized through FontSizeHelper, which gets the text, the current
            // size converted to an int, and the font settings. Its _return becomes the new size.
            if (tb != null && tb.Text != string.Empty) {
                FontSizeHelper cs = new FontSizeHelper(tb.Text, Convert.ToInt32(tb.FontSize), 30, 85, tb.FontFamily, tb.FontStyle, tb.FontWeight, tb.FontStretch);
                tb.FontSize = cs._return;
            }
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Uses the same rotating three-slot scheme as the text blocks, so the grids recoloured
            // are the last three loaded.
            if (_gr1 != null && _gr2 != null && _gr3 != null) {
                _gr1 = null;
                _gr2 = null;
                _gr3 = null;
            }
            if (_gr1 == null) {
                _gr1 = sender as Grid;
            }
            else if (_gr2 == null) {
                _gr2 = sender as Grid;
            }
            else if (_gr3 == null) {
                _gr3 = sender as Grid;
            }
        }
    }
}

/*
 * Keeps the checkbox template's two text blocks coloured for the Windows high-contrast setting.
 * Under high contrast they take the system window-text brush, and otherwise light grey. Each
 * HIGHCONTRASTSETTING message reapplies the colours to the two blocks captured in load order by
 * TextBlock_Loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Flow.Core;
using Flow.Core.Mediator;

namespace FlowTraySkin.Resources.Templates
{
    /// <summary>
    /// Interaction logic for Checkbox.xaml
    /// </summary>
    public partial class CheckboxRes: ResourceDictionary
    {
        TextBlock _tb1;
        TextBlock _tb2;

        public CheckboxRes()
        {
            AudioMediator.Instance.Register(Messages.HIGHCONTRASTSETTING, (param) => {
                HighContrastSettingChanged();
            });
        }

        public void HighContrastSettingChanged()
        {
            // A slot that is still null throws, and the exception is logged instead of
            // propagating.
            try {
                if (SystemParameters.HighContrast) {
                    _tb1.Foreground = SystemColors.WindowTextBrush;
                    _tb2.Foreground = SystemColors.WindowTextBrush;
                }
                else {
                   _tb1.Foreground = new SolidColorBrush(Colors.LightGray);
                    _tb2.Foreground = new SolidColorBrush(Colors.LightGray);
                }
            }
            catch (Exception ex) {
                FlowLog.Log("FlowTraySkin.Resources.Templates.ButtonRes:HighContrastSettingChanged()", Severity.Error, ex.Message);
            }
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            // When both slots are taken, the next load clears them and restarts at _tb1, so only
            // the latest pair is recoloured.
            if (_tb1 != null && _tb2 != null) {
                _tb1 = null;
                _tb2 = null;
            }
            if (_tb1 == null) {
                _tb1 = sender as TextBlock;
            }
            else if (_tb2 == null) {
                _tb2 = sender as TextBlock;
            }
        }
    }
}

/*
 * Recolours the radio-tab template's rectangles when the high-contrast setting changes. Two groups
 * of four rectangles are recorded as they load, one group through rectSelec_Loaded and one through
 * rectUnsel_Loaded, each filled in load order. On every HIGHCONTRASTSETTING message,
 * HighContrastSettingChanged gives the first group the system highlight brush and the second the
 * gray-text brush under high contrast, and two fixed colours otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Flow.Core;
using Flow.Core.Mediator;

namespace FlowTraySkin.Resources.Templates
{
    /// <summary>
    /// Interaction logic for RadioTab.xaml
    /// </summary>
    public partial class RadioTabRes: ResourceDictionary
    {
        /// <summary>
        /// The _sel fields hold the four rectangles whose Loaded event runs rectSelec_Loaded. The
        /// _uns fields hold those that run rectUnsel_Loaded.
        /// </summary>
        Rectangle _sel1;
        Rectangle _sel2;
        Rectangle _sel3;
        Rectangle _sel4;
        Rectangle _uns1;
        Rectangle _uns2;
        Rectangle _uns3;
        Rectangle _uns4;
        
        public RadioTabRes()
        {
            AudioMediator.Instance.Register(Messages.HIGHCONTRASTSETTING, (param) => {
                HighContrastSettingChanged();
            });
        }

        public void HighContrastSettingChanged()
        {
            // All eight fills happen in one try block, so a rectangle that has not loaded yet
            // stops the remaining fills, and the exception is only logged.
            try {
                if (SystemParameters.HighContrast) {
                    _sel1.Fill = SystemColors.HighlightBrush;
                    _sel2.Fill = SystemColors.HighlightBrush;
                    _sel3.Fill = SystemColors.HighlightBrush;
                    _sel4.Fill = SystemColors.HighlightBrush;
                    _uns1.Fill = SystemColors.GrayTextBrush;
                    _uns2.Fill = SystemColors.GrayTextBrush;
                    _uns3.Fill = SystemColors.GrayTextBrush;
                    _uns4.Fill = SystemColors.GrayTextBrush;
                }
                else {
                    // Each rectangle gets its own new brush, parsed by ColorConverter from the
                    // ARGB string, rather than one shared brush.
                    _sel1.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDEFB5"));
                    _sel2.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDEFB5"));
                    _sel3.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDEFB5"));
                    _sel4.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFDEFB5"));
                    _uns1.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
                    _uns2.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
                    _uns3.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
                    _uns4.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
                }
            }
            catch (Exception ex) {
                FlowLog.Log("FlowTraySkin.Resources.Templates.RadioTabRes:HighContrastSettingChanged()", Severity.Error, ex.Message);
            }
        }

        private void rectSelec_Loaded(object sender, RoutedEventArgs e)
        {
            // Once all four slots are set, the next load clears them and takes _sel1. After five
            // loads, for example, the fifth rectangle sits alone in _sel1, and _sel2 to _sel4 stay
            // null until more rectangles load.
            if (_sel1 != null && _sel2 != null && _sel3 != null && _sel4 != null) {
                _sel1 = null;
                _sel2 = null;
                _sel3 = null;
                _sel4 = null;
            }
            if (_sel1 == null) {
                 _sel1 = sender as Rectangle;
            }else if(_sel2 == null) {
                _sel2 = sender as Rectangle;
            }else if(_sel3 == null) {
                _sel3 = sender as Rectangle;
            }else if(_sel4 == null) {
                _sel4 = sender as Rectangle;
            }
        }


        private void rectUnsel_Loaded(object sender, RoutedEventArgs e)
        {
            // Works like the selected group: four slots, cleared and restarted from _uns1 once all
            // are full.
            if (_uns1 != null && _uns2 != null && _uns3 != null && _uns4 != null) {
                _uns1 = null;
                _uns2 = null;
                _uns3 = null;
                _uns4 = null;
            }
            if (_uns1 == null) {
                _uns1 = sender as Rectangle;
            }
            else if (_uns2 == null) {
                _uns2 = sender as Rectangle;
            }
            else if (_uns3 == null) {
                _uns3 = sender as Rectangle;
            }
            else if (_uns4 == null) {
                _uns4 = sender as Rectangle;
            }
        }
    }
}

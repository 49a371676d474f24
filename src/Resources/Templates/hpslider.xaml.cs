using System.Windows;
using System.Windows.Controls.Primitives;

namespace FlowTraySkin.Resources.Templates
{
    /// <summary>
    /// Interaction logic for HPSlider.xaml
    /// </summary>
    public partial class SliderRes: ResourceDictionary
    {
    }
}

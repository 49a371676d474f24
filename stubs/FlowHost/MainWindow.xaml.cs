// Stand-in for the Flow host program: only the host's part of each of the skin's jobs.
using System;
using System.Windows;
using Flow.Core;
using Flow.Core.Mediator;
using Flow.Core.Utilities;
using FlowTraySkin;

namespace FlowHost
{
    public partial class MainWindow : Window
    {
        readonly SkinClass _skin;
        readonly SkinClass.GuiBinding _guiBinding = new SkinClass.GuiBinding();

        /// <summary>
        /// FlowHost [branding type] [branding string] [slice]
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            SharedUtils.BrandingType = args.Length > 0 ? int.Parse(args[0]) : 0;
            SharedUtils.BrandingString = args.Length > 1 ? args[1] : "Flow";
            SmartAudioConfiguration.Instance.SliceGuiEnabled = args.Length > 2 && args[2] == "slice";

            new Application().Run(new MainWindow(new SkinClass()));
        }

        public MainWindow(SkinClass skin)
        {
            _skin = skin;
            InitializeComponent();
            DataContext = _guiBinding;
            SystemParameters.StaticPropertyChanged += (sender, e) => {
                if (e.PropertyName == "HighContrast") {
                    SendHighContrastSetting();
                }
            };
        }

        void SendHighContrastSetting()
        {
            AudioMediator.Instance.NotifyColleagues(Messages.HIGHCONTRASTSETTING, null);
        }

        void Window_ContentRendered(object sender, EventArgs e)
        {
            SendHighContrastSetting();
        }

        void About_Click(object sender, RoutedEventArgs e)
        {
            _skin.DisplayAboutBox();
        }

        void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        void Slider_DragStarted()
        {
            FlowLog.Log("FlowHost.MainWindow", Severity.Information, "drag started, master volume " + _guiBinding.MasterVolume);
        }

        void Slider_DragCompleted()
        {
            FlowLog.Log("FlowHost.MainWindow", Severity.Information, "drag completed, master volume " + _guiBinding.MasterVolume);
        }
    }
}

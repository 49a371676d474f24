/*
 * Fills the About box with a title built from the localized About text and the branding string, a
 * branding image or text chosen by branding type, a driver version read from the registry, and a
 * software version taken from assembly metadata. Once the control is loaded, it listens for key
 * presses on its host window, where Ctrl+F switches the version line between two labelled
 * versions.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using Flow.Core;
using Flow.Core.Utilities;
using SmartAudio.Localization.Properties;
using Flow.Core.WinSDKHelpers;
using Flow.Core.Localization;

namespace FlowTraySkin
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml
    /// </summary>
    public partial class AboutBox : UserControl
    {
        public AboutBox(string BrandingString, int BrandingType)
        {
            this.InitializeComponent();
            // The title uses SharedUtils.BrandingString, not the BrandingString parameter.
            tbAbout.Text = LocalizableStrings.NamedStrings.About + " " + SharedUtils.BrandingString;

            // This first branch reads SharedUtils.BrandingType, while the later branches read the
            // parameter. Type 1 with the slice GUI disabled falls through to the last branch.
            if (SmartAudioConfiguration.Instance.SliceGuiEnabled == true && SharedUtils.BrandingType == 1)
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About2.png", UriKind.RelativeOrAbsolute));
                imgBranding.Visibility = System.Windows.Visibility.Visible;
                tbBranding.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (BrandingType == 2)
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About3.png", UriKind.RelativeOrAbsolute));

                imgBranding.Visibility = System.Windows.Visibility.Visible;
                tbBranding.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (BrandingType == 3)
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About2.png", UriKind.RelativeOrAbsolute));

                imgBranding.Visibility = System.Windows.Visibility.Visible;
                tbBranding.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                // For any other type, the image is hidden and the text block is shown instead.
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About1.png", UriKind.RelativeOrAbsolute));
                imgBranding.Visibility = System.Windows.Visibility.Hidden;
                tbBranding.Visibility = System.Windows.Visibility.Visible;
            }

            // This value stays on screen unless ReadString finds CurrentDriverVersion and
            // overwrites it through the ref argument.
            string sDriverVersion = "9.0.56.0";

            RegistryUtils.ReadString(RegistryHive.LocalMachine, @"SOFTWARE\Callario", "CurrentDriverVersion", ref sDriverVersion);

                tbDriverVersion.Text = sDriverVersion;
                string smartaudio3Path = SharedUtils.SmartAudioFolder + "\\SmartAudio3.exe";

                // If the executable exists, its assembly version is read from the file's metadata.
                // Otherwise this skin assembly's own version is shown.
                tbSoftwareVersion.Text = File.Exists(smartaudio3Path) ? AssemblyName.GetAssemblyName(smartaudio3Path).Version.ToString() : Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var window = System.Windows.Window.GetWindow(this);
            // Hooking the window rather than the control lets the shortcut work wherever focus is
            // inside the About window.
            window.KeyDown += HandleKeyPress;
        }

        private void HandleKeyPress(object sender, KeyEventArgs e)
        {
            // Ctrl+F toggles the version line. If the title shows FlowSoftwareVersionString, it
            // switches to AudioSoftwareVersion and the executable's version. Otherwise it returns
            // to FlowSoftwareVersionString and this assembly's version.
            if (e.Key == Key.F && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {

                if (tbVersionTitle.Text == SmartAudio.Localization.Properties.Resources.FlowSoftwareVersionString)
                {
                    tbVersionTitle.Text = SmartAudio.Localization.Properties.Resources.AudioSoftwareVersion;
                    string smartaudio3Path = SharedUtils.SmartAudioFolder + "\\SmartAudio3.exe";
                    tbSoftwareVersion.Text = File.Exists(smartaudio3Path) ? AssemblyName.GetAssemblyName(smartaudio3Path).Version.ToString() : Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                else
                {
                    tbVersionTitle.Text = SmartAudio.Localization.Properties.Resources.FlowSoftwareVersionString;
                    tbSoftwareVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }

            }
        }
    }
}

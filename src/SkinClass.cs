/*
 * Skin entry class. DisplayAboutBox shows the About dialog, and the nested GuiBinding exposes a
 * bindable MasterVolume value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Flow.Core;
using Flow.Core.Utilities;
using Flow.Core.Localization;
using Flow.Core.WinSDKHelpers;

namespace FlowTraySkin
{
	public class SkinClass
	{
        #region Constructor

        /// <summary>
        /// 
        /// 
        /// This is required so Flow can create the instance of this object
        /// 
        /// </summary>
        public SkinClass()
        {
        }

        #endregion

        #region Skin Events

        /// <summary>
        /// 
        /// this method is called by Flow to display the 'About' box
        /// 
        /// </summary>
        public void DisplayAboutBox()
        {
            // The window is borderless and transparent, so the AboutBox control supplies
            // everything visible. It is kept out of the taskbar and centred on screen.
            Window frm_About;
            frm_About = new Window();
            frm_About.AllowsTransparency = true;
            frm_About.Background = Brushes.Transparent;
            frm_About.WindowStyle = WindowStyle.None;
            frm_About.ShowInTaskbar = false;
            frm_About.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Both arguments come from SharedUtils, so the branding the AboutBox chooses follows
            // the shared settings.
            frm_About.Content = new AboutBox(SharedUtils.BrandingString, SharedUtils.BrandingType);
            frm_About.Height = 240;
            frm_About.Width = 500;

            // ShowDialog blocks the caller until the window closes.
            frm_About.ShowDialog();
        }
        #endregion

       
        #region GuiBinding

        public class GuiBinding : DependencyObject
        {
            #region Dependency Properties

            /// <summary>
            /// It is registered without metadata, so MasterVolume starts at 0.0 and has no change
            /// callback or coercion.
            /// </summary>
            public static readonly DependencyProperty MasterVolumeProperty =
                DependencyProperty.Register("MasterVolume", typeof(double), typeof(GuiBinding));
            public double MasterVolume
            {
                get { return (double)GetValue(MasterVolumeProperty); }
                set { SetValue(MasterVolumeProperty, value); }
            }
            #endregion

            #region Constructor

            public GuiBinding()
            { }

            #endregion
        }

        #endregion
    }
}

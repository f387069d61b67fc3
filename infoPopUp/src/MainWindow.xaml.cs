/*
 * Fills the popup's labels once, in the constructor, and then reacts to mouse events. The
 * constructor first sets the UI culture, then setMsg reads the title, version and close strings
 * from the TextTable resources and the installed version from the HKEY_USERS default hive.
 * Clicking the close icon or the window losing focus shuts down the whole application. The bottom
 * button swaps its three image slices for its normal, hover and pressed looks.
 */
namespace infoPopUp
{
    using Microsoft.Win32;
    using System;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Raised when the bottom button is released, just before the window hides.
        /// </summary>
        public EventHandler infoClosed;
        string sVersion;
        
        /// <summary>
        /// Must run before setMsg, because GetString without a culture argument uses the thread's
        /// CurrentUICulture. This line makes those lookups follow the user's formatting culture.
        /// </summary>
        private void languageSelect()
        {
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Uses the same base name as TextTable, so it reads the same localized strings as that
        /// class's properties.
        /// </summary>
        System.Resources.ResourceManager m_ResourceManager = new System.Resources.ResourceManager("infoPopUp.TextTable",
                System.Reflection.Assembly.GetExecutingAssembly());
        public MainWindow()
        {
            InitializeComponent();

            languageSelect();
            setMsg();
        }

        private void setMsg()
        {            
            infoIconLabel.Content = m_ResourceManager.GetString("titleMsg");
            closeBtn.Content = m_ResourceManager.GetString("closeMsg");

         

            versionLabel.Content = m_ResourceManager.GetString("versionMsg");
            // Read from HKEY_USERS\.DEFAULT, not from the signed-in user's own hive.
            string subKeyOSD = ".DEFAULT\\Software\\GALRALIO\\SELSALIO OSD\\Parameters";

            // If the key is missing, OpenSubKey returns null and the next line throws. A
            // non-string value makes the cast throw. The empty catch then leaves sVersion null, so
            // the version label stays blank, as it also does when the value is absent.
            try
            {
                RegistryKey rkOSD = Registry.Users.OpenSubKey(subKeyOSD);
                sVersion = (string)rkOSD.GetValue("Version");
                rkOSD.Close();
            }
            catch
            {
            }
            versionString.Content = sVersion;
        }


        /// <summary>
        /// Hover look: the left, middle and right slices change together, so the button keeps one
        /// shape while the middle stretches.
        /// </summary>
        private void infoBtnGrid_MouseEnter_1(object sender, MouseEventArgs e)
        {
            infoBtnImgL.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_rollover_l.png", UriKind.RelativeOrAbsolute));
            infoBtnImgM.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_rollover_m.png", UriKind.RelativeOrAbsolute));
            infoBtnImgR.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_rollover_r.png", UriKind.RelativeOrAbsolute));
        }

        private void infoBtnGrid_MouseLeave_1(object sender, MouseEventArgs e)
        {
            infoBtnImgL.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_normal_l.png", UriKind.RelativeOrAbsolute));
            infoBtnImgM.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_normal_m.png", UriKind.RelativeOrAbsolute));
            infoBtnImgR.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_normal_r.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Pressed look, which stays until the button is released or the pointer leaves.
        /// </summary>
        private void infoBtnGrid_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            infoBtnImgL.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_press_l.png", UriKind.RelativeOrAbsolute));
            infoBtnImgM.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_press_m.png", UriKind.RelativeOrAbsolute));
            infoBtnImgR.Source = new BitmapImage(new Uri("/Resources/popup_btn_default_press_r.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Notifies subscribers before hiding the window. This only hides the window and does not
        /// end the process.
        /// </summary>
        private void infoBtnGrid_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            if (infoClosed != null)
                infoClosed(this, e);
            this.Hide();
        }


        private void infoPopup_Deactivated_1(object sender, EventArgs e)
        {
            if (infoClosed != null)
                infoClosed(this, e);
            this.Hide();
        }

        /// <summary>
        /// Any loss of focus, such as a click on another window, ends the process.
        /// </summary>
        private void Window_Deactivated_1(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// The close image and the transparent TextBlock on top of it both route here, so a click
        /// on either one ends the app.
        /// </summary>
        private void Image_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void Image_MouseEnter_1(object sender, MouseEventArgs e)
        {
            // Image states for the close icon: r on hover, n after the pointer leaves, d while the
            // button is pressed.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate()
                {
                    CloseBtn.Source = new BitmapImage(new Uri("/Resources/popup_close_r.png", UriKind.RelativeOrAbsolute));
                }));
        }

        private void Image_MouseLeave_1(object sender, MouseEventArgs e)
        {
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate()
                {
                    CloseBtn.Source = new BitmapImage(new Uri("/Resources/popup_close_n.png", UriKind.RelativeOrAbsolute));
                }));
        }

        private void Image_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate()
                {
                    CloseBtn.Source = new BitmapImage(new Uri("/Resources/popup_close_d.png", UriKind.RelativeOrAbsolute));
                }));
        }
    }
}

/*
 * Runs a settings window that binds each of five user keys to a program, a shortcut target or a
 * web address, and stores those bindings under a per-user registry key. At start the constructor
 * loads the stored bindings into the icon and name controls through InitialLoad. After that, the
 * browse buttons, drag-and-drop onto the name fields and the web-address popup all fill the same
 * per-key path, parameter and name fields, and each raises that key's change flag. Only the OK
 * button writes to the registry, and only for keys whose flag was raised during this run; it then
 * ends the process. A parameter of "-WEB" marks a key as holding a URL rather than a file.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Drawing;   //Icon
using Microsoft.Win32;  //Registry

//Shortcut를 사용하기 위해선 "솔루션 탐색기-참조-추가-COM-"에서 Windows Script Host Object Model 추가
using System.Runtime.InteropServices;   //Marshal
using System.Management;    //ManagementObject
using System.Diagnostics;
using System.ComponentModel;    // Cancel

namespace UKConfig
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// One dialog is shared by all five browse buttons. It is set up once in the constructor,
        /// so its filter, start folder and FileOk check apply to every key.
        /// </summary>
        OpenFileDialog fileDialog;
        #region UserKey Value
        /// <summary>
        /// Per-key change flags. They start at 0 and are set to 1 only by a browse, drop or
        /// web-address action in this run. InitialLoad never sets them, so BTN_OK_Click writes back
        /// only the keys the user changed, and untouched keys keep whatever the registry already
        /// holds.
        /// </summary>
        int UserKey1 = 0;
        int UserKey2 = 0;
        int UserKey3 = 0;
        int UserKey4 = 0;
        int UserKey5 = 0;
        #endregion
        /// <summary>
        /// Binding for key 1: the target path or URL, its argument string, and the display name.
        /// "-" stands for unset, the same default used when a registry value is absent. The
        /// parameter "-WEB" marks the path as a web address.
        /// </summary>
        string UserKey1ExeFilePath = "-";
        string UserKey1ExeFileParam = "-";
        string UserKey1ExeFileName = "-";

        /// <summary>
        /// Keys 2 to 5 follow the same three-field pattern as key 1. They are read and written
        /// under registry names that differ only in the digit.
        /// </summary>
        string UserKey2ExeFilePath = "-";
        string UserKey2ExeFileParam = "-";
        string UserKey2ExeFileName = "-";

        string UserKey3ExeFilePath = "-";
        string UserKey3ExeFileParam = "-";
        string UserKey3ExeFileName = "-";

        string UserKey4ExeFilePath = "-";
        string UserKey4ExeFileParam = "-";
        string UserKey4ExeFileName = "-";

        string UserKey5ExeFilePath = "-";
        string UserKey5ExeFileParam = "-";
        string UserKey5ExeFileName = "-";

        /// <summary>
        /// Every visible caption and warning text is looked up by name in the assembly's resource
        /// table. GetString returns null for a name the table does not contain.
        /// </summary>
        public System.Resources.ResourceManager m_ResourceManager;
        /// <summary>
        /// Records which key the web-address popup is filling. Each web add button stores its key
        /// number, 1 to 5, before opening the popup, and BTN_WEB_OK_Click reads it in its switch. 0
        /// means no key is pending.
        /// </summary>
        int WebBtnVal = 0;  //1~5
        /// <summary>
        /// The log writer is bound to a fixed directory and file name. Entries in this class are
        /// written through its static WriteToLog method.
        /// </summary>
        SELSALIO.Utility.fLogWrite fileLog;

        /// <summary>
        /// The constructor queries this helper once to decide whether the sleep-key row is shown.
        /// </summary>
        WMIConn.ACPIHelper AcpiControl;

        /// <summary>
        /// Sets the window up in a fixed order: first the controls from XAML, the log target and
        /// the resource table, then the placeholder names and the shared file dialog. Stored
        /// bindings are loaded from the registry next, followed by the localised captions, a start
        /// entry in the log and the sleep-row check.
        /// </summary>
        public MainWindow()
        {
            // This must run first. Every named control used below is created here, and touching
            // one earlier would raise a null reference.
            InitializeComponent();
            AcpiControl = new WMIConn.ACPIHelper();
            // 로그 경로 설정.
            string strLogDirPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"SELSALIO Software\SELSALIO OSD");
            // The log directory lies under the all-users application-data folder, combined with a
            // fixed subfolder path.
            fileLog = new SELSALIO.Utility.fLogWrite(strLogDirPath, "OSD_Config.lgd");
            //리소스 참조
            m_ResourceManager = new System.Resources.ResourceManager("UKConfig.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());

            /*초기화*/
            string strBlank = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
            // Every key starts with the placeholder text. InitialLoad runs afterwards and replaces
            // it only for keys that have a stored binding.
            TXT_NAME_FNN1.Text = TXT_NAME_FNN2.Text = TXT_NAME_FNN3.Text = TXT_NAME_FNN4.Text = TXT_NAME_FNN5.Text = strBlank;

            fileDialog = new OpenFileDialog();
            // FileOk fires before the dialog closes. This lets FileDialog_FileOk refuse a .url
            // choice and keep the dialog open.
            fileDialog.FileOk += new System.ComponentModel.CancelEventHandler(FileDialog_FileOk);
            fileDialog.Multiselect = false;
            fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The single filter entry lists three patterns, so .url files are listed and can be
            // selected. FileDialog_FileOk then turns them away.
            fileDialog.Filter = "EXE, LNK Files| *.exe; *.lnk;      *.url";
           
            fileDialog.ReadOnlyChecked = false;
            // Stored bindings are loaded only after the placeholders are set, so a key with
            // nothing stored keeps its placeholder. MainFrm_Loaded later copies these texts into
            // the tooltips.
            InitialLoad();

            //리소스로 부터 참조 
            Title= m_ResourceManager.GetString("STRING_TITLE");
            // The window title, the heading and the subheading all use the same title string.
            TXT_PRG_TITLE.Text = TXT_PRG_SUB_TITLE.Text = m_ResourceManager.GetString("STRING_TITLE");
            TXT_TITLE_DESC.Text = m_ResourceManager.GetString("STRING_TITLE_DESC");
            // The two description lines come from separate resource entries, so each can be
            // reworded on its own.
            TXT_TITLE_DESC2.Text = m_ResourceManager.GetString("STRING_TITLE_DESC2");

            POPUP_LABEL_TITLE.Content = m_ResourceManager.GetString("STRING_POPUP_TITLE");  //POPUP
            // The sleep row's name comes from resources like the other captions, even though the
            // row may be hidden a few lines below.
            TXT_NAME_FNN_SLEEP.Text = m_ResourceManager.GetString("STRING_FN_SLEEP");

            // The main OK and cancel buttons and the popup's OK and cancel buttons share the same
            // two captions.
            BTN_OK.Content = m_ResourceManager.GetString("STRING_BTN_OK");
            BTN_CANCLE.Content = m_ResourceManager.GetString("STRING_BTN_CANCLE");
            BTN_WEB_OK.Content = m_ResourceManager.GetString("STRING_BTN_OK");
            BTN_WEB_CANCLE.Content = m_ResourceManager.GetString("STRING_BTN_CANCLE");

            SELSALIO.Utility.fLogWrite.WriteToLog("[START]OSD Fn Key Config");

            // Hotkey/OSD UX 정책 변경 23.10.06: 절전모드 제외
            if (-1 == AcpiControl.GetMethod2(1056))
            {
                // When the helper returns -1 for this query, the sleep icon, its label and its
                // name text are hidden. Hidden keeps their layout space, so the other rows do not
                // move. Any other return value leaves them visible.
                IMG_FN_SLEEP.Visibility = System.Windows.Visibility.Hidden;
                TextBlock_FNSleep.Visibility = System.Windows.Visibility.Hidden;
                TXT_NAME_FNN_SLEEP.Visibility = System.Windows.Visibility.Hidden;
            }
            
        }

        #region dll
        //memory release dll
        [System.Runtime.InteropServices.DllImport("psapi")]
        public static extern int EmptyWorkingSet(IntPtr handle);
        #endregion dll

        #region Method
        /// <summary>
        /// Runs when the user confirms a file in the shared dialog. Setting e.Cancel keeps the
        /// dialog open so the user can pick again. Any choice that is not refused is let through.
        /// </summary>
        private void FileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // GetExtension returns the extension with its dot, for example ".url". A name with
                // no extension gives an empty string, which simply fails the comparison below.
                string strExt = System.IO.Path.GetExtension(fileDialog.FileName).ToUpper();
                // The comparison ignores case, so every spelling of the .url extension is caught.
                if (string.Compare(strExt, ".URL", true) == 0)
                {
                    e.Cancel = true;    //파일 여는 창 종료를 취소한다.
                    System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            catch(Exception)
            {
                // If reading or checking the file name throws, the choice is refused in the same
                // way and with the same message, instead of letting the dialog close on a name
                // that could not be checked.
                e.Cancel = true;    //파일 여는 창 종료를 취소한다.
                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        #endregion Method

        #region EXE 설정 ComboBox EVENT
        private void COMBO_FNN1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        #endregion EXE 설정 ComboBox EVENT

        #region Method
        /// <summary>
        /// Reads the five stored bindings and shows each one in its row. A key counts as bound when
        /// its DWORD flag is non-zero. For a bound key there are three outcomes. A file that still
        /// exists, with a parameter other than "-WEB", shows the file's own icon and the stored
        /// name. A "-WEB" parameter shows the internet icon with the URL as text. Anything else
        /// shows the info icon and the placeholder. An exception stops loading at that point and is
        /// logged, so later keys keep their placeholders.
        /// </summary>
        private void InitialLoad()
        {
            // One Icon variable is reused for every key. Each icon is disposed before the next key
            // loads its own, and the last one at the end.
            Icon fileIcon = null;
            try
            {
                #region PC 레지스트맂 설정이 존재하지 않을경우 초기 값을 보여줌
                // The key is opened writable because stale file bindings are reset to "-" further
                // down. If the key does not exist, OpenSubKey returns null and every row keeps its
                // placeholder.
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\LGE\OSD", true))
                {
                    if (regKey != null)
                    {
                        #region 프로그램 실행 1
                        // GetValue falls back to 0 when the flag is absent. A value that
                        // Convert.ToInt32 cannot turn into a number throws, which ends loading
                        // through the catch below.
                        if (System.Convert.ToInt32(regKey.GetValue("UserKey1", 0)) != 0)
                        {
                            // Each of the three values falls back to "-" when absent, the same
                            // marker the fields start with.
                            UserKey1ExeFilePath = regKey.GetValue("UserKey1ExeFilePath", "-").ToString();
                            UserKey1ExeFileParam = regKey.GetValue("UserKey1ExeFileParam", "-").ToString();
                            UserKey1ExeFileName = regKey.GetValue("UserKey1ExeFileName", "-").ToString();
                            // Example: a program path that still exists, with parameter "-", takes
                            // this branch. The same path after the program has been removed falls
                            // through to the last branch.
                            if (System.IO.File.Exists(UserKey1ExeFilePath) && UserKey1ExeFileParam != "-WEB")
                            {
                                // No disposal is needed before this first extraction, because
                                // fileIcon is still null at this point.
                                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey1ExeFilePath);
                                IMG_ICON_FNN1.Source = IconUtilities.ToImageSource(fileIcon);
                                TXT_NAME_FNN1.Text = UserKey1ExeFileName;
                            }
                            else if (UserKey1ExeFileParam == "-WEB")
                            {
                                // For a web binding the stored path is the URL itself, so the path
                                // is shown as the name instead of the stored name value.
                                IMG_ICON_FNN1.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                                TXT_NAME_FNN1.Text = UserKey1ExeFilePath;
                            }
                            else
                            {
                                // This branch is reached only when the path does not exist and the
                                // parameter is not "-WEB".
                                IMG_ICON_FNN1.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_info.png"));
                                TXT_NAME_FNN1.Text = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
                                if (!System.IO.File.Exists(UserKey1ExeFilePath))
                                {
                                    // The three values are reset to "-" in the registry, but the
                                    // "UserKey1" flag is left as it was. The key therefore still
                                    // counts as bound on the next start and lands in this branch
                                    // again.
                                    regKey.SetValue("UserKey1ExeFilePath", "-");
                                    regKey.SetValue("UserKey1ExeFileParam", "-");
                                    regKey.SetValue("UserKey1ExeFileName", "-");
                                }
                            }
                        }
                        #endregion 프로그램 실행 1
                        #region 프로그램 실행 2
                        // Keys 2 to 5 repeat the key 1 logic, each with its own registry names,
                        // fields and controls.
                        if (System.Convert.ToInt32(regKey.GetValue("UserKey2", 0)) != 0)
                        {
                            UserKey2ExeFilePath = regKey.GetValue("UserKey2ExeFilePath", "-").ToString();
                            UserKey2ExeFileParam = regKey.GetValue("UserKey2ExeFileParam", "-").ToString();
                            UserKey2ExeFileName = regKey.GetValue("UserKey2ExeFileName", "-").ToString();
                            if ( System.IO.File.Exists(UserKey2ExeFilePath) && UserKey2ExeFileParam != "-WEB")
                            {
                                // Disposes the icon left over from an earlier key before the
                                // variable is overwritten.
                                if (fileIcon != null)
                                    fileIcon.Dispose();
                                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey2ExeFilePath);
                                IMG_ICON_FNN2.Source = IconUtilities.ToImageSource(fileIcon);
                                TXT_NAME_FNN2.Text = UserKey2ExeFileName;
                            }
                            else if (UserKey2ExeFileParam == "-WEB")
                            {
                                IMG_ICON_FNN2.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                                TXT_NAME_FNN2.Text = UserKey2ExeFilePath;
                            }
                            else
                            {
                                IMG_ICON_FNN2.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_info.png"));
                                TXT_NAME_FNN2.Text = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
                                if (!System.IO.File.Exists(UserKey2ExeFilePath))
                                {
                                    regKey.SetValue("UserKey2ExeFilePath", "-");
                                    regKey.SetValue("UserKey2ExeFileParam", "-");
                                    regKey.SetValue("UserKey2ExeFileName", "-");
                                }
                            }
                        }
                        #endregion 프로그램 실행 2
                        #region 프로그램 실행 3
                        if (System.Convert.ToInt32(regKey.GetValue("UserKey3", 0)) != 0)
                        {
                            UserKey3ExeFilePath = regKey.GetValue("UserKey3ExeFilePath", "-").ToString();
                            UserKey3ExeFileParam = regKey.GetValue("UserKey3ExeFileParam", "-").ToString();
                            UserKey3ExeFileName = regKey.GetValue("UserKey3ExeFileName", "-").ToString();
                            if (System.IO.File.Exists(UserKey3ExeFilePath) && UserKey3ExeFileParam != "-WEB")
                            {
                                if (fileIcon != null)
                                    fileIcon.Dispose();
                                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey3ExeFilePath);
                                IMG_ICON_FNN3.Source = IconUtilities.ToImageSource(fileIcon);
                                // The name shown is the stored name value; it is not recomputed
                                // from the path.
                                TXT_NAME_FNN3.Text = UserKey3ExeFileName;
                            }
                            else if (UserKey3ExeFileParam == "-WEB")
                            {
                                IMG_ICON_FNN3.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                                TXT_NAME_FNN3.Text = UserKey3ExeFilePath;
                            }
                            else
                            {
                                IMG_ICON_FNN3.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_info.png"));
                                TXT_NAME_FNN3.Text = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
                                if (!System.IO.File.Exists(UserKey3ExeFilePath))
                                {
                                    regKey.SetValue("UserKey3ExeFilePath", "-");
                                    regKey.SetValue("UserKey3ExeFileParam", "-");
                                    regKey.SetValue("UserKey3ExeFileName", "-");
                                }
                            }
                        }
                        #endregion 프로그램 실행 3
                        #region 프로그램 실행 4
                        if (System.Convert.ToInt32(regKey.GetValue("UserKey4", 0)) != 0)
                        {
                            UserKey4ExeFilePath = regKey.GetValue("UserKey4ExeFilePath", "-").ToString();
                            UserKey4ExeFileParam = regKey.GetValue("UserKey4ExeFileParam", "-").ToString();
                            UserKey4ExeFileName = regKey.GetValue("UserKey4ExeFileName", "-").ToString();
                            if (System.IO.File.Exists(UserKey4ExeFilePath) && UserKey4ExeFileParam != "-WEB")
                            {
                                if (fileIcon != null)
                                    fileIcon.Dispose();
                                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey4ExeFilePath);
                                IMG_ICON_FNN4.Source = IconUtilities.ToImageSource(fileIcon);
                                TXT_NAME_FNN4.Text = UserKey4ExeFileName;
                            }
                            else if (UserKey4ExeFileParam == "-WEB")
                            {
                                IMG_ICON_FNN4.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                                // For web keys the stored name value is read into the field but
                                // not shown; the path, which is the URL, is displayed instead.
                                TXT_NAME_FNN4.Text = UserKey4ExeFilePath;
                            }
                            else
                            {
                                IMG_ICON_FNN4.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_info.png"));
                                TXT_NAME_FNN4.Text = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
                                if (!System.IO.File.Exists(UserKey4ExeFilePath))
                                {
                                    regKey.SetValue("UserKey4ExeFilePath", "-");
                                    regKey.SetValue("UserKey4ExeFileParam", "-");
                                    regKey.SetValue("UserKey4ExeFileName", "-");
                                }
                            }
                        }
                        #endregion 프로그램 실행 4
                        #region 프로그램 실행 5
                        if (System.Convert.ToInt32(regKey.GetValue("UserKey5", 0)) != 0)
                        {
                            UserKey5ExeFilePath = regKey.GetValue("UserKey5ExeFilePath", "-").ToString();
                            UserKey5ExeFileParam = regKey.GetValue("UserKey5ExeFileParam", "-").ToString();
                            UserKey5ExeFileName = regKey.GetValue("UserKey5ExeFileName", "-").ToString();
                            if (System.IO.File.Exists(UserKey5ExeFilePath) && UserKey5ExeFileParam != "-WEB")
                            {
                                if (fileIcon != null)
                                    fileIcon.Dispose();
                                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey5ExeFilePath);
                                IMG_ICON_FNN5.Source = IconUtilities.ToImageSource(fileIcon);
                                TXT_NAME_FNN5.Text = UserKey5ExeFileName;
                            }
                            else if (UserKey5ExeFileParam == "-WEB")
                            {
                                IMG_ICON_FNN5.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                                TXT_NAME_FNN5.Text = UserKey5ExeFilePath;
                            }
                            else
                            {
                                IMG_ICON_FNN5.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_info.png"));
                                TXT_NAME_FNN5.Text = m_ResourceManager.GetString("STRING_INITIAL_VALUE");
                                if (!System.IO.File.Exists(UserKey5ExeFilePath))
                                {
                                    regKey.SetValue("UserKey5ExeFilePath", "-");
                                    regKey.SetValue("UserKey5ExeFileParam", "-");
                                    regKey.SetValue("UserKey5ExeFileName", "-");
                                }
                            }
                        }
                        #endregion 프로그램 실행 5
                    }
                }
                #endregion PC 레지스트맂 설정이 존재하지 않을경우 초기 값을 보여줌
                // Only the icon from the last key loaded is still referenced here. Icons from
                // earlier keys were disposed before fileIcon was replaced.
                if (fileIcon != null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                // On failure, the icon being held, if any, is released before logging. Rows that
                // were already filled keep their values.
                if (fileIcon != null)
                    fileIcon.Dispose();
                // GetCurrentMethod supplies this method's name for the log entry, followed by the
                // full exception text.
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion Method

        #region Window EVENT
        /// <summary>
        /// The native window handle exists only from this point on, so the message hook is attached
        /// here rather than in the constructor.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // FromVisual returns the presentation source that hosts this window. The as-cast
            // yields null if it is not an HwndSource, and in that case no hook is added.
            HwndSource source = PresentationSource.FromVisual(this) as HwndSource;
            if (source != null)
            {
                source.AddHook(WndProc);
            }
        }

        /// <summary>
        /// Handles the message WM_WINDOWNORMAL (0x055E) sent to this window. With wParam 1 it
        /// restores the window and shows it in the taskbar, bringing back a window that was
        /// minimised or hidden. Other messages are passed on untouched (handled is never set).
        /// </summary>
        IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == Constant.WM_WINDOWNORMAL) // NetRun KEY 받은 신호
            {
                // Only a wParam of 1 restores the window. The same message with any other wParam
                // is ignored, and lParam is never read.
                if (1 == (int)wParam)
                {
                    //글롭모드
                    this.Dispatcher.Invoke((Action)(() =>
                    {
                        // Visibility, window state and taskbar presence are all reset, so a window
                        // that was minimised, hidden or removed from the taskbar comes back in one
                        // step.
                        this.Visibility = Visibility.Visible;
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.ShowInTaskbar = true;
                        Show();
                    }));
                }
            }

            // Returning zero with handled left false lets the message continue on to normal window
            // processing.
            return IntPtr.Zero;
        }
        #endregion Window EVENT

        #region 설정 버튼
        /// <summary>
        /// Saves and quits. For each key whose change flag is 1, the path is written as an
        /// expandable string, the parameter and name as plain strings, and the flag as a DWORD of
        /// 1. Keys with flag 0 are not touched. The process exits in the finally block in every
        /// case: when the writes succeed, when the key does not exist, and after an exception has
        /// been logged.
        /// </summary>
        private void BTN_OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an existing key is opened. If it is absent, OpenSubKey returns null and
                // nothing is saved, but the window still exits.
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\LGE\OSD", true))
                {
                    if (regKey != null)
                    {
                        if (UserKey1 == 1)
                        {
                            // ExpandString lets a reader of the value expand environment variables
                            // embedded in the path. A web binding's URL is written with the same
                            // value kind.
                            regKey.SetValue("UserKey1ExeFilePath", UserKey1ExeFilePath, Microsoft.Win32.RegistryValueKind.ExpandString);
                            regKey.SetValue("UserKey1ExeFileParam", UserKey1ExeFileParam, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey1ExeFileName", UserKey1ExeFileName, Microsoft.Win32.RegistryValueKind.String);
                            // In each block the flag is written last, after the three values it
                            // refers to.
                            regKey.SetValue("UserKey1", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                        if (UserKey2 == 1)
                        {
                            regKey.SetValue("UserKey2ExeFilePath", UserKey2ExeFilePath, Microsoft.Win32.RegistryValueKind.ExpandString);
                            regKey.SetValue("UserKey2ExeFileParam", UserKey2ExeFileParam, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey2ExeFileName", UserKey2ExeFileName, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey2", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                        if (UserKey3 == 1)
                        {
                            regKey.SetValue("UserKey3ExeFilePath", UserKey3ExeFilePath, Microsoft.Win32.RegistryValueKind.ExpandString);
                            regKey.SetValue("UserKey3ExeFileParam", UserKey3ExeFileParam, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey3ExeFileName", UserKey3ExeFileName, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey3", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        }

                        if (UserKey4 == 1)
                        {
                            regKey.SetValue("UserKey4ExeFilePath", UserKey4ExeFilePath, Microsoft.Win32.RegistryValueKind.ExpandString);
                            regKey.SetValue("UserKey4ExeFileParam", UserKey4ExeFileParam, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey4ExeFileName", UserKey4ExeFileName, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey4", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                        if (UserKey5 == 1)
                        {
                            regKey.SetValue("UserKey5ExeFilePath", UserKey5ExeFilePath, Microsoft.Win32.RegistryValueKind.ExpandString);
                            regKey.SetValue("UserKey5ExeFileParam", UserKey5ExeFileParam, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey5ExeFileName", UserKey5ExeFileName, Microsoft.Win32.RegistryValueKind.String);
                            regKey.SetValue("UserKey5", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
            finally
            {
                // Environment.Exit ends the process directly, so the window does not go through
                // its normal close. It also runs after an exception has been logged.
                System.Environment.Exit(0);
            }
        }
        #endregion 설정버튼 event

        #region 취소버튼 EVENT
        /// <summary>
        /// Quits without writing anything, so every change held in the fields is discarded.
        /// </summary>
        private void BTN_CANCLE_Click(object sender, RoutedEventArgs e)
        {
            System.Environment.Exit(0);
        }
        #endregion 취소 버튼 EVENT

        #region 1.1 파일 또는 프로그램 실행 링크 추가 EVENT 
        /// <summary>
        /// Lets the user pick a program or shortcut for key 1 with the shared dialog. A shortcut is
        /// resolved to its target path and arguments, while a program is taken as is with parameter
        /// "-". The key's icon, name and tooltip are updated before the change flag is raised.
        /// Nothing reaches the registry until BTN_OK_Click.
        /// </summary>
        private void BTN_RUN_ADD_FNN1_Click(object sender, RoutedEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                // ShowDialog returns null or false when the user cancels, and only true goes on. A
                // .url pick normally never arrives here, because FileDialog_FileOk keeps the
                // dialog open.
                bool? result = fileDialog.ShowDialog();
                if (result == true)
                {
                    //Shortcut이 아닌 exe파일만 명시적으로 선택했을때 exe 파일경로로 교체 움직임

                    string strFilePath = fileDialog.FileName.ToUpper();
                    // The path was upper-cased, so this matches a ".lnk" extension in any case.
                    if (strFilePath.EndsWith(".LNK"))
                    {
                        // If the shortcut file cannot be found, nothing is read from it. The
                        // change flag below is still raised, so saving writes the fields as they
                        // stood before.
                        if (System.IO.File.Exists(strFilePath))
                        {
                            // WshShell from the Windows Script Host object model loads an existing
                            // .lnk when CreateShortcut is given its path. The target and argument
                            // string below come from the shortcut's contents.
                            var shell = new IWshRuntimeLibrary.WshShell();
                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                            UserKey1ExeFilePath = Shortcut.TargetPath;
                            UserKey1ExeFileParam = Shortcut.Arguments;
                            // The icon comes from the shortcut's target. If the target path is
                            // empty or the file does not exist, ExtractAssociatedIcon throws and
                            // the catch logs it. The path and parameter fields then keep the
                            // values just taken from the shortcut, while the change flag stays as
                            // it was.
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey1ExeFilePath);
                            IMG_ICON_FNN1.Source = IconUtilities.ToImageSource(fileIcon);
                            // The name is the file-name part of the target, for example "app.exe"
                            // from a target ending in "\app.exe". The same text is stored in the
                            // name field and shown in the tooltip.
                            TXT_NAME_FNN1.Text = UserKey1ExeFileName = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                            TXT_NAME_FNN1.ToolTip = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                        }
                    }
                    else
                    {
                        //initialize PC 설정 정보
                        if (strFilePath.EndsWith(".URL"))
                        {
                            // The dialog filter allows .url files, so this is a second guard
                            // besides FileDialog_FileOk. The return leaves the key unchanged, and
                            // fileIcon is still null.
                            System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        else
                        {
                            // The path kept here is the upper-cased form of the chosen name, so
                            // both the stored path and the displayed name are upper-case. Windows
                            // file lookups ignore case, so the icon extraction below still finds
                            // the file.
                            UserKey1ExeFilePath = strFilePath;
                            UserKey1ExeFileParam = "-";
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey1ExeFilePath);
                            IMG_ICON_FNN1.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN1.Text = UserKey1ExeFileName = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                            TXT_NAME_FNN1.ToolTip = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                        }
                        
                    }
                    // The flag is raised only after the dialog returned true and the .url case has
                    // already returned. An exception above skips it.
                    UserKey1 = 1;
                }
                // The icon is released once its image source has been assigned to the control.
                if(fileIcon!=null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                if (fileIcon != null)
                    fileIcon.Dispose();
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion 1.1 파일 또는 프로그램 실행 링크 추가 EVENT 

        #region 2.1 파일 또는 프로그램 실행 링크 추가 EVENT 
        /// <summary>
        /// Same flow as the key 1 browse button, using key 2's fields and controls.
        /// </summary>
        private void BTN_RUN_ADD_FNN2_Click(object sender, RoutedEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                bool? result = fileDialog.ShowDialog();
                if (result == true)
                {
                    //Shortcut이 아닌 exe파일만 명시적으로 선택했을때 exe 파일경로로 교체 움직임

                    string strFilePath = fileDialog.FileName.ToUpper();
                    if (strFilePath.EndsWith(".LNK"))
                    {
                        if (System.IO.File.Exists(strFilePath))
                        {
                            var shell = new IWshRuntimeLibrary.WshShell();
                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                            UserKey2ExeFilePath = Shortcut.TargetPath;
                            UserKey2ExeFileParam = Shortcut.Arguments;
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey2ExeFilePath);
                            IMG_ICON_FNN2.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN2.Text = UserKey2ExeFileName = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                            TXT_NAME_FNN2.ToolTip = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                        }
                    }
                    else
                    {
                        //initialize PC 설정 정보
                        if (strFilePath.EndsWith(".URL"))
                        {
                            System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        else
                        {
                            UserKey2ExeFilePath = strFilePath;
                            UserKey2ExeFileParam = "-";
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey2ExeFilePath);
                            IMG_ICON_FNN2.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN2.Text = UserKey2ExeFileName = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                            TXT_NAME_FNN2.ToolTip = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                        }
                    }
                    // This is key 2's change flag; BTN_OK_Click writes key 2 only when it is 1.
                    UserKey2 = 1;
                }
                if (fileIcon != null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                if (fileIcon != null)
                    fileIcon.Dispose();
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion 2.1 파일 또는 프로그램 실행 링크 추가 EVENT

        #region 3.1 파일 또는 프로그램 실행 링크 추가 EVENT 
        /// <summary>
        /// Key 3 browse button, with the same flow as key 1.
        /// </summary>
        private void BTN_RUN_ADD_FNN3_Click(object sender, RoutedEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                bool? result = fileDialog.ShowDialog();
                if (result == true)
                {
                    //Shortcut이 아닌 exe파일만 명시적으로 선택했을때 exe 파일경로로 교체 움직임

                    string strFilePath = fileDialog.FileName.ToUpper();
                    if (strFilePath.EndsWith(".LNK"))
                    {
                        if (System.IO.File.Exists(strFilePath))
                        {
                            var shell = new IWshRuntimeLibrary.WshShell();
                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                            UserKey3ExeFilePath = Shortcut.TargetPath;
                            UserKey3ExeFileParam = Shortcut.Arguments;
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey3ExeFilePath);
                            IMG_ICON_FNN3.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN3.Text = UserKey3ExeFileName = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                            TXT_NAME_FNN3.ToolTip = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                        }
                    }
                    else
                    {
                        //initialize PC 설정 정보
                        if (strFilePath.EndsWith(".URL"))
                        {
                            System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        else
                        {
                            // For a program picked directly, no arguments are taken over. "-" is
                            // stored as the parameter, which InitialLoad later treats as a file
                            // binding.
                            UserKey3ExeFilePath = strFilePath;
                            UserKey3ExeFileParam = "-";
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey3ExeFilePath);
                            IMG_ICON_FNN3.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN3.Text = UserKey3ExeFileName = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                            TXT_NAME_FNN3.ToolTip = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                        }
                    }
                    UserKey3 = 1;
                }
                if (fileIcon != null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                if (fileIcon != null)
                    fileIcon.Dispose();
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion 3.1 파일 또는 프로그램 실행 링크 추가 EVENT

        #region 4.1 파일 또는 프로그램 실행 링크 추가 EVENT 
        /// <summary>
        /// Key 4 browse button, with the same flow as key 1.
        /// </summary>
        private void BTN_RUN_ADD_FNN4_Click(object sender, RoutedEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                bool? result = fileDialog.ShowDialog();
                if (result == true)
                {
                    //Shortcut이 아닌 exe파일만 명시적으로 선택했을때 exe 파일경로로 교체 움직임

                    string strFilePath = fileDialog.FileName.ToUpper();
                    if (strFilePath.EndsWith(".LNK"))
                    {
                        if (System.IO.File.Exists(strFilePath))
                        {
                            var shell = new IWshRuntimeLibrary.WshShell();
                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                            UserKey4ExeFilePath = Shortcut.TargetPath;
                            UserKey4ExeFileParam = Shortcut.Arguments;
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey4ExeFilePath);
                            IMG_ICON_FNN4.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN4.Text = UserKey4ExeFileName = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                            TXT_NAME_FNN4.ToolTip = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                        }
                    }
                    else
                    {
                        //initialize PC 설정 정보
                        if (strFilePath.EndsWith(".URL"))
                        {
                            System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        else
                        {
                            // For a program picked directly nothing needs resolving, so the chosen
                            // file itself becomes the path.
                            UserKey4ExeFilePath = strFilePath;
                            UserKey4ExeFileParam = "-";
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey4ExeFilePath);
                            IMG_ICON_FNN4.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN4.Text = UserKey4ExeFileName = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                            TXT_NAME_FNN4.ToolTip = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                        }
                    }
                    UserKey4 = 1;
                }
                if (fileIcon != null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                if (fileIcon != null)
                    fileIcon.Dispose();
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion 4.1 파일 또는 프로그램 실행 링크 추가 EVENT

        #region 5.1 파일 또는 프로그램 실행 링크 추가 EVENT 
        /// <summary>
        /// Key 5 browse button, with the same flow as key 1.
        /// </summary>
        private void BTN_RUN_ADD_FNN5_Click(object sender, RoutedEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                bool? result = fileDialog.ShowDialog();
                if (result == true)
                {
                    //Shortcut이 아닌 exe파일만 명시적으로 선택했을때 exe 파일경로로 교체 움직임

                    string strFilePath = fileDialog.FileName.ToUpper();
                    if (strFilePath.EndsWith(".LNK"))
                    {
                        if (System.IO.File.Exists(strFilePath))
                        {
                            var shell = new IWshRuntimeLibrary.WshShell();
                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                            // Shortcut.Arguments is stored exactly as given. A shortcut without
                            // arguments therefore yields an empty parameter rather than "-".
                            UserKey5ExeFilePath = Shortcut.TargetPath;
                            UserKey5ExeFileParam = Shortcut.Arguments;
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey5ExeFilePath);
                            IMG_ICON_FNN5.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN5.Text = UserKey5ExeFileName = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                            TXT_NAME_FNN5.ToolTip = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                        }
                    }
                    else
                    {
                        //initialize PC 설정 정보
                        if (strFilePath.EndsWith(".URL"))
                        {
                            System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_NOT_URL_SUPPORT"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        else
                        {
                            UserKey5ExeFilePath = strFilePath;
                            UserKey5ExeFileParam = "-";
                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey5ExeFilePath);
                            IMG_ICON_FNN5.Source = IconUtilities.ToImageSource(fileIcon);
                            TXT_NAME_FNN5.Text = UserKey5ExeFileName = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                            TXT_NAME_FNN5.ToolTip = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                        }
                    }
                    UserKey5 = 1;

                }
                if (fileIcon != null)
                    fileIcon.Dispose();
            }
            catch (Exception ex)
            {
                if (fileIcon != null)
                    fileIcon.Dispose();
                SELSALIO.Utility.fLogWrite.WriteToLog("[" + System.Reflection.MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
            }
        }
        #endregion 5.1 파일 또는 프로그램 실행 링크 추가 EVENT

        #region WEB1.1 링크 추가 EVENT 
        /// <summary>
        /// Opens the web-address popup for key 1. The overlay grid is shown behind it, StaysOpen
        /// keeps the popup open when the user clicks outside it, and WebBtnVal records key 1 so
        /// BTN_WEB_OK_Click knows where to store the address.
        /// </summary>
        private void BTN_WEB_ADD_FNN1_Click(object sender, RoutedEventArgs e)
        {
            #region LG요구사항 URL추가 주석
            // The click already runs on the UI thread, so Dispatcher.Invoke executes the block at
            // once, before the handler returns.
            this.Dispatcher.Invoke((Action)(() =>
            {
                GRID_BLACK_WALL.Visibility = Visibility.Visible;
                POPUP_WEBSITE_ADD.IsOpen = true;
                POPUP_WEBSITE_ADD.StaysOpen = true;
                WebBtnVal = 1;
            }));
            #endregion LG요구사항 URL추가 주석
        }
        #endregion WEB1.1 링크 추가 EVENT 

        #region WEB2.1 링크 추가 EVENT 
        /// <summary>
        /// Key 2 web button; it differs from key 1's only in setting WebBtnVal to 2.
        /// </summary>
        private void BTN_WEB_ADD_FNN2_Click(object sender, RoutedEventArgs e)
        {
            #region LG요구사항 URL추가 주석
            this.Dispatcher.Invoke((Action)(() =>
            {
                GRID_BLACK_WALL.Visibility = Visibility.Visible;
                POPUP_WEBSITE_ADD.IsOpen = true;
                POPUP_WEBSITE_ADD.StaysOpen = true;
                WebBtnVal = 2;
            }));
            #endregion LG요구사항 URL추가 주석
        }
        #endregion WEB2.1 링크 추가 EVENT 

        #region WEB3.1 링크 추가 EVENT 
        /// <summary>
        /// Key 3 web button; it differs only in setting WebBtnVal to 3.
        /// </summary>
        private void BTN_WEB_ADD_FNN3_Click(object sender, RoutedEventArgs e)
        {
            #region LG요구사항 URL추가 주석
            this.Dispatcher.Invoke((Action)(() =>
            {
                GRID_BLACK_WALL.Visibility = Visibility.Visible;
                POPUP_WEBSITE_ADD.IsOpen = true;
                POPUP_WEBSITE_ADD.StaysOpen = true;
                WebBtnVal = 3;
            }));
            #endregion LG요구사항 URL추가 주석
        }
        #endregion WEB3.1 링크 추가 EVENT 

        #region WEB4.1 링크 추가 EVENT 
        /// <summary>
        /// Key 4 web button; it differs only in setting WebBtnVal to 4.
        /// </summary>
        private void BTN_WEB_ADD_FNN4_Click(object sender, RoutedEventArgs e)
        {
            #region LG요구사항 URL추가 주석
            this.Dispatcher.Invoke((Action)(() =>
            {
                GRID_BLACK_WALL.Visibility = Visibility.Visible;
                POPUP_WEBSITE_ADD.IsOpen = true;
                POPUP_WEBSITE_ADD.StaysOpen = true;
                WebBtnVal = 4;
            }));
            #endregion LG요구사항 URL추가 주석
        }
        #endregion WEB4.1 링크 추가 EVENT 

        #region WEB5.1 링크 추가 EVENT 
        /// <summary>
        /// Key 5 web button; it differs only in setting WebBtnVal to 5.
        /// </summary>
        private void BTN_WEB_ADD_FNN5_Click(object sender, RoutedEventArgs e)
        {
            #region LG요구사항 URL추가 주석
            this.Dispatcher.Invoke((Action)(() =>
            {
                GRID_BLACK_WALL.Visibility = Visibility.Visible;
                POPUP_WEBSITE_ADD.IsOpen = true;
                POPUP_WEBSITE_ADD.StaysOpen = true;
                WebBtnVal = 5;
            }));
            #endregion LG요구사항 URL추가 주석

        }
        #endregion WEB5.1 링크 추가 EVENT 

        #region 메인화면 Loaded
        /// <summary>
        /// Runs after the constructor has filled in the names. Each tooltip therefore starts as the
        /// full text shown for its key, whether that is a stored name, a URL or the placeholder.
        /// </summary>
        private void MainFrm_Loaded(object sender, RoutedEventArgs e)
        {
            TXT_NAME_FNN1.ToolTip = TXT_NAME_FNN1.Text;
            TXT_NAME_FNN2.ToolTip = TXT_NAME_FNN2.Text;
            TXT_NAME_FNN3.ToolTip = TXT_NAME_FNN3.Text;
            TXT_NAME_FNN4.ToolTip = TXT_NAME_FNN4.Text;
            TXT_NAME_FNN5.ToolTip = TXT_NAME_FNN5.Text;
        }
        #endregion 메인화면 Loaded

        #region WEB 링크 등록 EVENT
        /// <summary>
        /// Accepts the typed address for the key held in WebBtnVal. The popup, the overlay and the
        /// topmost state are closed before validation. After a rejected address the popup is
        /// therefore already closed, and opening it again resets the box to the hint.
        /// </summary>
        private void BTN_WEB_OK_Click(object sender, RoutedEventArgs e)
        {
            POPUP_WEBSITE_ADD.IsOpen = false;
            POPUP_WEBSITE_ADD.StaysOpen = false;
            this.Topmost = false;
            GRID_BLACK_WALL.Visibility = Visibility.Hidden;
            #region http프로토콜이 누락하였을때
            if (!(TXTBOX_WEBSITE_INPUT.Text.Contains("http://") || TXTBOX_WEBSITE_INPUT.Text.Contains("https://")))
            {
                TXTBOX_WEBSITE_INPUT.Text = "http://" + TXTBOX_WEBSITE_INPUT.Text;
            }
            #endregion http프로토콜이 누락하였을때

            #region http 가 들어있지 않거나, https가 들어있지 않을 때 경고창
            Uri uriResult;
            if (!((Uri.TryCreate(TXTBOX_WEBSITE_INPUT.Text, UriKind.Absolute, out uriResult)
               && (uriResult.Scheme == Uri.UriSchemeHttp
               || uriResult.Scheme == Uri.UriSchemeHttps))
               && !(TXTBOX_WEBSITE_INPUT.Text == "http://" + m_ResourceManager.GetString("STRING_HTTP_INFO"))) //URL 입력 힌트값은 URL주소로 인식하지 않으먄서도 입력X상태로 간주함.  
               )
            {
                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            #endregion http 가 들어있지 않거나, https가 들어있지 않을 때

            // A WebBtnVal outside 1 to 5 matches no case, so nothing is stored. It is reset to 0
            // afterwards either way.
            switch (WebBtnVal)
            {
                case 1:
                    UserKey1 = 1;
                    UserKey1ExeFilePath = TXTBOX_WEBSITE_INPUT.Text;
                    UserKey1ExeFileParam = "-WEB";

                    IMG_ICON_FNN1.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                    // For a web binding the URL is also stored as the name, which matches what
                    // InitialLoad shows for "-WEB" keys.
                    TXT_NAME_FNN1.Text = UserKey1ExeFileName = UserKey1ExeFilePath;
                    TXT_NAME_FNN1.ToolTip = UserKey1ExeFilePath;
                    break;
                case 2:
                    UserKey2 = 1;
                    UserKey2ExeFilePath = TXTBOX_WEBSITE_INPUT.Text;
                    UserKey2ExeFileParam = "-WEB";
                    IMG_ICON_FNN2.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                    TXT_NAME_FNN2.Text = UserKey2ExeFileName = UserKey2ExeFilePath;
                    TXT_NAME_FNN2.ToolTip = UserKey2ExeFilePath;
                    break;
                case 3:
                    UserKey3 = 1;
                    UserKey3ExeFilePath = TXTBOX_WEBSITE_INPUT.Text;
                    UserKey3ExeFileParam = "-WEB";
                    IMG_ICON_FNN3.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                    TXT_NAME_FNN3.Text = UserKey3ExeFileName = UserKey3ExeFilePath;
                    TXT_NAME_FNN3.ToolTip = UserKey3ExeFilePath;
                    break;
                case 4:
                    UserKey4 = 1;
                    UserKey4ExeFilePath = TXTBOX_WEBSITE_INPUT.Text;
                    UserKey4ExeFileParam = "-WEB";
                    IMG_ICON_FNN4.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                    TXT_NAME_FNN4.Text = UserKey4ExeFileName = UserKey4ExeFilePath;
                    TXT_NAME_FNN4.ToolTip = UserKey4ExeFilePath;
                    break;
                case 5:
                    UserKey5 = 1;
                    UserKey5ExeFilePath = TXTBOX_WEBSITE_INPUT.Text;
                    UserKey5ExeFileParam = "-WEB";
                    IMG_ICON_FNN5.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                    TXT_NAME_FNN5.Text = UserKey5ExeFileName = UserKey5ExeFilePath;
                    TXT_NAME_FNN5.ToolTip = UserKey5ExeFilePath;
                    break;
            }
           
            // WebBtnVal is reset after every accepted address. A later OK without first pressing a
            // web add button therefore stores nothing.
            WebBtnVal = 0;
        }

        /// <summary>
        /// Abandons the address. It clears the pending key, closes the popup and the overlay, and
        /// drops the topmost state set by POPUP_WEBSITE_ADD_Opened. No binding field changes.
        /// </summary>
        private void BTN_WEB_CANCLE_Click(object sender, RoutedEventArgs e)
        {
            WebBtnVal = 0;
            POPUP_WEBSITE_ADD.IsOpen = false;
            POPUP_WEBSITE_ADD.StaysOpen = false;
            this.Topmost = false;
            GRID_BLACK_WALL.Visibility = Visibility.Hidden;
        }

        #endregion WEB 링크 등록 EVENT

        #region 메인화면 LocationChanged 
        // 창이 이동될 때 팝업 위치를 다시 계산하도록 하는 방법
        private void MainFrm_LocationChanged(object sender, EventArgs e)
        {
            // A Popup is positioned when it opens and does not follow its owner window by itself.
            // Changing HorizontalOffset makes it recompute its place.
            if (POPUP_WEBSITE_ADD.IsOpen)
            {
                var offset = POPUP_WEBSITE_ADD.HorizontalOffset;
                // Setting a different value and then restoring it forces the update without moving
                // the popup. With an offset of 10, it is set to 11 and then back to 10.
                POPUP_WEBSITE_ADD.HorizontalOffset = offset + 1;
                POPUP_WEBSITE_ADD.HorizontalOffset = offset;
            }
        }
        #endregion Move

        #region TEXT BOX 텍스트 
        /// <summary>
        /// Turns the text black as soon as the box is focused. The box is cleared only when it
        /// holds exactly the hint, so an address the user already typed is kept.
        /// </summary>
        private void TXTBOX_WEBSITE_INPUT_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal,
                new Action(
                    delegate ()
                    {
                        TXTBOX_WEBSITE_INPUT.Foreground = new SolidColorBrush(Colors.Black);
                        if (TXTBOX_WEBSITE_INPUT.Text == m_ResourceManager.GetString("STRING_HTTP_INFO")) //GOT캐릭터 초기화 
                        {
                            TXTBOX_WEBSITE_INPUT.Clear();
                        }
                    }));
        }

        /// <summary>
        /// On leaving the box, an empty text is replaced by the hint.
        /// </summary>
        private void TXTBOX_WEBSITE_INPUT_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal,
                new Action(
                    delegate ()
                    {
                        if (TXTBOX_WEBSITE_INPUT.Text.Length == 0) //초기값 복구
                        {
                            TXTBOX_WEBSITE_INPUT.Text = m_ResourceManager.GetString("STRING_HTTP_INFO");
                        }
                        //팝업이 열린 상태인데 힌트값만 존재할때
                        if (TXTBOX_WEBSITE_INPUT.Text.Contains(m_ResourceManager.GetString("STRING_HTTP_INFO")))
                        {
                            // Any text that contains the hint is greyed. This covers both the
                            // restored hint and input the user typed around it.
                            TXTBOX_WEBSITE_INPUT.Foreground = new SolidColorBrush(Colors.Gray);
                        }
                    }));
        }

        /// <summary>
        /// Every opening starts from the grey hint, whatever was typed before.
        /// </summary>
        private void POPUP_WEBSITE_ADD_Opened(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal,
          new Action(
              delegate ()
              {
                  TXTBOX_WEBSITE_INPUT.Foreground = new SolidColorBrush(Colors.Gray);
                  TXTBOX_WEBSITE_INPUT.Text = m_ResourceManager.GetString("STRING_HTTP_INFO");
                  // The window becomes topmost while the popup is open; the OK, cancel and
                  // close-button paths lower it again.
                  this.Topmost = true;
                  // UpdateLayout measures and arranges the popup content now, before focus is
                  // requested.
                  GRID_POPUP_WEBSITE_ADD.UpdateLayout();
                  // Focus is sent to the title label, not the text box. The box's GotKeyboardFocus
                  // handler, which clears the hint, therefore does not run just because the popup
                  // opened.
                  POPUP_LABEL_TITLE.Focus();
              }));
        }
        #endregion ww

        #region TEXT BOX 텍스트 초기화 
        /// <summary>
        /// PreviewKeyDown fires before the key edits the text. When only one character is left and
        /// Backspace is pressed, the box is set back to the grey hint instead of becoming empty.
        /// e.Handled is left false.
        /// </summary>
        private void TXTBOX_WEBSITE_INPUT_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal,
                new Action(
                    delegate ()
                    {
                        // Example: with the text "a", Backspace brings back the hint; with "ab",
                        // Backspace is left to the text box as usual.
                        if (TXTBOX_WEBSITE_INPUT.Text.Length == 1)
                        {
                            if (e.Key == Key.Back)
                            {
                                TXTBOX_WEBSITE_INPUT.Foreground = new SolidColorBrush(Colors.Gray);
                                TXTBOX_WEBSITE_INPUT.Text = m_ResourceManager.GetString("STRING_HTTP_INFO");

                            }
                        }
                    }));
        }

        private void TXTBOX_WEBSITE_INPUT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Runs before typed characters are inserted. If the box contains the hint, it is cleared,
        /// so the first keystroke replaces the hint instead of being appended. The colour then
        /// becomes black. Example: with the hint shown, the user types "w"; the box is emptied and
        /// "w" is inserted in black.
        /// </summary>
        private void TXTBOX_WEBSITE_INPUT_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (TXTBOX_WEBSITE_INPUT.Text.Contains(m_ResourceManager.GetString("STRING_HTTP_INFO")))
            {
                TXTBOX_WEBSITE_INPUT.Clear();
            }
            TXTBOX_WEBSITE_INPUT.Foreground = new SolidColorBrush(Colors.Black);
        }
        #endregion TEXT BOX 텍스트 초기화 

        #region Title
        /// <summary>
        /// Minimises only. A minimised window can be brought back by the restore message that
        /// WndProc handles.
        /// </summary>
        private void BTN_MIN_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// Send is the highest dispatcher priority, and an Invoke from the UI thread runs the close
        /// at once. Close goes through normal window closing and saves nothing, unlike
        /// BTN_OK_Click.
        /// </summary>
        private void BTN_EXIT_Click(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Send,
                new Action(
                    delegate ()
                    {
                        this.Close();
                    }));
        }
        
        /// <summary>
        /// Lets the window be dragged only from a band along its top edge, 570 units wide and 37
        /// high in window coordinates. Example: a press at (100, 20) starts a drag, while a press
        /// at (100, 40) or (600, 20) does not.
        /// </summary>
        private void MainFrm_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point pt = e.GetPosition(this);
            if (pt.X > 0 && pt.X < 570 && pt.Y > 0 && pt.Y < 37)
            {
                // DragMove requires the left button to be down, which is always the case inside
                // this handler.
                DragMove();
            }
        }

        /// <summary>
        /// Goes through all running processes and, for each one named "ConfigDlg", calls
        /// EmptyWorkingSet to ask the system to trim its working set. ProcessName carries no .exe
        /// extension, and the name is compared exactly.
        /// </summary>
        private void freeUnusedMemory()
        {
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
            {
                if (process.ProcessName == "ConfigDlg")
                {
                    // Reading process.Handle can throw for a process that cannot be opened, and
                    // that exception leaves this method.
                    EmptyWorkingSet(process.Handle);
                }
            }
        }

        #endregion Title

        #region Popup Window 
        /// <summary>
        /// Closes the popup the same way as BTN_WEB_CANCLE_Click but leaves WebBtnVal unchanged. It
        /// keeps its value until a web add button overwrites it or OK or cancel resets it.
        /// </summary>
        private void POPUP_BTN_CLOSE_Click(object sender, RoutedEventArgs e)
        {
            POPUP_WEBSITE_ADD.IsOpen = false;
            POPUP_WEBSITE_ADD.StaysOpen = false;
            GRID_BLACK_WALL.Visibility = Visibility.Hidden;
            this.Topmost = false;
        }

        private void POPUP_BTN_MIN_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion POPUP Window

        #region POPUP TEXT BOX 드래그 드랍 
        /// <summary>
        /// Empties the box before a drop is applied, so dropped text replaces the hint or any
        /// earlier input instead of being inserted into it.
        /// </summary>
        private void TXTBOX_WEBSITE_INPUT_PreviewDrop(object sender, DragEventArgs e)
        {
            TXTBOX_WEBSITE_INPUT.Clear();
        }
        private void POPUP_WEBSITE_ADD_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking inside the popup makes the main window the active window.
            Activate();
        }
        #endregion POPUP TEXT BOX 드래그 드랍 

        #region 드래그앤 드랍 EVENT

        #region 1.2 드래그앤 드랍 EVENT
        /// <summary>
        /// Handles a drop onto key 1's name field. Text is handled first and must be an absolute
        /// http or https URL, which is stored as a web binding. Otherwise a single dropped .exe or
        /// .lnk file is handled as in the browse button. Several files, other extensions and other
        /// data formats are ignored without a message.
        /// </summary>
        private void TXT_NAME_FNN1_PreviewDrop(object sender, DragEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                // Runs the body synchronously on the UI thread. An exception inside it comes back
                // out of Invoke and is swallowed by the empty catch, so a failed drop leaves no
                // log entry.
                this.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(() =>
                    {
                        // Text is checked before file drops, so data that offers both formats is
                        // treated as an address.
                        if (e.Data.GetDataPresent(DataFormats.Text))
                        {
                            string strFilePath = e.Data.GetData(DataFormats.Text).ToString();
                            Uri uriResult;
                            if (!((Uri.TryCreate(strFilePath, UriKind.Absolute, out uriResult)
                                && (uriResult.Scheme == Uri.UriSchemeHttp
                                || uriResult.Scheme == Uri.UriSchemeHttps))))
                            {
                                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                // This return, like the one after the address is stored, leaves
                                // only the lambda; nothing else runs in the handler after it.
                                return;
                            }
                            // A dropped address is stored with the "-WEB" parameter and also used
                            // as the display name, the same shape that BTN_WEB_OK_Click produces.
                            UserKey1 = 1;
                            UserKey1ExeFilePath = strFilePath;
                            UserKey1ExeFileParam = "-WEB";

                            IMG_ICON_FNN1.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                            TXT_NAME_FNN1.Text = UserKey1ExeFileName = UserKey1ExeFilePath;
                            TXT_NAME_FNN1.ToolTip = strFilePath;
                            return;
                        }
                        if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            // FileDrop data is an array of full paths, one for each dropped item.
                            string[] arrFilePath = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                            // Exactly one item is accepted; dropping two files at once changes
                            // nothing.
                            if (arrFilePath.Length == 1)
                            {
                                string strFilePath = arrFilePath[0].ToUpper();

                                // The upper-cased path must end in ".EXE" or ".LNK".
                                if (strFilePath.EndsWith(".LNK") || strFilePath.EndsWith(".EXE"))//초기화
                                {
                                    if (strFilePath.EndsWith(".LNK"))
                                    {
                                        // A shortcut that cannot be found leaves the fields alone,
                                        // yet the flag below is still raised, as in the browse
                                        // handler.
                                        if (System.IO.File.Exists(strFilePath))
                                        {
                                            var shell = new IWshRuntimeLibrary.WshShell();
                                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                                            UserKey1ExeFilePath = Shortcut.TargetPath;
                                            UserKey1ExeFileParam = Shortcut.Arguments;
                                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey1ExeFilePath);
                                            IMG_ICON_FNN1.Source = IconUtilities.ToImageSource(fileIcon);
                                            TXT_NAME_FNN1.Text = UserKey1ExeFileName = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                                            TXT_NAME_FNN1.ToolTip = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                                        }
                                    }
                                    else
                                    {
                                        //initialize PC 설정 정보
                                        UserKey1ExeFilePath = strFilePath;
                                        // A dropped program path is stored upper-cased, with
                                        // parameter "-".
                                        UserKey1ExeFileParam = "-";
                                        fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey1ExeFilePath);
                                        IMG_ICON_FNN1.Source = IconUtilities.ToImageSource(fileIcon);
                                        TXT_NAME_FNN1.Text = UserKey1ExeFileName = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                                        TXT_NAME_FNN1.ToolTip = System.IO.Path.GetFileName(UserKey1ExeFilePath);
                                    }
                                    // Raised for every single .exe or .lnk drop that reached this
                                    // point without an exception.
                                    UserKey1 = 1;
                                    if (fileIcon != null)
                                        fileIcon.Dispose();
                                }
                            }
                        }
                    }));
            }
            catch (Exception)
            {
            }
        }
        #endregion 1.2 드래그앤 드랍 EVENT

        #region 2.2 드래그앤 드랍 EVENT
        /// <summary>
        /// Key 2 drop handler, with the same flow as key 1's.
        /// </summary>
        private void TXT_NAME_FNN2_PreviewDrop(object sender, DragEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(() =>
                    {
                        if (e.Data.GetDataPresent(DataFormats.Text))
                        {
                            // GetData returns an object, and ToString on it gives the dropped text
                            // itself.
                            string strFilePath = e.Data.GetData(DataFormats.Text).ToString();
                            Uri uriResult;
                            if (!((Uri.TryCreate(strFilePath, UriKind.Absolute, out uriResult)
                                && (uriResult.Scheme == Uri.UriSchemeHttp
                                || uriResult.Scheme == Uri.UriSchemeHttps))
                                ))
                            {
                                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                return;
                            }
                            UserKey2 = 1;
                            UserKey2ExeFilePath = strFilePath;
                            UserKey2ExeFileParam = "-WEB";

                            IMG_ICON_FNN2.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                            TXT_NAME_FNN2.Text = UserKey2ExeFileName = UserKey2ExeFilePath;
                            TXT_NAME_FNN2.ToolTip = strFilePath;
                            return;
                        }
                        if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            string[] arrFilePath = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                            // As for key 1, a drop of more than one item leaves key 2 unchanged.
                            if (arrFilePath.Length == 1)
                            {
                                string strFilePath = arrFilePath[0].ToUpper();

                                if (strFilePath.EndsWith(".LNK") || strFilePath.EndsWith(".EXE"))//초기화
                                {
                                    if (strFilePath.EndsWith(".LNK"))
                                    {
                                        if (System.IO.File.Exists(strFilePath))
                                        {
                                            var shell = new IWshRuntimeLibrary.WshShell();
                                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                                            UserKey2ExeFilePath = Shortcut.TargetPath;
                                            UserKey2ExeFileParam = Shortcut.Arguments;
                                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey2ExeFilePath);
                                            IMG_ICON_FNN2.Source = IconUtilities.ToImageSource(fileIcon);
                                            TXT_NAME_FNN2.Text = UserKey2ExeFileName = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                                            TXT_NAME_FNN2.ToolTip = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                                        }
                                    }
                                    else
                                    {
                                        //initialize PC 설정 정보
                                        UserKey2ExeFilePath = strFilePath;
                                        UserKey2ExeFileParam = "-";
                                        fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey2ExeFilePath);
                                        IMG_ICON_FNN2.Source = IconUtilities.ToImageSource(fileIcon);
                                        TXT_NAME_FNN2.Text = UserKey2ExeFileName = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                                        TXT_NAME_FNN2.ToolTip = System.IO.Path.GetFileName(UserKey2ExeFilePath);
                                    }
                                    UserKey2 = 1;
                                    if (fileIcon != null)
                                        fileIcon.Dispose();
                                }
                            }
                        }
                    }));
            }
            catch (Exception)
            {
            }
        }
        #endregion 2.2 드래그앤 드랍 EVENT

        #region 3.2 드래그앤 드랍 EVENT
        /// <summary>
        /// Key 3 drop handler, with the same flow as key 1's.
        /// </summary>
        private void TXT_NAME_FNN3_PreviewDrop(object sender, DragEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(() =>
                    {
                        if (e.Data.GetDataPresent(DataFormats.Text))
                        {
                            string strFilePath = e.Data.GetData(DataFormats.Text).ToString();
                            Uri uriResult;
                            if (!((Uri.TryCreate(strFilePath, UriKind.Absolute, out uriResult)
                                && (uriResult.Scheme == Uri.UriSchemeHttp
                                || uriResult.Scheme == Uri.UriSchemeHttps))
                                ))
                            {
                                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                return;
                            }
                            UserKey3 = 1;
                            UserKey3ExeFilePath = strFilePath;
                            UserKey3ExeFileParam = "-WEB";
                            IMG_ICON_FNN3.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                            TXT_NAME_FNN3.Text = UserKey3ExeFileName = UserKey3ExeFilePath;
                            TXT_NAME_FNN3.ToolTip = strFilePath;
                            return;
                        }

                        if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            string[] arrFilePath = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                            if (arrFilePath.Length == 1)
                            {
                                string strFilePath = arrFilePath[0].ToUpper();

                                // The extension test runs on the upper-cased path, so "Tool.Exe"
                                // and "TOOL.EXE" both qualify.
                                if (strFilePath.EndsWith(".LNK") || strFilePath.EndsWith(".EXE"))//초기화
                                {
                                    if (strFilePath.EndsWith(".LNK"))
                                    {
                                        if (System.IO.File.Exists(strFilePath))
                                        {
                                            var shell = new IWshRuntimeLibrary.WshShell();
                                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                                            UserKey3ExeFilePath = Shortcut.TargetPath;
                                            UserKey3ExeFileParam = Shortcut.Arguments;
                                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey3ExeFilePath);
                                            IMG_ICON_FNN3.Source = IconUtilities.ToImageSource(fileIcon);
                                            TXT_NAME_FNN3.Text = UserKey3ExeFileName = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                                            TXT_NAME_FNN3.ToolTip = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                                        }
                                    }
                                    else
                                    {
                                        //initialize PC 설정 정보
                                        UserKey3ExeFilePath = strFilePath;
                                        UserKey3ExeFileParam = "-";
                                        fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey3ExeFilePath);
                                        IMG_ICON_FNN3.Source = IconUtilities.ToImageSource(fileIcon);
                                        TXT_NAME_FNN3.Text = UserKey3ExeFileName = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                                        TXT_NAME_FNN3.ToolTip = System.IO.Path.GetFileName(UserKey3ExeFilePath);
                                    }
                                    UserKey3 = 1;
                                    if (fileIcon != null)
                                        fileIcon.Dispose();
                                }
                            }
                        }
                    }));
            }
            catch (Exception)
            {
            }
        }
        #endregion 3.2 드래그앤 드랍 EVENT

        #region 4.2 드래그앤 드랍 EVENT 
        /// <summary>
        /// Key 4 drop handler, with the same flow as key 1's.
        /// </summary>
        private void TXT_NAME_FNN4_PreviewDrop(object sender, DragEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(() =>
                    {
                        if (e.Data.GetDataPresent(DataFormats.Text))
                        {
                            string strFilePath = e.Data.GetData(DataFormats.Text).ToString();
                            Uri uriResult;
                            if (!((Uri.TryCreate(strFilePath, UriKind.Absolute, out uriResult)
                                && (uriResult.Scheme == Uri.UriSchemeHttp
                                || uriResult.Scheme == Uri.UriSchemeHttps))
                                ))
                            {
                                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                return;
                            }
                            UserKey4 = 1;
                            UserKey4ExeFilePath = strFilePath;
                            UserKey4ExeFileParam = "-WEB";
                            IMG_ICON_FNN4.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                            TXT_NAME_FNN4.Text = UserKey4ExeFileName = UserKey4ExeFilePath;
                            TXT_NAME_FNN4.ToolTip = strFilePath;
                            return;
                        }
                        if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            string[] arrFilePath = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                            if (arrFilePath.Length == 1)
                            {
                                string strFilePath = arrFilePath[0].ToUpper();

                                // Any other single file, such as a document, falls through with no
                                // message and no change.
                                if (strFilePath.EndsWith(".LNK") || strFilePath.EndsWith(".EXE"))//초기화
                                {
                                    if (strFilePath.EndsWith(".LNK"))
                                    {
                                        if (System.IO.File.Exists(strFilePath))
                                        {
                                            var shell = new IWshRuntimeLibrary.WshShell();
                                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                                            UserKey4ExeFilePath = Shortcut.TargetPath;
                                            UserKey4ExeFileParam = Shortcut.Arguments;
                                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey4ExeFilePath);
                                            IMG_ICON_FNN4.Source = IconUtilities.ToImageSource(fileIcon);
                                            TXT_NAME_FNN4.Text = UserKey4ExeFileName = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                                            TXT_NAME_FNN4.ToolTip = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                                        }
                                    }
                                    else
                                    {
                                        //initialize PC 설정 정보
                                        UserKey4ExeFilePath = strFilePath;
                                        UserKey4ExeFileParam = "-";
                                        fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey4ExeFilePath);
                                        IMG_ICON_FNN4.Source = IconUtilities.ToImageSource(fileIcon);
                                        TXT_NAME_FNN4.Text = UserKey4ExeFileName = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                                        TXT_NAME_FNN4.ToolTip = System.IO.Path.GetFileName(UserKey4ExeFilePath);
                                    }
                                    UserKey4 = 1;
                                    if (fileIcon != null)
                                        fileIcon.Dispose();
                                }
                            }
                        }
                    }));
            }
            catch (Exception)
            {
            }
        }
        #endregion 4.2 드래그앤 드랍 EVENT

        #region 5.2 드래그앤 드랍 EVENT 
        /// <summary>
        /// Key 5 drop handler, with the same flow as key 1's.
        /// </summary>
        private void TXT_NAME_FNN5_PreviewDrop(object sender, DragEventArgs e)
        {
            Icon fileIcon = null;
            try
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(() =>
                    {
                        #region 웹링크 
                        if (e.Data.GetDataPresent(DataFormats.Text))
                        {

                            string strFilePath = e.Data.GetData(DataFormats.Text).ToString();
                            Uri uriResult;
                            // Text that is not an http or https URL is rejected with the warning.
                            // For example, a file path dropped as text parses with the file scheme
                            // and fails this test.
                            if (!((Uri.TryCreate(strFilePath, UriKind.Absolute, out uriResult)
                                && (uriResult.Scheme == Uri.UriSchemeHttp
                                || uriResult.Scheme == Uri.UriSchemeHttps))
                                ))
                            {
                                System.Windows.MessageBox.Show(m_ResourceManager.GetString("STRING_WARNING_URL"), m_ResourceManager.GetString("STRING_TITLE"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                return;
                            }
                            UserKey5 = 1;
                            UserKey5ExeFilePath = strFilePath;
                            UserKey5ExeFileParam = "-WEB";
                            IMG_ICON_FNN5.Source = new BitmapImage(new Uri(@"pack://application:,,,/Images/icon_Internet_01.png"));
                            TXT_NAME_FNN5.Text = UserKey5ExeFileName = UserKey5ExeFilePath;
                            TXT_NAME_FNN5.ToolTip = strFilePath;
                            return;
                        }
                        #endregion 웹링크 
                        if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            string[] arrFilePath = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                            if (arrFilePath.Length == 1)
                            {
                                string strFilePath = arrFilePath[0].ToUpper();

                                if (strFilePath.EndsWith(".LNK") || strFilePath.EndsWith(".EXE"))//초기화
                                {
                                    if (strFilePath.EndsWith(".LNK"))
                                    {
                                        if (System.IO.File.Exists(strFilePath))
                                        {
                                            var shell = new IWshRuntimeLibrary.WshShell();
                                            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strFilePath);
                                            UserKey5ExeFilePath = Shortcut.TargetPath;
                                            UserKey5ExeFileParam = Shortcut.Arguments;
                                            fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey5ExeFilePath);
                                            IMG_ICON_FNN5.Source = IconUtilities.ToImageSource(fileIcon);
                                            TXT_NAME_FNN5.Text = UserKey5ExeFileName = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                                            TXT_NAME_FNN5.ToolTip = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                                        }
                                    }
                                    else
                                    {
                                        //initialize PC 설정 정보
                                        UserKey5ExeFilePath = strFilePath;
                                        UserKey5ExeFileParam = "-";
                                        fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(UserKey5ExeFilePath);
                                        IMG_ICON_FNN5.Source = IconUtilities.ToImageSource(fileIcon);
                                        TXT_NAME_FNN5.Text = UserKey5ExeFileName = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                                        TXT_NAME_FNN5.ToolTip = System.IO.Path.GetFileName(UserKey5ExeFilePath);
                                    }

                                    // Key 5's flag is raised here, so BTN_OK_Click will write key
                                    // 5 on save.
                                    UserKey5 = 1;
                                    if (fileIcon != null)
                                        fileIcon.Dispose();
                                }
                            }
                        }
                    }));
            }
            catch (Exception)
            {
            }
        }
        #endregion 5.2 드래그앤 드랍 EVENT
        #endregion 드래그앤 드랍 EVENT
    }
}

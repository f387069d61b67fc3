namespace UKConfig {
    /// <summary>
    /// UKCONFIG Constant
    /// </summary>
    static class Constant {
        /// <summary>
        /// Windows Message
        /// </summary>
        public const int WM_USER = 1024;

        /// <summary>
        /// The lParam parameter of the window procedure contains the event type
        /// </summary>
        public const int WM_POWERBROADCAST = 0x218;
        /// <summary>
        /// Sent as the wParam of WM_POWERBROADCAST when the system is about to suspend.
        /// </summary>
        public const int PBT_APMSUSPEND = 0x004;
        /// <summary>
        /// Sent on every resume, including ones with no user present.
        /// </summary>
        public const int PBT_APMRESUMEAUTOMATIC = 0x012;
        /// <summary>
        /// Follows the automatic resume only when the resume came from user input.
        /// </summary>
        public const int PBT_APMRESUMESUSPEND = 0x0007;

        /// <summary>
        /// The lParam parameter of the window procedure contains the event type
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;    // device change event
        /// <summary>
        /// Equals WM_USER plus 0x65, so it cannot collide with system messages.
        /// </summary>
        public const int WM_LGSC = 0x0465; // Shortcut


        /// <summary>
        /// The window was resized one way or another, restore the window to normal from maximized
        /// </summary>
        public const int WM_WINDOWNORMAL = 0x055E;

        /// <summary>
        /// Registry
        /// </summary>
        public const string HKCU = "HKEY_CURRENT_USER"; // 분류
        /// <summary>
        /// Hive names spelled out in full, as used in registry paths given as strings.
        /// </summary>
        public const string HKCR = "HKEY_CLASSES_ROOT";
        public const string HKLM = "HKEY_LOCAL_MACHINE";
        public const string HKUR = "HKEY_USERS";
        public const string HKCC = "HKEY_CURRENT_CONFIG";
    }
}

namespace VideoGhostControl 
{
    /// <summary>
    /// This class encapsulates program configuration, set from the start and immutable during the 
    /// running of the program.  If  you need, this can serve also as a template for your own
    /// configurtion classes, but you will need to customize this file as some of the settings
    /// are general purpose and might not serve you.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Set by code outside this class; nothing here reads or changes it after construction.
        /// </summary>
        public bool DeviceHasMemory;
        /// <summary>
        /// Counter of how many pictures have been taken with this software.
        /// </summary>
        public int PictureCounter;

        public string Vid = "19AE";
        /// <summary>
        /// Global Program settings, kept in this folder.
        /// </summary>
        public string UserSettingsFolder = string.Empty;

        /// <summary>
        /// Created with the Config, so persistent is non-null unless a caller replaces it; its
        /// defaults apply until saved values overwrite them.
        /// </summary>
        public Persistent persistent = new Persistent();
    }

    /// <summary>
    /// This class encapsulates program settings that will persist from one program run to the next.
    /// </summary>
    public class Persistent
    {
        /// <summary>
        /// Location and Size of the program window.
        /// </summary>
        public string WindowGeometry = string.Empty;

        /// <summary>
        /// Empty means no port has been chosen yet.
        /// </summary>
        public string ComPort = string.Empty;
        public bool AppendPortName = true;
        public bool WriteConfigOnConnection = true;
        public bool WriteTimeOnConnection = true;
        public bool SearchMultiple = false;
        public bool ReadConfigOnConnection = false;
        /// <summary>
        /// Image Store specifies where images from the FDM will be saved.
        /// </summary>
        public string ImageStore = string.Empty;

        public bool SoundOnFinish = false;
        public bool SoundOnCapture = true;
        public bool LargeProgressBar = true;
        public int BaudRate = 38400;
        public YesNo EnableSerial = YesNo.Yes;
        /// <summary>
        /// Timestamping, Format and the ManualTime date fields are independent settings; nothing
        /// here keeps them consistent with each other.
        /// </summary>
        public TimeStamps Timestamping = TimeStamps.Image;
        public TimeFormat Format = TimeFormat.PM;
        /// <summary>
        /// Encryption, UsbMode, DisableLogging and Resize have no initializer, so they start at the
        /// enum member whose value is zero.
        /// </summary>
        public YesNo Encryption;
        public UsbModes UsbMode;
        public int Year = 2011;
        /// <summary>
        /// Year through Second hold the parts of a date separately and are not checked here, so
        /// invalid combinations can be stored.
        /// </summary>
        public bool ManualTime = false;
        public int Month = 1;
        public int Day = 1;
        public int Hour = 12;
        public int Minute = 0;
        public int Second = 0;
        public YesNo DisableLogging;
        public int Quality = 7;
        public int Interval = 300;
        public int ForceWidth = 1280;
        public int ForceHeight = 1024;
        public ImageResize Resize;
        /// <summary>
        /// Each Auto flag sits beside its paired value; the value is kept even when the flag is
        /// set.
        /// </summary>
        public bool AutoBrightness = true;
        public int Brightness;
        public bool AutoForceWidth = true;
        public bool AutoForceHeight = true;
        public bool AutoTopMargin = true;
        public int TopMargin;
        public bool AutoLeftMargin = true;
        public int LeftMargin;
        public bool AutoRightFrame = true;
        public int RightFrame;
        public bool AutoBottomFrame = true;
        public int BottomFrame;
        public bool AutoShiftX = true;
        public int ShiftX = 0;
        public bool AutoShiftY = true;
        public int ShiftY = 0;
    }
}

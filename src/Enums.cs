namespace VideoGhostControl
{
    /// <summary>
    /// A yes or no setting, such as EnableSerial, Encryption and DisableLogging.
    /// </summary>
    public enum YesNo
    {
        No,
        Yes
    }

    /// <summary>
    /// What gets a timestamp.
    /// </summary>
    public enum TimeStamps
    {
        Image
    }

    /// <summary>
    /// How the time of a timestamp is written.
    /// </summary>
    public enum TimeFormat
    {
        PM
    }

    /// <summary>
    /// How the device works over USB.
    /// </summary>
    public enum UsbModes
    {
        None
    }

    /// <summary>
    /// How images are resized.
    /// </summary>
    public enum ImageResize
    {
        None
    }
}

namespace StandAloneTool
{
    /// <summary>
    /// Message format type
    /// </summary>
    public enum MessageFormat
    {
        /// <summary>
        /// NONE means no message is pending. The other values select the text shown by
        /// ShowFormatMessage.
        /// </summary>
        NONE = -1,
        NODEVICE = 0,    // No Device
        MULTIDEVICE = 1,    // Multi-Device
        CONFIRM = 2     // Save setting
    };

    /// <summary>
    /// Position of buttons for message.
    /// </summary>
    public enum eButton
    {
        NONE = -1,
        RIGHT = 0,
        /// <summary>
        /// The button the device-detection message treats as retry.
        /// </summary>
        CENTER = 1,
        LEFT = 2
    }

    /// <summary>
    /// Quality enum
    /// </summary>
    public enum eQuality
    {
        /// <summary>
        /// Also used as combo box indexes on both settings pages, so renumbering breaks the
        /// mapping.
        /// </summary>
        Quality_BAD = 0,
        Quality_NORMAL = 1,
        Quality_BEST = 2
    };

    /// <summary>
    /// Message Box show button type.
    /// </summary>
    public enum eButtonNum
    {
        ONE = 1,
        TWO = 2,
        THREE = 3
    }

    /// <summary>
    /// Message type
    /// </summary>
    public enum eMessageType
    {
        DONE = 0,
        ERROR = 1,
        QUESTION = 2,
        INFO = 3,
        WARNING = 4
    }

    public enum DORVITEC_DEVICE_PLUG
    {
        DORVITEC_DEVICE_NONE = -1,
        DORVITEC_DEVICE_ALREADY_EXIST = 0,
        DORVITEC_DEVICE_INSERT = 1,
        /// <summary>
        /// Only this state triggers re-detection in the main window.
        /// </summary>
        DORVITEC_DEVICE_REMOVE = 2
    };

    public enum DORVITEC_FIRMWARE_TYPE
    {
        FIRMWARE_TYPE_NUC = 0,
        FIRMWARE_TYPE_FLASH = 1,
        FIRMWARE_TYPE_DSP = 2,
        FIRMWARE_TYPE_SPLIT = 3,
        FIRMWARE_TYPE_LDR = 4,
        /// <summary>
        /// The firmware type whose version the main window displays.
        /// </summary>
        FIRMWARE_TYPE_ISP_TOOL = 5
    };

    public enum EVENT_ID
    {
        NONE = 0,
        DEVICE_STATE_CHANGE = 1
    };
}

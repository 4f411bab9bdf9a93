namespace WelnoTix
{
    /// <summary>
    /// Raised with the zero-based index of the page now shown and the total number of pages, so a
    /// label can be redrawn.
    /// </summary>
    public delegate void RefreshLabelPageText(int currentIndex, int count);

    #region DFU 相關 

    /// <summary>
    /// Values follow implicit numbering from zero up to STATE_DFU_ERROR at 10; the two upload
    /// states jump to 0x91 and 0x92, so inserting a member above them shifts every earlier value
    /// but not those two.
    /// </summary>
    enum STATE_DFU
    {
        STATE_IDLE = 0,
        STATE_DETACH,
        STATE_DFU_IDLE,
        STATE_DFU_DOWNLOAD_SYNC,
        STATE_DFU_DOWNLOAD_BUSY,
        STATE_DFU_DOWNLOAD_IDLE,
        STATE_DFU_MANIFEST_SYNC,
        STATE_DFU_MANIFEST,
        STATE_DFU_MANIFEST_WAIT_RESET,
        STATE_DFU_UPLOAD_IDLE,
        STATE_DFU_ERROR,
        /// <summary>
        /// Explicit values break the sequence; a device status byte is compared against these exact
        /// numbers.
        /// </summary>
        STATE_DFU_UPLOAD_SYNC = 0x91,
        STATE_DFU_UPLOAD_BUSY = 0x92
    }

    /// <summary>
    /// Every code shares the 0x1234 high word, so the low word alone tells the failure apart.
    /// </summary>
    enum STDFU_ERROR_CODE
    {
        // The operation performed has completed successfully
        STDFU_NOERROR               = 0x12340000,
        // Failed due to memory shortage
        STDFU_MEMORY                = 0x12340001,
        // Failed due to an invalid function
        STDFU_BADPARAMETER          = 0x12340002,
        // Function and/or method not implemented
        STDFU_NOTIMPLEMENTED        = 0x12340003,
        // Enumeration has finished
        STDFU_ENUMFINISHED          = 0x12340004,

        // Failed to open the driver
        STDFU_OPENDRIVERERROR       = 0x12340005,
        // Failed to build a descriptor
        STDFU_ERRORDESCRIPTORBUILDING = 0x12340006,
        // Failed while creating a pipe
        STDFU_PIPECREATIONERROR     = 0x12340007,
        // Failed while reseting a pipe
        STDFU_PIPERESETERROR        = 0x12340008,
        // Failed while aborting a pipe
        STDFU_PIPEABORTERROR        = 0x12340009,
        // Failed to get the requested string
        STDFU_STRINGDESCRIPTORERROR = 0x1234000A,
        // Attempt to use a driver that is closed
        STDFU_DRIVERISCLOSED        = 0x1234000B,
        // Driver problem
        STDFU_VENDOR_RQ_PB            = 0x1234000C,
        // Error while reading
        STDFU_ERRORWHILEREADING     = 0x1234000D,
        // Error before reading
        STDFU_ERRORBEFOREREADING    = 0x1234000E,
        // Error while writing
        STDFU_ERRORWHILEWRITING     = 0x1234000F,
        // Error before writing
        STDFU_ERRORBEFOREWRITING    = 0x12340010,
        // Device reset error
        STDFU_DEVICERESETERROR      = 0x12340011,
        // Attempt to use unplug events without being in the callback
        STDFU_CANTUSEUNPLUGEVENT    = 0x12340012,
        // The buffer size is not correctly evaluated
        STDFU_INCORRECTBUFFERSIZE   = 0x12340013,
        // Descriptor  not found
        STDFU_DESCRIPTORNOTFOUND    = 0x12340014,
        // Pipes are closed
        STDFU_PIPESARECLOSED        = 0x12340015,   
        // Pipes are open
        STDFU_PIPESAREOPEN          = 0x12340016,
        // Timeout
        STDFU_TIMEOUTWAITINGFORRESET = 0x12340017,
    }
    #endregion

    // For Tune PC software
    // ========> BEGIN

    #region For Tune PC software

    public enum PROTOCOL_STATE
    {
        /// <summary>
        /// Members are numbered implicitly from zero, so STATE1 is 0 and STATE25 is 24; adding or
        /// reordering entries changes every later value.
        /// </summary>
        STATE1,
        STATE2,
        STATE3,
        STATE4,
        STATE5,
        STATE6,
        STATE7,
        STATE8,
        STATE9,
        STATE10,
        STATE11,
        STATE12,
        STATE13,
        STATE14,
        STATE15,
        STATE16,
        STATE17,
        STATE18,
        STATE19, 
        STATE20,
        STATE21,
        STATE22,
        STATE23,
        STATE24,
        STATE25,
        
        /// <summary>
        /// Follows STATE25, so TUNE_STATEREADPARAM1 is 25 and TUNE_STATEREADPARAM6 is 30.
        /// </summary>
        TUNE_STATEREADPARAM1,
        TUNE_STATEREADPARAM2,
        TUNE_STATEREADPARAM3,
        TUNE_STATEREADPARAM4,
        TUNE_STATEREADPARAM5,
        TUNE_STATEREADPARAM6
    }

    // Define structure for REQUEST_DATA
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct REQUEST_DATA
    {
        /// <summary>
        /// Pack = 1 keeps fields unpadded: two bytes, three ushorts and a uint make 12 bytes, laid
        /// out in declared order.
        /// </summary>
        public byte Direction;
        public byte Request;
        public ushort Value;
        public ushort Index;
        public ushort Length;
        /// <summary>
        /// Holds a 32-bit value, so a full 64-bit pointer does not fit here.
        /// </summary>
        public uint pData;
    }

    #endregion
    // For Tune PC software
    // <========= END
}

using System.Runtime.InteropServices;

namespace WelnoTix
{
    /// <summary>
    /// Steps of the radio programming state machines in Protocol.
    /// </summary>
    public enum DNLOAD_STATE
    {
        DNLOAD_STATE_UPDAT,
        DNLOAD_STATE_DNRADIOINFO,
        DNLOAD_STATE_GETBASEVER,
        DNLOAD_STATE_GETMODELINFO,
        DNLOAD_STATE_DNTIMEINFO,
        DNLOAD_STATE_DNDATALEN,
        DNLOAD_STATE_GETVER,
        DNLOAD_STATE_GETBLOCKDATALEN,
        DNLOAD_STATE_DNAPPLYFORWR,
        DNLOAD_STATE_DNREADSTART,
        DNLOAD_STATE_DNDATA,
        DNLOAD_STATE_DNREADEND,
        DNLOAD_STATE_DNFINISH,
        DNLOAD_STATE_DNEND,
        DNLOAD_STATE_DNWRITESTART,
        DNLOAD_STATE_DNCLEARCHDATA,
        DNLOAD_STATE_DNWRITEEND,
        DNLOAD_STATE_DNCODETABLE,
        DNLOAD_STATE_DNCODETABLENUM
    }

    public enum PROGRAM_RESULT
    {
        SUCCESS,
        FAILURE,
        COMOPENFAIL,
        DIFFERENTMODEL,
        ERRMODEL,
        ERRPROGRAMMODE,
        ERRPWD
    }

    public enum PROGRAMTYPE
    {
        CPS_READ,
        CPS_WRITE,
        TIME_READ,
        TIME_WRITE,
        DSP,
        FW
    }

    /// <summary>
    /// Model index, in the order of Form1.MODELLIST.
    /// </summary>
    public enum MODELIDX
    {
        M51,
        M52,
        M31,
        M34,
        M66,
        M69
    }

    /// <summary>
    /// The USB device type found by GeneralFunction.SearchPort: 0 is the ST DFU device, anything
    /// else the GD one.
    /// </summary>
    public static class USB
    {
        public static int DFUTYPE = 1;
    }

    /// <summary>
    /// Length of the reply header kept in front of each section read from the radio.
    /// </summary>
    public static class MODULE_KGD668A
    {
        public const int APPBASE_RADIO_INFO = 5;
    }

    /// <summary>
    /// The DFU GETSTATUS reply: only bState is read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DFUSTATUS
    {
        public byte bStatus;
        public byte bwPollTimeout0;
        public byte bwPollTimeout1;
        public byte bwPollTimeout2;
        public byte bState;
        public byte iString;
    }

    /// <summary>
    /// Named by DFU imports that nothing calls, and by WinUsb's SP_PROPCHANGE_PARAMS.
    /// </summary>
    public struct USB_DEVICE_DESCRIPTOR { }

    public struct DFU_FUNCTIONAL_DESCRIPTOR { }

    public enum DIF : uint { }

    public enum DICS : uint { }

    public enum DICS_FLAG : uint { }

    /// <summary>
    /// An upgrade file loaded from disk: its descrambled bytes and the version line it carries.
    /// </summary>
    public class ClassUpgradeFileInfo
    {
        public string Version = "";
        public byte[] data;
    }
}

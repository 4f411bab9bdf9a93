namespace WelnoTix
{
    /// <summary>
    /// One DTMF system. Times are in milliseconds; the defaults lie inside the ranges that
    /// FormDTMFSignal's spinners allow.
    /// </summary>
    public class DTMFSysInfoData
    {
        public byte DTMFSideTone { get; set; }
        public byte PTTIDType { get; set; }
        public byte GroupCode { get; set; }
        public string KeyUpEncode { get; set; } = "";
        public string KeyDownEncode { get; set; } = "";
        public decimal NextSequenceDecode { get; set; } = 0.2M;
        public int AutoResetTime { get; set; } = 1;
        public int FirstDigitDelay { get; set; } = 100;
        public int FirstDigitTime { get; set; } = 100;
        public int DigitDurationTime { get; set; } = 100;
        public int DigitIntervalTime { get; set; } = 100;
        public int DigitTime { get; set; } = 100;
        /// <summary>
        /// 90 stands for the D key itself.
        /// </summary>
        public int DKeyAssignment { get; set; } = 90;
    }

    /// <summary>
    /// One text message; MessageLen is its length in UTF-16 bytes.
    /// </summary>
    public class MessageInfoData
    {
        public string MessageInfo { get; set; } = "";
        public int MessageLen { get; set; }
    }

    /// <summary>
    /// One encryption key slot: the key as hex digits and the number of digits (0 = empty).
    /// </summary>
    public class AlgorithmInfoData
    {
        public string Id { get; set; } = "";
        public byte Length { get; set; }
    }

    public class ARCAlgorithm : AlgorithmInfoData { }
    public class DESAlgorithm : AlgorithmInfoData { }
    public class AES128Algorithm : AlgorithmInfoData { }
    public class AES256Algorithm : AlgorithmInfoData { }

    // The tuning data sets of DataTuneInfo; no job of this program edits them.
    public class DMRTuneInfoData { }
    public class ANARADIOTuneInfoData { }
    public class BK4819InfoData { }
    public class OtherTuneInfoData { }
    public class CfgInfoData { }

    /// <summary>
    /// State of the tuning window that Protocol consults while writing.
    /// </summary>
    public static class FormTune
    {
        public static bool RxAutoCheck = false;
    }
}

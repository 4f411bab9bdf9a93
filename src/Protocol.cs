/*
 * Runs read and write sessions with a USB DFU device, either through the STDFU library
 * (DFUUpgradeFirmware, appRead, appWrite) or through GD_DFU_DLL (GDDFUUpgradeFirmware, GD_appRead,
 * GD_appWrite), for settings data or for the device clock alone. Each session is a state machine:
 * a download request sends a command, an upload request fetches its reply, and device status is
 * checked between steps. Settings move in framed chunks of at most 512 bytes. The chunks are
 * addressed by the static section table sct_cmd_tab, which the constructor rebuilds and the
 * sessions resize. Results go to static buffers and to fields of Form1, FormTimeSet and
 * FormPassWord, and two timers guard device opening and status polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;

namespace WelnoTix
{
    /// <summary>
    /// Holds the session state for one transfer. Fields such as Fail_Retry_Times, SCT_CMD_TAB_MAX
    /// and the progress counters belong to the instance. The section tables, device path, device
    /// handle and data buffers are static, so every instance reads and changes the same copies of
    /// those.
    /// </summary>
    public class Protocol
    {
        /// <summary>
        /// Each STDFU import returns an Int32 status, which STDFU_Option_Result compares with
        /// STDFU_NOERROR. Each takes the device handle by ref after STDFU_Open has filled it.
        /// STDFU_Dnload sends nBytes from pBuffer and STDFU_Upload reads nBytes into it. The nBlock
        /// argument carries the per-state value chosen in appRead and appWrite, which in this class
        /// is 0, 0xC0 or 0xD0.
        /// </summary>
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Open")]
        public static extern Int32 STDFU_Open(string szDevicePath, out System.IntPtr phDevice);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_GetDeviceDescriptor")]
        public static extern Int32 STDFU_GetDeviceDescriptor(ref System.IntPtr phDle, ref USB_DEVICE_DESCRIPTOR pDesc);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_GetDFUDescriptor")]
        public static extern Int32 STDFU_GetDFUDescriptor(ref System.IntPtr phDevice, ref UInt32 pDFUInterfaceNum, ref UInt32 pNbOfAlternates, ref DFU_FUNCTIONAL_DESCRIPTOR pDesc);
        [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_CreateMappingFromDevice")]
        public static extern Int32 STDFUPRT_CreateMappingFromDevice(string szDevLink, System.IntPtr ppMapping, ref UInt32 pNbAlternates);
        [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_DestroyMapping")]
        public static extern Int32 STDFUPRT_DestroyMapping(System.IntPtr ppMapping);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_SelectCurrentConfiguration")]
        public static extern Int32 STDFU_SelectCurrentConfiguration(ref System.IntPtr phDle, uint nConfigIdx, uint nInterfaceIdx, uint nAltSetIdx);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Getstatus")]
        public static extern Int32 STDFU_Getstatus(ref System.IntPtr phDle, ref DFUSTATUS DfuStatus);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Clrstatus")]
        public static extern Int32 STDFU_Clrstatus(ref System.IntPtr phDle);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Close")]
        public static extern Int32 STDFU_Close(ref System.IntPtr phDle);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Abort")]
        public static extern Int32 STDFU_Abort(ref System.IntPtr phDle);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Dnload")]
        public static extern Int32 STDFU_Dnload(ref System.IntPtr phDle, Byte[] pBuffer, Int32 nBytes, Int32 nBlock);
        [DllImport("STDFU.dll", EntryPoint = "STDFU_Upload")]
        public static extern Int32 STDFU_Upload(ref System.IntPtr phDle, Byte[] pBuffer, Int32 nBytes, Int32 nBlock);


        /// <summary>
        /// Every GD_DFU_DLL import is declared Cdecl with ANSI strings. GDDFU_DeviceOpen returns
        /// the handle directly, and GDDFUUpgradeFirmware treats zero or -1 as a failed open.
        /// GDDFU_Download and GDDFU_Upload take a pointer to an unmanaged copy of REQUEST_DATA, not
        /// a byte array. The sessions treat a Download result of zero, or an Upload result of zero
        /// or less, as failure.
        /// </summary>
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_DeviceOpen", CharSet = CharSet.Ansi)]
        public static extern IntPtr GDDFU_DeviceOpen(string szDevicePath);
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_GetDescriptor", CharSet = CharSet.Ansi)]
        public static extern int GDDFU_GetDescriptor(ref IntPtr phDle, ref REQUEST_DATA pDesc);
        /// <summary>
        /// Writes the device status into the unmanaged block at DfuStatus. CheckGDDFUStatus passes
        /// a six-byte block and reads byte 4 of it.
        /// </summary>
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_GetStatus", CharSet = CharSet.Ansi)]
        public static extern UInt64 GDDFU_GetStatus(IntPtr phDle, IntPtr DfuStatus);
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_ClearStatus", CharSet = CharSet.Ansi)]
        public static extern UInt64 GDDFU_ClearStatus(IntPtr phDle);
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_DeviceClose", CharSet = CharSet.Ansi)]
        public static extern int GDDFU_DeviceClose(IntPtr phDle);


        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_Abort", CharSet = CharSet.Ansi)]
        public static extern int GDDFU_Abort(ref IntPtr phDle);
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_Download", CharSet = CharSet.Ansi)]
        public static extern int GDDFU_Download(IntPtr phDle, IntPtr pBuffer);
        [DllImport("GD_DFU_DLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GDDFU_Upload", CharSet = CharSet.Ansi)]
        public static extern int GDDFU_Upload(IntPtr phDle, IntPtr pBuffer);


        /// <summary>
        /// Device handle shared by all instances. DFUUpgradeFirmware fills it through STDFU_Open,
        /// and GDDFUUpgradeFirmware fills it through GDDFU_DeviceOpen. The session methods receive
        /// it as a parameter of the same name, which shadows this field inside them.
        /// </summary>
        static IntPtr hDle;

        /// <summary>
        /// Row counts of the two section-table layouts: 11 rows without the final ALGORITHM row, 12
        /// with it. IsWriteAlgorithmList chooses between them and stores the count in
        /// SCT_CMD_TAB_MAX.
        /// </summary>
        const int noAlgoriyhmNum = 11;
        const int AlgoriyhmNum = 12;

        /// <summary>
        /// Read results, one string[3] per section row: the tag and short name from
        /// sct_cmd_string_tab, then the section bytes as two-digit hex values separated by single
        /// spaces. appRead and GD_appRead fill slot 2 by row index, so the list must start empty
        /// for a settings read. Both upgrade methods clear it for CPS_READ.
        /// </summary>
        static public List<string[]> AppDataStringBufArray = new List<string[]>();
        /// <summary>
        /// Write input: entry k holds the bytes for section row k. The write sessions take the
        /// sizes of rows 3, 4, 5, 7 and 8 from these arrays. They copy every row's bytes from the
        /// matching entry, so each entry up to SCT_CMD_TAB_MAX − 1 must be at least as long as its
        /// row's size in sct_cmd_tab.
        /// </summary>
        static public List<byte[]> AppDataByteBufArray = new List<byte[]>();
        static public int SpecialWRFlg = 0;

        /// <summary>
        /// Path handed to STDFU_Open or GDDFU_DeviceOpen. It must be set before either upgrade
        /// method runs, because the constructor does not touch it.
        /// </summary>
        static public string szDevicePath = "";
        /// <summary>
        /// A model reply whose first characters (three at most) occur anywhere in ConvertModelInfo
        /// is checked as ModelInfo instead. The reply bytes in s_buf are overwritten with
        /// ModelInfo's characters before the model lists are consulted.
        /// </summary>
        static private String ConvertModelInfo = "XYDi";
        static private String ModelInfo = "M66";

        /// <summary>
        /// Request block for GDDFU_Download and GDDFU_Upload. Before each call a session sets four
        /// things. Length is the bytes to send or fetch. Value is 0 for plain commands, 208 (0xD0)
        /// for type-0x0F frames and 0xC0 for data read requests. On sends, pData points at the data
        /// buffer. Finally the struct is marshalled into unmanaged memory.
        /// </summary>
        REQUEST_DATA GD_DFU_REQUEST_DATA = new REQUEST_DATA();
        /// <summary>
        /// timer1 runs while a device is being opened, and timer2 while CheckGDDFUStatus polls
        /// status. Each fires at most once per start after 3000 ms, because its handler stops it
        /// before doing anything else.
        /// </summary>
        public System.Timers.Timer timer1;
        public System.Timers.Timer timer2;

        /// <summary>
        /// Section table, one row per block of settings: command byte, a flag column, size in bytes
        /// and base address. Reads and writes walk the rows in order and send each row in chunks of
        /// at most read_block_len bytes at base plus offset. Rows 0, 1 and 9 share command 0x90.
        /// Rows 0 and 1 meet at address 0x50. The sizes of rows 0, 1, 3, 4, 5, 7 and 8 are changed
        /// at run time.
        /// </summary>
        public static int[,] sct_cmd_tab = new int[,] { 
            //cmd     line_con   app_Len  baseaddr
            { 0x90  , 0     , 0x50  , 0      },
            { 0x90  , 0     , 0x62  , 0x50   },
            { 0x91  , 1     , 0x204 , 0      },
            { 0x92  , 1     , 40000  ,0      },
            { 0x93  , 1     , 25000  ,0      },
            { 0x94  , 1     , 18000  ,0      },
            { 0x95  , 1     , 1824  , 0      },
            { 0x96  , 1     , 4096  , 0      },
            { 0x9B  , 0     , 0x80  , 0      },
            { 0x90  , 0     , 0x100 , 1522   },
            { 0x99  , 1     , 0x3F00 ,0      },
            { 0x9C  , 1     , 1088  ,0      }
        }; 
        /// <summary>
        /// Tag and short name for each sct_cmd_tab row, matched by row index. A read adds one
        /// AppDataStringBufArray entry per tag not yet present, holding these two strings and, once
        /// the row is complete, its hex text.
        /// </summary>
        public static string[,] sct_cmd_string_tab = new string[,] { 
            { "MODEIINFO"                   , "Model"     },
            { "GENERALSETTINGINFO"          , "Set"     },
            { "DIGITALEMERGENCYSYSTEMINFO"  , "EmergencySys"     },
            { "DIGITALCONTACTINFO"          , "Contact"     },
            { "DIGITALRXGROUPINFO"          , "RxGroup"     },
            { "SCANLISTINFO"                , "Scan"     },
            { "DTMFSIGNNALINFO"             , "DTMF"     },
            { "CHANNELINFO"                 , "Channel"     },
            { "ZONELISTINFO"                , "Zone"     },
            { "OTHERSETINFO1"               , "Othersetinfo1"     },
            { "MESSAGEINFO"                 , "MessageInfo"},
            { "ALGORITHM"                   , "Algorithm"}
        };
        private int tmp_len;
        /// <summary>
        /// Per-pass scratch. index is the number of frame bytes built in s_buf: 0 means send
        /// nothing this pass, and -1 ends an STDFU session with SUCCESS. block is the nBlock value
        /// passed to STDFU_Dnload and STDFU_Upload. data_len is the reply length reported by the
        /// device, used as the upload size for chunk replies.
        /// </summary>
        private int block;
        private int index;
        private int data_len;
        /// <summary>
        /// read_step and write_step index the current sct_cmd_tab row. Both upgrade methods reset
        /// them to 0 only before their retry label, so a retry resumes at the row where the failed
        /// attempt stopped.
        /// </summary>
        private int read_step;
        private int write_step;

        /// <summary>
        /// Records the STDFU status code in STDFU_ERROR_CODE_RESULT, so the last code stays
        /// available after a failure. Returns true only for STDFU_NOERROR.
        /// </summary>
        private bool STDFU_Option_Result(int result)
        {
            STDFU_ERROR_CODE_RESULT = result;

            if (STDFU_ERROR_CODE_RESULT != (int)STDFU_ERROR_CODE.STDFU_NOERROR)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Brings the STDFU device back to DFU idle. It reads the status and, while bState is not
        /// idle, clears the status and reads it again. It returns false as soon as a Getstatus or
        /// Clrstatus call fails, or a state value outside the STATE_DFU members listed below comes
        /// back. It returns true once idle is seen; there is no pass limit, so the wait ends only
        /// on one of these outcomes.
        /// </summary>
        private bool CheckDFUStatus(DNLOAD_STATE index, DNLOAD_STATE index_exit, IntPtr hDle, DFUSTATUS DFUStatus, int time_delay)
        {
            if (false == STDFU_Option_Result(STDFU_Getstatus(ref hDle, ref DFUStatus)))
            {
                return false;
            }

            while (DFUStatus.bState != (byte)STATE_DFU.STATE_DFU_IDLE)
            {
                if (false == STDFU_Option_Result(STDFU_Clrstatus(ref hDle)))
                {
                    return false;
                }

                if (false == STDFU_Option_Result(STDFU_Getstatus(ref hDle, ref DFUStatus)))
                {
                    return false;
                }
                // Every listed state leads to another clear-and-read pass. Only a value not named
                // here stops the wait with false.
                switch ((STATE_DFU)DFUStatus.bState)
                {
                    case STATE_DFU.STATE_IDLE:
                        break;
                    case STATE_DFU.STATE_DETACH:
                        break;
                    case STATE_DFU.STATE_DFU_IDLE:
                        break;
                    case STATE_DFU.STATE_DFU_DOWNLOAD_SYNC:
                        break;
                    case STATE_DFU.STATE_DFU_DOWNLOAD_BUSY:
                        break;
                    case STATE_DFU.STATE_DFU_DOWNLOAD_IDLE:
                        break;
                    case STATE_DFU.STATE_DFU_MANIFEST_SYNC:
                        break;
                    case STATE_DFU.STATE_DFU_MANIFEST:
                        break;
                    case STATE_DFU.STATE_DFU_MANIFEST_WAIT_RESET:
                        break;
                    case STATE_DFU.STATE_DFU_UPLOAD_IDLE:
                        break;
                    case STATE_DFU.STATE_DFU_ERROR:
                        break;
                    case STATE_DFU.STATE_DFU_UPLOAD_SYNC:
                        break;
                    case STATE_DFU.STATE_DFU_UPLOAD_BUSY:
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Polls the GD_DFU_DLL device until its status reports DFU idle. The six-byte block
        /// follows the DFU GETSTATUS layout, in which byte 4 is bState. timer2 runs for the whole
        /// poll, so a poll that blocks past 3000 ms triggers Timer2_Elapsed, which stops any
        /// further retries of the session.
        /// </summary>
        public bool CheckGDDFUStatus(IntPtr hDle)
        {
            // The block is prefilled with 0xFF and copied back before any status call. The first
            // loop test therefore sees 0xFF, not a device reply, and the body runs at least once
            // unless STATE_DFU_IDLE is 0xFF.
            byte[] StateBuf = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            IntPtr status = Marshal.AllocHGlobal(6);
                        
            Marshal.Copy(StateBuf, 0, status, 6);
            
            timer2.Start();
            Marshal.Copy(status, StateBuf, 0, 6);

            int retryTimes = 0;
            // Each pass clears, reads, copies and counts. Trace: the results of reads one to three
            // are tested by the while condition. On the fourth pass retryTimes becomes 4, which
            // exceeds 3, and the method returns false before that read is tested. A successful
            // poll therefore needs idle on the first, second or third read.
            while (StateBuf[4] != (byte)STATE_DFU.STATE_DFU_IDLE)
            {
                GDDFU_ClearStatus(hDle);

                GDDFU_GetStatus(hDle, status);

                Marshal.Copy(status, StateBuf, 0, 6);

                retryTimes++;
                if (retryTimes > 3)
                {
                    timer2.Stop();
                    Marshal.FreeHGlobal(status);
                    return false;
                }
            }
            timer2.Stop();
            Marshal.FreeHGlobal(status);
            return true;
        }

        /// <summary>
        /// ProgramType selects a settings read, settings write, clock read or clock write.
        /// dnLoad_state is the current step of the STDFU sessions, and protocol_State is the
        /// current step of the GD_DFU_DLL sessions. The upgrade methods set dnLoad_state to
        /// DNLOAD_STATE_DNEND when a session finishes.
        /// </summary>
        public PROGRAMTYPE ProgramType = PROGRAMTYPE.CPS_READ;
        public DNLOAD_STATE dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNEND;
        public PROTOCOL_STATE protocol_State = PROTOCOL_STATE.STATE1;
                
        /// <summary>
        /// Flag byte sent in the long form of the password command: 0xA5 in reads and 0xAA in
        /// writes. The finish steps set it back to 0.
        /// </summary>
        int data_wr_flag = 0x00;
        int Time2Retrytimes = 3;
        bool timer1TimeOutflg = false;

        /// <summary>
        /// read_addr is the absolute device address of the current chunk, that is row base plus
        /// offset. read_len is the length requested for that chunk. read_blockIdx is reset with
        /// them at each new row.
        /// </summary>
        int read_addr = 0;
        int read_blockIdx = 0;
        int read_len = 0;
        /// <summary>
        /// 512 serves three purposes. It is the block length announced with command 0x01 0x0C, sent
        /// as bytes 0x00 0x02. It is the largest chunk of any read or write. It is also the divisor
        /// in every progress estimate.
        /// </summary>
        int read_block_len = 512;

        int STDFU_ERROR_CODE_RESULT = (int)STDFU_ERROR_CODE.STDFU_NOERROR;
        /// <summary>
        /// No method here resets Fail_Retry_Times, so its three retries are shared by all sessions
        /// run on one instance. Timer2_Elapsed sets it to Fail_Retry_Count to stop retrying.
        /// </summary>
        int Fail_Retry_Times = 0, Fail_Retry_Count = 3;////如果出错重试次数为3
        /// <summary>
        /// Counts frames sent in the current STDFU session. Each frame sent sets Progressval to 10
        /// + Progressper × this count, truncated to an integer.
        /// </summary>
        int ProgressvalTimes = 0;

        /// <summary>
        /// write_addr is the absolute device address of the next chunk to write. write_len is the
        /// length of the last chunk built, and write_data_idx is the read position in
        /// AppDataByteBufArray[write_step].
        /// </summary>
        int write_data_idx = 0;
        int write_addr = 0;
        int write_len = 0;

        /// <summary>
        /// Loop condition of every session. It is set true at session start and false by the
        /// upgrade methods after a session has returned, so the session loops themselves end only
        /// through a return.
        /// </summary>
        public bool flagTransmitting = false;
        /// <summary>
        /// Progress as a percentage. Single steps set fixed values such as 1 to 16, the chunk loops
        /// add Progressper, and the closing steps set 97 to 100. Progressper is the per-frame or
        /// per-pass increment computed by the constructor or by the GD sessions.
        /// </summary>
        public double Progressval = 0;
        double Progressper = 0.0;

        int time_delay = 0;
        /// <summary>
        /// ParamDataBuf collects the bytes of the row being read across its chunks, and
        /// ParamDataBufIdx is the next write position in it. Both are cleared when a row completes.
        /// </summary>
        List<byte> ParamDataBuf = new List<byte>();
        int ParamDataBufIdx = 0;
        /// <summary>
        /// Time_WR_Flg comes from the constructor's time argument. In the STDFU sessions a value of
        /// 1 skips the clock step of a settings read or write. In GD_appWrite a value of 0 runs the
        /// clock step and any other value skips it. GD_appRead always runs it.
        /// </summary>
        int Time_WR_Flg = 0;

        /// <summary>
        /// Set when CheckFWVersion or CheckDSPVersion returns false, that is when the version in
        /// Form1's firmware or DSP file is newer than the device's, except in clock-only sessions.
        /// GDDFUUpgradeFirmware clears both at the start of each call.
        /// </summary>
        bool FWSelectFlg = false;
        bool DSPSelectFlg = false;

        /// <summary>
        /// Value the entered password is compared with. A match sends the short command 0x01 0x0F;
        /// anything else sends 0x01 0x0D with the flag byte and the password bytes. The constructor
        /// replaces this initial value.
        /// </summary>
        string passWord = "DEFAULT_PASSWORD_A";
        /// <summary>
        /// Number of sct_cmd_tab rows each session walks: 12, unless IsWriteAlgorithmList sets 11
        /// for a settings write without the algorithm list.
        /// </summary>
        int SCT_CMD_TAB_MAX = AlgoriyhmNum;

        /// <summary>
        /// Prepares a session of the given type. It picks the section-table layout, records the
        /// clock flag, estimates the frame count for the progress step and creates both timers.
        /// IsWriteAlgorithmList must run before the size loops, because it rebuilds the static
        /// tables with the initial sizes those loops read.
        /// </summary>
        public Protocol(PROGRAMTYPE type, int time)
        {
            // Overwrites the field initializer, so the password steps compare against this value.
            passWord = "DEFAULT_PASSWORD_B";
            // Reset for each new instance. This gives every new Protocol one chance at the
            // password dialog before a further refusal ends the session with ERRPWD.
            FormPassWord.PwdWritedFlg = false;


            IsWriteAlgorithmList(type);

            Time_WR_Flg = time;
            int AppLen = 0;
            // Example with the initial sizes: row 3 holds 40000 bytes and counts 40000 / 512 + 1 =
            // 79, which matches the 79 chunks the read and write loops use for it. Row 0, at 0x50
            // bytes, counts 0 + 1 = 1. Over all rows the 11-row layout sums to 215 and the 12-row
            // layout to 218.
            if (Form1.isWriteAlgorithmList == false && type == PROGRAMTYPE.CPS_WRITE)
            {
                for (int i = 0; i < noAlgoriyhmNum; i++)
                {
                    AppLen =AppLen + (sct_cmd_tab[i, 2] / read_block_len) + 1;///这句代码计算读写次数
                }
            }
            else
            {
                for (int i = 0; i < SCT_CMD_TAB_MAX; i++)
                {
                    AppLen = AppLen + (sct_cmd_tab[i, 2] / read_block_len) + 1;//这句代码计算读写次数
                }
            }
            // With AppLen 218 the step is 90 / 238 ≈ 0.378. After 100 frames, Progressval is
            // therefore 10 + (int)37.8 = 47.
            Progressper = 90.0 / (AppLen + 20);
            // Both timers are created stopped. They are started only around device opening and
            // status polling.
            Timer1_Init();
            Timer2_Init();
            ProgramType = type;

        }

        /// <summary>
        /// Runs one STDFU session. It opens szDevicePath, brings the device to DFU idle, selects
        /// configuration 0, interface 0, alternate setting 1, and runs appRead or appWrite
        /// according to ProgramType. A FAILURE result is retried while retries remain: the device
        /// is closed, the thread waits 2 s, and the session reopens. Any other result ends the call
        /// at once. Every return path closes the device.
        /// </summary>
        public PROGRAM_RESULT DFUUpgradeFirmware()
        {
            read_step = 0;
            read_addr = 0;
            read_len = 0;
            write_step = 0;
            write_addr = 0;
            write_len = 0;
            ParamDataBuf.Clear();
            ParamDataBufIdx = 0;

            // Only a settings read clears earlier results. A clock-only read leaves them in place.
            if (ProgramType == PROGRAMTYPE.CPS_READ)
            {
                AppDataStringBufArray.Clear();
            }

            PROGRAM_RESULT appResult;

        // Retries jump back here. Everything above this label runs once per call, so a retry keeps
        // read_step, write_step, the chunk positions and any partly filled ParamDataBuf from the
        // failed attempt.
        appRetry:
            timer1TimeOutflg = false;

            appResult = PROGRAM_RESULT.FAILURE;

            DFUSTATUS DFUStatus;
            // Timer1_Elapsed only shows a message; it does not cancel the open. A failed open
            // closes the handle and returns FAILURE without a retry.
            timer1.Start();
            if (false == STDFU_Option_Result(STDFU_Open(szDevicePath, out hDle)))
            {
                timer1.Stop();
                STDFU_Close(ref hDle);
                return appResult;
            }
            timer1.Stop();

            DFUStatus = new DFUSTATUS();
            STDFU_Getstatus(ref hDle, ref DFUStatus);
            // A device found outside DFU idle gets a single Clrstatus here. appRead and appWrite
            // then wait for idle themselves through CheckDFUStatus.
            if (DFUStatus.bState != (byte)STATE_DFU.STATE_DFU_IDLE)
            {
                STDFU_Clrstatus(ref hDle);

            }

            // A failure here skips the session and returns FAILURE through appClose, without a
            // retry.
            if (false == STDFU_Option_Result(STDFU_SelectCurrentConfiguration(ref hDle, 0, 0, 1)))
            {
                goto appClose;
            }
            
            // Clock reads share appRead with settings reads, and clock writes share appWrite with
            // settings writes. A ProgramType outside these four falls through to appClose with
            // FAILURE.
            if ((ProgramType == PROGRAMTYPE.CPS_READ) || (ProgramType == PROGRAMTYPE.TIME_READ))
            {
                appResult = appRead(hDle, DFUStatus);
                if (appResult == PROGRAM_RESULT.SUCCESS)
                {
                    flagTransmitting = false;
                }
                else if (Fail_Retry_Times < Fail_Retry_Count && (appResult == PROGRAM_RESULT.FAILURE))
                {
                    // Only FAILURE is retried. Results such as ERRMODEL, ERRPWD, DIFFERENTMODEL or
                    // ERRPROGRAMMODE end the call directly, because a retry would meet the same
                    // answer.
                    Fail_Retry_Times++;
                    STDFU_Close(ref hDle);
                    System.Threading.Thread.Sleep(2000);
                    goto appRetry;
                }
                else
                {
                    flagTransmitting = false;
                }

            }
            else if ((ProgramType == PROGRAMTYPE.CPS_WRITE) || (ProgramType == PROGRAMTYPE.TIME_WRITE))
            {

                appResult = appWrite(hDle, DFUStatus);
                if (appResult == PROGRAM_RESULT.SUCCESS)
                {
                    flagTransmitting = false;
                }
                else if (Fail_Retry_Times < Fail_Retry_Count && (appResult == PROGRAM_RESULT.FAILURE))
                {
                    Fail_Retry_Times++;
                    STDFU_Close(ref hDle);
                    System.Threading.Thread.Sleep(2000);
                    goto appRetry;
                }
                else
                {
                    flagTransmitting = false;
                }


            }



            // Common exit for a session that ran or for a configuration failure. It clears the
            // frame index and the GD request Value, marks the state machine ended and closes the
            // handle.
            appClose:
            index = 0;
            GD_DFU_REQUEST_DATA.Value = 0;
            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNEND;
            STDFU_Close(ref hDle);

            return appResult;
        }

        /// <summary>
        /// Runs one GD_DFU_DLL session. It opens szDevicePath, sends an abort, reopens once if the
        /// handle is zero or -1, and then runs GD_appRead or GD_appWrite according to ProgramType.
        /// A FAILURE result closes the device, waits 2 s and restarts from appRetry while retries
        /// remain. A handle that is still invalid after the second open returns COMOPENFAIL without
        /// a retry.
        /// </summary>
        public PROGRAM_RESULT GDDFUUpgradeFirmware()
        {
            // The version flags, progress and positions are reset once per call, above appRetry. A
            // retry therefore keeps the row index reached by the failed attempt.
            DSPSelectFlg = false;
            FWSelectFlg = false;
            Progressval = 0;
            read_step = 0;
            read_addr = 0;
            read_len = 0;
            write_step = 0;
            write_addr = 0;
            write_len = 0;
            ParamDataBuf.Clear();
            ParamDataBufIdx = 0;

            if (ProgramType == PROGRAMTYPE.CPS_READ)
            {
                AppDataStringBufArray.Clear();
            }
            PROGRAM_RESULT appResult;

        appRetry:
            timer1TimeOutflg = false;

            appResult = PROGRAM_RESULT.FAILURE;

            timer1.Start();

            hDle = GDDFU_DeviceOpen(szDevicePath);

            GDDFU_Abort(ref hDle);
            if (hDle == IntPtr.Zero || (int)hDle == -1) //判断打开硬件设备是否成功，如果失败释放句柄，再次尝试打开
            {
                GDDFU_DeviceClose(hDle);
                hDle = GDDFU_DeviceOpen(szDevicePath);

            }

            // With a valid handle, timer1 is stopped and the session chosen by ProgramType runs. A
            // ProgramType outside the four session types skips both branches and ends with
            // FAILURE.
            if (hDle != IntPtr.Zero && (int)hDle != -1)
            {
                timer1.Stop();

                if ((ProgramType == PROGRAMTYPE.CPS_READ) || (ProgramType == PROGRAMTYPE.TIME_READ))
                {
                    appResult = GD_appRead(hDle);
                    timer2.Stop();
                    if (appResult == PROGRAM_RESULT.SUCCESS)
                    {
                        flagTransmitting = false;
                    }
                    else if (Fail_Retry_Times < Fail_Retry_Count && (appResult == PROGRAM_RESULT.FAILURE))
                    {
                        Fail_Retry_Times++;
                        GDDFU_DeviceClose(hDle);
                        System.Threading.Thread.Sleep(2000);
                        goto appRetry;
                    }
                    else
                    {
                        flagTransmitting = false;
                    }

                }
                else if ((ProgramType == PROGRAMTYPE.CPS_WRITE) || (ProgramType == PROGRAMTYPE.TIME_WRITE))
                {
                    appResult = GD_appWrite(hDle);
                    timer2.Stop();
                    if (appResult == PROGRAM_RESULT.SUCCESS)
                    {
                        flagTransmitting = false;
                    }
                    else if (Fail_Retry_Times < Fail_Retry_Count && (appResult == PROGRAM_RESULT.FAILURE))
                    {
                        Fail_Retry_Times++;
                        GDDFU_DeviceClose(hDle);
                        System.Threading.Thread.Sleep(2000);
                        goto appRetry;
                    }
                    else
                    {
                        flagTransmitting = false;
                    }
                }

            }
            else
            {
                timer1.Stop();
                GDDFU_DeviceClose(hDle);
                appResult = PROGRAM_RESULT.COMOPENFAIL;
                return appResult;
            }
            index = 0;
            block = 0;
            GD_DFU_REQUEST_DATA.Value = 0;
            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNEND;
            GDDFU_DeviceClose(hDle);
            Marshal.FreeHGlobal(hDle);
            return appResult;
        }

        /// <summary>
        /// XOR checksum over a built frame. It starts from byte 3 and folds in bytes 4 through len
        /// + 2. SctDataPacket passes payload length + 4, which covers the two length bytes, the
        /// type byte, the payload and the 0x2F trailer. Example: a 5-byte payload gives len 9, so
        /// bytes 3 to 11 are folded.
        /// </summary>
        private byte SctDataCheckSum(byte[] wbuf, int len)
        {
            UInt16 i;
            byte sctsum = wbuf[3];
            for (i = 4; i < len + 3; i++)
            {
                sctsum = (byte)(sctsum ^ wbuf[i]);
            }
            return sctsum;
        }

        /// <summary>
        /// Frames wbuf_len payload bytes into s_buf in this order: a three-byte header, a
        /// big-endian length of wbuf_len + 2, the type byte, the payload, a 0x2F trailer and the
        /// XOR checksum. It then pads to an even length with 0x00 and returns the byte count to
        /// send. Example: a 5-byte payload gives 3 + 2 + 1 + 5 + 1 + 1 = 13 bytes, padded to 14. A
        /// 517-byte write chunk gives 525, padded to 526. s_buf must hold wbuf_len + 9 bytes.
        /// </summary>
        private UInt16 SctDataPacket(byte[] s_buf, byte type, byte[] wbuf, int wbuf_len)
        {
            UInt16 i = 0;
            s_buf[i++] = 0x84;
            s_buf[i++] = 0xA9;
            s_buf[i++] = 0x61;
            s_buf[i++] = (byte)((wbuf_len + 2 >> 8) & 0xFF);
            s_buf[i++] = (byte)((wbuf_len + 2) & 0xFF);
            s_buf[i++] = type;
            for (UInt16 idx = 0; idx < wbuf_len; idx++)
            {
                s_buf[i++] = wbuf[idx];
            }
            s_buf[i++] = 0x2F;
            s_buf[i++] = SctDataCheckSum(s_buf, (wbuf_len + 4));
            if ((i % 2) != 0)
            {
                s_buf[i++] = 0x00;
            }
            return i;
        }

        /// <summary>
        /// Reads settings, or only the clock, over STDFU. Each loop pass works in three stages. The
        /// first switch builds the frame for dnLoad_state, STDFU_Dnload sends it, and the device is
        /// brought back to DFU idle. Then the second switch fetches and checks the reply with
        /// STDFU_Upload and picks the next state. The order is: opening command, clock (unless
        /// skipped), base version, model, block length, version, reply length, password, read
        /// start, one request per chunk of each row, read end, finish.
        /// </summary>
        private PROGRAM_RESULT appRead(IntPtr hDle, DFUSTATUS DFUStatus)
        {
            ProgressvalTimes = 0;
            flagTransmitting = true;
            // read_addr and read_len keep their values across a retry through appRetry, so this
            // steps read_addr back by the last requested length. On a first call both are zero.
            read_addr -= read_len;
            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_UPDAT;

            // The device must reach DFU idle before the first frame is sent.
            if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_UPDAT, hDle, DFUStatus, 0))
            {
                return PROGRAM_RESULT.FAILURE;
            }

            byte[] s_buf = new byte[1024];
            byte[] w_buf = new byte[348];
            // Section 0 is read as 0x50 bytes (the write sets 0x10), row 1 as 0x400 as on GD.
            sct_cmd_tab[0, 2] = 0x50;
            sct_cmd_tab[1, 2] = 0x400;
            // s_buf starts as all 0xFF. Each state overwrites only the front of it, and only the
            // first index bytes are sent, so leftover bytes from earlier frames never go out.
            for (int i = 0; i < s_buf.Length; i++)
            {
                s_buf[i] = 0xFF;
            }
            while (flagTransmitting != false)
            {
                // Every pass starts with an empty frame (index 0), block 0 and a delay value of
                // 100. States that need a different block or delay set it below.
                time_delay = 100;
                index = 0;
                block = 0;
                switch (dnLoad_state)
                {
                    // The first frame is a fixed nine-byte command. The state moves to DNRADIOINFO
                    // before sending, so the reply to this frame is fetched and checked by the
                    // DNRADIOINFO case of the second switch.
                    case DNLOAD_STATE.DNLOAD_STATE_UPDAT:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0A;
                        s_buf[index++] = 0x50;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x4F;
                        s_buf[index++] = 0x47;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x41;
                        s_buf[index++] = 0x4D;
                        Progressval = 1;
                        dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x08;
                        s_buf[index++] = 0x58;
                        s_buf[index++] = 0x59;
                        s_buf[index++] = 0x2D;
                        s_buf[index++] = 0x4D;
                        s_buf[index++] = 0x35;
                        s_buf[index++] = 0x31;
                        Progressval = 2;
                        break;
                    // Commands here are two bytes: 0x01 followed by a code. The second switch
                    // fetches each reply with a length chosen per code: 0x40 here, 9 for the
                    // model, 0x11 for the version and 4 for the reply length.
                    case DNLOAD_STATE.DNLOAD_STATE_GETBASEVER:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x01;
                        Progressval = 2;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x04;
                        Progressval = 2;
                        break;
                    // Sends the host clock as 0x01 0x02, a flag byte (0x00 in reads, 0x01 in
                    // writes), then year minus 2000, month, day, hour, minute and second, one byte
                    // each.
                    case DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x02;
                        s_buf[index++] = 0x00;
                        DateTime oDT = DateTime.Now;
                        s_buf[index++] = (byte)(oDT.Year - 2000);
                        s_buf[index++] = (byte)(oDT.Month);
                        s_buf[index++] = (byte)(oDT.Day);
                        s_buf[index++] = (byte)(oDT.Hour);
                        s_buf[index++] = (byte)(oDT.Minute);
                        s_buf[index++] = (byte)(oDT.Second);
                        Progressval = 3;
                        break;
                    // Announces the chunk size as 0x01 0x0C followed by a little-endian 16-bit
                    // length, so 512 goes out as 0x00 0x02.
                    case DNLOAD_STATE.DNLOAD_STATE_DNDATALEN:
                        tmp_len = read_block_len;
                        if (tmp_len != 0)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0C;
                            s_buf[index++] = (byte)(tmp_len & 0xff);
                            s_buf[index++] = (byte)((tmp_len >> 8) & 0xff);
                        }
                        else
                        {
                            index = 0;
                        }
                        Progressval = 4;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETVER:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x00;
                        Progressval = 5;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0B;
                        Progressval = 6;
                        break;
                    // Asks the device for access. If the entered password equals passWord, only
                    // 0x01 0x0F is sent. Otherwise the frame is 0x01 0x0D, the flag 0xA5, and the
                    // password as exactly eight ASCII bytes, cut to eight or padded with 0x00.
                    // Example: a five-character password sends its five bytes and three zeros, an
                    // 11-byte frame in all.
                    case DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR:
                        data_wr_flag = 0xA5;
                        if (FormPassWord.PassWord == passWord)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0F;
                        }
                        else
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0D;
                            s_buf[index++] = (byte)data_wr_flag;

                            byte[] asciiBytes = Encoding.ASCII.GetBytes(FormPassWord.PassWord);
                            for (int i = 0; i < 8; i++)
                            {
                                if (i < asciiBytes.Length)
                                {
                                    s_buf[index++] = asciiBytes[i];
                                }
                                else
                                {
                                    s_buf[index++] = 0x00;
                                }
                            }
                        }
                        Progressval = 7;
                        break;
                    // Read start is a framed control packet with payload 0xFF 0x00 0x00 0x00 0x00,
                    // frame type 0x0F and block 0xD0. Framed, it is 14 bytes long.
                    case DNLOAD_STATE.DNLOAD_STATE_DNREADSTART:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        block = 0xD0;
                        time_delay = 200;
                        Progressval = 8;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNDATA:
                        // data_len is reported by the device. s_buf holds 1024 bytes and every
                        // chunk reply is uploaded into it with that length, so a larger value
                        // skips all section requests and goes straight to read end.
                        if (data_len > 1024)
                        {
                            index = 0;
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNREADEND;
                        }
                        else
                        {
                            time_delay = 100;
                            // Requests the next chunk of row read_step as a command byte, a 16-bit
                            // address and a 16-bit length, both little-endian. After the last row
                            // the state changes to DNREADEND with index 0. Nothing is sent on that
                            // pass, and the next pass builds the end packet.
                            if (read_step < SCT_CMD_TAB_MAX)
                            {
                                w_buf[index++] = (byte)sct_cmd_tab[read_step, 0];
                                // A new row starts with read_addr 0, which is raised here to the
                                // row's base address. Within a row, read_addr already lies at or
                                // past the base.
                                if (read_addr < sct_cmd_tab[read_step, 3])
                                {
                                    read_addr = sct_cmd_tab[read_step, 3];
                                }
                                // Requests 512 bytes while more than 512 remain in the row, else
                                // the remainder. Example: row 4 at 25000 bytes is read as 48
                                // chunks of 512 up to offset 24576, then one chunk of 424. A row
                                // of size 0 still sends one request, with length 0, and completes
                                // on its reply.
                                if ((sct_cmd_tab[read_step, 2] - (read_addr - sct_cmd_tab[read_step, 3]))
                                    > read_block_len)
                                {
                                    read_len = read_block_len;
                                }
                                else
                                {
                                    read_len = sct_cmd_tab[read_step, 2]
                                        - (read_addr - sct_cmd_tab[read_step, 3]);
                                }

                                // Only the low 16 bits of the address and of the length are
                                // encoded.
                                w_buf[index++] = (byte)(read_addr);
                                w_buf[index++] = (byte)(read_addr >> 8);
                                w_buf[index++] = (byte)(read_len);
                                w_buf[index++] = (byte)(read_len >> 8);
                            }
                            else
                            {
                                index = 0;
                                dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNREADEND;
                            }

                            if (dnLoad_state != DNLOAD_STATE.DNLOAD_STATE_DNREADEND)
                            {
                                // Data requests use frame type 0x2F and block 0xC0, unlike the
                                // 0x0F/0xD0 control packets. A 5-byte request frames to 14 bytes.
                                // The state stays DNDATA so that the second switch parses the
                                // reply.
                                index = SctDataPacket(s_buf, 0x2F, w_buf, index);
                                block = 0xC0;
                                dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATA;
                            }
                        }
                        break;
                    // Read end is the read start packet with its last payload byte set to 0x01.
                    case DNLOAD_STATE.DNLOAD_STATE_DNREADEND:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        block = 0xD0;
                        time_delay = 200;
                        break;
                    // Finish frame: 0x01 0x09 and three fixed bytes. Its reply goes through the
                    // default case of the second switch, which uploads 3 bytes and returns
                    // SUCCESS.
                    case DNLOAD_STATE.DNLOAD_STATE_DNFINISH:
                        data_wr_flag = 0x00;
                        index = 0;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x09;
                        Progressval = 100;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x53;
                        s_buf[index++] = 0x54;
                        break;
                    // States without a frame here set index to -1, and the loop then returns
                    // SUCCESS without sending.
                    default:
                        index = -1;
                        break;
                }
                if (index == -1)
                {
                    return PROGRAM_RESULT.SUCCESS;
                }


                // index 0 skips the send, the status waits and the second switch. The loop runs
                // again with whatever state the first switch set.
                if (index == 0)
                {
                }
                else
                {
                    // Sends index bytes. A failed send, or a device that cannot be brought back to
                    // DFU idle, fails the attempt, and DFUUpgradeFirmware may retry it.
                    if (false == STDFU_Option_Result(STDFU_Dnload(ref hDle, s_buf, index, block)))
                    {
                        return PROGRAM_RESULT.FAILURE;
                    }

                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, time_delay))
                    {
                        return PROGRAM_RESULT.FAILURE;
                    }

                    // Progress advances once per frame actually sent. With Progressper 0.378, the
                    // 50th frame gives 10 + (int)18.9 = 28.
                    ProgressvalTimes++;
                    Progressval = 10 + (int)(Progressper * ProgressvalTimes);

                    // For the state whose frame was just sent, this switch uploads the reply into
                    // s_buf, checks it and chooses the next state.
                    switch (dnLoad_state)
                    {
                        case DNLOAD_STATE.DNLOAD_STATE_DNDATALEN:
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETVER;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETVER:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x11, 0x00)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN;
                            break;
                        // The base version reply is fetched as 0x40 bytes. The scan below splits
                        // it into Form1.BaseBandVer and Form1.BaseBandCID.
                        case DNLOAD_STATE.DNLOAD_STATE_GETBASEVER:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x40, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            int Revindex = 0, Revindex_1 = 0, Revindex_2 = 0;
                            // Scans from byte 2. Revindex_1 ends at the last space before the
                            // first zero byte, and Revindex_2 at that zero byte. The version is
                            // bytes 2 to Revindex_1 − 1, and the CID starts five bytes past the
                            // space. Example: a space at 8 and a zero at 20 give a six-byte
                            // version (bytes 2–7) and a seven-byte CID (bytes 13–19). A reply with
                            // no space, or no zero byte before index 64, fails the attempt.
                            for (Revindex = 2; Revindex < 64; Revindex++)
                            {
                                if (s_buf[Revindex] == 0x20)
                                {
                                    Revindex_1 = Revindex;
                                }
                                if (s_buf[Revindex] == 0x00)
                                {
                                    Revindex_2 = Revindex;
                                    break;
                                }
                            }
                            if ((Revindex_1 < 2) || (Revindex_2 <= Revindex_1))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            Form1.BaseBandVer = Encoding.ASCII.GetString(s_buf, 2, Revindex_1 - 2);
                            Form1.BaseBandCID = Encoding.ASCII.GetString(s_buf, Revindex_1 + 5, Revindex_2 - Revindex_1 - 5);
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x9, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            // The model name runs from byte 2 to the first zero byte among bytes 2
                            // to 8. If there is no zero byte, it ends at 9.
                            int ModelIndex = 0;
                            for (ModelIndex = 2; ModelIndex < 9; ModelIndex++)
                            {
                                if (s_buf[ModelIndex] == 0x00)
                                {
                                    break;
                                }
                            }
                            String tmpstr;
                            // At most the first three characters take part in the checks. Example:
                            // a four-character name followed by a zero byte is cut to its first
                            // three characters.
                            if ((ModelIndex - 2) > 3)
                            {
                                
                                    tmpstr = Encoding.ASCII.GetString(s_buf, 2, 3);
                            }
                            else
                            {
                                tmpstr = Encoding.ASCII.GetString(s_buf, 2, ModelIndex - 2);
                            }
                            // Any match inside ConvertModelInfo, including a shorter piece,
                            // rewrites both the name bytes in s_buf and the name itself to
                            // ModelInfo. A reply beginning with the first three letters of
                            // ConvertModelInfo is therefore checked as ModelInfo.
                            if (ConvertModelInfo.Contains(tmpstr))
                            {
                                for (int i = 2; i < tmpstr.Length + 2; i++)
                                {
                                    s_buf[i] = (byte)ModelInfo[i - 2];
                                }
                                tmpstr = ModelInfo;
                            }
                            // A name that is in MODELLIST but not in MODEL, while no new model is
                            // pending, asks the user whether to switch. Yes records the name in
                            // NewMODELFlg and NewMODEL and continues; No returns DIFFERENTMODEL. A
                            // name missing from MODELLIST returns ERRMODEL. Any other name
                            // continues.
                            if ((Form1.NewMODELFlg == false) && (Form1.MODEL.Contains(tmpstr) == false) && Form1.MODELLIST.Contains(tmpstr))
                            {
                                if (MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[25], LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.INFO], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    Form1.NewMODELFlg = true;
                                    Form1.NewMODEL = tmpstr;
                                }
                                else
                                {
                                    return PROGRAM_RESULT.DIFFERENTMODEL;
                                }
                            }
                            else if (!Form1.MODELLIST.Contains(tmpstr))
                            {
                                return PROGRAM_RESULT.ERRMODEL;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATALEN;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x4, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            // The reply length is little-endian in bytes 2 and 3, so bytes 0x10
                            // and 0x02 give 0x0210 = 528. It sets the upload size for every chunk
                            // reply that follows.
                            data_len = ((s_buf[3] << 8) + s_buf[2]);
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (FormPassWord.PassWord != passWord)
                            {
                                // A 0x44 reply means the radio refused the password. The dialog is
                                // shown once per transfer; if a password was already entered in
                                // it, ERRPWD is returned.
                                if (s_buf[2] == 0x44)
                                {
                                    if (FormPassWord.PwdWritedFlg)
                                    {
                                        return PROGRAM_RESULT.ERRPWD;
                                    }

                                    FormPassWord FpwdDlg = new FormPassWord();
                                    if (FpwdDlg.ShowDialog() != DialogResult.OK)
                                    {
                                        return PROGRAM_RESULT.ERRPWD;
                                    }
                                    FormPassWord.PwdWritedFlg = true;
                                }
                            }

                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNREADSTART;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNREADSTART:
                            STDFU_Upload(ref hDle, s_buf, data_len, block);
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATA;
                            break;
                        // Handles the reply to the first command (see the UPDAT case above). Byte
                        // 2 must be 0x41, otherwise the call returns ERRPROGRAMMODE, which is not
                        // retried. A settings read then goes to the clock step, or to base version
                        // when Time_WR_Flg is 1. A clock-only read goes to the clock step.
                        case DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x3, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (s_buf[2] == 0x41)
                            {
                                if (ProgramType == PROGRAMTYPE.CPS_READ)
                                {
                                    if (Time_WR_Flg == 1)
                                    {
                                        dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETBASEVER;
                                    }
                                    else
                                    {
                                        dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO;
                                    }
                                }
                                else if (ProgramType == PROGRAMTYPE.TIME_READ)
                                {
                                    dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO;
                                }

                            }
                            else
                            {
                                return PROGRAM_RESULT.ERRPROGRAMMODE;
                            }
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNREADEND:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNFINISH;
                            break;
                        // The clock reply is nine bytes. Byte 3 is added to 2000 for the year, and
                        // bytes 4 to 8 are month, day, hour, minute and second, each printed with
                        // two digits into FormTimeSet.RadioNowTime. A clock-only read ends here
                        // with SUCCESS.
                        case DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x9, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            FormTimeSet.RadioNowTime = (2000 + s_buf[3]).ToString() + "-"
                            + s_buf[4].ToString("D2") + "-"
                            + s_buf[5].ToString("D2") + " "
                            + s_buf[6].ToString("D2") + ":"
                            + s_buf[7].ToString("D2") + ":"
                            + s_buf[8].ToString("D2");

                            if (ProgramType == PROGRAMTYPE.TIME_READ)
                            {
                                return PROGRAM_RESULT.SUCCESS;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETBASEVER;
                            break;
                        // Fetches data_len bytes as the chunk reply. A reply that does not start
                        // with the frame header 0x84 0xA9 0x61 fails the attempt.
                        case DNLOAD_STATE.DNLOAD_STATE_DNDATA:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, data_len, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (read_step < SCT_CMD_TAB_MAX)
                            {
                                String tagStr = sct_cmd_string_tab[read_step, 0];
                                String str = sct_cmd_string_tab[read_step, 1];

                                if ((s_buf[0] == 0x84) && (s_buf[1] == 0xA9) && (s_buf[2] == 0x61))
                                {
                                    // As on GD, a chunk is accepted only when the status byte is
                                    // not 0xFA and the reply length is at least read_len. Anything
                                    // else fails the attempt.
                                    if ((s_buf[6] != 0xFA) && (((s_buf[3] << 8) + s_buf[4]) >= read_len))
                                    {
                                        // tmpLen is the payload length: the length field minus 2,
                                        // matching what SctDataPacket writes. Payload bytes start
                                        // at s_buf[6].
                                        int tmpLen = ((s_buf[3] << 8) + s_buf[4]) - 2;
                                        // The first chunk of a row keeps all tmpLen payload bytes,
                                        // starting at index read_addr. Later chunks skip the first
                                        // five payload bytes and go in at read_addr + 5. Any index
                                        // at or past the end of the list becomes an Add, and a
                                        // lower one overwrites. Example: row 3 at base 0 with a
                                        // first reply of 517 payload bytes fills indices 0–516,
                                        // and the second chunk starts at 512 + 5 = 517, right at
                                        // the end.
                                        if (ParamDataBuf.Count > 0)
                                        {
                                            ParamDataBufIdx = read_addr + 5;
                                            for (int x = 5; x < tmpLen; x++)
                                            {
                                                if (ParamDataBufIdx < ParamDataBuf.Count)
                                                {
                                                    ParamDataBuf[ParamDataBufIdx] = s_buf[6 + x];
                                                }
                                                else
                                                {
                                                    ParamDataBuf.Add(s_buf[6 + x]);
                                                }
                                                ParamDataBufIdx++;
                                            }
                                        }
                                        else
                                        {
                                            ParamDataBufIdx = read_addr;
                                            for (int x = 0; x < tmpLen; x++)
                                            {
                                                if (ParamDataBufIdx < ParamDataBuf.Count)
                                                {
                                                    ParamDataBuf[ParamDataBufIdx] = s_buf[6 + x];
                                                }
                                                else
                                                {
                                                    ParamDataBuf.Add(s_buf[6 + x]);
                                                }
                                                ParamDataBufIdx++;
                                            }
                                        }

                                        // Adds the row's tag entry only once, even when the row
                                        // spans many chunks or a retry repeats one.
                                        bool flg = false;
                                        for (int i = 0; i < AppDataStringBufArray.Count; i++)
                                        {
                                            if (AppDataStringBufArray[i][0] == tagStr)
                                            {
                                                flg = true;
                                            }
                                        }

                                        if (flg == false)
                                        {
                                            AppDataStringBufArray.Add(new String[3] { tagStr, str, null });
                                        }
                                        // The row is complete when the offset plus this chunk's
                                        // length reaches the row's size.
                                        if ((sct_cmd_tab[read_step, 2]) <= ((read_addr - sct_cmd_tab[read_step, 3]) + read_len))
                                        {
                                            // Stores the row as hex text. For example, bytes 0x00,
                                            // 0x1F and 0xA0 become "00 1F A0", with the trailing
                                            // space removed. The entry is addressed by read_step,
                                            // which matches its position only because the list was
                                            // cleared at session start and tags are added row by
                                            // row in order.
                                            StringBuilder buffer = new StringBuilder();
                                            for (int i = 0; i < ParamDataBuf.Count; i++)
                                            {
                                                buffer.Append(ParamDataBuf[i].ToString("X2") + " ");
                                            }
                                            buffer = buffer.Remove(buffer.Length - 1, 1);
                                            AppDataStringBufArray[read_step][2] = buffer.ToString();
                                            // Row 1 carries seven 16-bit little-endian counts
                                            // starting at buffer index 65. They are OR-ed, in
                                            // order, into Emergencycnt, Contactcnt, RxGroupcnt,
                                            // ScanListcnt, DTMFEncodecnt, CHcnt and Zonecnt of
                                            // GeneralSetInfoData. Five of these resize later rows
                                            // before those rows are read.
                                            if (read_step == 1)
                                            {
                                                int dataIdx = 65;
                                                GeneralSetInfoData.Emergencycnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.Emergencycnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.Contactcnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.Contactcnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.RxGroupcnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.RxGroupcnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.ScanListcnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.ScanListcnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.DTMFEncodecnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.DTMFEncodecnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.CHcnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.CHcnt |= (ParamDataBuf[dataIdx++] << 8);
                                                GeneralSetInfoData.Zonecnt |= ParamDataBuf[dataIdx++];
                                                GeneralSetInfoData.Zonecnt |= (ParamDataBuf[dataIdx++] << 8);
                                                // New sizes are the count times 40 for contacts, 100
                                                // for RX groups, 72 for scan lists, and 64 each for
                                                // channels and zones. Example: with Contactcnt at
                                                // zero beforehand, bytes 0x2C 0x01 give 300
                                                // contacts, and row 3 becomes 12000 bytes, read as
                                                // 23 chunks of 512 plus one of 224.
                                                sct_cmd_tab[3, 2] = GeneralSetInfoData.Contactcnt * 40;
                                                sct_cmd_tab[4, 2] = GeneralSetInfoData.RxGroupcnt * 100;
                                                sct_cmd_tab[5, 2] = GeneralSetInfoData.ScanListcnt * 72;
                                                sct_cmd_tab[7, 2] = GeneralSetInfoData.CHcnt * 64;
                                                sct_cmd_tab[8, 2] = GeneralSetInfoData.Zonecnt * 64;
                                            }
                                            // Moves to the next row. Setting read_addr to 0 makes
                                            // the next build start at that row's base.
                                            read_blockIdx = 0;
                                            read_step += 1;
                                            read_addr = 0;
                                            read_len = 0;
                                            ParamDataBuf.Clear();
                                            ParamDataBufIdx = 0;
                                        }
                                        else
                                        {
                                            // Otherwise the next chunk starts right after this
                                            // one, and read_len stays as the rewind amount for a
                                            // retry.
                                            read_addr = (read_addr + read_len);
                                        }
                                    }
                                    else
                                    {
                                        return PROGRAM_RESULT.FAILURE;
                                    }
                                }
                                else
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }
                            else
                            {
                                read_step++;
                            }
                            break;
                        default:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x3, 0x00)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (dnLoad_state == DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                            {
                                return PROGRAM_RESULT.SUCCESS;
                            }
                            break;
                    }

                    // Two more status waits follow each reply. In appRead a failure of the first
                    // wait ends the attempt unless the state is now DNFINISH. A failure of the
                    // second wait ends it only when the state is DNFINISH.
                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, 20))
                    {
                        if (dnLoad_state != DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                    }
                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, 20))
                    {
                        if (dnLoad_state == DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                    }
                }

            }

            return PROGRAM_RESULT.FAILURE;
        }

        /// <summary>
        /// Writes settings, or only the clock, over STDFU with the same two-switch loop as appRead:
        /// build and send a frame, wait for idle, then fetch and check the reply. The order is:
        /// opening command, clock (unless skipped), block length, version, model, reply length,
        /// password, write start, a clear packet, one framed chunk per 512 bytes of each row, write
        /// end, finish. TIME_WRITE returns SUCCESS after the clock reply.
        /// </summary>
        private PROGRAM_RESULT appWrite(IntPtr hDle, DFUSTATUS DFUStatus)
        {
            ProgressvalTimes = 0;
            flagTransmitting = true;
            // On a retry, write_addr still points past the last chunk built, so subtracting
            // write_len makes that chunk go out again. On a first call both values are zero.
            write_addr -= write_len;
            write_data_idx = 0;
            // A data write sizes the sections from AppDataByteBufArray (at least 9 entries); a
            // time write leaves it empty and sends no sections.
            if (ProgramType == PROGRAMTYPE.CPS_WRITE)
            {
                sct_cmd_tab[7, 2] = AppDataByteBufArray[7].Length;
                sct_cmd_tab[3, 2] = AppDataByteBufArray[3].Length;
                sct_cmd_tab[4, 2] = AppDataByteBufArray[4].Length;
                sct_cmd_tab[5, 2] = AppDataByteBufArray[5].Length;
                sct_cmd_tab[8, 2] = AppDataByteBufArray[8].Length;
                sct_cmd_tab[0, 2] = 0x10;
            }
            // The device must reach DFU idle before the first frame is sent.
            if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_UPDAT, hDle, DFUStatus, 0))
            {
                return PROGRAM_RESULT.FAILURE;
            }

            int i = 0;
            byte[] s_buf = new byte[1024];
            byte[] w_buf = new byte[1024];

            i = 0;
            for (; i < s_buf.Length; i++)
            {
                s_buf[i] = 0xFF;
            }

            i = 0;
            flagTransmitting = true;
            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_UPDAT;

            while (flagTransmitting != false)
            {
                time_delay = 100;
                index = 0;
                block = 0;
                switch (dnLoad_state)
                {
                    // In appWrite the second switch moves UPDAT on to DNRADIOINFO without reading
                    // a reply. The DNRADIOINFO frame is sent on the next pass, and its reply must
                    // carry 0x41 in byte 2.
                    case DNLOAD_STATE.DNLOAD_STATE_UPDAT:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0A;
                        s_buf[index++] = 0x50;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x4F;
                        s_buf[index++] = 0x47;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x41;
                        s_buf[index++] = 0x4D;
                        Progressval = 1;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x08;
                        s_buf[index++] = 0x58;
                        s_buf[index++] = 0x59;
                        s_buf[index++] = 0x2D;
                        s_buf[index++] = 0x4D;
                        s_buf[index++] = 0x35;
                        s_buf[index++] = 0x31;
                        Progressval = 2;
                        break;
                    // In writes the clock frame carries flag byte 0x01 after 0x01 0x02; reads use
                    // 0x00.
                    case DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x02;
                        s_buf[index++] = 0x01;
                        DateTime oDT = DateTime.Now;
                        s_buf[index++] = (byte)(oDT.Year - 2000);
                        s_buf[index++] = (byte)(oDT.Month);
                        s_buf[index++] = (byte)(oDT.Day);
                        s_buf[index++] = (byte)(oDT.Hour);
                        s_buf[index++] = (byte)(oDT.Minute);
                        s_buf[index++] = (byte)(oDT.Second);
                        Progressval = 3;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNDATALEN:
                        tmp_len = read_block_len;
                        if (tmp_len != 0)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0C;
                            s_buf[index++] = (byte)(tmp_len & 0xff);
                            s_buf[index++] = (byte)((tmp_len >> 8) & 0xff);
                        }
                        else
                        {
                            index = 0;
                        }
                        Progressval = 4;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETVER:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x00;
                        Progressval = 5;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x04;
                        Progressval = 2;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0B;
                        Progressval = 6;
                        break;
                    // Same access request as in appRead, with flag byte 0xAA.
                    case DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR:
                        data_wr_flag = 0xAA;
                        if (FormPassWord.PassWord == passWord)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0F;
                        }
                        else
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0D;
                            s_buf[index++] = (byte)data_wr_flag;
                            byte[] asciiBytes = Encoding.ASCII.GetBytes(FormPassWord.PassWord);
                            for (int writeIndex = 0; writeIndex < 8; writeIndex++)
                            {
                                if (writeIndex < asciiBytes.Length)
                                {
                                    s_buf[index++] = asciiBytes[writeIndex];
                                }
                                else
                                {
                                    s_buf[index++] = 0x00;
                                }
                            }
                        }
                        Progressval = 7;
                        break;
                    // Write start: a framed control packet with payload 0xFF 0x00 0x00 0x01 0x00,
                    // frame type 0x0F and block 0xD0.
                    case DNLOAD_STATE.DNLOAD_STATE_DNWRITESTART:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        block = 0xD0;
                        time_delay = 100;
                        Progressval = 8;
                        break;
                    // Clear packet with a four-byte payload, 0xFF 0x00 0x01 0x04. Framed it is 3 +
                    // 2 + 1 + 4 + 1 + 1 = 12 bytes, already even, so no pad byte is added.
                    case DNLOAD_STATE.DNLOAD_STATE_DNCLEARCHDATA:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x04;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        block = 0xD0;
                        time_delay = 100;
                        Progressval = 9;
                        break;
                    // Builds the next write chunk. It moves to DNWRITEEND instead when every row
                    // is done or the reported reply length exceeds 1024.
                    case DNLOAD_STATE.DNLOAD_STATE_DNDATA:
                        if (data_len > 1024)
                        {
                            index = 0;
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNWRITEEND;
                        }
                        else
                        {
                            // Loops only to skip rows with nothing left. A row whose size is not
                            // above the offset already written advances write_step and restarts at
                            // the next row's base. A row of size 0, such as one from an empty
                            // AppDataByteBufArray entry, is skipped without sending a frame.
                            while (true)
                            {
                                if (write_step < SCT_CMD_TAB_MAX)
                                {
                                    i = 0;
                                    index = 0;
                                    w_buf[index++] = (byte)sct_cmd_tab[write_step, 0];
                                    if ((sct_cmd_tab[write_step, 2]) > (write_addr - sct_cmd_tab[write_step, 3]))
                                    {
                                        if (write_addr < sct_cmd_tab[write_step, 3])
                                        {
                                            write_addr = sct_cmd_tab[write_step, 3];
                                        }

                                        w_buf[index++] = (byte)(write_addr);
                                        w_buf[index++] = (byte)(write_addr >> 8);
                                        // A full chunk is sent while more than 512 bytes remain:
                                        // command, address, length and 512 data bytes, 517 payload
                                        // bytes in all. Example: a 1300-byte row at base 0 goes
                                        // out as 512 at address 0, 512 at 512 and 276 at 1024.
                                        // write_addr then equals 1300, and the next pass skips to
                                        // the following row.
                                        if ((sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3])) > read_block_len)
                                        {
                                            write_len = read_block_len;
                                            write_data_idx = (write_addr - sct_cmd_tab[write_step, 3]);
                                            w_buf[index++] = (byte)(write_len);
                                            w_buf[index++] = (byte)(write_len >> 8);
                                            for (i = 0; i < read_block_len; i++)
                                            {
                                                w_buf[index++] = AppDataByteBufArray[write_step][write_data_idx++];
                                            }
                                            write_addr += write_len;
                                        }
                                        else
                                        {
                                            // Last chunk of a row: copies the remaining bytes and
                                            // leaves write_addr at base + size.
                                            write_data_idx = (write_addr - sct_cmd_tab[write_step, 3]);
                                            write_len = sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3]);
                                            w_buf[index++] = (byte)(write_len);
                                            w_buf[index++] = (byte)(write_len >> 8);
                                            for (i = 0; i < (sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3])); i++)////写最后一次数据
                                            {
                                                w_buf[index++] = AppDataByteBufArray[write_step][write_data_idx++];
                                            }
                                            write_addr += write_len;
                                        }
                                        break;
                                    }
                                    else
                                    {
                                        write_step++;
                                        if (write_step < SCT_CMD_TAB_MAX)
                                        {
                                            write_addr = sct_cmd_tab[write_step, 3];
                                        }
                                        else
                                        {
                                            write_addr = 0;
                                        }
                                        write_len = 0;
                                        write_data_idx = 0;
                                    }
                                }
                                else
                                {
                                    index = 0;
                                    write_data_idx = 0;
                                    dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNWRITEEND;
                                    break;
                                }
                            }

                            if (dnLoad_state != DNLOAD_STATE.DNLOAD_STATE_DNWRITEEND)
                            {
                                // Write chunks use frame type 0x0F and block 0xD0. Frames over 128
                                // bytes get delay value 200 and shorter ones 150, so a full
                                // 526-byte chunk gets 200.
                                index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                                if (index > 128)
                                {
                                    time_delay = 200;
                                }
                                else
                                {
                                    time_delay = 150;
                                }
                                block = 0xD0;
                                // This increment is replaced after a successful send, when
                                // Progressval is recomputed from ProgressvalTimes.
                                Progressval++;
                                dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATA;
                            }
                        }
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNWRITEEND:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x01;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        block = 0xD0;
                        time_delay = 200;
                        break;
                    case DNLOAD_STATE.DNLOAD_STATE_DNFINISH:
                        index = 0;
                        data_wr_flag = 0x00;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x09;
                        Progressval = 100;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x53;
                        s_buf[index++] = 0x54;
                        break;
                    default:
                        index = -1;
                        break;
                }
                if (index == -1)
                {
                    return PROGRAM_RESULT.SUCCESS;
                }


                if (index == 0)
                {
                }
                else
                {

                    if (false == STDFU_Option_Result(STDFU_Dnload(ref hDle, s_buf, index, block)))
                    {
                        return PROGRAM_RESULT.FAILURE;
                    }

                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, time_delay))
                    {
                        return PROGRAM_RESULT.FAILURE;
                    }

                    ProgressvalTimes++;
                    Progressval = 10 + (int)(Progressper * ProgressvalTimes);
                    switch (dnLoad_state)
                    {
                        case DNLOAD_STATE.DNLOAD_STATE_UPDAT:
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNCODETABLE:
                            break;
                        // Byte 2 of the 3-byte reply must be 0x41, otherwise the call returns
                        // ERRPROGRAMMODE, which is not retried. A settings write then goes to the
                        // clock step, or straight to the block length when Time_WR_Flg is 1. A
                        // clock-only write goes to the clock step.
                        case DNLOAD_STATE.DNLOAD_STATE_DNRADIOINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x3, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (s_buf[2] == 0x41)
                            {
                                if (ProgramType == PROGRAMTYPE.CPS_WRITE)
                                {
                                    if (Time_WR_Flg == 1)
                                    {
                                        dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATALEN;
                                    }
                                    else
                                    {
                                        dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO;
                                    }
                                }
                                else if (ProgramType == PROGRAMTYPE.TIME_WRITE)
                                {
                                    dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO;
                                }
                            }
                            else
                            {
                                return PROGRAM_RESULT.ERRPROGRAMMODE;
                            }
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETBASEVER:
                            break;
                        // Uses the same name extraction and ConvertModelInfo mapping as appRead. A
                        // write, however, requires the name to be in Form1.MODEL; any other name
                        // shows a message and returns DIFFERENTMODEL without a retry.
                        case DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x9, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            int ModelIndex = 0;
                            for (ModelIndex = 2; ModelIndex < 9; ModelIndex++)
                            {
                                if (s_buf[ModelIndex] == 0x00)
                                {
                                    break;
                                }
                            }
                            String tmpstr;
                            if ((ModelIndex - 2) > 3)
                            {

                                tmpstr = Encoding.ASCII.GetString(s_buf, 2, 3);
                            }
                            else
                            {
                                tmpstr = Encoding.ASCII.GetString(s_buf, 2, ModelIndex - 2);
                            }
                            if (ConvertModelInfo.Contains(tmpstr))
                            {
                                for (int k = 2; k < tmpstr.Length + 2; k++)
                                {
                                    s_buf[k] = (byte)ModelInfo[k - 2];
                                }
                                tmpstr = ModelInfo;
                            }
                            if (false == Form1.MODEL.Contains(tmpstr))
                            {
                                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[26], LanguageInfo.MARKEDWORDS_TABLE[23], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return PROGRAM_RESULT.DIFFERENTMODEL;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN;
                            break;
                        // The 10-byte clock reply is fetched but not decoded. A clock-only write
                        // ends here with SUCCESS.
                        case DNLOAD_STATE.DNLOAD_STATE_DNTIMEINFO:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (ProgramType == PROGRAMTYPE.TIME_WRITE)
                            {
                                return PROGRAM_RESULT.SUCCESS;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATALEN;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNDATALEN:
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETVER;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNCODETABLENUM:
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETVER:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x11, 0x00)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_GETMODELINFO;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_GETBLOCKDATALEN:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x4, 0)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            // Reply length as in appRead, little-endian in bytes 2 and 3. In
                            // writes, chunk acknowledgements are fetched with a fixed length of 10
                            // bytes.
                            data_len = (s_buf[3] << 8) + s_buf[2];
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNAPPLYFORWR:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (FormPassWord.PassWord != passWord)
                            {
                                if (s_buf[2] == 0x44)
                                {
                                    if (FormPassWord.PwdWritedFlg)
                                    {
                                        return PROGRAM_RESULT.ERRPWD;
                                    }

                                    FormPassWord FpwdDlg = new FormPassWord();
                                    if (FpwdDlg.ShowDialog() != DialogResult.OK)
                                    {
                                        return PROGRAM_RESULT.ERRPWD;
                                    }
                                    FormPassWord.PwdWritedFlg = true;
                                }
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNWRITESTART;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNREADSTART:
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNREADEND:
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNWRITESTART:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNCLEARCHDATA;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNWRITEEND:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNFINISH;
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNCLEARCHDATA:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            dnLoad_state = DNLOAD_STATE.DNLOAD_STATE_DNDATA;
                            break;
                        // Each chunk is acknowledged with a 10-byte reply. It must start with the
                        // frame header and carry 0xFA in byte 6 and 0x00 in byte 7; anything else
                        // fails the attempt, and a retry resends the chunk through the rewind at
                        // the top of the method.
                        case DNLOAD_STATE.DNLOAD_STATE_DNDATA:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0xa, block)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (write_step < SCT_CMD_TAB_MAX)
                            {
                                if ((s_buf[0] == 0x84) && (s_buf[1] == 0xA9) && (s_buf[2] == 0x61))
                                {
                                    if (s_buf[6] == 0xFA)
                                    {
                                        if (s_buf[7] != 0x00)
                                        {
                                            return PROGRAM_RESULT.FAILURE;
                                        }
                                    }
                                    else
                                    {
                                        return PROGRAM_RESULT.FAILURE;
                                    }
                                }
                                else
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            break;
                        // Nothing is fetched after the finish frame. The outcome comes from the
                        // status waits below.
                        case DNLOAD_STATE.DNLOAD_STATE_DNFINISH:
                            break;
                        case DNLOAD_STATE.DNLOAD_STATE_DNEND:
                            break;
                        default:
                            if (false == STDFU_Option_Result(STDFU_Upload(ref hDle, s_buf, 0x3, 0x00)))
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                            if (dnLoad_state == DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                            {
                                return PROGRAM_RESULT.SUCCESS;
                            }
                            break;
                    }

                    // In appWrite a failure of the first wait fails the attempt unless the state
                    // is DNFINISH. When the state is DNFINISH, a failure of the second wait
                    // returns SUCCESS.
                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, 20))
                    {
                        if (dnLoad_state != DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                    }
                    if (false == CheckDFUStatus(dnLoad_state, DNLOAD_STATE.DNLOAD_STATE_DNFINISH, hDle, DFUStatus, 20))
                    {
                        if (dnLoad_state == DNLOAD_STATE.DNLOAD_STATE_DNFINISH)
                        {
                            return PROGRAM_RESULT.SUCCESS;
                        }
                    }
                }

            }

            return PROGRAM_RESULT.FAILURE;
        }

        /// <summary>
        /// Reads settings, or only the clock, through GD_DFU_DLL. Each pass polls status first and
        /// then runs one step. Steps alternate between sending a command with GDDFU_Download and
        /// fetching its reply with GDDFU_Upload, through one unmanaged request block and one
        /// unmanaged 1024-byte data buffer. The order is: opening command, model, firmware version,
        /// base version, block length, reply length, password, clock, read start, a request/reply
        /// pair for every chunk of every row, read end, finish.
        /// </summary>
        private PROGRAM_RESULT GD_appRead(IntPtr hDle)
        {
            int i = 0;
            ProgressvalTimes = 0;
            flagTransmitting = true;

            // Each attempt zeroes the chunk position but keeps read_step, so a retry restarts the
            // current row from its base address.
            read_addr = 0;
            read_len = 0;
            protocol_State = PROTOCOL_STATE.STATE1;
            byte[] s_buf = new byte[1024];
            byte[] w_buf = new byte[348];

            // Struct_Ptr receives the marshalled request block before each call, and s_buf_ptr is
            // the data buffer that pData points at. Sends copy s_buf into s_buf_ptr first; fetches
            // copy the reply back out of it afterwards.
            int length;
            length = Marshal.SizeOf(GD_DFU_REQUEST_DATA);
            IntPtr Struct_Ptr = Marshal.AllocHGlobal(length);    //申请内存空间
            IntPtr s_buf_ptr = Marshal.AllocHGlobal(s_buf.Length);

            GD_DFU_REQUEST_DATA.Index = 0;
            GD_DFU_REQUEST_DATA.Value = 0;

            sct_cmd_tab[0, 2] = 0x50;
            sct_cmd_tab[1, 2] = 0x400;
            sct_cmd_tab[1, 1] = 0x01;

            // sct_cmd_tab.Length / 4 is the row count, since each row has four columns. The
            // table's total size in 512-byte blocks is divided into 80 with integer division.
            // Example: a total of 20480 bytes gives 40 blocks and a step of 2; a total under 512
            // bytes gives the whole 80.
            int AppLen = 0;
            for (i = 0; i < (sct_cmd_tab.Length / 4); i++)
            {
                AppLen += sct_cmd_tab[i, 2];
            }
            if ((AppLen / read_block_len) > 0)
            {
                Progressper = 80 / (AppLen / read_block_len);
            }
            else
            {
                Progressper = 80;
            }


            for (i = 0; i < s_buf.Length; i++)
            {
                s_buf[i] = 0xFF;
            }

            while (flagTransmitting != false)
            {
                index = 0;
                // Status must return to DFU idle before every step, within the three checked reads
                // CheckGDDFUStatus allows. The loop ends only through a return.
                if (CheckGDDFUStatus(hDle) == false)
                {
                    return PROGRAM_RESULT.FAILURE;
                }

                switch (protocol_State)
                {
                    // Same fixed nine-byte first command as in the STDFU sessions.
                    case PROTOCOL_STATE.STATE1:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0A;
                        s_buf[index++] = 0x50;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x4F;
                        s_buf[index++] = 0x47;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x41;
                        s_buf[index++] = 0x4D;
                        Progressval = 1;

                        // Send pattern used by every send step: Length is the frame size and Value
                        // the request value. The frame is copied into s_buf_ptr, pData is pointed
                        // at it, and the struct is marshalled to Struct_Ptr before GDDFU_Download.
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE2;
                        break;
                    // Fetch pattern: Length is the number of bytes wanted, and pData still points
                    // at s_buf_ptr from the last send, so the reply lands there and is copied back
                    // into s_buf. Byte 2 must be 0x41. Here a mismatch returns FAILURE, which may
                    // be retried, whereas the STDFU path returns ERRPROGRAMMODE.
                    case PROTOCOL_STATE.STATE2:

                        GD_DFU_REQUEST_DATA.Length = 3;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (s_buf[0x02] != 0x41)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        protocol_State = PROTOCOL_STATE.STATE3;
                        Progressval = 2;
                        break;
                    case PROTOCOL_STATE.STATE3:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x04;

                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE4;
                        Progressval = 3;
                        break;
                    // The model reply is nine bytes. The name runs from byte 2 to the first zero
                    // byte, so it is at most seven bytes.
                    case PROTOCOL_STATE.STATE4:
                        GD_DFU_REQUEST_DATA.Length = 9;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);

                        i = 0x02;
                        for (; i < 0x09; i++)
                        {
                            if (s_buf[i] == 0x00)
                            {
                                break;
                            }
                        }

                        String tmpstr = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, i - 0x02);
                        // Only ConvertModelInfo itself can match when the name is longer than
                        // three characters. In that case its first three bytes in s_buf become
                        // ModelInfo, and the three-character cut below then reads ModelInfo. A
                        // shorter matching name has all its bytes rewritten.
                        if ((i - 2) > 3)
                        {
                            
                                if (ConvertModelInfo.Contains(tmpstr))
                                {
                                    for (int j = 2; j < tmpstr.Length + 2 - 1; j++)
                                    {
                                        s_buf[j] = (byte)ModelInfo[j - 2];
                                    }
                                }
                        }
                        else
                        {
                            if (ConvertModelInfo.Contains(tmpstr))
                            {
                                for (int j = 2; j < tmpstr.Length + 2; j++)
                                {
                                    s_buf[j] = (byte)ModelInfo[j - 2];
                                }
                            }
                        }

                        // Names of three or more characters are cut to three. Shorter names are
                        // checked as they are.
                        if ((i - 2) >= 3)
                        {
                           tmpstr = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, 3);
                        }

                        // The same decision as in appRead, but skipped for clock-only reads. On
                        // Yes, the new model is also mapped to a MODELIDX, which is M66 unless
                        // another listed name matches, and passed to Form1.RefreshFWFile.
                        if ((Form1.NewMODELFlg == false) && (Form1.MODEL.Contains(tmpstr) == false) && Form1.MODELLIST.Contains(tmpstr) && (ProgramType != PROGRAMTYPE.TIME_READ))
                        {
                            timer2.Stop();
                            if (MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[25], LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.INFO], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                Form1.NewMODELFlg = true;
                                Form1.NewMODEL = tmpstr;

                                Form1.ModelInfo = ConvertModelInfo;
                                MODELIDX idx = MODELIDX.M66;
                                if ((Form1.NewMODEL == "M51") || (Form1.NewMODEL == "M51i"))
                                {
                                    idx = MODELIDX.M51;
                                }
                                else if ((Form1.NewMODEL == "M52") || (Form1.NewMODEL == "M52i"))
                                {
                                    idx = MODELIDX.M52;
                                }
                                else if ((Form1.NewMODEL == "M31") || (Form1.NewMODEL == "M31i"))
                                {
                                    idx = MODELIDX.M31;
                                }
                                else if ((Form1.NewMODEL == "M34") || (Form1.NewMODEL == "M34i"))
                                {
                                    idx = MODELIDX.M34;
                                }
                                else if ((Form1.NewMODEL == "M66") || (Form1.NewMODEL == "M66i"))
                                {
                                    idx = MODELIDX.M66;
                                }
                                else if ((Form1.NewMODEL == "M69") || (Form1.NewMODEL == "M69i"))
                                {
                                    idx = MODELIDX.M69;
                                }

                                Form1.RefreshFWFile(idx);
                            }
                            else
                            {
                                return PROGRAM_RESULT.DIFFERENTMODEL;
                            }
                        }
                        else if (!Form1.MODELLIST.Contains(tmpstr))
                        {
                            return PROGRAM_RESULT.ERRMODEL;
                        }
                        protocol_State = PROTOCOL_STATE.STATE5;
                        Progressval = 4;
                        break;
                    case PROTOCOL_STATE.STATE5:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x00;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE6;
                        Progressval = 5;
                        break;
                    // The 17-byte reply holds an eight-character firmware version at bytes 2 to 9,
                    // which is compared with Form1.FWFile.Version. FWSelectFlg is set when the
                    // file version is newer, except in clock-only reads.
                    case PROTOCOL_STATE.STATE6:
                        GD_DFU_REQUEST_DATA.Length = 17;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        String readFWVersion = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, 0x08);
                        if (CheckFWVersion(Form1.FWFile.Version, readFWVersion) == false)
                        {
                            if ((FWSelectFlg == false)&& (ProgramType != PROGRAMTYPE.TIME_READ))
                            {
                                FWSelectFlg = true;
                            }
                        }
                        protocol_State = PROTOCOL_STATE.STATE7;
                        Progressval = 6;
                        break;
                    case PROTOCOL_STATE.STATE7:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x01;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        protocol_State = PROTOCOL_STATE.STATE8;
                        Progressval = 7;
                        break;
                    // The same base version and CID split as in appRead. The base version is then
                    // compared with Form1.DSPFile.Version.
                    case PROTOCOL_STATE.STATE8:
                        GD_DFU_REQUEST_DATA.Length = 64;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, 64);
                        int Revindex = 0, Revindex_1 = 0, Revindex_2 = 0;
                        for (Revindex = 2; Revindex < 64; Revindex++)
                        {
                            if (s_buf[Revindex] == 0x20)
                            {
                                Revindex_1 = Revindex;
                            }
                            if (s_buf[Revindex] == 0x00)
                            {
                                Revindex_2 = Revindex;
                                break;
                            }
                        }
                        if ((Revindex_1 < 2) || (Revindex_2 <= Revindex_1))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        Form1.BaseBandVer = Encoding.ASCII.GetString(s_buf, 2, Revindex_1 - 2);
                        Form1.BaseBandCID = Encoding.ASCII.GetString(s_buf, Revindex_1 + 5, Revindex_2 - Revindex_1 - 5);
                        if (CheckDSPVersion(Form1.DSPFile.Version, Form1.BaseBandVer) == false)
                        {
                            if ((DSPSelectFlg == false)&& (ProgramType != PROGRAMTYPE.TIME_READ))
                            {
                                DSPSelectFlg = true;
                            }
                        }
                        protocol_State = PROTOCOL_STATE.STATE9;
                        Progressval = 8;
                        break;
                    // Announces the 512-byte chunk size, sent as 0x00 0x02 little-endian.
                    case PROTOCOL_STATE.STATE9:
                        tmp_len = read_block_len;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0C;
                        s_buf[index++] = (byte)(tmp_len & 0xff);
                        s_buf[index++] = (byte)((tmp_len >> 8) & 0xff);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE10;
                        Progressval = 9;
                        break;
                    case PROTOCOL_STATE.STATE10:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0B;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE11;
                        Progressval = 10;
                        break;
                    // The reply length is little-endian in bytes 2 and 3. It becomes the fetch
                    // size for every chunk reply in STATE19.
                    case PROTOCOL_STATE.STATE11:
                        GD_DFU_REQUEST_DATA.Length = 0x4;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        data_len = (s_buf[3] << 8) + s_buf[2];
                        protocol_State = PROTOCOL_STATE.STATE12;
                        Progressval = 11;
                        break;
                    // Access request as in appRead, with flag 0xA5 in the long form. STATE13
                    // checks the device's answer.
                    case PROTOCOL_STATE.STATE12:
                        data_wr_flag = 0xA5;
                        if (FormPassWord.PassWord == passWord)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0F;
                        }
                        else
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0D;
                            s_buf[index++] = (byte)data_wr_flag;

                            byte[] asciiBytes = Encoding.ASCII.GetBytes(FormPassWord.PassWord);
                            for (i = 0; i < 8; i++)
                            {
                                if (i < asciiBytes.Length)
                                {
                                    s_buf[index++] = asciiBytes[i];
                                }
                                else
                                {
                                    s_buf[index++] = 0x00;
                                }
                            }
                        }
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE13;
                        Progressval = 12;
                        break;
                    // On a 0x44 in byte 2, if a password was already entered the call returns
                    // ERRPWD. Otherwise timer2 is stopped, the password dialog opens, and once it
                    // is confirmed the session goes on to STATE14.
                    case PROTOCOL_STATE.STATE13:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (FormPassWord.PassWord != passWord)
                        {
                            if (s_buf[2] == 0x44)
                            {
                                if (FormPassWord.PwdWritedFlg)
                                {
                                    return PROGRAM_RESULT.ERRPWD;
                                }
                                timer2.Stop();
                                FormPassWord FpwdDlg = new FormPassWord();
                                if (FpwdDlg.ShowDialog() != DialogResult.OK)
                                {
                                    return PROGRAM_RESULT.ERRPWD;
                                }
                                FormPassWord.PwdWritedFlg = true;
                            }
                        }
                        protocol_State = PROTOCOL_STATE.STATE14;
                        Progressval = 13;
                        break;
                    // Sends the host clock with flag byte 0x00, as appRead does.
                    case PROTOCOL_STATE.STATE14:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x02;
                        s_buf[index++] = 0x00;
                        DateTime oDT = DateTime.Now;
                        s_buf[index++] = (byte)(oDT.Year - 2000);
                        s_buf[index++] = (byte)(oDT.Month);
                        s_buf[index++] = (byte)(oDT.Day);
                        s_buf[index++] = (byte)(oDT.Hour);
                        s_buf[index++] = (byte)(oDT.Minute);
                        s_buf[index++] = (byte)(oDT.Second);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE15;
                        Progressval = 14;
                        break;
                    // Decodes the device clock into FormTimeSet.RadioNowTime. A clock-only read
                    // then skips all data and goes to its own finish frame in STATE24.
                    case PROTOCOL_STATE.STATE15:
                        GD_DFU_REQUEST_DATA.Length = 9;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        {
                            FormTimeSet.RadioNowTime = (2000 + s_buf[3]).ToString() + "-"
                                + s_buf[4].ToString("D2") + "-"
                                + s_buf[5].ToString("D2") + " "
                                + s_buf[6].ToString("D2") + ":"
                                + s_buf[7].ToString("D2") + ":"
                                + s_buf[8].ToString("D2");
                        }
                        if (ProgramType == PROGRAMTYPE.TIME_READ)
                        {
                            protocol_State = PROTOCOL_STATE.STATE24;
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE16;
                        }
                        Progressval = 15;
                        break;
                    // Read start packet of frame type 0x0F, sent with request Value 208 (0xD0),
                    // the same value the STDFU path passes as block.
                    case PROTOCOL_STATE.STATE16:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE17;
                        Progressval = 16;
                        break;
                    case PROTOCOL_STATE.STATE17:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        protocol_State = PROTOCOL_STATE.STATE18;
                        Progressval = 17;
                        break;
                    // Builds and sends the request for the next chunk in a single step, laid out
                    // as in appRead, and STATE19 then fetches the reply. After the last row, or
                    // when the reply length exceeds 1024, it moves to STATE20 with nothing sent.
                    case PROTOCOL_STATE.STATE18:
                        if (data_len > 1024)
                        {
                            index = 0;
                            protocol_State = PROTOCOL_STATE.STATE20;
                        }
                        else
                        {
                            time_delay = 100;
                            if (read_step < SCT_CMD_TAB_MAX)
                            {
                                w_buf[index++] = (byte)sct_cmd_tab[read_step, 0];
                                if (read_addr < sct_cmd_tab[read_step, 3])
                                {
                                    read_addr = sct_cmd_tab[read_step, 3];
                                }
                                if ((sct_cmd_tab[read_step, 2] - (read_addr - sct_cmd_tab[read_step, 3]))
                                    > read_block_len)
                                {
                                    read_len = read_block_len;
                                }
                                else
                                {
                                    read_len = sct_cmd_tab[read_step, 2]
                                        - (read_addr - sct_cmd_tab[read_step, 3]);
                                }

                                w_buf[index++] = (byte)(read_addr);
                                w_buf[index++] = (byte)(read_addr >> 8);
                                w_buf[index++] = (byte)(read_len);
                                w_buf[index++] = (byte)(read_len >> 8);
                            }
                            else
                            {
                                index = 0;
                                protocol_State = PROTOCOL_STATE.STATE20;
                            }

                            if (protocol_State != PROTOCOL_STATE.STATE20)
                            {
                                index = SctDataPacket(s_buf, 0x2F, w_buf, index);
                                protocol_State = PROTOCOL_STATE.STATE19;
                                GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                                GD_DFU_REQUEST_DATA.Value = 0xC0;
                                Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                                GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                                Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                                if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }

                        }
                        // Progress grows by Progressper on each pass through this state, including
                        // the pass that finds no rows left.
                        Progressval += Progressper;
                        break;
                    // Fetches the data_len-byte chunk reply and stores it exactly as appRead does,
                    // with the same acceptance rule, buffer layout, row completion and row 1
                    // counts.
                    case PROTOCOL_STATE.STATE19:
                        GD_DFU_REQUEST_DATA.Length = (UInt16)data_len;
                        GD_DFU_REQUEST_DATA.Value = 0xC0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (read_step < SCT_CMD_TAB_MAX)
                        {
                            String tagStr = sct_cmd_string_tab[read_step, 0];
                            String str = sct_cmd_string_tab[read_step, 1];

                            if ((s_buf[0] == 0x84) && (s_buf[1] == 0xA9) && (s_buf[2] == 0x61))
                            {
                                if ((s_buf[6] != 0xFA) && (((s_buf[3] << 8) + s_buf[4]) >= read_len))
                                {
                                    int tmpLen = ((s_buf[3] << 8) + s_buf[4]) - 2;
                                    if (ParamDataBuf.Count > 0)
                                    {
                                        ParamDataBufIdx = read_addr + 5;
                                        for (int x = 5; x < tmpLen; x++)
                                        {
                                            if (ParamDataBufIdx < ParamDataBuf.Count)
                                            {
                                                ParamDataBuf[ParamDataBufIdx] = s_buf[6 + x];
                                            }
                                            else
                                            {
                                                ParamDataBuf.Add(s_buf[6 + x]);
                                            }
                                            ParamDataBufIdx++;
                                        }
                                    }
                                    else
                                    {
                                        ParamDataBufIdx = read_addr;
                                        for (int x = 0; x < tmpLen; x++)
                                        {
                                            if (ParamDataBufIdx < ParamDataBuf.Count)
                                            {
                                                ParamDataBuf[ParamDataBufIdx] = s_buf[6 + x];
                                            }
                                            else
                                            {
                                                ParamDataBuf.Add(s_buf[6 + x]);
                                            }
                                            ParamDataBufIdx++;
                                        }
                                    }

                                    bool flg = false;
                                    for (i = 0; i < AppDataStringBufArray.Count; i++)
                                    {
                                        if (AppDataStringBufArray[i][0] == tagStr)
                                        {
                                            flg = true;
                                        }
                                    }

                                    if (flg == false)
                                    {
                                        AppDataStringBufArray.Add(new String[3] { tagStr, str, null });
                                    }
                                    if ((sct_cmd_tab[read_step, 2]) <= ((read_addr - sct_cmd_tab[read_step, 3]) + read_len))
                                    {
                                        StringBuilder buffer = new StringBuilder();
                                        for (i = 0; i < ParamDataBuf.Count; i++)
                                        {
                                            buffer.Append(ParamDataBuf[i].ToString("X2") + " ");
                                        }
                                        buffer = buffer.Remove(buffer.Length - 1, 1);
                                        AppDataStringBufArray[read_step][2] = buffer.ToString();
                                        if (read_step == 1)
                                        {
                                            int dataIdx = 65;
                                            GeneralSetInfoData.Emergencycnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.Emergencycnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.Contactcnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.Contactcnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.RxGroupcnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.RxGroupcnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.ScanListcnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.ScanListcnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.DTMFEncodecnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.DTMFEncodecnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.CHcnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.CHcnt |= (ParamDataBuf[dataIdx++] << 8);
                                            GeneralSetInfoData.Zonecnt |= ParamDataBuf[dataIdx++];
                                            GeneralSetInfoData.Zonecnt |= (ParamDataBuf[dataIdx++] << 8);
                                            sct_cmd_tab[3, 2] = GeneralSetInfoData.Contactcnt * 40;
                                            sct_cmd_tab[4, 2] = GeneralSetInfoData.RxGroupcnt * 100;
                                            sct_cmd_tab[5, 2] = GeneralSetInfoData.ScanListcnt * 72;
                                            sct_cmd_tab[7, 2] = GeneralSetInfoData.CHcnt * 64;
                                            sct_cmd_tab[8, 2] = GeneralSetInfoData.Zonecnt * 64;
                                        }
                                        read_blockIdx = 0;
                                        read_step += 1;
                                        read_addr = 0;
                                        read_len = 0;
                                        ParamDataBuf.Clear();
                                        ParamDataBufIdx = 0;
                                    }
                                    else
                                    {
                                        read_addr = (read_addr + read_len);
                                    }
                                }
                                else
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            read_step++;
                        }
                        // Always returns to STATE18, which either requests the next chunk or ends
                        // the rows.
                        protocol_State = PROTOCOL_STATE.STATE18;
                        break;
                    // Read end packet: the read start packet with its last payload byte set to
                    // 0x01.
                    case PROTOCOL_STATE.STATE20:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE21;
                        Progressval = 97;
                        break;
                    case PROTOCOL_STATE.STATE21:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);

                        protocol_State = PROTOCOL_STATE.STATE22;
                        Progressval = 98;
                        break;
                    // Finish frame for settings reads: 0x01 0x09 and three fixed bytes. STATE23
                    // fetches a 3-byte reply and returns SUCCESS.
                    case PROTOCOL_STATE.STATE22:
                        data_wr_flag = 0x00;
                        index = 0;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x09;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x53;
                        s_buf[index++] = 0x54;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE23;
                        Progressval = 99;
                        break;
                    // Finish frame for clock-only reads. The three bytes after 0x01 0x09 differ
                    // from those in STATE22.
                    case PROTOCOL_STATE.STATE24:
                        data_wr_flag = 0x00;
                        index = 0;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x09;
                        s_buf[index++] = 0x45;
                        s_buf[index++] = 0x4E;
                        s_buf[index++] = 0x44;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE23;
                        Progressval = 99;
                        break;
                    case PROTOCOL_STATE.STATE23:
                        Progressval = 100;
                        GD_DFU_REQUEST_DATA.Length = 3;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        return PROGRAM_RESULT.SUCCESS;
                }
            }

            return PROGRAM_RESULT.FAILURE;
        }

        /// <summary>
        /// Writes settings, or only the clock, through GD_DFU_DLL with the same send/fetch step
        /// machine as GD_appRead. The order is: opening command, model, firmware version, base
        /// version, block length, reply length, password, optional clock, write start, a clear
        /// packet, chunk/acknowledge pairs for every row, write end, finish, then a last status
        /// poll before SUCCESS. The TUNE_STATEREADPARAM steps read two bytes at address 0x1C under
        /// command 0x97 into rxBatSaveModeTimer and then rejoin at STATE16.
        /// </summary>
        private PROGRAM_RESULT GD_appWrite(IntPtr hDle)
        {
            ProgressvalTimes = 0;
            flagTransmitting = true;

            write_addr = 0;
            write_len = 0;
            write_data_idx = 0;

            // Write sizes: rows 3, 4, 5, 7 and 8 follow AppDataByteBufArray, row 0 is 16 bytes and
            // row 1 is 0x62 bytes. Entry 1 of AppDataByteBufArray therefore needs at least 0x62
            // bytes.
            if (ProgramType == PROGRAMTYPE.CPS_WRITE)
            {
                sct_cmd_tab[7, 2] = AppDataByteBufArray[7].Length;
                sct_cmd_tab[3, 2] = AppDataByteBufArray[3].Length;
                sct_cmd_tab[4, 2] = AppDataByteBufArray[4].Length;
                sct_cmd_tab[5, 2] = AppDataByteBufArray[5].Length;
                sct_cmd_tab[8, 2] = AppDataByteBufArray[8].Length;
                sct_cmd_tab[0, 2] = 0x10;
                sct_cmd_tab[1, 2] = 0x62;
            }

            int i = 0;
            int j = 0;
            // Set only in TUNE_STATEREADPARAM4 and used only for command-0x97 chunks in STATE18;
            // it is zero otherwise.
            int rxBatSaveModeTimer = 0;
            byte[] s_buf = new byte[1024];
            byte[] w_buf = new byte[1024];

            int length;
            length = Marshal.SizeOf(GD_DFU_REQUEST_DATA);
            IntPtr Struct_Ptr = Marshal.AllocHGlobal(length);    //申请内存空间
            IntPtr s_buf_ptr = Marshal.AllocHGlobal(s_buf.Length);

            GD_DFU_REQUEST_DATA.Index = 0;
            GD_DFU_REQUEST_DATA.Value = 0;
            i = 0;
            for (; i < s_buf.Length; i++)
            {
                s_buf[i] = 0xFF; //直接全部赋值FF
            }

            i = 0;
            // Progress step per pass: 100 divided by the total in 512-byte blocks, then halved,
            // all in integer division. Example: 20480 bytes gives 40 blocks, 100 / 40 = 2, and 2 /
            // 2 = 1.
            int AppLen = 0;
            for (i = 0; i < (sct_cmd_tab.Length / 4); i++)
            {
                AppLen += sct_cmd_tab[i, 2];
            }
            if ((AppLen / read_block_len) > 0)
            {
                Progressper = 100 / (AppLen / read_block_len) / 2;
            }
            else
            {
                Progressper = 50;
            }

            flagTransmitting = true;
            protocol_State = PROTOCOL_STATE.STATE1;
            while (flagTransmitting != false)
            {
                index = 0;
                if (CheckGDDFUStatus(hDle) == false)
                {
                    return PROGRAM_RESULT.FAILURE;
                }
                // Progress grows on every pass before the step runs. STATE1 then resets it to 1.
                Progressval += Progressper;
                switch (protocol_State)
                {
                    case PROTOCOL_STATE.STATE1:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0A;
                        s_buf[index++] = 0x50;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x4F;
                        s_buf[index++] = 0x47;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x41;
                        s_buf[index++] = 0x4D;
                        Progressval = 1;

                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE2;
                        break;
                    case PROTOCOL_STATE.STATE2:

                        GD_DFU_REQUEST_DATA.Length = 3;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (s_buf[0x02] != 0x41)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        protocol_State = PROTOCOL_STATE.STATE3;
                        break;
                    case PROTOCOL_STATE.STATE3:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x04;

                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE4;
                        break;
                    // The model name is taken whole when shorter than three characters, otherwise
                    // cut to three, and mapped through ConvertModelInfo. Any write other than a
                    // clock-only one needs the name in Form1.MODEL; otherwise it shows a message
                    // and returns DIFFERENTMODEL.
                    case PROTOCOL_STATE.STATE4:
                        GD_DFU_REQUEST_DATA.Length = 9;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);

                        i = 0x02;
                        for (; i < 0x09; i++)
                        {
                            if (s_buf[i] == 0x00)
                            {
                                break;
                            }
                        }

                        String tmpstr;
                        if ((i - 2) < 3)
                        {
                            tmpstr = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, i - 0x02);
                        }
                        else
                        {
                            tmpstr = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, 0x03);
                        }

                        if (ConvertModelInfo.Contains(tmpstr))
                        {
                            for (j = 2; j < tmpstr.Length + 2; j++)
                            {
                                s_buf[j] = (byte)ModelInfo[j - 2];
                            }
                            tmpstr = ModelInfo;
                        }

                        if (Form1.MODEL.Contains(tmpstr) == false && ProgramType != PROGRAMTYPE.TIME_WRITE)
                        {
                            timer2.Stop();
                            MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[26], LanguageInfo.MARKEDWORDS_TABLE[23], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return PROGRAM_RESULT.DIFFERENTMODEL;
                        }
                        protocol_State = PROTOCOL_STATE.STATE5;
                        break;
                    case PROTOCOL_STATE.STATE5:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x00;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE6;
                        break;
                    // Same firmware version comparison as in GD_appRead. The flag is not set for
                    // clock-only writes.
                    case PROTOCOL_STATE.STATE6:
                        GD_DFU_REQUEST_DATA.Length = 17;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        tmpstr = System.Text.Encoding.ASCII.GetString(s_buf, 0x02, 0x08);

                        if (CheckFWVersion(Form1.FWFile.Version, tmpstr) == false)
                        {
                            if ((FWSelectFlg == false)&& (ProgramType != PROGRAMTYPE.TIME_WRITE))
                            {
                                FWSelectFlg = true;
                            }
                        }
                        protocol_State = PROTOCOL_STATE.STATE7;
                        break;
                    case PROTOCOL_STATE.STATE7:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x01;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE8;
                        break;
                    case PROTOCOL_STATE.STATE8:
                        GD_DFU_REQUEST_DATA.Length = 64;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, 64);

                        int Revindex_1 = 0, Revindex_2 = 0;
                        for (i = 2; i < 64; i++)
                        {
                            if (s_buf[i] == 0x20)
                            {
                                Revindex_1 = i;
                            }
                            if (s_buf[i] == 0x00)
                            {
                                Revindex_2 = i;
                                break;
                            }
                        }
                        if ((Revindex_1 < 2) || (Revindex_2 <= Revindex_1))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }


                        Form1.BaseBandVer = System.Text.Encoding.ASCII.GetString(s_buf, 2, Revindex_1 - 2);
                        Form1.BaseBandCID = System.Text.Encoding.ASCII.GetString(s_buf, Revindex_1 + 5, Revindex_2 - Revindex_1 - 5);

                        if (CheckDSPVersion(Form1.DSPFile.Version, Form1.BaseBandVer) == false)
                        {
                            if ((DSPSelectFlg == false)&& (ProgramType != PROGRAMTYPE.TIME_WRITE))
                            {
                                DSPSelectFlg = true;
                            }
                        }
                        protocol_State = PROTOCOL_STATE.STATE9;
                        break;
                    case PROTOCOL_STATE.STATE9:
                        tmp_len = read_block_len;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0C;
                        s_buf[index++] = (byte)(tmp_len & 0xff);
                        s_buf[index++] = (byte)((tmp_len >> 8) & 0xff);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE10;
                        break;
                    case PROTOCOL_STATE.STATE10:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x0B;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE11;
                        break;
                    case PROTOCOL_STATE.STATE11:
                        GD_DFU_REQUEST_DATA.Length = 0x4;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        data_len = (s_buf[3] << 8) + s_buf[2];
                        protocol_State = PROTOCOL_STATE.STATE12;
                        break;
                    // Access request with write flag 0xAA. STATE13 handles the device's answer as
                    // in GD_appRead.
                    case PROTOCOL_STATE.STATE12:
                        data_wr_flag = 0xAA;
                        if (FormPassWord.PassWord == passWord)
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0F;
                        }
                        else
                        {
                            s_buf[index++] = 0x01;
                            s_buf[index++] = 0x0D;
                            s_buf[index++] = (byte)data_wr_flag;

                            byte[] asciiBytes = Encoding.ASCII.GetBytes(FormPassWord.PassWord);
                            for (i = 0; i < 8; i++)
                            {
                                if (i < asciiBytes.Length)
                                {
                                    s_buf[index++] = asciiBytes[i];
                                }
                                else
                                {
                                    s_buf[index++] = 0x00;
                                }
                            }
                        }
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE13;
                        break;
                    case PROTOCOL_STATE.STATE13:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (FormPassWord.PassWord != passWord)
                        {
                            if (s_buf[2] == 0x44)
                            {
                                if (FormPassWord.PwdWritedFlg)
                                {
                                    return PROGRAM_RESULT.ERRPWD;
                                }
                                timer2.Stop();
                                FormPassWord FpwdDlg = new FormPassWord();
                                if (FpwdDlg.ShowDialog() != DialogResult.OK)
                                {
                                    return PROGRAM_RESULT.ERRPWD;
                                }
                                FormPassWord.PwdWritedFlg = true;
                            }
                        }
                        // Time_WR_Flg 0 sends the host clock next. Any other value goes straight
                        // to write start.
                        if (Time_WR_Flg == 0)
                        {
                            protocol_State = PROTOCOL_STATE.STATE14;
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE16;
                        }
                        break;
                    case PROTOCOL_STATE.STATE14:
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x02;
                        s_buf[index++] = 0x01;
                        DateTime oDT = DateTime.Now;
                        s_buf[index++] = (byte)(oDT.Year - 2000);
                        s_buf[index++] = (byte)(oDT.Month);
                        s_buf[index++] = (byte)(oDT.Day);
                        s_buf[index++] = (byte)(oDT.Hour);
                        s_buf[index++] = (byte)(oDT.Minute);
                        s_buf[index++] = (byte)(oDT.Second);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }

                        protocol_State = PROTOCOL_STATE.STATE15;
                        break;
                    case PROTOCOL_STATE.STATE15:
                        GD_DFU_REQUEST_DATA.Length = 9;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        // A clock-only write goes straight to the finish frame. A settings write
                        // continues to write start.
                        if (ProgramType == PROGRAMTYPE.TIME_WRITE)
                        {
                            protocol_State = PROTOCOL_STATE.STATE22;
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE16;
                        }
                        break;
                    // Write start packet with payload 0xFF 0x00 0x00 0x01 0x00 and request Value
                    // 208.
                    case PROTOCOL_STATE.STATE16:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE17;
                        break;
                    case PROTOCOL_STATE.STATE17:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        protocol_State = PROTOCOL_STATE.STATE24;
                        break;
                    // In writes STATE24 is the clear packet, payload 0xFF 0x00 0x00 0x01 0x04,
                    // unlike STATE24 in GD_appRead. Its reply is fetched in STATE25 before the
                    // data chunks.
                    case PROTOCOL_STATE.STATE24:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x04;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE25;
                        break;
                    case PROTOCOL_STATE.STATE25:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        protocol_State = PROTOCOL_STATE.STATE18;
                        break;
                    // Chunks are built as in appWrite: rows with nothing left are skipped, full
                    // chunks carry 512 data bytes, and the last chunk of a row carries the
                    // remainder.
                    case PROTOCOL_STATE.STATE18:
                        if (data_len > 1024)
                        {
                            index = 0;
                            protocol_State = PROTOCOL_STATE.STATE20;
                        }
                        else
                        {
                            while (true)
                            {
                                if (write_step < SCT_CMD_TAB_MAX)
                                {
                                    i = 0;
                                    index = 0;
                                    w_buf[index++] = (byte)sct_cmd_tab[write_step, 0];
                                    if ((sct_cmd_tab[write_step, 2]) > (write_addr - sct_cmd_tab[write_step, 3]))
                                    {
                                        if (write_addr < sct_cmd_tab[write_step, 3])
                                        {
                                            write_addr = sct_cmd_tab[write_step, 3];
                                        }

                                        w_buf[index++] = (byte)(write_addr);
                                        w_buf[index++] = (byte)(write_addr >> 8);
                                        if ((sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3])) > read_block_len)
                                        {
                                            write_len = read_block_len;
                                            write_data_idx = (write_addr - sct_cmd_tab[write_step, 3]);
                                            w_buf[index++] = (byte)(write_len);
                                            w_buf[index++] = (byte)(write_len >> 8);
                                            for (i = 0; i < read_block_len; i++)
                                            {
                                                w_buf[index++] = AppDataByteBufArray[write_step][write_data_idx++];
                                            }
                                            // For a row whose command byte is 0x97, payload bytes
                                            // 33 and 34 (data offsets 28 and 29 of the chunk) are
                                            // replaced. They become 0xFF 0xFF when
                                            // FormTune.RxAutoCheck is set and write_step is 0,
                                            // otherwise rxBatSaveModeTimer in little-endian order.
                                            // Only full 512-byte chunks take this replacement.
                                            if (sct_cmd_tab[write_step, 0] == 0x97)//扫描速度
                                            {
                                                if ((FormTune.RxAutoCheck == true) && (write_step == 0))
                                                {
                                                    w_buf[33] = 0xFF;
                                                    w_buf[34] = 0xFF;
                                                }
                                                else
                                                {
                                                    w_buf[33] = (byte)(rxBatSaveModeTimer);
                                                    w_buf[34] = (byte)(rxBatSaveModeTimer >> 8);
                                                }
                                            }
                                            write_addr += write_len;
                                        }
                                        else
                                        {
                                            write_data_idx = (write_addr - sct_cmd_tab[write_step, 3]);
                                            write_len = sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3]);
                                            w_buf[index++] = (byte)(write_len);
                                            w_buf[index++] = (byte)(write_len >> 8);
                                            for (i = 0; i < (sct_cmd_tab[write_step, 2] - (write_addr - sct_cmd_tab[write_step, 3])); i++)////写最后一次数据
                                            {
                                                w_buf[index++] = AppDataByteBufArray[write_step][write_data_idx++];
                                            }
                                            write_addr += write_len;
                                        }

                                        break;
                                    }
                                    else
                                    {
                                        write_step++;
                                        if (write_step < SCT_CMD_TAB_MAX)
                                        {
                                            write_addr = sct_cmd_tab[write_step, 3];
                                        }
                                        else
                                        {
                                            write_addr = 0;
                                        }
                                        write_len = 0;
                                        write_data_idx = 0;
                                    }
                                }
                                else
                                {
                                    index = 0;
                                    write_data_idx = 0;
                                    protocol_State = PROTOCOL_STATE.STATE20;
                                    break;
                                }
                            }

                            // Write chunks are framed as type 0x0F and sent with Value 0xD0.
                            // STATE19 then fetches the acknowledgement.
                            if (protocol_State != PROTOCOL_STATE.STATE20)
                            {
                                index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                                Progressval++;
                                protocol_State = PROTOCOL_STATE.STATE19;
                                GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                                GD_DFU_REQUEST_DATA.Value = 0xD0;
                                Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                                GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                                Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                                if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }
                        }
                        break;
                    // Same acknowledgement rule as in appWrite: the frame header, 0xFA in byte 6
                    // and 0x00 in byte 7, or the attempt fails.
                    case PROTOCOL_STATE.STATE19:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        if (write_step < SCT_CMD_TAB_MAX)
                        {
                            if ((s_buf[0] == 0x84) && (s_buf[1] == 0xA9) && (s_buf[2] == 0x61))
                            {
                                if (s_buf[6] == 0xFA)
                                {
                                    if (s_buf[7] != 0x00)
                                    {
                                        return PROGRAM_RESULT.FAILURE;
                                    }
                                }
                                else
                                {
                                    return PROGRAM_RESULT.FAILURE;
                                }
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE18;

                        break;
                    // Write end packet with payload 0xFF 0x00 0x00 0x01 0x01.
                    case PROTOCOL_STATE.STATE20:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        w_buf[index++] = 0x01;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE21;
                        break;
                    case PROTOCOL_STATE.STATE21:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);

                        protocol_State = PROTOCOL_STATE.STATE22;
                        break;
                    case PROTOCOL_STATE.STATE22:
                        data_wr_flag = 0x00;
                        index = 0;
                        s_buf[index++] = 0x01;
                        s_buf[index++] = 0x09;
                        s_buf[index++] = 0x52;
                        s_buf[index++] = 0x53;
                        s_buf[index++] = 0x54;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE23;
                        break;
                    // After the last reply the device must reach DFU idle once more before SUCCESS
                    // is reported.
                    case PROTOCOL_STATE.STATE23:
                        Progressval = 100;
                        GD_DFU_REQUEST_DATA.Length = 3;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        if (CheckGDDFUStatus(hDle) == false)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        return PROGRAM_RESULT.SUCCESS;

                    // Reads one parameter with the same control packets the data reads use: read
                    // start, a type-0x2F request for command 0x97 at address 0x1C with length 2,
                    // the data_len-byte reply, and read end. It then continues at STATE16.
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM1:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.TUNE_STATEREADPARAM2;
                        break;
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM2:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        protocol_State = PROTOCOL_STATE.TUNE_STATEREADPARAM3;
                        break;
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM3:
                        w_buf[index++] = 0x97;
                        w_buf[index++] = 0x1C;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x02;
                        w_buf[index++] = 0x00;
                        index = SctDataPacket(s_buf, 0x2F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 0xC0;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.TUNE_STATEREADPARAM4;
                        break;
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM4:
                        GD_DFU_REQUEST_DATA.Length = (UInt16)data_len;
                        GD_DFU_REQUEST_DATA.Value = 0xC0;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        // Takes the 16-bit little-endian value from reply bytes 11 and 12, which
                        // are payload bytes 5 and 6.
                        rxBatSaveModeTimer = (s_buf[11] | (s_buf[12] << 8));
                        protocol_State = PROTOCOL_STATE.TUNE_STATEREADPARAM5;
                        break;
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM5:
                        w_buf[index++] = 0xFF;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x00;
                        w_buf[index++] = 0x01;
                        index = SctDataPacket(s_buf, 0x0F, w_buf, index);
                        GD_DFU_REQUEST_DATA.Length = (UInt16)index;
                        GD_DFU_REQUEST_DATA.Value = 208;
                        Marshal.Copy(s_buf, 0, s_buf_ptr, index);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)(int)s_buf_ptr;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Download(hDle, Struct_Ptr) == 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.TUNE_STATEREADPARAM6;
                        break;
                    case PROTOCOL_STATE.TUNE_STATEREADPARAM6:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, Struct_Ptr, false);
                        if (GDDFU_Upload(hDle, Struct_Ptr) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(s_buf_ptr, s_buf, 0, GD_DFU_REQUEST_DATA.Length);
                        protocol_State = PROTOCOL_STATE.STATE16;
                        break;
                }
            }
            return PROGRAM_RESULT.FAILURE;
        }

        /// <summary>
        /// Creates timer1 with a 3000 ms interval. Setting Enabled and then calling Stop leaves it
        /// created but stopped; the upgrade methods start it around opening the device.
        /// </summary>
        private void Timer1_Init()
        {

            timer1 = new System.Timers.Timer();
            timer1.Interval = 3000;
            timer1.Elapsed +=
           new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
            timer1.AutoReset = true;
            timer1.Enabled = true;
            timer1.Stop();

        }

        /// <summary>
        /// Runs on a thread-pool thread, since no SynchronizingObject is set. It stops timer1 first
        /// so that AutoReset cannot raise it again, then shows a message; the open call being timed
        /// continues.
        /// </summary>
        private void Timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            timer1.Stop();
            MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[31]);
        }

        /// <summary>
        /// Same setup as timer1. CheckGDDFUStatus starts and stops it around each status poll.
        /// </summary>
        private void Timer2_Init()
        {
            timer2 = new System.Timers.Timer();
            timer2.Interval = 3000;
            timer2.Elapsed += new System.Timers.ElapsedEventHandler(Timer2_Elapsed);
            timer2.AutoReset = true;
            timer2.Enabled = true;
            timer2.Stop();

        }

        /// <summary>
        /// Sets Fail_Retry_Times to its limit, so if the current GD session then fails,
        /// GDDFUUpgradeFirmware returns instead of retrying. It then stops the timer and shows a
        /// message from the thread-pool thread.
        /// </summary>
        private void Timer2_Elapsed(object sender, ElapsedEventArgs e)
        {
            Fail_Retry_Times = Fail_Retry_Count;
            timer2.Stop();
            MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[32]);
        }

        private delegate void delegateRefreshProgessBar(int value);
        private delegate void delegateDFUUpgradeEnd();
        public void RefreshSTDFU()
        {
        }

        /// <summary>
        /// Returns true when the file version newver is not newer than the device version oldver,
        /// and false when it is newer. A version has three dot-separated parts: the major digit is
        /// the second character of the first part, and the other two parts are decimal. Example:
        /// "V1.2.3" against "V1.2.5" gives true, and "V2.0.0" against "V1.9.9" gives false. If
        /// newver does not split into three parts, or throws while parsing, the result is true; the
        /// same for oldver gives false.
        /// </summary>
        private bool CheckFWVersion(string newver, string oldver)
        {
            int newmajorver = 0, newminorver = 0, newfixver = 0, oldmajorver = 0, oldminorver = 0, oldfixver = 0;
            try
            {
                String[] verdata = newver.Split(new Char[] { '.' });
                if (verdata.Length == 3)
                {
                    // A non-digit second character leaves all three values at 0, so that side
                    // compares as 0.0.0.
                    if ((verdata[0][1] >= 0x30) && verdata[0][1] <= 0x39)
                    {
                        newmajorver = (verdata[0][1] - '0');
                        newminorver = int.Parse(verdata[1]);
                        newfixver = int.Parse(verdata[2]);
                    }
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

            try
            {
                String[] verdata = oldver.Split(new Char[] { '.' });
                if (verdata.Length == 3)
                {
                    if ((verdata[0][1] >= 0x30) && verdata[0][1] <= 0x39)
                    {
                        oldmajorver = (verdata[0][1] - '0');
                        oldminorver = int.Parse(verdata[1]);
                        oldfixver = int.Parse(verdata[2]);
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // Compares major, then minor, then fix. Equal versions give true.
            if (newmajorver < oldmajorver)
            {
                return true;
            }
            else if (newmajorver > oldmajorver)
            {
                return false;
            }
            else
            {
                if (newminorver < oldminorver)
                {
                    return true;
                }
                else if (newminorver > oldminorver)
                {
                    return false;
                }
                else
                {
                    if (newfixver <= oldfixver)
                    {
                        return true;
                    }
                    else if (newfixver > oldfixver)
                    {
                        return false;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
        }

        /// <summary>
        /// Same comparison as CheckFWVersion, except that the third part is read as hexadecimal.
        /// For example, "V1.2.1A" has fix value 0x1A = 26 and "V1.2.20" has 0x20 = 32.
        /// </summary>
        private bool CheckDSPVersion(string newver, string oldver)
        {
            int newmajorver = 0, newminorver = 0, newfixver = 0, oldmajorver = 0, oldminorver = 0, oldfixver = 0;
            try
            {
                String[] verdata = newver.Split(new Char[] { '.' });
                if (verdata.Length == 3)
                {
                    if ((verdata[0][1] >= 0x30) && verdata[0][1] <= 0x39)
                    {
                        newmajorver = (verdata[0][1] - '0');
                        newminorver = int.Parse(verdata[1]);
                        newfixver = Convert.ToInt32(verdata[2], 16);
                    }
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

            try
            {
                String[] verdata = oldver.Split(new Char[] { '.' });
                if (verdata.Length == 3)
                {
                    if ((verdata[0][1] >= 0x30) && verdata[0][1] <= 0x39)
                    {
                        oldmajorver = (verdata[0][1] - '0');
                        oldminorver = int.Parse(verdata[1]);
                        oldfixver = Convert.ToInt32(verdata[2], 16);
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            if (newmajorver < oldmajorver)
            {
                return true;
            }
            else if (newmajorver > oldmajorver)
            {
                return false;
            }
            else
            {
                if (newminorver < oldminorver)
                {
                    return true;
                }
                else if (newminorver > oldminorver)
                {
                    return false;
                }
                else
                {
                    if (newfixver <= oldfixver)
                    {
                        return true;
                    }
                    else if (newfixver > oldfixver)
                    {
                        return false;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
        }

        /// <summary>
        /// Chooses the table layout. A settings write while Form1.isWriteAlgorithmList is false
        /// gets the 11-row tables without the ALGORITHM row, with SCT_CMD_TAB_MAX set to 11. Every
        /// other case gets the 12-row tables from InitCmdTab, with SCT_CMD_TAB_MAX left at its
        /// initial 12. The tables are static, so this replaces them for every instance.
        /// </summary>
        void IsWriteAlgorithmList(PROGRAMTYPE type)
        {
          if (Form1.isWriteAlgorithmList == false && type == PROGRAMTYPE.CPS_WRITE)
            {
                SCT_CMD_TAB_MAX = noAlgoriyhmNum;
                // New arrays also undo any row sizes that an earlier session changed.
                sct_cmd_tab = new int[,] { 
            //cmd     line_con   app_Len  baseaddr
            { 0x90  , 0     , 0x50  , 0      },
            { 0x90  , 0     , 0x62  , 0x50   },
            { 0x91  , 1     , 0x204 , 0      },
            { 0x92  , 1     , 40000  ,0      },
            { 0x93  , 1     , 25000  ,0      },
            { 0x94  , 1     , 18000  ,0      },
            { 0x95  , 1     , 1824  , 0      },
            { 0x96  , 1     , 4096  , 0      },
            { 0x9B  , 0     , 0x80  , 0      },
            { 0x90  , 0     , 0x100 , 1522   },
            { 0x99  , 1     , 0x3F00 ,0      }
            };
                sct_cmd_string_tab = new string[,] { 
            { "MODEIINFO"                   , "Model"     },
            { "GENERALSETTINGINFO"          , "Set"     },
            { "DIGITALEMERGENCYSYSTEMINFO"  , "EmergencySys"     },
            { "DIGITALCONTACTINFO"          , "Contact"     },
            { "DIGITALRXGROUPINFO"          , "RxGroup"     },
            { "SCANLISTINFO"                , "Scan"     },
            { "DTMFSIGNNALINFO"             , "DTMF"     },
            { "CHANNELINFO"                 , "Channel"     },
            { "ZONELISTINFO"                , "Zone"     },
            { "OTHERSETINFO1"               , "Othersetinfo1"     },
            { "MESSAGEINFO"                 , "MessageInfo"}
            };
            }
          else
            {
                InitCmdTab();
            }
        }

        /// <summary>
        /// Restores the full 12-row command tables.
        /// </summary>
        public static void InitCmdTab()
        {
                // Allocates new arrays instead of editing the old ones, so each call restores the
                // initial row sizes. Being static, it can run without any session object.
                sct_cmd_tab = new int[,] { 
            //cmd     line_con   app_Len  baseaddr
            { 0x90  , 0     , 0x50  , 0      },
            { 0x90  , 0     , 0x62  , 0x50   },
            { 0x91  , 1     , 0x204 , 0      },
            { 0x92  , 1     , 40000  ,0      },
            { 0x93  , 1     , 25000  ,0      },
            { 0x94  , 1     , 18000  ,0      },
            { 0x95  , 1     , 1824  , 0      },
            { 0x96  , 1     , 4096  , 0      },
            { 0x9B  , 0     , 0x80  , 0      },
            { 0x90  , 0     , 0x100 , 1522   },
            { 0x99  , 1     , 0x3F00 ,0      },
            { 0x9C  , 1     , 1088  ,0      } 
            };
                sct_cmd_string_tab = new string[,] { 
            { "MODEIINFO"                   , "Model"     },
            { "GENERALSETTINGINFO"          , "Set"     },
            { "DIGITALEMERGENCYSYSTEMINFO"  , "EmergencySys"     },
            { "DIGITALCONTACTINFO"          , "Contact"     },
            { "DIGITALRXGROUPINFO"          , "RxGroup"     },
            { "SCANLISTINFO"                , "Scan"     },
            { "DTMFSIGNNALINFO"             , "DTMF"     },
            { "CHANNELINFO"                 , "Channel"     },
            { "ZONELISTINFO"                , "Zone"     },
            { "OTHERSETINFO1"               , "Othersetinfo1"     },
            { "MESSAGEINFO"                 , "MessageInfo"},
            { "ALGORITHM"                   , "Algorithm" }
            };
        }
    }
}

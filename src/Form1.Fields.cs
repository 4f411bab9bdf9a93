/*
 * Holds static state for Form1: the known model names, the selected model, feature flags, version
 * strings and the paths of firmware and DSP update files. Because every field is static, a value
 * set anywhere in the form lasts for the whole process and is seen by every Form1 instance.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace WelnoTix {
    public partial class Form1 : Form {
        /// <summary>
        /// Twelve names: six base models followed by the same six with an "i" suffix, in matching
        /// order, so index k and index k+6 pair a base name with its "i" form.
        /// </summary>
        public static string[] MODELLIST = new string[] { "M51", "M52", "M31", "M34", "M66", "M69", "M51i", "M52i", "M31i", "M34i", "M66i", "M69i" };
        /// <summary>
        /// Starts as "M66", while NewMODEL starts as its "i" form, "M66i".
        /// </summary>
        public static string MODEL = "M66";
        public static string NewMODEL = "M66i";
        public static string ModelInfo = "XYDi";
        public static string ModelInfo1 = "XYDi";
        public static MODELIDX ModelIdx = MODELIDX.M51;
        public static bool NewMODELFlg = false;
        public static int MAX_CHANNEL_LIST_CNT = 64;
        public static bool DisplayFuncFlg = false;
        public static bool QuickCallContacterFuncFlg = false;
        public static bool MsgFuncFlg = false;
        public static bool MonitorRxOnlyFuncFlg = false;
        public static bool CheckRxOnlyFuncFlg = false;
        public static bool AutoScanFlg = false;
        public static bool RecordFuncFlg = false;
        public static bool RecordDurationFlg = false;
        /// <summary>
        /// Declared as an int rather than a bool like the neighbouring flags, so it can hold more
        /// than two states.
        /// </summary>
        public static int KeyBoardFuncFlg = 0;
        public static bool VoxFlg = true;
        public static bool TxInterruptFuncFlg = false;
        public static string HelpFilePathen = "";
        public static string HelpFilePathch = "";
        public static string m_CurrDFUName = "";
        private static bool Form1Init = true;
        public static string BaseBandVer = "";
        public static string BaseBandCID = "";
        public static string ModelName = "";
        public static string InsideVersion = string.Empty;
        public static int Current_ZoneIdx = 0;
        public static bool isWriteAlgorithmList = true;
        private static int g_Encrypt = 0;
        /// <summary>
        /// Each path is built from the working directory once, when the static fields are
        /// initialized, so later changes to Environment.CurrentDirectory do not change where these
        /// files are looked for.
        /// </summary>
        private static string f_Encrypt_FWFile_M31i_path = System.Environment.CurrentDirectory + "\\M31i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_M34i_path = System.Environment.CurrentDirectory + "\\M34i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_M51i_path = System.Environment.CurrentDirectory + "\\M51i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_M52i_path = System.Environment.CurrentDirectory + "\\M52i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_M66i_path = System.Environment.CurrentDirectory + "\\M66i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_M69i_path = System.Environment.CurrentDirectory + "\\M69i_FWUpdate.bin";
        private static string f_Encrypt_FWFile_NoDisplay_path = System.Environment.CurrentDirectory + "\\ND_FWUpdate.bin";
        private static string f_Encrypt_FWFile_Display_path   = System.Environment.CurrentDirectory + "\\D_FWUpdate.bin";
        private static string f_Encrypt_DSPFile_path = System.Environment.CurrentDirectory + "\\DSPUpdate.bin";
        /// <summary>
        /// Single shared instances, so every part of the form reads and writes the same
        /// upgrade-file details.
        /// </summary>
        public static ClassUpgradeFileInfo FWFile = new ClassUpgradeFileInfo();
        public static ClassUpgradeFileInfo DSPFile = new ClassUpgradeFileInfo();
        public static int colorCodeNum = 15;
        public static int LanguageFlg = 0;
    }
}

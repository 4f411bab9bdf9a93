using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelnoTix
{
    public partial class Form1 : Form
    {
        private DataApplicationInfo dataApp;
        private string filePath;
        private int current_dgvCh_Row, current_dgvCh_col;

        /// <summary>
        /// Columns of dataGridView_CH, in the grid's column order; dataGridView_CH_CellClick opens
        /// the channel dialog from CH_MORE.
        /// </summary>
        enum CHANNEL_LIST_CLN
        {
            CH_NO,
            CH_MODE,
            CH_BANDWIDE,
            CH_ALIS,
            CH_RXFREQ,
            CH_TXFREQ,
            CH_SCANLIST,
            CH_SQ,
            CH_POWER,
            CH_TX_ADMIT,
            CH_MORE
        }

        // Texts by channel type (CHANNELTYPE); index 3 is the text of an empty slot.
        private static readonly string[] CH_Mode_Items_ch = { "自动", "模拟", "数字DMR", "无" };
        private static readonly string[] CH_Mode_Items_en = { "Auto", "Analog", "Digital DMR", "None" };
        // Under the NXDN format (FormChInfo.DealNXDNData).
        private static readonly string[] CH_Mode_ItemsNXDN_ch = { "自动", "模拟", "数字NXDN", "无" };
        private static readonly string[] CH_Mode_ItemsNXDN_en = { "Auto", "Analog", "Digital NXDN", "None" };
        private static readonly string[] CH_Sq_Items_ch = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        private static readonly string[] CH_Sq_Items_en = CH_Sq_Items_ch;
        private static readonly string[] CH_Power_Items_ch = { "低", "高" };
        private static readonly string[] CH_Power_Items_en = { "Low", "High" };
        // The TX admit lists of FormChInfo, by channel type.
        private static readonly string[] CH_TX_AdmitItems0_ch = FormChInfo.comboBoxTxAdmitItems_ch_1;
        private static readonly string[] CH_TX_AdmitItems1_ch = FormChInfo.comboBoxTxAdmitItems_ch_2;
        private static readonly string[] CH_TX_AdmitItems2_ch = FormChInfo.comboBoxTxAdmitItems_ch_3;
        private static readonly string[] CH_TX_AdmitItems0_en = FormChInfo.comboBoxTxAdmitItems_en_1;
        private static readonly string[] CH_TX_AdmitItems1_en = FormChInfo.comboBoxTxAdmitItems_en_2;
        private static readonly string[] CH_TX_AdmitItems2_en = FormChInfo.comboBoxTxAdmitItems_en_3;

        /// <summary>
        /// The DTMF keys in the radio's code order.
        /// </summary>
        private static readonly char[] DTMFCodeTab = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', '*', '#' };

        /// <summary>
        /// The frequency ranges offered in the status panel, as "min-max" in MHz.
        /// </summary>
        private static readonly string[] FreqRangeItems = { "136-174", "400-470", "400-480" };

        // Offsets of the fields inside each section, after the reply header.
        private const int RAIDOINFOOFFSET = 0;
        private const int GENERALSETOFFSET = 0;
        private const int FUNCTIONKEYOFFSET = 48;
        private const int GROUPCNTOFFSET = 60;
        private const int OKCOFFSET = 74;
        private const int DIGISYSTEMINFOOFFSET = 0;
        private const int CONTACTLISTOFFSET = 0;
        private const int RXGROUPOFFSET = 0;
        private const int SCANINFOOFFSET = 0;
        private const int DTMFENCODEOFFSET = 0;
        private const int DTMFDECODEOFFSET = 1280;
        private const int DTMFSYSOFFSET = 1536;
        private const int CHINFOPFFSET = 0;
        private const int DIGITAL_CH_INFO_LENGTH = 64;
        private const int ZONEINFOOFFSET = 0;
        private const int PRODUCTIONOFFSET = 0;

        private static readonly string SettingFilePath = Path.Combine(Application.StartupPath, "Setting.ini");

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public Form1()
        {
            ReadSettingFileData();
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            LoadMODELSetting();
            dataApp = new DataApplicationInfo();
            dataGridView_CH.Rows.Add(MAX_CHANNEL_LIST_CNT);
            FormControlInit();
            RadioInfobingDing();
            dataGridView_CHDataRefresh();
            label_Date.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Reads the language and the model saved by WriteSettingFileData, and sets the message
        /// table and the UI culture of that language before the controls take their texts.
        /// </summary>
        private void ReadSettingFileData()
        {
            StringBuilder sb = new StringBuilder(64);
            GetPrivateProfileString("Setting", "Language", LanguageFlg.ToString(), sb, sb.Capacity, SettingFilePath);
            LanguageFlg = sb.ToString() == "1" ? 1 : 0;
            GetPrivateProfileString("Setting", "Model", MODEL, sb, sb.Capacity, SettingFilePath);
            if (MODELLIST.Contains(sb.ToString()))
            {
                MODEL = sb.ToString();
            }
            LanguageInfo.MARKEDWORDS_TABLE = LanguageFlg == 0 ? LanguageInfo.CH_MARKEDWORDS_TABLE : LanguageInfo.EN_MARKEDWORDS_TABLE;
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageFlg == 0 ? "zh-CN" : "en-US");
        }

        private void WriteSettingFileData()
        {
            WritePrivateProfileString("Setting", "Language", LanguageFlg.ToString(), SettingFilePath);
            WritePrivateProfileString("Setting", "Model", MODEL, SettingFilePath);
        }

        /// <summary>
        /// Sets the channel count, index, name (shown in the title and label_model), feature flags
        /// and help files of the current MODEL, then loads its upgrade files.
        /// </summary>
        private void LoadMODELSetting()
        {
            string model = MODEL.TrimEnd('i');
            ModelIdx = (MODELIDX)Enum.Parse(typeof(MODELIDX), model);
            switch (ModelIdx)
            {
                case MODELIDX.M31:
                    MAX_CHANNEL_LIST_CNT = 32;
                    break;
                case MODELIDX.M34:
                case MODELIDX.M66:
                    MAX_CHANNEL_LIST_CNT = 128;
                    break;
                case MODELIDX.M69:
                    MAX_CHANNEL_LIST_CNT = 512;
                    break;
                default:
                    MAX_CHANNEL_LIST_CNT = 64;
                    break;
            }
            ModelName = model + "i";
            this.Text = ModelName;
            label_model.Text = ModelName + (LanguageFlg == 0 ? " 编程软件" : " Radio Programming Software");
            // The two display models carry the message, quick-call, recording and radio check
            // features; every model has VOX.
            bool display = ModelIdx == MODELIDX.M66 || ModelIdx == MODELIDX.M69;
            DisplayFuncFlg = display;
            QuickCallContacterFuncFlg = display;
            MsgFuncFlg = display;
            MonitorRxOnlyFuncFlg = display;
            CheckRxOnlyFuncFlg = display;
            RecordFuncFlg = display;
            TxInterruptFuncFlg = display;
            VoxFlg = true;
            HelpFilePathch = "Help_ch.chm";
            HelpFilePathen = "Help_en.chm";
            RefreshFWFile(ModelIdx);
        }

        /// <summary>
        /// Brings the data into the ranges the window shows after a read or an open.
        /// </summary>
        private void InitData()
        {
            if (Current_ZoneIdx >= dataApp.ZoneList.Count || Current_ZoneIdx < 0)
            {
                Current_ZoneIdx = 0;
            }
        }

        /// <summary>
        /// Fills the zone and frequency-range lists from the data. The scan-list column must be
        /// filled before the grid is refreshed, which resets an index past its items.
        /// </summary>
        private void FormControlInit()
        {
            RefreshColScanListItem();
            comboBox_ZoneNum.Items.Clear();
            for (int i = 0; i < dataApp.ZoneList.Count; i++)
            {
                comboBox_ZoneNum.Items.Add(i + 1);
            }
            comboBox_ZoneNum.SelectedIndex = -1;
            comboBox_ZoneNum.SelectedIndex = Current_ZoneIdx;
            comboBox_Freqrange.Items.Clear();
            comboBox_Freqrange.Items.AddRange(FreqRangeItems);
            comboBox_Freqrange.SelectedIndex = Array.IndexOf(FreqRangeItems, DataApplicationInfo.MIN_FREQ + "-" + DataApplicationInfo.MAX_FREQ);
            label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
        }

        private void RadioInfobingDing()
        {
            txtBox_SalesCity.DataBindings.Clear();
            txtBox_SalesCity.DataBindings.Add("Text", dataApp.RadioInfo, "SalesCity");
            textBox_Baseband.DataBindings.Clear();
            textBox_Baseband.DataBindings.Add("Text", dataApp.RadioInfo, "BasebandVer");
        }

        /// <summary>
        /// Mono parses an edited cell's text into the type of the value the cell holds, so an
        /// emptied member cell holding an int cannot be committed and its edit stays open. The
        /// edit starts from the value as text, so that CellEndEdit gets the text and decides.
        /// </summary>
        private void dataGridView_Zone_ChMember_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell cell = dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.Value = Convert.ToString(cell.Value);
        }

        private void RefreshColScanListItem()
        {
            Column_CH_ScanList.Items.Clear();
            Column_CH_ScanList.Items.Add(LanguageFlg == 0 ? "无" : "None");
            for (int k = 0; k < dataApp.ScanList.Count; k++)
            {
                Column_CH_ScanList.Items.Add(dataApp.ScanList[k].ScanListAlias);
            }
        }

        /// <summary>
        /// Rebuilds the data from the sections of a .dat file, the inverse of SaveDataProcess. The
        /// file starts with a MODEL entry; three of its sections differ from the radio image that
        /// ReadDataProcess reads: the model info holds text fields, the general block is the
        /// radio's 98 bytes followed by the 32-byte sales city, and the keys are stored whole.
        /// Returns false, leaving the data as it was, when the file is not a configuration file.
        /// </summary>
        private bool OpenDataProcess(List<string[]> list, int offset)
        {
            if (list.Count == 0 || list[0][0] != "MODEL")
            {
                return false;
            }
            string model = Encoding.ASCII.GetString(HexToBytes(list[0][2])).Replace("\0", "");
            if (!MODELLIST.Contains(model))
            {
                return false;
            }
            NewMODEL = model;
            NewMODELFlg = model.TrimEnd('i') != MODEL.TrimEnd('i');
            List<string[]> sections = new List<string[]>();
            byte[] info = null, keys = null;
            foreach (string[] section in list.Skip(1))
            {
                if (section[0] == "MODEIINFO")
                {
                    info = HexToBytes(section[2]);
                }
                else if (section[0] == "ALGORITHM")
                {
                    keys = HexToBytes(section[2]);
                }
                else if (section[0] == "GENERALSETTINGINFO")
                {
                    // The radio keeps the sales city at byte 700 of its general block.
                    byte[] general = HexToBytes(section[2]);
                    byte[] radio = new byte[offset + 732];
                    Array.Copy(general, 0, radio, offset, 98);
                    Array.Copy(general, 98, radio, offset + 700, 32);
                    sections.Add(new string[] { section[0], section[1], BitConverter.ToString(radio).Replace('-', ' ') });
                }
                else
                {
                    sections.Add(section);
                }
            }
            if (info == null || keys == null || !ReadDataProcess(sections, offset))
            {
                NewMODELFlg = false;
                return false;
            }
            if (NewMODELFlg)
            {
                MODEL = NewMODEL;
            }
            dataApp.RadioInfo.LastProgramDate = Encoding.ASCII.GetString(info, 0, 24).Replace("\0", "");
            dataApp.RadioInfo.SerialNumber = Encoding.ASCII.GetString(info, 32, 16).Replace("\0", "");
            dataApp.RadioInfo.HardwareVer = Encoding.ASCII.GetString(info, 48, 8).Replace("\0", "");
            dataApp.RadioInfo.HostVer = Encoding.ASCII.GetString(info, 56, 8).Replace("\0", "");
            dataApp.RadioInfo.BasebandVer = Encoding.ASCII.GetString(info, 64, 16).Replace("\0", "");
            dataApp.RadioInfo.MachInfo = Encoding.ASCII.GetString(info, 80, 8).Replace("\0", "");
            for (int i = 0; i < 16; i++)
            {
                OpenKey(dataApp.ARCAlgorithmList[i], keys, i * 8, i * 8 + 1, 5);
                OpenKey(dataApp.DESAlgorithmList[i], keys, 128 + i * 8, 128 + i * 8 + 1, 7);
                OpenKey(dataApp.AES128AlgorithmList[i], keys, 256 + i * 18, 256 + i * 18 + 2, 16);
                OpenKey(dataApp.AES256AlgorithmList[i], keys, 544 + i * 34, 544 + i * 34 + 2, 32);
            }
            return true;
        }

        /// <summary>
        /// A key slot of the file: its digit count, then the key right-aligned in size bytes. An
        /// empty slot (count 0) keeps the digits it was saved with.
        /// </summary>
        private static void OpenKey(AlgorithmInfoData key, byte[] keys, int lengthPos, int keyPos, int size)
        {
            string hex = ToHexString(keys.Skip(keyPos).Take(size).ToArray());
            key.Length = (byte)Math.Min(keys[lengthPos], hex.Length);
            key.Id = key.Length == 0 ? hex : hex.Substring(hex.Length - key.Length);
        }

        private static byte[] HexToBytes(string hex)
        {
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        private void InitProtocolCmdTab()
        {
            Protocol.InitCmdTab();
        }

        /// <summary>
        /// Takes a "min-max" range in MHz as the frequency limits of the channels.
        /// </summary>
        private void updateFreqRange(string range)
        {
            string[] limits = range.Split('-');
            if (limits.Length == 2)
            {
                DataApplicationInfo.MIN_FREQ = double.Parse(limits[0]);
                DataApplicationInfo.MAX_FREQ = double.Parse(limits[1]);
            }
            label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
        }

        /// <summary>
        /// A sub-audio code is CDCSS when bit 7 of its high byte is set.
        /// </summary>
        private SUBAUDIO_TYPE getTypeOfSubaudio(byte hi)
        {
            return (hi & 0x80) != 0 ? SUBAUDIO_TYPE.CDCSS : SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// The inverse of CaculateSubData for a CTCSS tone: BCD tenths of Hz, low byte first.
        /// </summary>
        private string caculateCTCSS(byte[] a)
        {
            if (a[0] == 0xFF && a[1] == 0xFF)
            {
                return LanguageFlg == 0 ? "无" : "None";
            }
            return (BCD2Decimal(a[1] << 8 | a[0]) / 10.0).ToString("F1");
        }

        /// <summary>
        /// The inverse of CaculateSubData for a DCS code: "Dooo" and N, or I when bit 6 is set.
        /// </summary>
        private string caculateCDCSS(byte[] a)
        {
            if (a[0] == 0xFF && a[1] == 0xFF)
            {
                return LanguageFlg == 0 ? "无" : "None";
            }
            return "D" + (a[1] & 7) + (a[0] >> 4) + (a[0] & 15) + ((a[1] & 0x40) != 0 ? "I" : "N");
        }

        /// <summary>
        /// Loads the model's firmware file and the DSP file. Each file is scrambled with the
        /// keystream of scrambler() started from the seed 0x1FF; once descrambled it holds the
        /// "W:" data lines and a version line "Vx.y.z".
        /// </summary>
        public static void RefreshFWFile(MODELIDX idx)
        {
            string[] fwPaths = { f_Encrypt_FWFile_M51i_path, f_Encrypt_FWFile_M52i_path, f_Encrypt_FWFile_M31i_path, f_Encrypt_FWFile_M34i_path, f_Encrypt_FWFile_M66i_path, f_Encrypt_FWFile_M69i_path };
            FWFile = LoadUpgradeFile(fwPaths[(int)idx]);
            DSPFile = LoadUpgradeFile(f_Encrypt_DSPFile_path);
        }

        private static ClassUpgradeFileInfo LoadUpgradeFile(string path)
        {
            ClassUpgradeFileInfo file = new ClassUpgradeFileInfo();
            if (!File.Exists(path))
            {
                return file;
            }
            byte[] data = File.ReadAllBytes(path);
            g_Encrypt = 0x1FF;
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= scrambler();
            }
            file.data = data;
            foreach (string line in Encoding.Default.GetString(data).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith("V"))
                {
                    file.Version = line.Trim();
                }
            }
            return file;
        }
    }
}

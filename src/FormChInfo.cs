/*
 * Edits the channel table of a radio configuration in a dialog that works on its own copy of the
 * channels. The constructor first adapts the controls to the digital format in DealNXDNData.
 * FormInit then copies every channel from dataApp.ChList into CHData, and BufDataInit snapshots
 * the emergency-system revert channels and the scan lists. The static CHOptionInfoData.CurrentIdx
 * picks which CHData entry ControlDataInit shows, and the control handlers write into that same
 * entry. Edits reach dataApp.ChList only when OK or the title-bar close copies CHData back, after
 * which BufDataSave checks the snapshot buffers against the new channel types.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace WelnoTix
{
    public partial class FormChInfo : Form
    {
        /// <summary>
        /// Chosen in the constructor from comboBoxKeyItems_ch or comboBoxKeyItems_en. Its position
        /// equals the stored KeyList number (0 for none, n for list n), so the key combo's text is
        /// mapped back to a number through this array.
        /// </summary>
        private string[] comboBoxKeyItems;

        /// <summary>
        /// Working copy of every channel, Form1.MAX_CHANNEL_LIST_CNT entries long, indexed by
        /// CHOptionInfoData.CurrentIdx. Handlers write here, not into dataApp, until OK or the
        /// title-bar close copies it back.
        /// </summary>
        private CHOptionInfoData[] CHData = null;    // 信道数据数组

        /// <summary>
        /// Loaded into comboBox_BandWidth for CH_MIXED and CH_ANALOG channels. The stored Bandwidth
        /// value is the index into whichever list is loaded.
        /// </summary>
        private string[] comboBoxBandWidthItems1 = { "12.5 kHz", "25 kHz" };
        private string[] comboBoxBandWidthNXDN = { "6.25 kHz", "12.5 kHz" };
        /// <summary>
        /// Single-item bandwidth list used for CH_DIGITAL channels.
        /// </summary>
        private string[] comboBoxBandWidthItems2 = { "12.5 kHz" };

        /// <summary>
        /// The _1 lists belong to CH_MIXED, _2 to CH_ANALOG and _3 to CH_DIGITAL, in Chinese and
        /// English. AdmitCriteria stores the index, so the two shared first entries mean the same
        /// thing for every type. A stored 2 only fits the three-entry lists.
        /// </summary>
        internal static readonly string[] comboBoxTxAdmitItems_ch_1 = { "始终", "信道空闲" };
        internal static readonly string[] comboBoxTxAdmitItems_ch_2 = { "始终", "信道空闲", "正确的CTCSS/DCS" };
        internal static readonly string[] comboBoxTxAdmitItems_ch_3 = { "始终", "信道空闲", "可用的彩色码" };
        internal static readonly string[] comboBoxTxAdmitItems_en_1 = { "Always", "Channel Free" };
        internal static readonly string[] comboBoxTxAdmitItems_en_2 = { "Always", "Channel Free", "Correct CTCSS/DCS" };
        internal static readonly string[] comboBoxTxAdmitItems_en_3 = { "Always", "Channel Free", "Color Code" };

        private string[] comboBoxEncryptionType_ch = { "无", "ARC4", "AES128", "AES256", "DES" };
        private string[] comboBoxEncryptionType_en = { "None", "ARC4", "AES128", "AES256", "DES" };

        private string[] comboBoxPowerItems_ch = { "低", "中", "高" };
        private string[] comboBoxPowerItems_en = { "Low", "Middle", "High" };

        private string[] comboBoxPower3Items_ch = { "高", "中", "低" };
        private string[] comboBoxPower3Items_en = { "High", "Middle", "Low" };

        /// <summary>
        /// Seventeen entries: a none entry followed by lists 1 to 16.
        /// comboBox_EncryptionType_SelectedIndexChanged adds entry i + 1 for a filled key slot i.
        /// </summary>
        private string[] comboBoxKeyItems_ch = { "无", "列表1", "列表2", "列表3", "列表4", "列表5", "列表6", "列表7", "列表8", "列表9", "列表10", "列表11", "列表12", "列表13", "列表14", "列表15", "列表16" };
        private string[] comboBoxKeyItems_en = { "None", "List 1", "List 2", "List 3", "List 4", "List 5", "List 6", "List 7", "List 8", "List 9", "List 10", "List 11", "List 12", "List 13", "List 14", "List 15", "List 16" };
        
        
        /// <summary>
        /// Added to a comboBox_CHMode index to get the channel type. It is 0 in the default layout
        /// and 1 after DealNXDNData removes a mode item for NXDN.
        /// </summary>
        private int chTypeOffset = 0;
        /// <summary>
        /// First item of the scan list, emergency system, contact and group combos. Index 0 in
        /// those combos therefore means none, and index n refers to entry n - 1 of the matching
        /// dataApp list.
        /// </summary>
        private string NoneItem = "无";
        private DataApplicationInfo dataApp = null;
        /// <summary>
        /// RevertCh of each emergency system, copied at open and checked by BufDataSave against the
        /// edited channel types.
        /// </summary>
        private int[] bufEmergencySystemReCHList = null;
        /// <summary>
        /// Separate copies of each scan list's priority channels, transmit channel and member list.
        /// BufDataSave prunes these copies.
        /// </summary>
        private ScanInfoData[] bufScanCHList = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormChInfo(DataApplicationInfo data)
        {
            this.dataApp = data;
            InitializeComponent();
            
            // 语言包处理
            if(Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE)
            {
                // NoneItem also fills the none entries in ControlItemInit, so it must be set
                // before FormInit runs.
                NoneItem = "无";
              comboBoxKeyItems = comboBoxKeyItems_ch;                
            }
            else
            {
              NoneItem = "None";
              comboBoxKeyItems = comboBoxKeyItems_en;              
            }
            
            // 确认按钮,取消按钮Visible设置为false
            button_OK.Visible = false;
            // With both buttons hidden, the title-bar close handled in WndProc is the visible way
            // to store the edits.
            button_Cancel.Visible = false;
            // DealNXDNData must run before FormInit. ControlDataInit maps ChType to the mode combo
            // through chTypeOffset and clamps ColorCode against the Maximum set there.
            DealNXDNData();
            FormInit();
            // Wired after FormInit: DealNXDNData sets the value before CHData exists.
            numericUpDown_CC.ValueChanged += numericUpDown_CC_ValueChanged_1;
            
            // Runs last, on the same object that was stored in dataApp.
            BufDataInit(data);
        }
        
        /// <summary>
        /// Fills the two snapshot buffers. Each scan entry gets a new ScanInfoData and a new List
        /// built from ChInfo, so removing members later leaves data.ScanList untouched.
        /// </summary>
        private void BufDataInit(DataApplicationInfo data)
        {
            // The buffer sizes follow the list counts at the moment the dialog opens.
            bufEmergencySystemReCHList = new int[data.DigitalEmergencySysBaseInfo.EmergencySysList.Count];
            for (int i = 0; i < bufEmergencySystemReCHList.Length; i++)
            {
                bufEmergencySystemReCHList[i] = data.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh;
            }

            bufScanCHList = new ScanInfoData[data.ScanList.Count];
            for (int i = 0; i < bufScanCHList.Length; i++)
            {
                bufScanCHList[i] = new ScanInfoData();
                bufScanCHList[i].PriorityCh1 = data.ScanList[i].PriorityCh1;
                bufScanCHList[i].PriorityCh2 = data.ScanList[i].PriorityCh2;
                bufScanCHList[i].TxDesignatedChannel = data.ScanList[i].TxDesignatedChannel;
                bufScanCHList[i].ChInfo = new List<Int32>(data.ScanList[i].ChInfo.ToArray());
            }
        }

        /// <summary>
        /// Runs on OK and on the title-bar close, after CHData has been copied into dataApp.ChList,
        /// so the checks below see the edited channel types and contacts. Changes land in the
        /// buffers filled by BufDataInit.
        /// </summary>
        private void BufDataSave()
        {
            for (int i = 0; i < bufEmergencySystemReCHList.Length; i++)
            {
                // Values 0 and 1 are left alone. A value v above 1 refers to dataApp.ChList[v -
                // 2]; for example, RevertCh 5 is checked against ChList[3].
                if (bufEmergencySystemReCHList[i] > 1)
                {
                    // A revert channel is kept only when the referenced channel is CH_MIXED or
                    // CH_DIGITAL, has a contact, and that contact's Type is 0. Any other case
                    // resets it to 0.
                    if (dataApp.ChList[bufEmergencySystemReCHList[i] - 2].ChType != (int)CHANNELTYPE.CH_MIXED &&
                        dataApp.ChList[bufEmergencySystemReCHList[i] - 2].ChType != (int)CHANNELTYPE.CH_DIGITAL)
                    {
                        bufEmergencySystemReCHList[i] = 0;
                    }
                    else
                    {
                        if (dataApp.ChList[bufEmergencySystemReCHList[i] - 2].ContactIdx == 0)
                        {
                            bufEmergencySystemReCHList[i] = 0;
                        }
                        else
                        {
                           // ContactIdx is a combo index in which 0 is NoneItem, so contact index
                           // n reads ContactsList[n - 1]. For example, ContactIdx 3 looks at
                           // ContactsList[2].
                           if (dataApp.ContactsList[dataApp.ChList[bufEmergencySystemReCHList[i] - 2].ContactIdx-1].Type != (byte)ContactType.GroupCall)
                            {
                                    bufEmergencySystemReCHList[i] = 0;
                           }
                        }
                    }
                }
            }

            for (int i = 0; i < bufScanCHList.Length; i++)
            {
                // Members to drop are collected first and removed in a second pass, because
                // removing from ChInfo while this loop walks it by index would skip entries. A
                // member is dropped when its channel is neither CH_ANALOG nor CH_DIGITAL.
                List<Int32> membersToRemove = new List<int>();
                // Scan members are stored as zero-based ChList indexes, without the offset of two
                // used by the priority, revert and transmit fields.
                for (int j = 0; j < bufScanCHList[i].ChInfo.Count; j++)
                {
                    if (dataApp.ChList[bufScanCHList[i].ChInfo[j]].ChType != (int)CHANNELTYPE.CH_ANALOG && 
                        dataApp.ChList[bufScanCHList[i].ChInfo[j]].ChType != (int)CHANNELTYPE.CH_DIGITAL)
                    {
                        membersToRemove.Add(bufScanCHList[i].ChInfo[j]);
                    }
                }
                for (int j = 0; j < membersToRemove.Count; j++)
                {
                    bufScanCHList[i].ChInfo.Remove(membersToRemove[j]);
                }

                // Priority channels use the offset of two, so PriorityCh1 7 needs member 6 in
                // ChInfo. Losing the first priority also clears the second.
                if (bufScanCHList[i].PriorityCh1 > 1)
                {
                    if (!bufScanCHList[i].ChInfo.Contains(bufScanCHList[i].PriorityCh1 - 2))
                    {
                        bufScanCHList[i].PriorityCh1 = 0;
                        bufScanCHList[i].PriorityCh2 = 0;
                    }
                }
                
                // Checked after the first priority, so it may already be 0 from the step above. In
                // that case this block is skipped.
                if (bufScanCHList[i].PriorityCh2 > 1)
                {
                    if (!bufScanCHList[i].ChInfo.Contains(bufScanCHList[i].PriorityCh2 - 2))
                    {
                        bufScanCHList[i].PriorityCh2 = 0;
                    }
                }

                // The transmit-designated channel uses the same offset of two. It is reset to 0
                // when the referenced channel has type CH_NONE.
                if (bufScanCHList[i].TxDesignatedChannel > 1) 
                {
                    if (dataApp.ChList[bufScanCHList[i].TxDesignatedChannel - 2].ChType == (int)CHANNELTYPE.CH_NONE ||
                        (dataApp.ScanList[i].TxDesignatedChannel - 2) > dataApp.ChList.Length) 
                    {
                        bufScanCHList[i].TxDesignatedChannel = 0;
                    }
                }
            }
        }

         /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FormInit()
        {
            // Builds one fresh CHOptionInfoData per channel and fills it with
            // GeneralFunction.TypePropertyCopy. dataApp.ChList must hold at least
            // Form1.MAX_CHANNEL_LIST_CNT entries.
            CHData = new CHOptionInfoData[Form1.MAX_CHANNEL_LIST_CNT];
            for (int i = 0; i < Form1.MAX_CHANNEL_LIST_CNT; ++i)
            {
                 CHData[i] = new CHOptionInfoData();
                 GeneralFunction.TypePropertyCopy(dataApp.ChList[i], CHData[i]);
            }
            
            // These flags only hide controls. ControlDataInit still loads their values, and their
            // handlers still write to CHData.
            checkBox_TxInterrupt.Visible = Form1.TxInterruptFuncFlg;    //可编程发射
            checkBox_PTTID.Visible = Form1.DisplayFuncFlg;              //可编程PTT ID
            checkBox_Vox.Visible = Form1.VoxFlg;                        //VOX
            label_MessageFormat.Visible = Form1.MsgFuncFlg;             //消息
            comboBox_MessageFormat.Visible = Form1.MsgFuncFlg;          //消息
            
            // 控件初始化
            ControlItemInit();
            
            // 控件数据初始化
            ControlDataInit();
            
            // Index 0 of the encode combo disables QT reverse and reverse burst. Any other index,
            // including -1 for typed text with no matching item, enables them.
            if (comboBox_CTCDCSEnc.SelectedIndex != 0)
            {
                comboBox_QTReverse.Enabled = true;
                checkBox_ReverseBurst.Enabled = true;
            }
            else
            {
                comboBox_QTReverse.Enabled = false;
                checkBox_ReverseBurst.Enabled = false;
            }
        }
        
        /// <summary>
        /// 控件项目初始化
        /// </summary>
        private void ControlItemInit(){
        // 控件选项从各种表单中读取
            comboBox_CHNo.Items.Clear();
            // Items are the numbers 1 to CHData.Length, so a combo index equals the CHData index.
            for (int i = 0; i < CHData.Length; i++)
            {
                comboBox_CHNo.Items.Add(i + 1);
            }

            // NoneItem comes first, so a stored ScanListIdx n refers to dataApp.ScanList[n - 1].
            comboBox_ScanListIdx.Items.Clear();
            comboBox_ScanListIdx.Items.Add(NoneItem);
            for (int i = 0; i < dataApp.ScanList.Count; i++)
            {
                comboBox_ScanListIdx.Items.Add(dataApp.ScanList[i].ScanListAlias);
            }

            comboBox_EmergencySys.Items.Clear();
            comboBox_EmergencySys.Items.Add(NoneItem);
            for (int i = 0; i < dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count; i++)
            {
                comboBox_EmergencySys.Items.Add(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].SystemName);
            }

            comboBox_ContactNameIdx.Items.Clear();
            comboBox_ContactNameIdx.Items.Add(NoneItem);
            for (int i = 0; i < dataApp.ContactsList.Count; i++)
            {
                comboBox_ContactNameIdx.Items.Add(dataApp.ContactsList[i].Name);
            }

            comboBox_GroupList.Items.Clear();
            comboBox_GroupList.Items.Add(NoneItem);
            for (int i = 0; i < dataApp.RxGroupList.Count; i++)
            {
                comboBox_GroupList.Items.Add(dataApp.RxGroupList[i].RxGroupAlias);
            }
            
            
            // The admit list is picked from the current channel's type. For CH_NONE none of the
            // branches runs, and the designer's resource items stay in place.
            if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE)
            {
                
                //语言处理:
                if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_MIXED) 
                {
                    comboBox_TxAdmit.Items.Clear();   
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_1);
                }
                else if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_ANALOG)
                {
                    comboBox_TxAdmit.Items.Clear();
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_2);
                }
                else if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_DIGITAL)
                {
                    comboBox_TxAdmit.Items.Clear();
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_3);
                }
            }
            else
            {
                //语言处理:
                if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_MIXED)
                {
                    comboBox_TxAdmit.Items.Clear();
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_1);
                }
                else if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_ANALOG)
                {
                    comboBox_TxAdmit.Items.Clear();
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_2);
                }
                else if (CHData[CHOptionInfoData.CurrentIdx].ChType == (int)CHANNELTYPE.CH_DIGITAL)
                {
                    comboBox_TxAdmit.Items.Clear();
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_3);
                }
            }
        }

        /// <summary>
        /// 控件数据初始化
        /// </summary>
        private void ControlDataInit()
        {
            // Pushes CHData[CurrentIdx] into the controls. Each assignment fires that control's
            // handler, which writes the value straight back into the same entry, so indexes that
            // are out of range are first clamped in CHData.
            textBox_CHName.Text = CHData[CHOptionInfoData.CurrentIdx].ChAlias;
            // F5 gives five decimals; for example, 146.52 is shown as 146.52000.
            textBox_RxFreq.Text = CHData[CHOptionInfoData.CurrentIdx].RxFreq.ToString("F5");
            textBox_TxFreq.Text = CHData[CHOptionInfoData.CurrentIdx].TxFreq.ToString("F5");
            // Precondition: CurrentIdx must be a valid CHData index, because the three lines above
            // already read CHData[CurrentIdx] before this check.
            if (CHOptionInfoData.CurrentIdx > comboBox_CHNo.Items.Count)
            {
                CHOptionInfoData.CurrentIdx = 0;
            }
            // On the first call the combo moves from -1, so its handler sets CurrentIdx and runs a
            // nested ControlDataInit before this call continues. When called from that handler,
            // the index is already set and no re-entry happens.
            comboBox_CHNo.SelectedIndex = CHOptionInfoData.CurrentIdx;
            // Must come before the bandwidth and admit selections, because its handler refills
            // those two lists for the channel type. In the NXDN layout, ChType 1 maps to index 0.
            // If the index does not change, the handler does not fire and the lists stay as they
            // were.
            comboBox_CHMode.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].ChType - chTypeOffset;
            // Bandwidth index 1 is valid in the two-item lists but not in the single-item
            // CH_DIGITAL list, hence the reset to 0.
            if (CHData[CHOptionInfoData.CurrentIdx].Bandwidth >= comboBox_BandWidth.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].Bandwidth = 0;
            }
            comboBox_BandWidth.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].Bandwidth;
            
            // Guards against scan lists that were deleted since the channel was saved. The stored
            // index is set to 0, which means none.
            if (CHData[CHOptionInfoData.CurrentIdx].ScanListIdx >= comboBox_ScanListIdx.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].ScanListIdx = 0;
            }
            comboBox_ScanListIdx.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].ScanListIdx;
            // Unlike the lists around them, these indexes are not clamped. The stored values must
            // fit the designer's item counts: 10 squelch, 38 TOT, 256 rekey-delay and 2
            // transmit-mode entries.
            comboBox_Sq.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].Sqlv;
            comboBox_TOT.SelectedIndex = CHData[CHOptionInfoData.CurrentIdx].TxTimeOut;
            comboBox_TOTRekeyDelay.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].TxResumeTime;
            comboBox_TxMode.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].TxMode;

            // Its handler rebuilds comboBox_KeyList, so the key combo holds the right lists before
            // the key selection further down.
            comboBox_EncryptionType.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].EncryptionType;
            // The admit list loaded for the channel type may have fewer entries than the stored
            // index. In that case the value is reset to TxAdmitType.ALWAYS before it is selected.
            if (CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria >= comboBox_TxAdmit.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria = (int)TxAdmitType.ALWAYS;
            }
            comboBox_TxAdmit.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria;
            comboBox_TxPowerLv.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].Power;
            checkBox_RxOnly.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].RxOnly);
            // RxOnly and Vox clear each other through their handlers. If both bytes are stored as
            // 1, this line runs last and its handler unchecks RxOnly, so CHData ends with RxOnly 0
            // and VoxEn 1.
            checkBox_Vox.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].VoxEn);
            checkBox_AllowTalkaround.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].AllowTalkaround);
            checkBox_Talkaround.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Talkaround);
            chkAutoScan.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].AutoScan);
            checkBox_TxInterrupt.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].TxIntrrrupt);
            checkBox_LoneWorker.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].LoneWorker);
            checkBox_PrivateCallConf.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].IndCallConfirm);
            checkBox_EmergencyAlarmAck.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].EmergencyAlarmAck);
            // Its handler also enables or disables comboBox_LeaderMS to match.
            checkBox_DCDMSw.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].DCDMSw);
            checkBox_Decode.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode);
            comboBox_LeaderMS.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].LeaderMS;
            comboBox_ToneList.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].ToneList;
            // The same clamp as for the scan list, here for deleted emergency systems, contacts
            // and receive groups.
            if (CHData[CHOptionInfoData.CurrentIdx].EmergencySys >= comboBox_EmergencySys.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].EmergencySys = 0;
            }
            comboBox_EmergencySys.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].EmergencySys;
            if (CHData[CHOptionInfoData.CurrentIdx].ContactIdx >= comboBox_ContactNameIdx.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].ContactIdx = 0;
            }
            comboBox_ContactNameIdx.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].ContactIdx;
            if (CHData[CHOptionInfoData.CurrentIdx].RxGroupIdx >= comboBox_GroupList.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].RxGroupIdx = 0;
            }
            comboBox_GroupList.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].RxGroupIdx;
            comboBox_RepeaterSlot.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].RepeaterSlot;
            comboBox_InCallCriteria.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].InCallCriteria;
            comboBox_MessageFormat.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].MessageFormat;
            // The key is selected by text because the combo lists only filled key lists. For
            // example, KeyList 3 becomes "List 3" in English. If the combo does not offer that
            // text, IndexOf gives -1 and the stored KeyList is kept. KeyList must be at most 16.
            String str = comboBoxKeyItems[CHData[CHOptionInfoData.CurrentIdx].KeyList];
            comboBox_KeyList.SelectedIndex = comboBox_KeyList.Items.IndexOf(str);
            // Only the upper bound is enforced, which is 15 for DMR and 63 for NXDN as set by
            // DealNXDNData.
            if (CHData[CHOptionInfoData.CurrentIdx].ColorCode > numericUpDown_CC.Maximum)
            {
                CHData[CHOptionInfoData.CurrentIdx].ColorCode = (int)numericUpDown_CC.Maximum;
            }
            numericUpDown_CC.Value = CHData[CHOptionInfoData.CurrentIdx].ColorCode;
            // 处理字符串
            if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE)
            {
              // The stored none text is swapped to the current language so that it matches the
              // combo's none item when set as Text below.
              if (CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode == "None")
              {
                CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode = "无";
              }
              if (CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode == "None")
              {
                CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = "无";
              }
            }
            else
            {
              if (CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode == "无")
              {
                CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode = "None";
              }
              if (CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode == "无")
              {
                CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = "None";
              }
            }
            // Set through Text because a typed DCS or CTCSS code may not be one of the list items.
            // The decode combo's SelectedIndexChanged handler is empty, so nothing is written
            // back.
            comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
            comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
            comboBox_QTReverse.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].QTReverse;
            comboBox_RxSignal.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].RxSignalingSys;
            comboBox_TxSignal.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].TxSignalingSys;
            comboBox_NonQTTail.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].NoQTReverse;


            checkBox_Decode1.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode1);
            checkBox_Decode2.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode2);
            checkBox_Decode3.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode3);
            checkBox_Decode4.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode4);
            checkBox_Decode5.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode5);
            checkBox_Decode6.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode6);
            checkBox_Decode7.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode7);
            checkBox_Decode8.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].Decode8);
            checkBox_ReverseBurst.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].DataPL);
            checkBox_PTTID.Checked = GeneralFunction.ByteToBool(CHData[CHOptionInfoData.CurrentIdx].PTTID);
            
            if (comboBox_CTCDCSEnc.SelectedIndex != 0)
            {
                comboBox_QTReverse.Enabled = true;
                checkBox_ReverseBurst.Enabled = true;
            }
            else
            {
                comboBox_QTReverse.Enabled = false;
                checkBox_ReverseBurst.Enabled = false;
            }
                
              
            //如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。  
            if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
            {
                checkBox_AllowTalkaround.Enabled = false;
                checkBox_DCDMSw.Enabled = true;  // 修VRT
            }
            else
            {
                checkBox_AllowTalkaround.Enabled = true;
                // 修VRT
                checkBox_DCDMSw.Checked = false;
                checkBox_DCDMSw.Enabled = false;
            }
        }

        /// <summary>
        /// 信道制选择框的Index改变
        /// </summary>        
        private void comboBox_CHMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index plus chTypeOffset gives the channel type. chTypeOffset is 1 when the
            // NXDN layout has removed one item, so in that layout index 0 maps to type 1.
            if (CHOptionInfoData.CurrentIdx == 0)
            {
                // Channel index 0 cannot be switched to CH_NONE here. The selection is put back
                // to the stored type, and setting the index re-enters this handler with the
                // restored value before the rest runs.
                if ((comboBox_CHMode.SelectedIndex + chTypeOffset) == (int)CHANNELTYPE.CH_NONE)
                {
                    comboBox_CHMode.SelectedIndex = CHData[CHOptionInfoData.CurrentIdx].ChType - chTypeOffset;
                }
            }
            if (comboBox_CTCDCSEnc.SelectedIndex > 0)
            {
                comboBox_QTReverse.Enabled = true;
                checkBox_ReverseBurst.Enabled = true;
            }
            else
            {
                comboBox_QTReverse.Enabled = false;
                checkBox_ReverseBurst.Enabled = false;
            }
            
            // Each branch sets which groups and controls are enabled for the type, reloads the
            // admit and bandwidth lists, and then re-applies the rule that links equal frequencies
            // to the talkaround and DCDMSw state.
            if ((comboBox_CHMode.SelectedIndex + chTypeOffset) == (int)CHANNELTYPE.CH_MIXED)
            {
                groupBox_AnaData.Enabled = true;
                groupBox_DigitalData.Enabled = true;
                comboBox_BandWidth.Enabled = true;
                comboBox_ScanListIdx.Enabled = true;
                comboBox_Sq.Enabled = true;
                comboBox_TOT.Enabled = true;
                comboBox_TOTRekeyDelay.Enabled = true;
                comboBox_TxMode.Enabled = true;
                textBox_CHName.Enabled = true;
                textBox_RxFreq.Enabled = true;
                textBox_TxFreq.Enabled = true;
                comboBox_TxAdmit.Enabled = true;
                comboBox_TxPowerLv.Enabled = true;
                checkBox_RxOnly.Enabled = true;
                //VRT
                checkBox_DCDMSw.Enabled = false;
                // CH_MIXED gets the two-entry admit list. The stored AdmitCriteria is re-selected
                // near the end of this handler, after clamping.
                comboBox_TxAdmit.Items.Clear();
                if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE) 
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_1);
                }
                else
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_1);
                }
                comboBox_BandWidth.Items.Clear();
                comboBox_BandWidth.Items.AddRange(comboBoxBandWidthItems1);
                //如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。 
                if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
                {
                    checkBox_AllowTalkaround.Enabled = false;
                    checkBox_DCDMSw.Enabled = true;  // 修VRT
                }
                else
                {
                    checkBox_AllowTalkaround.Enabled = true;
                    // 修VRT
                    checkBox_DCDMSw.Checked = false;
                    checkBox_DCDMSw.Enabled = false;
                }
                grp_Encryption.Enabled = true;
            }
            else if ((comboBox_CHMode.SelectedIndex + chTypeOffset) == (int)CHANNELTYPE.CH_ANALOG)
            {
                groupBox_AnaData.Enabled = true;
                groupBox_DigitalData.Enabled = false;
                comboBox_BandWidth.Enabled = true;
                comboBox_ScanListIdx.Enabled = true;
                comboBox_Sq.Enabled = true;
                comboBox_TOT.Enabled = true;
                comboBox_TOTRekeyDelay.Enabled = true;
                // The transmit-mode combo is enabled only for CH_MIXED.
                comboBox_TxMode.Enabled = false;
                textBox_CHName.Enabled = true;
                textBox_RxFreq.Enabled = true;
                textBox_TxFreq.Enabled = true;
                comboBox_TxAdmit.Enabled = true;
                comboBox_TxPowerLv.Enabled = true;
                checkBox_RxOnly.Enabled = true;
                // VRT
                checkBox_DCDMSw.Checked = false;
                // The analog list adds the CTCSS/DCS condition as entry 2. The analog branch never
                // re-enables DCDMSw, since the digital group is disabled here.
                comboBox_TxAdmit.Items.Clear();
                if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE) 
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_2);
                }
                else
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_2);
                }
                comboBox_BandWidth.Items.Clear();
                comboBox_BandWidth.Items.AddRange(comboBoxBandWidthItems1);
					//如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。 
                if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
                {
                    checkBox_AllowTalkaround.Enabled = false;
                }
                else
                {
                    checkBox_AllowTalkaround.Enabled = true;
                }
                grp_Encryption.Enabled = false;
            }
            else if ((comboBox_CHMode.SelectedIndex + chTypeOffset) == (int)CHANNELTYPE.CH_DIGITAL)
            {
                groupBox_AnaData.Enabled = false;
                groupBox_DigitalData.Enabled = true;
                comboBox_BandWidth.Enabled = true;
                comboBox_ScanListIdx.Enabled = true;
                comboBox_Sq.Enabled = true;
                comboBox_TOT.Enabled = true;
                comboBox_TOTRekeyDelay.Enabled = true;
                comboBox_TxMode.Enabled = false;
                textBox_CHName.Enabled = true;
                textBox_RxFreq.Enabled = true;
                textBox_TxFreq.Enabled = true;
                comboBox_TxAdmit.Enabled = true;
                comboBox_TxPowerLv.Enabled = true;
                checkBox_RxOnly.Enabled = true;
                comboBox_TxAdmit.Items.Clear();
                if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE)
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_ch_3);
                }
                else
                {
                    comboBox_TxAdmit.Items.AddRange(comboBoxTxAdmitItems_en_3);
                }
                comboBox_BandWidth.Items.Clear();
                // CH_DIGITAL gets one bandwidth entry, so a stored Bandwidth 1 is reset to 0
                // below.
                comboBox_BandWidth.Items.AddRange(comboBoxBandWidthItems2);
                //如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。 
                if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
                {
                    checkBox_AllowTalkaround.Enabled = false;
                    checkBox_DCDMSw.Enabled = true;  // 修VRT
                }
                else
                {
                    checkBox_AllowTalkaround.Enabled = true;
                    // 修VRT
                    checkBox_DCDMSw.Checked = false;
                    checkBox_DCDMSw.Enabled = false;
                }
                grp_Encryption.Enabled = true;
            }
            else if ((comboBox_CHMode.SelectedIndex + chTypeOffset) == (int)CHANNELTYPE.CH_NONE)
            {
                // CH_NONE disables editing but leaves the admit and bandwidth lists from the
                // previous type.
                groupBox_AnaData.Enabled = false;
                groupBox_DigitalData.Enabled = false;
                comboBox_BandWidth.Enabled = false;
                comboBox_ScanListIdx.Enabled = false;
                comboBox_Sq.Enabled = false;
                comboBox_TOT.Enabled = false;
                comboBox_TOTRekeyDelay.Enabled = false;
                comboBox_TxMode.Enabled = false;
                textBox_CHName.Enabled = false;
                textBox_RxFreq.Enabled = false;
                textBox_TxFreq.Enabled = false;
                comboBox_TxAdmit.Enabled = false;
                comboBox_TxPowerLv.Enabled = false;
                checkBox_RxOnly.Enabled = false;
                //VRT
                checkBox_AllowTalkaround.Enabled = false;
            }

            // VRT
            if (!checkBox_DCDMSw.Checked)
            {
                // Set from the final DCDMSw state, because the branches above may have unchecked
                // it.
                comboBox_LeaderMS.Enabled = false;
            }
            else
            {
                comboBox_LeaderMS.Enabled = true;
            }

            // Example: AdmitCriteria 2 kept from an analog channel, then switched to CH_MIXED,
            // gives 2 >= 2 items, so it becomes TxAdmitType.ALWAYS.
            if (CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria >= comboBox_TxAdmit.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria = (int)TxAdmitType.ALWAYS;
            }
            comboBox_TxAdmit.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria;
            
		    // Example: a stored 1 on a channel switched to CH_DIGITAL gives 1 >= 1 item, so it
		    // becomes 0.
		    if (CHData[CHOptionInfoData.CurrentIdx].Bandwidth >= comboBox_BandWidth.Items.Count)
            {
                CHData[CHOptionInfoData.CurrentIdx].Bandwidth = 0;
            }
            comboBox_BandWidth.SelectedIndex = (int)CHData[CHOptionInfoData.CurrentIdx].Bandwidth;

            // Written last, so the restore for channel index 0 at the top still reads the previous
            // type.
            CHData[CHOptionInfoData.CurrentIdx].ChType = (byte)(comboBox_CHMode.SelectedIndex + chTypeOffset);
        }

        /// <summary>
        /// 信道选择索引改变
        /// </summary>
        private void comboBox_CHNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CurrentIdx must change before ControlDataInit assigns the controls. Otherwise the
            // handlers it triggers would write the new channel's values into the previous
            // channel's entry.
            CHOptionInfoData.CurrentIdx = comboBox_CHNo.SelectedIndex;
            ControlDataInit();
        }

        /// <summary>
        /// OK按钮被按下
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // The array elements are references, so after this copy dataApp.ChList and CHData
            // share the same channel objects.
            Array.Copy(CHData, dataApp.ChList, Form1.MAX_CHANNEL_LIST_CNT);
            BufDataSave();
            Close();
        }

        /// <summary>
        /// 带宽
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Bandwidth = (byte)comboBox_BandWidth.SelectedIndex;
        }

        /// <summary>
        /// 扫描列表索引
        /// </summary>
        private void comboBox_ScanListIdx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].ScanListIdx = (byte)comboBox_ScanListIdx.SelectedIndex;
        }

        /// <summary>
        /// 静噪
        /// </summary>
        private void comboBox_Sq_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Sqlv = (byte)comboBox_Sq.SelectedIndex;
        }

        /// <summary>
        /// 发射超时时间
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].TxTimeOut = (byte)comboBox_TOT.SelectedIndex;
        }

        /// <summary>
        /// 发射超时延时时间
        /// </summary>
        private void comboBox_TOTRekeyDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].TxResumeTime = (byte)comboBox_TOTRekeyDelay.SelectedIndex;
        }

        /// <summary>
        /// 发射模式
        /// </summary>
        private void comboBox_TxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].TxMode = (byte)comboBox_TxMode.SelectedIndex;
        }

        /// <summary>
        /// 发射允许条件
        /// </summary>
        private void comboBox_TxAdmit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].AdmitCriteria = (byte)comboBox_TxAdmit.SelectedIndex;
        }

        /// <summary>
        /// 发射功率
        /// </summary>
        private void comboBox_TxPowerLv_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Power = (byte)comboBox_TxPowerLv.SelectedIndex;
        }

        /// <summary>
        /// 仅接收
        /// </summary>
        private void checkBox_RxOnly_CheckedChanged(object sender, EventArgs e)
        {
            // RxOnly and Vox exclude each other. Checking one unchecks and disables the other, and
            // unchecking it re-enables the other.
            if (checkBox_RxOnly.Checked)
            {
                checkBox_Vox.Checked = false;
                checkBox_Vox.Enabled = false;
            }
            else
            {
                checkBox_Vox.Enabled = true;
            }
            CHData[CHOptionInfoData.CurrentIdx].RxOnly = GeneralFunction.BoolToByte(checkBox_RxOnly.Checked);
        }

        /// <summary>
        /// Vox开关
        /// </summary>
        private void checkBox_Vox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Vox.Checked)
            {
                checkBox_RxOnly.Checked = false;
                checkBox_RxOnly.Enabled = false;
            }
            else
            {
                checkBox_RxOnly.Enabled = true;
            }
            CHData[CHOptionInfoData.CurrentIdx].VoxEn = GeneralFunction.BoolToByte(checkBox_Vox.Checked);
        }
        private void checkBox_AllowTalkaround_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].AllowTalkaround = GeneralFunction.BoolToByte(checkBox_AllowTalkaround.Checked);
        }
        private void checkBox_Talkaround_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Talkaround = GeneralFunction.BoolToByte(checkBox_Talkaround.Checked);
        }
        private void chkAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].AutoScan = GeneralFunction.BoolToByte(chkAutoScan.Checked);
        }
        private void checkBox_LoneWorker_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].LoneWorker = GeneralFunction.BoolToByte(checkBox_LoneWorker.Checked);
        }
        private void checkBox_PrivateCallConf_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].IndCallConfirm = GeneralFunction.BoolToByte(checkBox_PrivateCallConf.Checked);
        }
        private void checkBox_EmergencyAlarmAck_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].EmergencyAlarmAck = GeneralFunction.BoolToByte(checkBox_EmergencyAlarmAck.Checked);
        }
        /// <summary>
        /// The LeaderMS combo is editable only while DCDMSw is checked.
        /// </summary>
        private void checkBox_DCDMSw_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DCDMSw.Checked)
            {
                comboBox_LeaderMS.Enabled = false;
            }
            else
            {
                comboBox_LeaderMS.Enabled = true;
            }
            CHData[CHOptionInfoData.CurrentIdx].DCDMSw = GeneralFunction.BoolToByte(checkBox_DCDMSw.Checked);

        }
        private void comboBox_LeaderMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].LeaderMS = (byte)comboBox_LeaderMS.SelectedIndex;
        }
        private void comboBox_EmergencySys_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].EmergencySys = (byte)comboBox_EmergencySys.SelectedIndex;
        }

        private void comboBox_ContactNameIdx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored as ushort. Index 0 is NoneItem, which BufDataSave treats as no contact.
            CHData[CHOptionInfoData.CurrentIdx].ContactIdx = (ushort)comboBox_ContactNameIdx.SelectedIndex;
        }

        private void comboBox_GroupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].RxGroupIdx = (byte)comboBox_GroupList.SelectedIndex;
        }
        private void comboBox_RepeaterSlot_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].RepeaterSlot = (byte)comboBox_RepeaterSlot.SelectedIndex;
        }
        private void comboBox_InCallCriteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].InCallCriteria = (byte)comboBox_InCallCriteria.SelectedIndex;
        }
        private void numericUpDown_CC_ValueChanged(object sender, EventArgs e)
        {
        }
        private void comboBox_CTCSSDCSDec_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_QTReverse_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].QTReverse = (byte)comboBox_QTReverse.SelectedIndex;
        }

        private void comboBox_RxSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RxSignal index 0 disables the eight decode boxes. Their stored values are left as
            // they are.
            if (comboBox_RxSignal.SelectedIndex == 0)
            {
                checkBox_Decode1.Enabled = false;
                checkBox_Decode2.Enabled = false;
                checkBox_Decode3.Enabled = false;
                checkBox_Decode4.Enabled = false;
                checkBox_Decode5.Enabled = false;
                checkBox_Decode6.Enabled = false;
                checkBox_Decode7.Enabled = false;
                checkBox_Decode8.Enabled = false;
            }
            else
            {
                checkBox_Decode1.Enabled = true;
                checkBox_Decode2.Enabled = true;
                checkBox_Decode3.Enabled = true;
                checkBox_Decode4.Enabled = true;
                checkBox_Decode5.Enabled = true;
                checkBox_Decode6.Enabled = true;
                checkBox_Decode7.Enabled = true;
                checkBox_Decode8.Enabled = true;
            }
            CHData[CHOptionInfoData.CurrentIdx].RxSignalingSys = (byte)comboBox_RxSignal.SelectedIndex;
        }
        
        // UserReset后，DPL编码默认为空
        private void comboBox_CTCDCSEnc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only toggles the QT reverse controls. TxSubaudioCode is written by
            // comboBox_CTCDCSEnc_Leave.
            if (comboBox_CTCDCSEnc.SelectedIndex != 0)
            {
                comboBox_QTReverse.Enabled = true;
                checkBox_ReverseBurst.Enabled = true;
            }
            else
            {
                comboBox_QTReverse.Enabled = false;
                checkBox_ReverseBurst.Enabled = false;
            }
        }
        
        
        private void comboBox_NonQTTail_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].NoQTReverse = (byte)comboBox_NonQTTail.SelectedIndex;
        }

        private void comboBox_TxSignal_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].TxSignalingSys = (byte)comboBox_TxSignal.SelectedIndex;
        }

        private void checkBox_Decode1_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode1 = GeneralFunction.BoolToByte(checkBox_Decode1.Checked);
        }

        private void checkBox_Decode5_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode5 = GeneralFunction.BoolToByte(checkBox_Decode5.Checked);
        }

        private void checkBox_Decode2_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode2 = GeneralFunction.BoolToByte(checkBox_Decode2.Checked);
        }

        private void checkBox_Decode6_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode6 = GeneralFunction.BoolToByte(checkBox_Decode6.Checked);
        }

        private void checkBox_Decode3_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode3 = GeneralFunction.BoolToByte(checkBox_Decode3.Checked);
        }

        private void checkBox_Decode7_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode7 = GeneralFunction.BoolToByte(checkBox_Decode7.Checked);
        }

        private void checkBox_Decode4_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode4 = GeneralFunction.BoolToByte(checkBox_Decode4.Checked);
        }

        private void checkBox_Decode8_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode8 = GeneralFunction.BoolToByte(checkBox_Decode8.Checked);
        }

        private void checkBox_ReverseBurst_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].DataPL = GeneralFunction.BoolToByte(checkBox_ReverseBurst.Checked);
        }

        private void textBox_RxFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clamps the typed receive frequency to DataApplicationInfo.MIN_FREQ and MAX_FREQ,
        /// reformats it with five decimals, and copies it to transmit. For example, "146.5" becomes
        /// 146.50000 for both. Text that does not parse throws, and the catch restores the stored
        /// RxFreq.
        /// </summary>
        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_RxFreq.Text) < DataApplicationInfo.MIN_FREQ)
                {
                    textBox_RxFreq.Text = DataApplicationInfo.MIN_FREQ.ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].RxFreq = Convert.ToDecimal(textBox_RxFreq.Text);
                }
                else if (Convert.ToDouble(textBox_RxFreq.Text) > DataApplicationInfo.MAX_FREQ)
                {
                    textBox_RxFreq.Text = DataApplicationInfo.MAX_FREQ.ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].RxFreq = Convert.ToDecimal(textBox_RxFreq.Text);
                }
                else
                {
                    textBox_RxFreq.Text = Convert.ToDouble(textBox_RxFreq.Text).ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].RxFreq = Convert.ToDecimal(textBox_RxFreq.Text);
                }
                // 修VRT
                textBox_TxFreq.Text = textBox_RxFreq.Text;
                // Editing receive overwrites transmit with the same value. After a successful
                // parse the two are equal, so the check below disables AllowTalkaround and enables
                // DCDMSw.
                CHData[CHOptionInfoData.CurrentIdx].TxFreq = Convert.ToDecimal(textBox_TxFreq.Text);
            }
            catch (Exception)
            {
                textBox_RxFreq.Text = CHData[CHOptionInfoData.CurrentIdx].RxFreq.ToString();
            }
            //如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。 
            if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
            {
                checkBox_AllowTalkaround.Enabled = false;
                checkBox_DCDMSw.Enabled = true;  // 修VRT
            }
            else
            {
                checkBox_AllowTalkaround.Enabled = true;
                // 修VRT
                checkBox_DCDMSw.Checked = false;
                checkBox_DCDMSw.Enabled = false;
            }
        }

        /// <summary>
        /// CTCSS/DCS解码编辑框失去输入焦点,判断输入数值是否正确
        /// </summary>
        private void comboBox_CTCSSDCSDec_Leave(object sender, EventArgs e)
        {
            // Accepts a list item, a DCS code, or a CTCSS number. Text that fails parsing,
            // including empty text whose first character cannot be read, lands in the catch and
            // restores the stored code.
            try
            {
                String displaystr = comboBox_CTCSSDCSDec.Text;
                int itemIdx = comboBox_CTCSSDCSDec.Items.IndexOf(displaystr);
                displaystr = displaystr.ToUpper();
                if (itemIdx == -1)
                {
                    double fs = 0;
                    int strlen = displaystr.Length;
                    if ((displaystr[0] == 'D') && (strlen >= 5) && ((displaystr[4] == 'I') || (displaystr[4] == 'N')))
                    {
                        if (displaystr[1] >= '0' && displaystr[1] <= '7' &&
                            displaystr[2] >= '0' && displaystr[2] <= '7' &&
                            displaystr[3] >= '0' && displaystr[3] <= '7' &&
                            (displaystr[4] == 'I' || displaystr[4] == 'N'))
                        {
                            CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode = displaystr;
                            comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
                            return;
                        }
                        else
                        {
                            comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
                        }
                    }
                    else
                    {
                        // A number from 60 to 255 is stored with one decimal; for example, "100"
                        // becomes "100.0". A number such as 300 is rejected and the text is
                        // restored.
                        fs = Double.Parse(displaystr);
                        if (fs >= 60 && fs <= 255)
                        {
                            CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode = fs.ToString("F1");
                            comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
                        }
                        else
                        {
                            comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
                        }
                    }
                }
                else
                {
                    CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode = comboBox_CTCSSDCSDec.Items[itemIdx].ToString();
                }
                // Mirrors the decode code into the encode combo and TxSubaudioCode. An accepted
                // typed DCS code returns earlier and does not reach this mirror.
                comboBox_CTCDCSEnc.Text = comboBox_CTCSSDCSDec.Text;
                CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = comboBox_CTCDCSEnc.Text;
            }
            catch
            {
                comboBox_CTCSSDCSDec.Text = CHData[CHOptionInfoData.CurrentIdx].RxSubaudioCode;
            }
        }
        /// <summary>
        /// CTCSS/DCS编码编辑框失去输入焦点,判断输入数值是否正确
        /// </summary>
        private void comboBox_CTCDCSEnc_Leave(object sender, EventArgs e)
        {
            // The same rules as the decode handler, but the text is upper-cased before the item
            // lookup and nothing is mirrored back. It ends by updating the QT reverse controls.
            try
            {
                String displaystr = comboBox_CTCDCSEnc.Text;
                displaystr = displaystr.ToUpper();
                int itemIdx = comboBox_CTCDCSEnc.Items.IndexOf(displaystr);
                if (itemIdx == -1)
                {
                    double fs = 0;
                    int strlen = displaystr.Length;

                    if ((displaystr[0] == 'D') && (strlen >= 5) && ((displaystr[4] == 'I') || (displaystr[4] == 'N')))
                    {
                        if (displaystr[1] >= '0' && displaystr[1] <= '7' &&
                            displaystr[2] >= '0' && displaystr[2] <= '7' &&
                            displaystr[3] >= '0' && displaystr[3] <= '7' &&
                            (displaystr[4] == 'I' || displaystr[4] == 'N'))
                        {
                            CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = displaystr;
                            comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
                            return;
                        }
                        else
                        {
                            comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
                        }
                    }
                    else
                    {
                        fs = Double.Parse(displaystr);
                        if (fs >= 60 && fs <= 255)
                        {
                            CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = fs.ToString("F1");
                            comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
                        }
                        else
                        {
                            comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
                        }
                    }
                }
                else
                {
                    CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode = comboBox_CTCDCSEnc.Items[itemIdx].ToString();
                }
                if (comboBox_CTCDCSEnc.SelectedIndex != 0)
                {
                    comboBox_QTReverse.Enabled = true;
                    checkBox_ReverseBurst.Enabled = true;
                }
                else
                {
                    comboBox_QTReverse.Enabled = false;
                    checkBox_ReverseBurst.Enabled = false;
                }
            }
            catch
            {
                comboBox_CTCDCSEnc.Text = CHData[CHOptionInfoData.CurrentIdx].TxSubaudioCode;
            }
        }

        /// <summary>
        /// Same clamp and format as receive, but receive is left unchanged. Different frequencies
        /// therefore clear and disable DCDMSw and enable AllowTalkaround.
        /// </summary>
        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_TxFreq.Text) < DataApplicationInfo.MIN_FREQ)
                {
                    textBox_TxFreq.Text = DataApplicationInfo.MIN_FREQ.ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].TxFreq = Convert.ToDecimal(textBox_TxFreq.Text);
                }
                else if (Convert.ToDouble(textBox_TxFreq.Text) > DataApplicationInfo.MAX_FREQ)
                {
                    textBox_TxFreq.Text = DataApplicationInfo.MAX_FREQ.ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].TxFreq = Convert.ToDecimal(textBox_TxFreq.Text);
                }
                else
                {
                    textBox_TxFreq.Text = Convert.ToDouble(textBox_TxFreq.Text).ToString("F5");
                    CHData[CHOptionInfoData.CurrentIdx].TxFreq = Convert.ToDecimal(textBox_TxFreq.Text);
                }
            }
            catch (Exception)
            {
                textBox_TxFreq.Text = CHData[CHOptionInfoData.CurrentIdx].TxFreq.ToString();
            }

            //如果收、发频率一致时，可以使用禁止中转功能；如果收、发频率不一致时，不能使用禁止中转功能，而且允许手台开机即自动为禁止中转功能。 
            if (CHData[CHOptionInfoData.CurrentIdx].RxFreq == CHData[CHOptionInfoData.CurrentIdx].TxFreq)
            {
                checkBox_AllowTalkaround.Enabled = false;
                checkBox_DCDMSw.Enabled = true;          // 修VRT
            }
            else
            {
                checkBox_AllowTalkaround.Enabled = true;
                // 修VRT
                checkBox_DCDMSw.Checked = false;
                checkBox_DCDMSw.Enabled = false;
            }
        }
        private void comboBox_TxSignal_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 信道名称重名检测
        /// </summary>
        private Boolean CheckChListName(String newname)
        {
            // Returns true when any other channel, empty ones included, has exactly the same
            // alias. The comparison is an ordinal, case-sensitive string ==, and the current
            // channel is skipped.
            for (int i = 0; i < CHData.Length; i++)
            {
                if (i == CHOptionInfoData.CurrentIdx)
                {
                    continue;
                }
                else if (CHData[i] == null)
                {
                    continue;
                }
                if (newname == CHData[i].ChAlias)
                {
                    return true;
                }
            }
            return false;
        }
        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            // A duplicate shows the REPEATERNAME message and puts the stored alias back. Otherwise
            // the new alias is stored.
            if (CheckChListName(textBox_CHName.Text) == false)
            {
                CHData[CHOptionInfoData.CurrentIdx].ChAlias = textBox_CHName.Text;
            }
            else
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MarkedWordsInfo.REPEATERNAME]);
                textBox_CHName.Text = CHData[CHOptionInfoData.CurrentIdx].ChAlias;
            }
        }

        /// <summary>
        /// Cancel按钮被按下
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void button_Help_Click(object sender, EventArgs e)
        {
            String helpFilePath = "";
            if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE) 
            {
                // The help file path comes from Form1 per language, and each language opens its
                // own topic.
                helpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathch;
                Help.ShowHelp(this, helpFilePath, "编辑\\信道信息.htm");
            }
            else
            {
                helpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathen;
                Help.ShowHelp(this, helpFilePath, "Edit\\Channel Information.htm");
            }
        }

        private void checkBox_TxInterrupt_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].TxIntrrrupt = GeneralFunction.BoolToByte(checkBox_TxInterrupt.Checked);
        }

        private void comboBox_MessageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].MessageFormat = (byte)comboBox_MessageFormat.SelectedIndex;
        }

        private void checkBox_PTTID_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].PTTID = GeneralFunction.BoolToByte(checkBox_PTTID.Checked);
        }

        /// <summary>
        /// Shared by most combos in the designer. Marking every typed character handled stops text
        /// entry, while selection still works through the list and the arrow keys, which arrive as
        /// KeyDown.
        /// </summary>
        private void comboBox_TxMode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        // 用于回车按键处理
        // 将\r转化为TAB
        private void FormChInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control. SendKeys then
            // moves focus as Tab would.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void FormChInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void comboBox_CHNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void comboBox_KeyList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key combo holds only filled lists, so its index differs from the list number.
            // The text is mapped back through comboBoxKeyItems. Example: with items None, List 1,
            // List 3, picking "List 3" stores 3. A cleared selection (a stored list the combo does
            // not offer) keeps the stored list.
            if (comboBox_KeyList.SelectedIndex < 0)
            {
                return;
            }
            CHData[CHOptionInfoData.CurrentIdx].KeyList = Convert.ToByte(Array.IndexOf<String>(comboBoxKeyItems, comboBox_KeyList.Text));
        }

        private void checkBox_Decode_CheckedChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].Decode = GeneralFunction.BoolToByte(checkBox_Decode.Checked);
        }

        /// <summary>
        /// Rebuilds the key combo as the none entry plus one entry per filled key slot of the
        /// chosen algorithm, where slot i maps to comboBoxKeyItems[i + 1]. Index 0 adds no lists.
        /// </summary>
        private void comboBox_EncryptionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].EncryptionType = (byte)comboBox_EncryptionType.SelectedIndex;
            comboBox_KeyList.Items.Clear();
            comboBox_KeyList.Items.Add(comboBoxKeyItems[0]);
            // Read before the rebuild so the stored list can be checked against the new items.
            String str = comboBoxKeyItems[CHData[CHOptionInfoData.CurrentIdx].KeyList];

            if (comboBox_EncryptionType.SelectedIndex == 1)
            {
                for (int i = 0; i < (int)EncryptionAlg.ARC4_COUNT; i++)
                {
                    // 只添加已填充数据的列表
                    if (dataApp.ARCAlgorithmList[i].Length > 0)
                    {
                        comboBox_KeyList.Items.Add(comboBoxKeyItems[i + 1]);
                    }
                }
            }
            else if (comboBox_EncryptionType.SelectedIndex == 2)
            {
               for (int i = 0; i < (int)EncryptionAlg.AES128_COUNT; i++)
                {
                    if (dataApp.AES128AlgorithmList[i].Length > 0)
                    {
                        comboBox_KeyList.Items.Add(comboBoxKeyItems[i + 1]);
                    }
                }
            }
            else if (comboBox_EncryptionType.SelectedIndex == 3)
            {
                for (int i = 0; i < (int)EncryptionAlg.AES256_COUNT; i++)
                {
                    if (dataApp.AES256AlgorithmList[i].Length > 0)
                    {
                        comboBox_KeyList.Items.Add(comboBoxKeyItems[i + 1]);
                    }
                }
            }
            
            // If the stored list is no longer offered, index 0 is selected and the key handler
            // stores 0. Otherwise the selection is left for ControlDataInit, which selects it by
            // text.
            if (!comboBox_KeyList.Items.Contains(str))
            {
                comboBox_KeyList.SelectedIndex = 0;
            }
        }

        private void comboBox_ToneList_SelectedIndexChanged(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].ToneList = (byte) comboBox_ToneList.SelectedIndex;
        }

        /// <summary>
        /// The low four bits of wParam are used by the system, hence the mask. On a title-bar close
        /// the edits are committed the same way as OK, and base.WndProc is not called for that
        /// message.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            // WM_SYSCOMMAND - SC_CLOSE
            if (message.Msg == 0x0112 && ((int)message.WParam & 0xFFF0) == 0xF060)
            {
                Array.Copy(CHData, dataApp.ChList, Form1.MAX_CHANNEL_LIST_CNT);
                BufDataSave();
                Close();
            }
            else
                base.WndProc(ref message);
        }

        /// <summary>
        /// Wired in the constructor after FormInit, because DealNXDNData sets the value while
        /// CHData is still null.
        /// </summary>
        private void numericUpDown_CC_ValueChanged_1(object sender, EventArgs e)
        {
            CHData[CHOptionInfoData.CurrentIdx].ColorCode = (int)numericUpDown_CC.Value;
        }

        // DMR模式 15个彩色码
        // NXDN模式 64个RAN码
      private void DealNXDNData()
		{
			if (Form1.LanguageFlg == (int)LanguageChangeInfo.CHINESE)
			{
				{
					// NXDN ('N') relabels mode item 2, removes the Auto item and sets chTypeOffset to 1
					// so combo indexes still map to channel types. The code limit becomes 63
					// instead of 15, and encryption is hidden.
					if (dataApp.GeneralSetInfo.DigFormat == 'N')
					{
						comboBox_CHMode.Items[2] = "数字NXDN";
						comboBox_CHMode.Items.Remove("自动");
						label_CC.Text			 = "RAN码";	
						
                        numericUpDown_CC.KeyValueRulers = new Dictionary<decimal, string>() { {numericUpDown_CC.Minimum,"无"} };
                      	// A static field on Form1, applied to numericUpDown_CC.Maximum at the end
                      	// of this method.
                      	Form1.colorCodeNum = 63;
						grp_Encryption.Visible	= false;		
						chTypeOffset = 1;
					}
					else
					{
						comboBox_CHMode.Items[2] = "数字DMR";
						label_CC.Text			= "彩色码";
						Form1.colorCodeNum = 15;
						grp_Encryption.Visible = true;
						chTypeOffset = 0;
					}
				}
			}
			else
			{
				{
					if (dataApp.GeneralSetInfo.DigFormat == 'N')
					{
						comboBox_CHMode.Items[2] = "Digital NXDN";
						comboBox_CHMode.Items.Remove("Auto");
						label_CC.Text	  =	"RAN Code";
                        numericUpDown_CC.KeyValueRulers = new Dictionary<decimal, string>() { { numericUpDown_CC.Minimum, "None" } };
                      	Form1.colorCodeNum = 63;
						grp_Encryption.Visible = false;
						chTypeOffset = 1;
					}
					else
					{
						comboBox_CHMode.Items[2] = "Digital DMR";
						label_CC.Text		= "Color Code";
						Form1.colorCodeNum = 15;
						grp_Encryption.Visible = true;
						chTypeOffset = 0;
					}
				}
			}

					// Applied in both languages: NXDN hides the DCDMSw, repeater-slot and LeaderMS
					// controls.
					if (dataApp.GeneralSetInfo.DigFormat == 'N')
					{
						checkBox_DCDMSw.Visible = false;
						label_RepeaterSlot.Visible = false;
						comboBox_RepeaterSlot.Visible = false;
						label_LeaderMS.Visible = false;
						comboBox_LeaderMS.Visible = false;
					}
					else
					{
						checkBox_DCDMSw.Visible = true;
						label_RepeaterSlot.Visible = true;
						comboBox_RepeaterSlot.Visible = true;
						label_LeaderMS.Visible = true;
						comboBox_LeaderMS.Visible = true;
					}

			// Value 1 lies within both limits (15 and 63), so lowering or raising Maximum
			// afterwards keeps it unchanged. ControlDataInit later replaces it with the stored
			// code.
			numericUpDown_CC.Value = 1;
						numericUpDown_CC.Maximum = Form1.colorCodeNum;
		}

    }
}

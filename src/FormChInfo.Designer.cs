namespace WelnoTix
{
    partial class FormChInfo
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChInfo));
            this.groupBox_DigitalData = new System.Windows.Forms.GroupBox();
            this.numericUpDown_CC = new CustomControls.NumericUpDownEx();
            this.grp_Encryption = new System.Windows.Forms.GroupBox();
            this.comboBox_KeyList = new System.Windows.Forms.ComboBox();
            this.label_EncryptionType = new System.Windows.Forms.Label();
            this.label_KeyList = new System.Windows.Forms.Label();
            this.checkBox_Decode = new System.Windows.Forms.CheckBox();
            this.comboBox_EncryptionType = new System.Windows.Forms.ComboBox();
            this.comboBox_MessageFormat = new System.Windows.Forms.ComboBox();
            this.label_MessageFormat = new System.Windows.Forms.Label();
            this.checkBox_TxInterrupt = new System.Windows.Forms.CheckBox();
            this.comboBox_InCallCriteria = new System.Windows.Forms.ComboBox();
            this.label_InCallCriteria = new System.Windows.Forms.Label();
            this.comboBox_RepeaterSlot = new System.Windows.Forms.ComboBox();
            this.label_RepeaterSlot = new System.Windows.Forms.Label();
            this.comboBox_GroupList = new System.Windows.Forms.ComboBox();
            this.label_GroupList = new System.Windows.Forms.Label();
            this.checkBox_EmergencyAlarmAck = new System.Windows.Forms.CheckBox();
            this.checkBox_PrivateCallConf = new System.Windows.Forms.CheckBox();
            this.checkBox_LoneWorker = new System.Windows.Forms.CheckBox();
            this.checkBox_DCDMSw = new System.Windows.Forms.CheckBox();
            this.label_CC = new System.Windows.Forms.Label();
            this.comboBox_EmergencySys = new System.Windows.Forms.ComboBox();
            this.label_EmergencySys = new System.Windows.Forms.Label();
            this.comboBox_LeaderMS = new System.Windows.Forms.ComboBox();
            this.label_LeaderMS = new System.Windows.Forms.Label();
            this.comboBox_ContactNameIdx = new System.Windows.Forms.ComboBox();
            this.label_ContactNameIdx = new System.Windows.Forms.Label();
            this.numericUpDown_CC1 = new System.Windows.Forms.NumericUpDown();
            this.label_RxFreq = new System.Windows.Forms.Label();
            this.groupBox_AnaData = new System.Windows.Forms.GroupBox();
            this.checkBox_PTTID = new System.Windows.Forms.CheckBox();
            this.checkBox_ReverseBurst = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode8 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode7 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode6 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Decode1 = new System.Windows.Forms.CheckBox();
            this.comboBox_NonQTTail = new System.Windows.Forms.ComboBox();
            this.label_NonQTTail = new System.Windows.Forms.Label();
            this.comboBox_TxSignal = new System.Windows.Forms.ComboBox();
            this.label_TxSignal = new System.Windows.Forms.Label();
            this.comboBox_CTCDCSEnc = new System.Windows.Forms.ComboBox();
            this.label_CTCDCSEnc = new System.Windows.Forms.Label();
            this.comboBox_RxSignal = new System.Windows.Forms.ComboBox();
            this.label_RxSignal = new System.Windows.Forms.Label();
            this.comboBox_QTReverse = new System.Windows.Forms.ComboBox();
            this.label_QTReverse = new System.Windows.Forms.Label();
            this.comboBox_CTCSSDCSDec = new System.Windows.Forms.ComboBox();
            this.label_CTCSSDCSDec = new System.Windows.Forms.Label();
            this.numericUpDown_DMR_TOTRecovery = new System.Windows.Forms.NumericUpDown();
            this.label_DMR_TOTRecovery = new System.Windows.Forms.Label();
            this.comboBox_TxAdmit = new System.Windows.Forms.ComboBox();
            this.label_TxAdmit = new System.Windows.Forms.Label();
            this.comboBox_TxPowerLv = new System.Windows.Forms.ComboBox();
            this.label_TxPowerLv = new System.Windows.Forms.Label();
            this.label_TxFreq = new System.Windows.Forms.Label();
            this.groupBox_DAData = new System.Windows.Forms.GroupBox();
            this.chkAutoScan = new System.Windows.Forms.CheckBox();
            this.comboBox_ToneList = new System.Windows.Forms.ComboBox();
            this.label_ToneList = new System.Windows.Forms.Label();
            this.checkBox_Talkaround = new System.Windows.Forms.CheckBox();
            this.checkBox_AllowTalkaround = new System.Windows.Forms.CheckBox();
            this.comboBox_TxMode = new System.Windows.Forms.ComboBox();
            this.label_TxMode = new System.Windows.Forms.Label();
            this.comboBox_TOTRekeyDelay = new System.Windows.Forms.ComboBox();
            this.label_TOTRekeyDelay = new System.Windows.Forms.Label();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.comboBox_Sq = new System.Windows.Forms.ComboBox();
            this.label_Sq = new System.Windows.Forms.Label();
            this.comboBox_ScanListIdx = new System.Windows.Forms.ComboBox();
            this.label_ScanListIdx = new System.Windows.Forms.Label();
            this.comboBox_BandWidth = new System.Windows.Forms.ComboBox();
            this.label_BandWidth = new System.Windows.Forms.Label();
            this.comboBox_CHMode = new System.Windows.Forms.ComboBox();
            this.label_CHMode = new System.Windows.Forms.Label();
            this.comboBox_CHNo = new System.Windows.Forms.ComboBox();
            this.label_CHNo = new System.Windows.Forms.Label();
            this.textBox_TxFreq = new System.Windows.Forms.TextBox();
            this.textBox_RxFreq = new System.Windows.Forms.TextBox();
            this.checkBox_Vox = new System.Windows.Forms.CheckBox();
            this.checkBox_RxOnly = new System.Windows.Forms.CheckBox();
            this.textBox_CHName = new System.Windows.Forms.TextBox();
            this.label_CHName = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.groupBox_DigitalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CC)).BeginInit();
            this.grp_Encryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CC1)).BeginInit();
            this.groupBox_AnaData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DMR_TOTRecovery)).BeginInit();
            this.groupBox_DAData.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DigitalData
            // 
            this.groupBox_DigitalData.Controls.Add(this.numericUpDown_CC);
            this.groupBox_DigitalData.Controls.Add(this.grp_Encryption);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_MessageFormat);
            this.groupBox_DigitalData.Controls.Add(this.label_MessageFormat);
            this.groupBox_DigitalData.Controls.Add(this.checkBox_TxInterrupt);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_InCallCriteria);
            this.groupBox_DigitalData.Controls.Add(this.label_InCallCriteria);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_RepeaterSlot);
            this.groupBox_DigitalData.Controls.Add(this.label_RepeaterSlot);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_GroupList);
            this.groupBox_DigitalData.Controls.Add(this.label_GroupList);
            this.groupBox_DigitalData.Controls.Add(this.checkBox_EmergencyAlarmAck);
            this.groupBox_DigitalData.Controls.Add(this.checkBox_PrivateCallConf);
            this.groupBox_DigitalData.Controls.Add(this.checkBox_LoneWorker);
            this.groupBox_DigitalData.Controls.Add(this.checkBox_DCDMSw);
            this.groupBox_DigitalData.Controls.Add(this.label_CC);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_EmergencySys);
            this.groupBox_DigitalData.Controls.Add(this.label_EmergencySys);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_LeaderMS);
            this.groupBox_DigitalData.Controls.Add(this.label_LeaderMS);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_ContactNameIdx);
            this.groupBox_DigitalData.Controls.Add(this.label_ContactNameIdx);
            resources.ApplyResources(this.groupBox_DigitalData, "groupBox_DigitalData");
            this.groupBox_DigitalData.Name = "groupBox_DigitalData";
            this.groupBox_DigitalData.TabStop = false;
            // 
            // numericUpDown_CC
            // 
            this.numericUpDown_CC.KeyValueRulers = ((System.Collections.Generic.Dictionary<decimal, string>)(resources.GetObject("numericUpDown_CC.KeyValueRulers")));
            resources.ApplyResources(this.numericUpDown_CC, "numericUpDown_CC");
            this.numericUpDown_CC.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_CC.Name = "numericUpDown_CC";
            // 
            // grp_Encryption
            // 
            this.grp_Encryption.Controls.Add(this.comboBox_KeyList);
            this.grp_Encryption.Controls.Add(this.label_EncryptionType);
            this.grp_Encryption.Controls.Add(this.label_KeyList);
            this.grp_Encryption.Controls.Add(this.checkBox_Decode);
            this.grp_Encryption.Controls.Add(this.comboBox_EncryptionType);
            resources.ApplyResources(this.grp_Encryption, "grp_Encryption");
            this.grp_Encryption.Name = "grp_Encryption";
            this.grp_Encryption.TabStop = false;
            // 
            // comboBox_KeyList
            // 
            this.comboBox_KeyList.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_KeyList.FormattingEnabled = true;
            this.comboBox_KeyList.Items.AddRange(new object[] {
            resources.GetString("comboBox_KeyList.Items"),
            resources.GetString("comboBox_KeyList.Items1"),
            resources.GetString("comboBox_KeyList.Items2"),
            resources.GetString("comboBox_KeyList.Items3"),
            resources.GetString("comboBox_KeyList.Items4"),
            resources.GetString("comboBox_KeyList.Items5"),
            resources.GetString("comboBox_KeyList.Items6"),
            resources.GetString("comboBox_KeyList.Items7"),
            resources.GetString("comboBox_KeyList.Items8"),
            resources.GetString("comboBox_KeyList.Items9"),
            resources.GetString("comboBox_KeyList.Items10"),
            resources.GetString("comboBox_KeyList.Items11"),
            resources.GetString("comboBox_KeyList.Items12"),
            resources.GetString("comboBox_KeyList.Items13"),
            resources.GetString("comboBox_KeyList.Items14"),
            resources.GetString("comboBox_KeyList.Items15"),
            resources.GetString("comboBox_KeyList.Items16")});
            resources.ApplyResources(this.comboBox_KeyList, "comboBox_KeyList");
            this.comboBox_KeyList.Name = "comboBox_KeyList";
            this.comboBox_KeyList.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeyList_SelectedIndexChanged);
            // 
            // label_EncryptionType
            // 
            resources.ApplyResources(this.label_EncryptionType, "label_EncryptionType");
            this.label_EncryptionType.Name = "label_EncryptionType";
            // 
            // label_KeyList
            // 
            resources.ApplyResources(this.label_KeyList, "label_KeyList");
            this.label_KeyList.Name = "label_KeyList";
            // 
            // checkBox_Decode
            // 
            resources.ApplyResources(this.checkBox_Decode, "checkBox_Decode");
            this.checkBox_Decode.Name = "checkBox_Decode";
            this.checkBox_Decode.UseVisualStyleBackColor = true;
            this.checkBox_Decode.CheckedChanged += new System.EventHandler(this.checkBox_Decode_CheckedChanged);
            // 
            // comboBox_EncryptionType
            // 
            this.comboBox_EncryptionType.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_EncryptionType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_EncryptionType, "comboBox_EncryptionType");
            this.comboBox_EncryptionType.Items.AddRange(new object[] {
            resources.GetString("comboBox_EncryptionType.Items"),
            resources.GetString("comboBox_EncryptionType.Items1"),
            resources.GetString("comboBox_EncryptionType.Items2"),
            resources.GetString("comboBox_EncryptionType.Items3")});
            this.comboBox_EncryptionType.Name = "comboBox_EncryptionType";
            this.comboBox_EncryptionType.SelectedIndexChanged += new System.EventHandler(this.comboBox_EncryptionType_SelectedIndexChanged);
            // 
            // comboBox_MessageFormat
            // 
            this.comboBox_MessageFormat.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_MessageFormat.FormattingEnabled = true;
            this.comboBox_MessageFormat.Items.AddRange(new object[] {
            resources.GetString("comboBox_MessageFormat.Items"),
            resources.GetString("comboBox_MessageFormat.Items1")});
            resources.ApplyResources(this.comboBox_MessageFormat, "comboBox_MessageFormat");
            this.comboBox_MessageFormat.Name = "comboBox_MessageFormat";
            this.comboBox_MessageFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_MessageFormat_SelectedIndexChanged);
            this.comboBox_MessageFormat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_MessageFormat
            // 
            resources.ApplyResources(this.label_MessageFormat, "label_MessageFormat");
            this.label_MessageFormat.Name = "label_MessageFormat";
            // 
            // checkBox_TxInterrupt
            // 
            resources.ApplyResources(this.checkBox_TxInterrupt, "checkBox_TxInterrupt");
            this.checkBox_TxInterrupt.Name = "checkBox_TxInterrupt";
            this.checkBox_TxInterrupt.UseVisualStyleBackColor = true;
            this.checkBox_TxInterrupt.CheckedChanged += new System.EventHandler(this.checkBox_TxInterrupt_CheckedChanged);
            // 
            // comboBox_InCallCriteria
            // 
            this.comboBox_InCallCriteria.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_InCallCriteria.FormattingEnabled = true;
            this.comboBox_InCallCriteria.Items.AddRange(new object[] {
            resources.GetString("comboBox_InCallCriteria.Items"),
            resources.GetString("comboBox_InCallCriteria.Items1")});
            resources.ApplyResources(this.comboBox_InCallCriteria, "comboBox_InCallCriteria");
            this.comboBox_InCallCriteria.Name = "comboBox_InCallCriteria";
            this.comboBox_InCallCriteria.SelectedIndexChanged += new System.EventHandler(this.comboBox_InCallCriteria_SelectedIndexChanged);
            this.comboBox_InCallCriteria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_InCallCriteria
            // 
            resources.ApplyResources(this.label_InCallCriteria, "label_InCallCriteria");
            this.label_InCallCriteria.Name = "label_InCallCriteria";
            // 
            // comboBox_RepeaterSlot
            // 
            this.comboBox_RepeaterSlot.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_RepeaterSlot.FormattingEnabled = true;
            this.comboBox_RepeaterSlot.Items.AddRange(new object[] {
            resources.GetString("comboBox_RepeaterSlot.Items"),
            resources.GetString("comboBox_RepeaterSlot.Items1")});
            resources.ApplyResources(this.comboBox_RepeaterSlot, "comboBox_RepeaterSlot");
            this.comboBox_RepeaterSlot.Name = "comboBox_RepeaterSlot";
            this.comboBox_RepeaterSlot.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeaterSlot_SelectedIndexChanged);
            this.comboBox_RepeaterSlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_RepeaterSlot
            // 
            resources.ApplyResources(this.label_RepeaterSlot, "label_RepeaterSlot");
            this.label_RepeaterSlot.Name = "label_RepeaterSlot";
            // 
            // comboBox_GroupList
            // 
            this.comboBox_GroupList.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_GroupList.FormattingEnabled = true;
            this.comboBox_GroupList.Items.AddRange(new object[] {
            resources.GetString("comboBox_GroupList.Items"),
            resources.GetString("comboBox_GroupList.Items1"),
            resources.GetString("comboBox_GroupList.Items2"),
            resources.GetString("comboBox_GroupList.Items3"),
            resources.GetString("comboBox_GroupList.Items4")});
            resources.ApplyResources(this.comboBox_GroupList, "comboBox_GroupList");
            this.comboBox_GroupList.Name = "comboBox_GroupList";
            this.comboBox_GroupList.SelectedIndexChanged += new System.EventHandler(this.comboBox_GroupList_SelectedIndexChanged);
            this.comboBox_GroupList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_GroupList
            // 
            resources.ApplyResources(this.label_GroupList, "label_GroupList");
            this.label_GroupList.Name = "label_GroupList";
            // 
            // checkBox_EmergencyAlarmAck
            // 
            resources.ApplyResources(this.checkBox_EmergencyAlarmAck, "checkBox_EmergencyAlarmAck");
            this.checkBox_EmergencyAlarmAck.Name = "checkBox_EmergencyAlarmAck";
            this.checkBox_EmergencyAlarmAck.UseVisualStyleBackColor = true;
            this.checkBox_EmergencyAlarmAck.CheckedChanged += new System.EventHandler(this.checkBox_EmergencyAlarmAck_CheckedChanged);
            // 
            // checkBox_PrivateCallConf
            // 
            resources.ApplyResources(this.checkBox_PrivateCallConf, "checkBox_PrivateCallConf");
            this.checkBox_PrivateCallConf.Name = "checkBox_PrivateCallConf";
            this.checkBox_PrivateCallConf.UseVisualStyleBackColor = true;
            this.checkBox_PrivateCallConf.CheckedChanged += new System.EventHandler(this.checkBox_PrivateCallConf_CheckedChanged);
            // 
            // checkBox_LoneWorker
            // 
            resources.ApplyResources(this.checkBox_LoneWorker, "checkBox_LoneWorker");
            this.checkBox_LoneWorker.Name = "checkBox_LoneWorker";
            this.checkBox_LoneWorker.UseVisualStyleBackColor = true;
            this.checkBox_LoneWorker.CheckedChanged += new System.EventHandler(this.checkBox_LoneWorker_CheckedChanged);
            // 
            // checkBox_DCDMSw
            // 
            resources.ApplyResources(this.checkBox_DCDMSw, "checkBox_DCDMSw");
            this.checkBox_DCDMSw.Name = "checkBox_DCDMSw";
            this.checkBox_DCDMSw.UseVisualStyleBackColor = true;
            this.checkBox_DCDMSw.CheckedChanged += new System.EventHandler(this.checkBox_DCDMSw_CheckedChanged);
            // 
            // label_CC
            // 
            resources.ApplyResources(this.label_CC, "label_CC");
            this.label_CC.Name = "label_CC";
            // 
            // comboBox_EmergencySys
            // 
            this.comboBox_EmergencySys.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_EmergencySys.FormattingEnabled = true;
            this.comboBox_EmergencySys.Items.AddRange(new object[] {
            resources.GetString("comboBox_EmergencySys.Items"),
            resources.GetString("comboBox_EmergencySys.Items1"),
            resources.GetString("comboBox_EmergencySys.Items2"),
            resources.GetString("comboBox_EmergencySys.Items3")});
            resources.ApplyResources(this.comboBox_EmergencySys, "comboBox_EmergencySys");
            this.comboBox_EmergencySys.Name = "comboBox_EmergencySys";
            this.comboBox_EmergencySys.SelectedIndexChanged += new System.EventHandler(this.comboBox_EmergencySys_SelectedIndexChanged);
            this.comboBox_EmergencySys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_EmergencySys
            // 
            resources.ApplyResources(this.label_EmergencySys, "label_EmergencySys");
            this.label_EmergencySys.Name = "label_EmergencySys";
            // 
            // comboBox_LeaderMS
            // 
            this.comboBox_LeaderMS.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_LeaderMS.FormattingEnabled = true;
            this.comboBox_LeaderMS.Items.AddRange(new object[] {
            resources.GetString("comboBox_LeaderMS.Items"),
            resources.GetString("comboBox_LeaderMS.Items1")});
            resources.ApplyResources(this.comboBox_LeaderMS, "comboBox_LeaderMS");
            this.comboBox_LeaderMS.Name = "comboBox_LeaderMS";
            this.comboBox_LeaderMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_LeaderMS_SelectedIndexChanged);
            this.comboBox_LeaderMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_LeaderMS
            // 
            resources.ApplyResources(this.label_LeaderMS, "label_LeaderMS");
            this.label_LeaderMS.Name = "label_LeaderMS";
            // 
            // comboBox_ContactNameIdx
            // 
            this.comboBox_ContactNameIdx.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_ContactNameIdx.FormattingEnabled = true;
            this.comboBox_ContactNameIdx.Items.AddRange(new object[] {
            resources.GetString("comboBox_ContactNameIdx.Items"),
            resources.GetString("comboBox_ContactNameIdx.Items1")});
            resources.ApplyResources(this.comboBox_ContactNameIdx, "comboBox_ContactNameIdx");
            this.comboBox_ContactNameIdx.Name = "comboBox_ContactNameIdx";
            this.comboBox_ContactNameIdx.SelectedIndexChanged += new System.EventHandler(this.comboBox_ContactNameIdx_SelectedIndexChanged);
            this.comboBox_ContactNameIdx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_ContactNameIdx
            // 
            resources.ApplyResources(this.label_ContactNameIdx, "label_ContactNameIdx");
            this.label_ContactNameIdx.Name = "label_ContactNameIdx";
            // 
            // numericUpDown_CC1
            // 
            resources.ApplyResources(this.numericUpDown_CC1, "numericUpDown_CC1");
            this.numericUpDown_CC1.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_CC1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_CC1.Name = "numericUpDown_CC1";
            this.numericUpDown_CC1.ValueChanged += new System.EventHandler(this.numericUpDown_CC_ValueChanged);
            // 
            // label_RxFreq
            // 
            resources.ApplyResources(this.label_RxFreq, "label_RxFreq");
            this.label_RxFreq.Name = "label_RxFreq";
            // 
            // groupBox_AnaData
            // 
            this.groupBox_AnaData.Controls.Add(this.checkBox_PTTID);
            this.groupBox_AnaData.Controls.Add(this.checkBox_ReverseBurst);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode8);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode7);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode6);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode5);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode4);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode3);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode2);
            this.groupBox_AnaData.Controls.Add(this.checkBox_Decode1);
            this.groupBox_AnaData.Controls.Add(this.comboBox_NonQTTail);
            this.groupBox_AnaData.Controls.Add(this.label_NonQTTail);
            this.groupBox_AnaData.Controls.Add(this.comboBox_TxSignal);
            this.groupBox_AnaData.Controls.Add(this.label_TxSignal);
            this.groupBox_AnaData.Controls.Add(this.comboBox_CTCDCSEnc);
            this.groupBox_AnaData.Controls.Add(this.label_CTCDCSEnc);
            this.groupBox_AnaData.Controls.Add(this.comboBox_RxSignal);
            this.groupBox_AnaData.Controls.Add(this.label_RxSignal);
            this.groupBox_AnaData.Controls.Add(this.comboBox_QTReverse);
            this.groupBox_AnaData.Controls.Add(this.label_QTReverse);
            this.groupBox_AnaData.Controls.Add(this.comboBox_CTCSSDCSDec);
            this.groupBox_AnaData.Controls.Add(this.label_CTCSSDCSDec);
            this.groupBox_AnaData.Controls.Add(this.numericUpDown_DMR_TOTRecovery);
            this.groupBox_AnaData.Controls.Add(this.label_DMR_TOTRecovery);
            resources.ApplyResources(this.groupBox_AnaData, "groupBox_AnaData");
            this.groupBox_AnaData.Name = "groupBox_AnaData";
            this.groupBox_AnaData.TabStop = false;
            // 
            // checkBox_PTTID
            // 
            resources.ApplyResources(this.checkBox_PTTID, "checkBox_PTTID");
            this.checkBox_PTTID.Name = "checkBox_PTTID";
            this.checkBox_PTTID.UseVisualStyleBackColor = true;
            this.checkBox_PTTID.CheckedChanged += new System.EventHandler(this.checkBox_PTTID_CheckedChanged);
            // 
            // checkBox_ReverseBurst
            // 
            resources.ApplyResources(this.checkBox_ReverseBurst, "checkBox_ReverseBurst");
            this.checkBox_ReverseBurst.Name = "checkBox_ReverseBurst";
            this.checkBox_ReverseBurst.UseVisualStyleBackColor = true;
            this.checkBox_ReverseBurst.CheckedChanged += new System.EventHandler(this.checkBox_ReverseBurst_CheckedChanged);
            // 
            // checkBox_Decode8
            // 
            resources.ApplyResources(this.checkBox_Decode8, "checkBox_Decode8");
            this.checkBox_Decode8.Name = "checkBox_Decode8";
            this.checkBox_Decode8.UseVisualStyleBackColor = true;
            this.checkBox_Decode8.CheckedChanged += new System.EventHandler(this.checkBox_Decode8_CheckedChanged);
            // 
            // checkBox_Decode7
            // 
            resources.ApplyResources(this.checkBox_Decode7, "checkBox_Decode7");
            this.checkBox_Decode7.Name = "checkBox_Decode7";
            this.checkBox_Decode7.UseVisualStyleBackColor = true;
            this.checkBox_Decode7.CheckedChanged += new System.EventHandler(this.checkBox_Decode7_CheckedChanged);
            // 
            // checkBox_Decode6
            // 
            resources.ApplyResources(this.checkBox_Decode6, "checkBox_Decode6");
            this.checkBox_Decode6.Name = "checkBox_Decode6";
            this.checkBox_Decode6.UseVisualStyleBackColor = true;
            this.checkBox_Decode6.CheckedChanged += new System.EventHandler(this.checkBox_Decode6_CheckedChanged);
            // 
            // checkBox_Decode5
            // 
            resources.ApplyResources(this.checkBox_Decode5, "checkBox_Decode5");
            this.checkBox_Decode5.Name = "checkBox_Decode5";
            this.checkBox_Decode5.UseVisualStyleBackColor = true;
            this.checkBox_Decode5.CheckedChanged += new System.EventHandler(this.checkBox_Decode5_CheckedChanged);
            // 
            // checkBox_Decode4
            // 
            resources.ApplyResources(this.checkBox_Decode4, "checkBox_Decode4");
            this.checkBox_Decode4.Name = "checkBox_Decode4";
            this.checkBox_Decode4.UseVisualStyleBackColor = true;
            this.checkBox_Decode4.CheckedChanged += new System.EventHandler(this.checkBox_Decode4_CheckedChanged);
            // 
            // checkBox_Decode3
            // 
            resources.ApplyResources(this.checkBox_Decode3, "checkBox_Decode3");
            this.checkBox_Decode3.Name = "checkBox_Decode3";
            this.checkBox_Decode3.UseVisualStyleBackColor = true;
            this.checkBox_Decode3.CheckedChanged += new System.EventHandler(this.checkBox_Decode3_CheckedChanged);
            // 
            // checkBox_Decode2
            // 
            resources.ApplyResources(this.checkBox_Decode2, "checkBox_Decode2");
            this.checkBox_Decode2.Name = "checkBox_Decode2";
            this.checkBox_Decode2.UseVisualStyleBackColor = true;
            this.checkBox_Decode2.CheckedChanged += new System.EventHandler(this.checkBox_Decode2_CheckedChanged);
            // 
            // checkBox_Decode1
            // 
            resources.ApplyResources(this.checkBox_Decode1, "checkBox_Decode1");
            this.checkBox_Decode1.Name = "checkBox_Decode1";
            this.checkBox_Decode1.UseVisualStyleBackColor = true;
            this.checkBox_Decode1.CheckedChanged += new System.EventHandler(this.checkBox_Decode1_CheckedChanged);
            // 
            // comboBox_NonQTTail
            // 
            this.comboBox_NonQTTail.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_NonQTTail.FormattingEnabled = true;
            this.comboBox_NonQTTail.Items.AddRange(new object[] {
            resources.GetString("comboBox_NonQTTail.Items"),
            resources.GetString("comboBox_NonQTTail.Items1"),
            resources.GetString("comboBox_NonQTTail.Items2"),
            resources.GetString("comboBox_NonQTTail.Items3")});
            resources.ApplyResources(this.comboBox_NonQTTail, "comboBox_NonQTTail");
            this.comboBox_NonQTTail.Name = "comboBox_NonQTTail";
            this.comboBox_NonQTTail.SelectedIndexChanged += new System.EventHandler(this.comboBox_NonQTTail_SelectedIndexChanged);
            this.comboBox_NonQTTail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_NonQTTail
            // 
            resources.ApplyResources(this.label_NonQTTail, "label_NonQTTail");
            this.label_NonQTTail.Name = "label_NonQTTail";
            // 
            // comboBox_TxSignal
            // 
            this.comboBox_TxSignal.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TxSignal.FormattingEnabled = true;
            this.comboBox_TxSignal.Items.AddRange(new object[] {
            resources.GetString("comboBox_TxSignal.Items"),
            resources.GetString("comboBox_TxSignal.Items1"),
            resources.GetString("comboBox_TxSignal.Items2"),
            resources.GetString("comboBox_TxSignal.Items3"),
            resources.GetString("comboBox_TxSignal.Items4")});
            resources.ApplyResources(this.comboBox_TxSignal, "comboBox_TxSignal");
            this.comboBox_TxSignal.Name = "comboBox_TxSignal";
            this.comboBox_TxSignal.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxSignal_SelectedIndexChanged_1);
            this.comboBox_TxSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            this.comboBox_TxSignal.Leave += new System.EventHandler(this.comboBox_TxSignal_Leave);
            // 
            // label_TxSignal
            // 
            resources.ApplyResources(this.label_TxSignal, "label_TxSignal");
            this.label_TxSignal.Name = "label_TxSignal";
            // 
            // comboBox_CTCDCSEnc
            // 
            this.comboBox_CTCDCSEnc.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_CTCDCSEnc.FormattingEnabled = true;
            this.comboBox_CTCDCSEnc.Items.AddRange(new object[] {
            resources.GetString("comboBox_CTCDCSEnc.Items"),
            resources.GetString("comboBox_CTCDCSEnc.Items1"),
            resources.GetString("comboBox_CTCDCSEnc.Items2"),
            resources.GetString("comboBox_CTCDCSEnc.Items3"),
            resources.GetString("comboBox_CTCDCSEnc.Items4"),
            resources.GetString("comboBox_CTCDCSEnc.Items5"),
            resources.GetString("comboBox_CTCDCSEnc.Items6"),
            resources.GetString("comboBox_CTCDCSEnc.Items7"),
            resources.GetString("comboBox_CTCDCSEnc.Items8"),
            resources.GetString("comboBox_CTCDCSEnc.Items9"),
            resources.GetString("comboBox_CTCDCSEnc.Items10"),
            resources.GetString("comboBox_CTCDCSEnc.Items11"),
            resources.GetString("comboBox_CTCDCSEnc.Items12"),
            resources.GetString("comboBox_CTCDCSEnc.Items13"),
            resources.GetString("comboBox_CTCDCSEnc.Items14"),
            resources.GetString("comboBox_CTCDCSEnc.Items15"),
            resources.GetString("comboBox_CTCDCSEnc.Items16"),
            resources.GetString("comboBox_CTCDCSEnc.Items17"),
            resources.GetString("comboBox_CTCDCSEnc.Items18"),
            resources.GetString("comboBox_CTCDCSEnc.Items19"),
            resources.GetString("comboBox_CTCDCSEnc.Items20"),
            resources.GetString("comboBox_CTCDCSEnc.Items21"),
            resources.GetString("comboBox_CTCDCSEnc.Items22"),
            resources.GetString("comboBox_CTCDCSEnc.Items23"),
            resources.GetString("comboBox_CTCDCSEnc.Items24"),
            resources.GetString("comboBox_CTCDCSEnc.Items25"),
            resources.GetString("comboBox_CTCDCSEnc.Items26"),
            resources.GetString("comboBox_CTCDCSEnc.Items27"),
            resources.GetString("comboBox_CTCDCSEnc.Items28"),
            resources.GetString("comboBox_CTCDCSEnc.Items29"),
            resources.GetString("comboBox_CTCDCSEnc.Items30"),
            resources.GetString("comboBox_CTCDCSEnc.Items31"),
            resources.GetString("comboBox_CTCDCSEnc.Items32"),
            resources.GetString("comboBox_CTCDCSEnc.Items33"),
            resources.GetString("comboBox_CTCDCSEnc.Items34"),
            resources.GetString("comboBox_CTCDCSEnc.Items35"),
            resources.GetString("comboBox_CTCDCSEnc.Items36"),
            resources.GetString("comboBox_CTCDCSEnc.Items37"),
            resources.GetString("comboBox_CTCDCSEnc.Items38"),
            resources.GetString("comboBox_CTCDCSEnc.Items39"),
            resources.GetString("comboBox_CTCDCSEnc.Items40"),
            resources.GetString("comboBox_CTCDCSEnc.Items41"),
            resources.GetString("comboBox_CTCDCSEnc.Items42"),
            resources.GetString("comboBox_CTCDCSEnc.Items43"),
            resources.GetString("comboBox_CTCDCSEnc.Items44"),
            resources.GetString("comboBox_CTCDCSEnc.Items45"),
            resources.GetString("comboBox_CTCDCSEnc.Items46"),
            resources.GetString("comboBox_CTCDCSEnc.Items47"),
            resources.GetString("comboBox_CTCDCSEnc.Items48"),
            resources.GetString("comboBox_CTCDCSEnc.Items49"),
            resources.GetString("comboBox_CTCDCSEnc.Items50"),
            resources.GetString("comboBox_CTCDCSEnc.Items51"),
            resources.GetString("comboBox_CTCDCSEnc.Items52"),
            resources.GetString("comboBox_CTCDCSEnc.Items53"),
            resources.GetString("comboBox_CTCDCSEnc.Items54"),
            resources.GetString("comboBox_CTCDCSEnc.Items55"),
            resources.GetString("comboBox_CTCDCSEnc.Items56"),
            resources.GetString("comboBox_CTCDCSEnc.Items57"),
            resources.GetString("comboBox_CTCDCSEnc.Items58"),
            resources.GetString("comboBox_CTCDCSEnc.Items59"),
            resources.GetString("comboBox_CTCDCSEnc.Items60"),
            resources.GetString("comboBox_CTCDCSEnc.Items61"),
            resources.GetString("comboBox_CTCDCSEnc.Items62"),
            resources.GetString("comboBox_CTCDCSEnc.Items63"),
            resources.GetString("comboBox_CTCDCSEnc.Items64"),
            resources.GetString("comboBox_CTCDCSEnc.Items65"),
            resources.GetString("comboBox_CTCDCSEnc.Items66"),
            resources.GetString("comboBox_CTCDCSEnc.Items67"),
            resources.GetString("comboBox_CTCDCSEnc.Items68"),
            resources.GetString("comboBox_CTCDCSEnc.Items69"),
            resources.GetString("comboBox_CTCDCSEnc.Items70"),
            resources.GetString("comboBox_CTCDCSEnc.Items71"),
            resources.GetString("comboBox_CTCDCSEnc.Items72"),
            resources.GetString("comboBox_CTCDCSEnc.Items73"),
            resources.GetString("comboBox_CTCDCSEnc.Items74"),
            resources.GetString("comboBox_CTCDCSEnc.Items75"),
            resources.GetString("comboBox_CTCDCSEnc.Items76"),
            resources.GetString("comboBox_CTCDCSEnc.Items77"),
            resources.GetString("comboBox_CTCDCSEnc.Items78"),
            resources.GetString("comboBox_CTCDCSEnc.Items79"),
            resources.GetString("comboBox_CTCDCSEnc.Items80"),
            resources.GetString("comboBox_CTCDCSEnc.Items81"),
            resources.GetString("comboBox_CTCDCSEnc.Items82"),
            resources.GetString("comboBox_CTCDCSEnc.Items83"),
            resources.GetString("comboBox_CTCDCSEnc.Items84"),
            resources.GetString("comboBox_CTCDCSEnc.Items85"),
            resources.GetString("comboBox_CTCDCSEnc.Items86"),
            resources.GetString("comboBox_CTCDCSEnc.Items87"),
            resources.GetString("comboBox_CTCDCSEnc.Items88"),
            resources.GetString("comboBox_CTCDCSEnc.Items89"),
            resources.GetString("comboBox_CTCDCSEnc.Items90"),
            resources.GetString("comboBox_CTCDCSEnc.Items91"),
            resources.GetString("comboBox_CTCDCSEnc.Items92"),
            resources.GetString("comboBox_CTCDCSEnc.Items93"),
            resources.GetString("comboBox_CTCDCSEnc.Items94"),
            resources.GetString("comboBox_CTCDCSEnc.Items95"),
            resources.GetString("comboBox_CTCDCSEnc.Items96"),
            resources.GetString("comboBox_CTCDCSEnc.Items97"),
            resources.GetString("comboBox_CTCDCSEnc.Items98"),
            resources.GetString("comboBox_CTCDCSEnc.Items99"),
            resources.GetString("comboBox_CTCDCSEnc.Items100"),
            resources.GetString("comboBox_CTCDCSEnc.Items101"),
            resources.GetString("comboBox_CTCDCSEnc.Items102"),
            resources.GetString("comboBox_CTCDCSEnc.Items103"),
            resources.GetString("comboBox_CTCDCSEnc.Items104"),
            resources.GetString("comboBox_CTCDCSEnc.Items105"),
            resources.GetString("comboBox_CTCDCSEnc.Items106"),
            resources.GetString("comboBox_CTCDCSEnc.Items107"),
            resources.GetString("comboBox_CTCDCSEnc.Items108"),
            resources.GetString("comboBox_CTCDCSEnc.Items109"),
            resources.GetString("comboBox_CTCDCSEnc.Items110"),
            resources.GetString("comboBox_CTCDCSEnc.Items111"),
            resources.GetString("comboBox_CTCDCSEnc.Items112"),
            resources.GetString("comboBox_CTCDCSEnc.Items113"),
            resources.GetString("comboBox_CTCDCSEnc.Items114"),
            resources.GetString("comboBox_CTCDCSEnc.Items115"),
            resources.GetString("comboBox_CTCDCSEnc.Items116"),
            resources.GetString("comboBox_CTCDCSEnc.Items117"),
            resources.GetString("comboBox_CTCDCSEnc.Items118"),
            resources.GetString("comboBox_CTCDCSEnc.Items119"),
            resources.GetString("comboBox_CTCDCSEnc.Items120"),
            resources.GetString("comboBox_CTCDCSEnc.Items121"),
            resources.GetString("comboBox_CTCDCSEnc.Items122"),
            resources.GetString("comboBox_CTCDCSEnc.Items123"),
            resources.GetString("comboBox_CTCDCSEnc.Items124"),
            resources.GetString("comboBox_CTCDCSEnc.Items125"),
            resources.GetString("comboBox_CTCDCSEnc.Items126"),
            resources.GetString("comboBox_CTCDCSEnc.Items127"),
            resources.GetString("comboBox_CTCDCSEnc.Items128"),
            resources.GetString("comboBox_CTCDCSEnc.Items129"),
            resources.GetString("comboBox_CTCDCSEnc.Items130"),
            resources.GetString("comboBox_CTCDCSEnc.Items131"),
            resources.GetString("comboBox_CTCDCSEnc.Items132"),
            resources.GetString("comboBox_CTCDCSEnc.Items133"),
            resources.GetString("comboBox_CTCDCSEnc.Items134"),
            resources.GetString("comboBox_CTCDCSEnc.Items135"),
            resources.GetString("comboBox_CTCDCSEnc.Items136"),
            resources.GetString("comboBox_CTCDCSEnc.Items137"),
            resources.GetString("comboBox_CTCDCSEnc.Items138"),
            resources.GetString("comboBox_CTCDCSEnc.Items139"),
            resources.GetString("comboBox_CTCDCSEnc.Items140"),
            resources.GetString("comboBox_CTCDCSEnc.Items141"),
            resources.GetString("comboBox_CTCDCSEnc.Items142"),
            resources.GetString("comboBox_CTCDCSEnc.Items143"),
            resources.GetString("comboBox_CTCDCSEnc.Items144"),
            resources.GetString("comboBox_CTCDCSEnc.Items145"),
            resources.GetString("comboBox_CTCDCSEnc.Items146"),
            resources.GetString("comboBox_CTCDCSEnc.Items147"),
            resources.GetString("comboBox_CTCDCSEnc.Items148"),
            resources.GetString("comboBox_CTCDCSEnc.Items149"),
            resources.GetString("comboBox_CTCDCSEnc.Items150"),
            resources.GetString("comboBox_CTCDCSEnc.Items151"),
            resources.GetString("comboBox_CTCDCSEnc.Items152"),
            resources.GetString("comboBox_CTCDCSEnc.Items153"),
            resources.GetString("comboBox_CTCDCSEnc.Items154"),
            resources.GetString("comboBox_CTCDCSEnc.Items155"),
            resources.GetString("comboBox_CTCDCSEnc.Items156"),
            resources.GetString("comboBox_CTCDCSEnc.Items157"),
            resources.GetString("comboBox_CTCDCSEnc.Items158"),
            resources.GetString("comboBox_CTCDCSEnc.Items159"),
            resources.GetString("comboBox_CTCDCSEnc.Items160"),
            resources.GetString("comboBox_CTCDCSEnc.Items161"),
            resources.GetString("comboBox_CTCDCSEnc.Items162"),
            resources.GetString("comboBox_CTCDCSEnc.Items163"),
            resources.GetString("comboBox_CTCDCSEnc.Items164"),
            resources.GetString("comboBox_CTCDCSEnc.Items165"),
            resources.GetString("comboBox_CTCDCSEnc.Items166"),
            resources.GetString("comboBox_CTCDCSEnc.Items167"),
            resources.GetString("comboBox_CTCDCSEnc.Items168"),
            resources.GetString("comboBox_CTCDCSEnc.Items169"),
            resources.GetString("comboBox_CTCDCSEnc.Items170"),
            resources.GetString("comboBox_CTCDCSEnc.Items171"),
            resources.GetString("comboBox_CTCDCSEnc.Items172"),
            resources.GetString("comboBox_CTCDCSEnc.Items173"),
            resources.GetString("comboBox_CTCDCSEnc.Items174"),
            resources.GetString("comboBox_CTCDCSEnc.Items175"),
            resources.GetString("comboBox_CTCDCSEnc.Items176"),
            resources.GetString("comboBox_CTCDCSEnc.Items177"),
            resources.GetString("comboBox_CTCDCSEnc.Items178"),
            resources.GetString("comboBox_CTCDCSEnc.Items179"),
            resources.GetString("comboBox_CTCDCSEnc.Items180"),
            resources.GetString("comboBox_CTCDCSEnc.Items181"),
            resources.GetString("comboBox_CTCDCSEnc.Items182"),
            resources.GetString("comboBox_CTCDCSEnc.Items183"),
            resources.GetString("comboBox_CTCDCSEnc.Items184"),
            resources.GetString("comboBox_CTCDCSEnc.Items185"),
            resources.GetString("comboBox_CTCDCSEnc.Items186"),
            resources.GetString("comboBox_CTCDCSEnc.Items187"),
            resources.GetString("comboBox_CTCDCSEnc.Items188"),
            resources.GetString("comboBox_CTCDCSEnc.Items189"),
            resources.GetString("comboBox_CTCDCSEnc.Items190"),
            resources.GetString("comboBox_CTCDCSEnc.Items191"),
            resources.GetString("comboBox_CTCDCSEnc.Items192"),
            resources.GetString("comboBox_CTCDCSEnc.Items193"),
            resources.GetString("comboBox_CTCDCSEnc.Items194"),
            resources.GetString("comboBox_CTCDCSEnc.Items195"),
            resources.GetString("comboBox_CTCDCSEnc.Items196"),
            resources.GetString("comboBox_CTCDCSEnc.Items197"),
            resources.GetString("comboBox_CTCDCSEnc.Items198"),
            resources.GetString("comboBox_CTCDCSEnc.Items199"),
            resources.GetString("comboBox_CTCDCSEnc.Items200"),
            resources.GetString("comboBox_CTCDCSEnc.Items201"),
            resources.GetString("comboBox_CTCDCSEnc.Items202"),
            resources.GetString("comboBox_CTCDCSEnc.Items203"),
            resources.GetString("comboBox_CTCDCSEnc.Items204"),
            resources.GetString("comboBox_CTCDCSEnc.Items205"),
            resources.GetString("comboBox_CTCDCSEnc.Items206"),
            resources.GetString("comboBox_CTCDCSEnc.Items207"),
            resources.GetString("comboBox_CTCDCSEnc.Items208"),
            resources.GetString("comboBox_CTCDCSEnc.Items209"),
            resources.GetString("comboBox_CTCDCSEnc.Items210"),
            resources.GetString("comboBox_CTCDCSEnc.Items211"),
            resources.GetString("comboBox_CTCDCSEnc.Items212"),
            resources.GetString("comboBox_CTCDCSEnc.Items213"),
            resources.GetString("comboBox_CTCDCSEnc.Items214"),
            resources.GetString("comboBox_CTCDCSEnc.Items215"),
            resources.GetString("comboBox_CTCDCSEnc.Items216"),
            resources.GetString("comboBox_CTCDCSEnc.Items217"),
            resources.GetString("comboBox_CTCDCSEnc.Items218"),
            resources.GetString("comboBox_CTCDCSEnc.Items219"),
            resources.GetString("comboBox_CTCDCSEnc.Items220"),
            resources.GetString("comboBox_CTCDCSEnc.Items221"),
            resources.GetString("comboBox_CTCDCSEnc.Items222"),
            resources.GetString("comboBox_CTCDCSEnc.Items223"),
            resources.GetString("comboBox_CTCDCSEnc.Items224"),
            resources.GetString("comboBox_CTCDCSEnc.Items225"),
            resources.GetString("comboBox_CTCDCSEnc.Items226"),
            resources.GetString("comboBox_CTCDCSEnc.Items227"),
            resources.GetString("comboBox_CTCDCSEnc.Items228"),
            resources.GetString("comboBox_CTCDCSEnc.Items229"),
            resources.GetString("comboBox_CTCDCSEnc.Items230"),
            resources.GetString("comboBox_CTCDCSEnc.Items231"),
            resources.GetString("comboBox_CTCDCSEnc.Items232"),
            resources.GetString("comboBox_CTCDCSEnc.Items233"),
            resources.GetString("comboBox_CTCDCSEnc.Items234"),
            resources.GetString("comboBox_CTCDCSEnc.Items235"),
            resources.GetString("comboBox_CTCDCSEnc.Items236"),
            resources.GetString("comboBox_CTCDCSEnc.Items237"),
            resources.GetString("comboBox_CTCDCSEnc.Items238"),
            resources.GetString("comboBox_CTCDCSEnc.Items239"),
            resources.GetString("comboBox_CTCDCSEnc.Items240"),
            resources.GetString("comboBox_CTCDCSEnc.Items241"),
            resources.GetString("comboBox_CTCDCSEnc.Items242"),
            resources.GetString("comboBox_CTCDCSEnc.Items243"),
            resources.GetString("comboBox_CTCDCSEnc.Items244"),
            resources.GetString("comboBox_CTCDCSEnc.Items245"),
            resources.GetString("comboBox_CTCDCSEnc.Items246"),
            resources.GetString("comboBox_CTCDCSEnc.Items247"),
            resources.GetString("comboBox_CTCDCSEnc.Items248"),
            resources.GetString("comboBox_CTCDCSEnc.Items249"),
            resources.GetString("comboBox_CTCDCSEnc.Items250"),
            resources.GetString("comboBox_CTCDCSEnc.Items251"),
            resources.GetString("comboBox_CTCDCSEnc.Items252"),
            resources.GetString("comboBox_CTCDCSEnc.Items253"),
            resources.GetString("comboBox_CTCDCSEnc.Items254"),
            resources.GetString("comboBox_CTCDCSEnc.Items255"),
            resources.GetString("comboBox_CTCDCSEnc.Items256"),
            resources.GetString("comboBox_CTCDCSEnc.Items257"),
            resources.GetString("comboBox_CTCDCSEnc.Items258"),
            resources.GetString("comboBox_CTCDCSEnc.Items259"),
            resources.GetString("comboBox_CTCDCSEnc.Items260")});
            resources.ApplyResources(this.comboBox_CTCDCSEnc, "comboBox_CTCDCSEnc");
            this.comboBox_CTCDCSEnc.Name = "comboBox_CTCDCSEnc";
            this.comboBox_CTCDCSEnc.SelectedIndexChanged += new System.EventHandler(this.comboBox_CTCDCSEnc_SelectedIndexChanged);
            this.comboBox_CTCDCSEnc.Leave += new System.EventHandler(this.comboBox_CTCDCSEnc_Leave);
            // 
            // label_CTCDCSEnc
            // 
            resources.ApplyResources(this.label_CTCDCSEnc, "label_CTCDCSEnc");
            this.label_CTCDCSEnc.Name = "label_CTCDCSEnc";
            // 
            // comboBox_RxSignal
            // 
            this.comboBox_RxSignal.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_RxSignal.FormattingEnabled = true;
            this.comboBox_RxSignal.Items.AddRange(new object[] {
            resources.GetString("comboBox_RxSignal.Items"),
            resources.GetString("comboBox_RxSignal.Items1"),
            resources.GetString("comboBox_RxSignal.Items2"),
            resources.GetString("comboBox_RxSignal.Items3"),
            resources.GetString("comboBox_RxSignal.Items4")});
            resources.ApplyResources(this.comboBox_RxSignal, "comboBox_RxSignal");
            this.comboBox_RxSignal.Name = "comboBox_RxSignal";
            this.comboBox_RxSignal.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxSignal_SelectedIndexChanged);
            this.comboBox_RxSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_RxSignal
            // 
            resources.ApplyResources(this.label_RxSignal, "label_RxSignal");
            this.label_RxSignal.Name = "label_RxSignal";
            // 
            // comboBox_QTReverse
            // 
            this.comboBox_QTReverse.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_QTReverse.FormattingEnabled = true;
            this.comboBox_QTReverse.Items.AddRange(new object[] {
            resources.GetString("comboBox_QTReverse.Items"),
            resources.GetString("comboBox_QTReverse.Items1"),
            resources.GetString("comboBox_QTReverse.Items2"),
            resources.GetString("comboBox_QTReverse.Items3")});
            resources.ApplyResources(this.comboBox_QTReverse, "comboBox_QTReverse");
            this.comboBox_QTReverse.Name = "comboBox_QTReverse";
            this.comboBox_QTReverse.SelectedIndexChanged += new System.EventHandler(this.comboBox_QTReverse_SelectedIndexChanged);
            this.comboBox_QTReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_QTReverse
            // 
            resources.ApplyResources(this.label_QTReverse, "label_QTReverse");
            this.label_QTReverse.Name = "label_QTReverse";
            // 
            // comboBox_CTCSSDCSDec
            // 
            this.comboBox_CTCSSDCSDec.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_CTCSSDCSDec.FormattingEnabled = true;
            this.comboBox_CTCSSDCSDec.Items.AddRange(new object[] {
            resources.GetString("comboBox_CTCSSDCSDec.Items"),
            resources.GetString("comboBox_CTCSSDCSDec.Items1"),
            resources.GetString("comboBox_CTCSSDCSDec.Items2"),
            resources.GetString("comboBox_CTCSSDCSDec.Items3"),
            resources.GetString("comboBox_CTCSSDCSDec.Items4"),
            resources.GetString("comboBox_CTCSSDCSDec.Items5"),
            resources.GetString("comboBox_CTCSSDCSDec.Items6"),
            resources.GetString("comboBox_CTCSSDCSDec.Items7"),
            resources.GetString("comboBox_CTCSSDCSDec.Items8"),
            resources.GetString("comboBox_CTCSSDCSDec.Items9"),
            resources.GetString("comboBox_CTCSSDCSDec.Items10"),
            resources.GetString("comboBox_CTCSSDCSDec.Items11"),
            resources.GetString("comboBox_CTCSSDCSDec.Items12"),
            resources.GetString("comboBox_CTCSSDCSDec.Items13"),
            resources.GetString("comboBox_CTCSSDCSDec.Items14"),
            resources.GetString("comboBox_CTCSSDCSDec.Items15"),
            resources.GetString("comboBox_CTCSSDCSDec.Items16"),
            resources.GetString("comboBox_CTCSSDCSDec.Items17"),
            resources.GetString("comboBox_CTCSSDCSDec.Items18"),
            resources.GetString("comboBox_CTCSSDCSDec.Items19"),
            resources.GetString("comboBox_CTCSSDCSDec.Items20"),
            resources.GetString("comboBox_CTCSSDCSDec.Items21"),
            resources.GetString("comboBox_CTCSSDCSDec.Items22"),
            resources.GetString("comboBox_CTCSSDCSDec.Items23"),
            resources.GetString("comboBox_CTCSSDCSDec.Items24"),
            resources.GetString("comboBox_CTCSSDCSDec.Items25"),
            resources.GetString("comboBox_CTCSSDCSDec.Items26"),
            resources.GetString("comboBox_CTCSSDCSDec.Items27"),
            resources.GetString("comboBox_CTCSSDCSDec.Items28"),
            resources.GetString("comboBox_CTCSSDCSDec.Items29"),
            resources.GetString("comboBox_CTCSSDCSDec.Items30"),
            resources.GetString("comboBox_CTCSSDCSDec.Items31"),
            resources.GetString("comboBox_CTCSSDCSDec.Items32"),
            resources.GetString("comboBox_CTCSSDCSDec.Items33"),
            resources.GetString("comboBox_CTCSSDCSDec.Items34"),
            resources.GetString("comboBox_CTCSSDCSDec.Items35"),
            resources.GetString("comboBox_CTCSSDCSDec.Items36"),
            resources.GetString("comboBox_CTCSSDCSDec.Items37"),
            resources.GetString("comboBox_CTCSSDCSDec.Items38"),
            resources.GetString("comboBox_CTCSSDCSDec.Items39"),
            resources.GetString("comboBox_CTCSSDCSDec.Items40"),
            resources.GetString("comboBox_CTCSSDCSDec.Items41"),
            resources.GetString("comboBox_CTCSSDCSDec.Items42"),
            resources.GetString("comboBox_CTCSSDCSDec.Items43"),
            resources.GetString("comboBox_CTCSSDCSDec.Items44"),
            resources.GetString("comboBox_CTCSSDCSDec.Items45"),
            resources.GetString("comboBox_CTCSSDCSDec.Items46"),
            resources.GetString("comboBox_CTCSSDCSDec.Items47"),
            resources.GetString("comboBox_CTCSSDCSDec.Items48"),
            resources.GetString("comboBox_CTCSSDCSDec.Items49"),
            resources.GetString("comboBox_CTCSSDCSDec.Items50"),
            resources.GetString("comboBox_CTCSSDCSDec.Items51"),
            resources.GetString("comboBox_CTCSSDCSDec.Items52"),
            resources.GetString("comboBox_CTCSSDCSDec.Items53"),
            resources.GetString("comboBox_CTCSSDCSDec.Items54"),
            resources.GetString("comboBox_CTCSSDCSDec.Items55"),
            resources.GetString("comboBox_CTCSSDCSDec.Items56"),
            resources.GetString("comboBox_CTCSSDCSDec.Items57"),
            resources.GetString("comboBox_CTCSSDCSDec.Items58"),
            resources.GetString("comboBox_CTCSSDCSDec.Items59"),
            resources.GetString("comboBox_CTCSSDCSDec.Items60"),
            resources.GetString("comboBox_CTCSSDCSDec.Items61"),
            resources.GetString("comboBox_CTCSSDCSDec.Items62"),
            resources.GetString("comboBox_CTCSSDCSDec.Items63"),
            resources.GetString("comboBox_CTCSSDCSDec.Items64"),
            resources.GetString("comboBox_CTCSSDCSDec.Items65"),
            resources.GetString("comboBox_CTCSSDCSDec.Items66"),
            resources.GetString("comboBox_CTCSSDCSDec.Items67"),
            resources.GetString("comboBox_CTCSSDCSDec.Items68"),
            resources.GetString("comboBox_CTCSSDCSDec.Items69"),
            resources.GetString("comboBox_CTCSSDCSDec.Items70"),
            resources.GetString("comboBox_CTCSSDCSDec.Items71"),
            resources.GetString("comboBox_CTCSSDCSDec.Items72"),
            resources.GetString("comboBox_CTCSSDCSDec.Items73"),
            resources.GetString("comboBox_CTCSSDCSDec.Items74"),
            resources.GetString("comboBox_CTCSSDCSDec.Items75"),
            resources.GetString("comboBox_CTCSSDCSDec.Items76"),
            resources.GetString("comboBox_CTCSSDCSDec.Items77"),
            resources.GetString("comboBox_CTCSSDCSDec.Items78"),
            resources.GetString("comboBox_CTCSSDCSDec.Items79"),
            resources.GetString("comboBox_CTCSSDCSDec.Items80"),
            resources.GetString("comboBox_CTCSSDCSDec.Items81"),
            resources.GetString("comboBox_CTCSSDCSDec.Items82"),
            resources.GetString("comboBox_CTCSSDCSDec.Items83"),
            resources.GetString("comboBox_CTCSSDCSDec.Items84"),
            resources.GetString("comboBox_CTCSSDCSDec.Items85"),
            resources.GetString("comboBox_CTCSSDCSDec.Items86"),
            resources.GetString("comboBox_CTCSSDCSDec.Items87"),
            resources.GetString("comboBox_CTCSSDCSDec.Items88"),
            resources.GetString("comboBox_CTCSSDCSDec.Items89"),
            resources.GetString("comboBox_CTCSSDCSDec.Items90"),
            resources.GetString("comboBox_CTCSSDCSDec.Items91"),
            resources.GetString("comboBox_CTCSSDCSDec.Items92"),
            resources.GetString("comboBox_CTCSSDCSDec.Items93"),
            resources.GetString("comboBox_CTCSSDCSDec.Items94"),
            resources.GetString("comboBox_CTCSSDCSDec.Items95"),
            resources.GetString("comboBox_CTCSSDCSDec.Items96"),
            resources.GetString("comboBox_CTCSSDCSDec.Items97"),
            resources.GetString("comboBox_CTCSSDCSDec.Items98"),
            resources.GetString("comboBox_CTCSSDCSDec.Items99"),
            resources.GetString("comboBox_CTCSSDCSDec.Items100"),
            resources.GetString("comboBox_CTCSSDCSDec.Items101"),
            resources.GetString("comboBox_CTCSSDCSDec.Items102"),
            resources.GetString("comboBox_CTCSSDCSDec.Items103"),
            resources.GetString("comboBox_CTCSSDCSDec.Items104"),
            resources.GetString("comboBox_CTCSSDCSDec.Items105"),
            resources.GetString("comboBox_CTCSSDCSDec.Items106"),
            resources.GetString("comboBox_CTCSSDCSDec.Items107"),
            resources.GetString("comboBox_CTCSSDCSDec.Items108"),
            resources.GetString("comboBox_CTCSSDCSDec.Items109"),
            resources.GetString("comboBox_CTCSSDCSDec.Items110"),
            resources.GetString("comboBox_CTCSSDCSDec.Items111"),
            resources.GetString("comboBox_CTCSSDCSDec.Items112"),
            resources.GetString("comboBox_CTCSSDCSDec.Items113"),
            resources.GetString("comboBox_CTCSSDCSDec.Items114"),
            resources.GetString("comboBox_CTCSSDCSDec.Items115"),
            resources.GetString("comboBox_CTCSSDCSDec.Items116"),
            resources.GetString("comboBox_CTCSSDCSDec.Items117"),
            resources.GetString("comboBox_CTCSSDCSDec.Items118"),
            resources.GetString("comboBox_CTCSSDCSDec.Items119"),
            resources.GetString("comboBox_CTCSSDCSDec.Items120"),
            resources.GetString("comboBox_CTCSSDCSDec.Items121"),
            resources.GetString("comboBox_CTCSSDCSDec.Items122"),
            resources.GetString("comboBox_CTCSSDCSDec.Items123"),
            resources.GetString("comboBox_CTCSSDCSDec.Items124"),
            resources.GetString("comboBox_CTCSSDCSDec.Items125"),
            resources.GetString("comboBox_CTCSSDCSDec.Items126"),
            resources.GetString("comboBox_CTCSSDCSDec.Items127"),
            resources.GetString("comboBox_CTCSSDCSDec.Items128"),
            resources.GetString("comboBox_CTCSSDCSDec.Items129"),
            resources.GetString("comboBox_CTCSSDCSDec.Items130"),
            resources.GetString("comboBox_CTCSSDCSDec.Items131"),
            resources.GetString("comboBox_CTCSSDCSDec.Items132"),
            resources.GetString("comboBox_CTCSSDCSDec.Items133"),
            resources.GetString("comboBox_CTCSSDCSDec.Items134"),
            resources.GetString("comboBox_CTCSSDCSDec.Items135"),
            resources.GetString("comboBox_CTCSSDCSDec.Items136"),
            resources.GetString("comboBox_CTCSSDCSDec.Items137"),
            resources.GetString("comboBox_CTCSSDCSDec.Items138"),
            resources.GetString("comboBox_CTCSSDCSDec.Items139"),
            resources.GetString("comboBox_CTCSSDCSDec.Items140"),
            resources.GetString("comboBox_CTCSSDCSDec.Items141"),
            resources.GetString("comboBox_CTCSSDCSDec.Items142"),
            resources.GetString("comboBox_CTCSSDCSDec.Items143"),
            resources.GetString("comboBox_CTCSSDCSDec.Items144"),
            resources.GetString("comboBox_CTCSSDCSDec.Items145"),
            resources.GetString("comboBox_CTCSSDCSDec.Items146"),
            resources.GetString("comboBox_CTCSSDCSDec.Items147"),
            resources.GetString("comboBox_CTCSSDCSDec.Items148"),
            resources.GetString("comboBox_CTCSSDCSDec.Items149"),
            resources.GetString("comboBox_CTCSSDCSDec.Items150"),
            resources.GetString("comboBox_CTCSSDCSDec.Items151"),
            resources.GetString("comboBox_CTCSSDCSDec.Items152"),
            resources.GetString("comboBox_CTCSSDCSDec.Items153"),
            resources.GetString("comboBox_CTCSSDCSDec.Items154"),
            resources.GetString("comboBox_CTCSSDCSDec.Items155"),
            resources.GetString("comboBox_CTCSSDCSDec.Items156"),
            resources.GetString("comboBox_CTCSSDCSDec.Items157"),
            resources.GetString("comboBox_CTCSSDCSDec.Items158"),
            resources.GetString("comboBox_CTCSSDCSDec.Items159"),
            resources.GetString("comboBox_CTCSSDCSDec.Items160"),
            resources.GetString("comboBox_CTCSSDCSDec.Items161"),
            resources.GetString("comboBox_CTCSSDCSDec.Items162"),
            resources.GetString("comboBox_CTCSSDCSDec.Items163"),
            resources.GetString("comboBox_CTCSSDCSDec.Items164"),
            resources.GetString("comboBox_CTCSSDCSDec.Items165"),
            resources.GetString("comboBox_CTCSSDCSDec.Items166"),
            resources.GetString("comboBox_CTCSSDCSDec.Items167"),
            resources.GetString("comboBox_CTCSSDCSDec.Items168"),
            resources.GetString("comboBox_CTCSSDCSDec.Items169"),
            resources.GetString("comboBox_CTCSSDCSDec.Items170"),
            resources.GetString("comboBox_CTCSSDCSDec.Items171"),
            resources.GetString("comboBox_CTCSSDCSDec.Items172"),
            resources.GetString("comboBox_CTCSSDCSDec.Items173"),
            resources.GetString("comboBox_CTCSSDCSDec.Items174"),
            resources.GetString("comboBox_CTCSSDCSDec.Items175"),
            resources.GetString("comboBox_CTCSSDCSDec.Items176"),
            resources.GetString("comboBox_CTCSSDCSDec.Items177"),
            resources.GetString("comboBox_CTCSSDCSDec.Items178"),
            resources.GetString("comboBox_CTCSSDCSDec.Items179"),
            resources.GetString("comboBox_CTCSSDCSDec.Items180"),
            resources.GetString("comboBox_CTCSSDCSDec.Items181"),
            resources.GetString("comboBox_CTCSSDCSDec.Items182"),
            resources.GetString("comboBox_CTCSSDCSDec.Items183"),
            resources.GetString("comboBox_CTCSSDCSDec.Items184"),
            resources.GetString("comboBox_CTCSSDCSDec.Items185"),
            resources.GetString("comboBox_CTCSSDCSDec.Items186"),
            resources.GetString("comboBox_CTCSSDCSDec.Items187"),
            resources.GetString("comboBox_CTCSSDCSDec.Items188"),
            resources.GetString("comboBox_CTCSSDCSDec.Items189"),
            resources.GetString("comboBox_CTCSSDCSDec.Items190"),
            resources.GetString("comboBox_CTCSSDCSDec.Items191"),
            resources.GetString("comboBox_CTCSSDCSDec.Items192"),
            resources.GetString("comboBox_CTCSSDCSDec.Items193"),
            resources.GetString("comboBox_CTCSSDCSDec.Items194"),
            resources.GetString("comboBox_CTCSSDCSDec.Items195"),
            resources.GetString("comboBox_CTCSSDCSDec.Items196"),
            resources.GetString("comboBox_CTCSSDCSDec.Items197"),
            resources.GetString("comboBox_CTCSSDCSDec.Items198"),
            resources.GetString("comboBox_CTCSSDCSDec.Items199"),
            resources.GetString("comboBox_CTCSSDCSDec.Items200"),
            resources.GetString("comboBox_CTCSSDCSDec.Items201"),
            resources.GetString("comboBox_CTCSSDCSDec.Items202"),
            resources.GetString("comboBox_CTCSSDCSDec.Items203"),
            resources.GetString("comboBox_CTCSSDCSDec.Items204"),
            resources.GetString("comboBox_CTCSSDCSDec.Items205"),
            resources.GetString("comboBox_CTCSSDCSDec.Items206"),
            resources.GetString("comboBox_CTCSSDCSDec.Items207"),
            resources.GetString("comboBox_CTCSSDCSDec.Items208"),
            resources.GetString("comboBox_CTCSSDCSDec.Items209"),
            resources.GetString("comboBox_CTCSSDCSDec.Items210"),
            resources.GetString("comboBox_CTCSSDCSDec.Items211"),
            resources.GetString("comboBox_CTCSSDCSDec.Items212"),
            resources.GetString("comboBox_CTCSSDCSDec.Items213"),
            resources.GetString("comboBox_CTCSSDCSDec.Items214"),
            resources.GetString("comboBox_CTCSSDCSDec.Items215"),
            resources.GetString("comboBox_CTCSSDCSDec.Items216"),
            resources.GetString("comboBox_CTCSSDCSDec.Items217"),
            resources.GetString("comboBox_CTCSSDCSDec.Items218"),
            resources.GetString("comboBox_CTCSSDCSDec.Items219"),
            resources.GetString("comboBox_CTCSSDCSDec.Items220"),
            resources.GetString("comboBox_CTCSSDCSDec.Items221"),
            resources.GetString("comboBox_CTCSSDCSDec.Items222"),
            resources.GetString("comboBox_CTCSSDCSDec.Items223"),
            resources.GetString("comboBox_CTCSSDCSDec.Items224"),
            resources.GetString("comboBox_CTCSSDCSDec.Items225"),
            resources.GetString("comboBox_CTCSSDCSDec.Items226"),
            resources.GetString("comboBox_CTCSSDCSDec.Items227"),
            resources.GetString("comboBox_CTCSSDCSDec.Items228"),
            resources.GetString("comboBox_CTCSSDCSDec.Items229"),
            resources.GetString("comboBox_CTCSSDCSDec.Items230"),
            resources.GetString("comboBox_CTCSSDCSDec.Items231"),
            resources.GetString("comboBox_CTCSSDCSDec.Items232"),
            resources.GetString("comboBox_CTCSSDCSDec.Items233"),
            resources.GetString("comboBox_CTCSSDCSDec.Items234"),
            resources.GetString("comboBox_CTCSSDCSDec.Items235"),
            resources.GetString("comboBox_CTCSSDCSDec.Items236"),
            resources.GetString("comboBox_CTCSSDCSDec.Items237"),
            resources.GetString("comboBox_CTCSSDCSDec.Items238"),
            resources.GetString("comboBox_CTCSSDCSDec.Items239"),
            resources.GetString("comboBox_CTCSSDCSDec.Items240"),
            resources.GetString("comboBox_CTCSSDCSDec.Items241"),
            resources.GetString("comboBox_CTCSSDCSDec.Items242"),
            resources.GetString("comboBox_CTCSSDCSDec.Items243"),
            resources.GetString("comboBox_CTCSSDCSDec.Items244"),
            resources.GetString("comboBox_CTCSSDCSDec.Items245"),
            resources.GetString("comboBox_CTCSSDCSDec.Items246"),
            resources.GetString("comboBox_CTCSSDCSDec.Items247"),
            resources.GetString("comboBox_CTCSSDCSDec.Items248"),
            resources.GetString("comboBox_CTCSSDCSDec.Items249"),
            resources.GetString("comboBox_CTCSSDCSDec.Items250"),
            resources.GetString("comboBox_CTCSSDCSDec.Items251"),
            resources.GetString("comboBox_CTCSSDCSDec.Items252"),
            resources.GetString("comboBox_CTCSSDCSDec.Items253"),
            resources.GetString("comboBox_CTCSSDCSDec.Items254"),
            resources.GetString("comboBox_CTCSSDCSDec.Items255"),
            resources.GetString("comboBox_CTCSSDCSDec.Items256"),
            resources.GetString("comboBox_CTCSSDCSDec.Items257"),
            resources.GetString("comboBox_CTCSSDCSDec.Items258"),
            resources.GetString("comboBox_CTCSSDCSDec.Items259"),
            resources.GetString("comboBox_CTCSSDCSDec.Items260")});
            resources.ApplyResources(this.comboBox_CTCSSDCSDec, "comboBox_CTCSSDCSDec");
            this.comboBox_CTCSSDCSDec.Name = "comboBox_CTCSSDCSDec";
            this.comboBox_CTCSSDCSDec.SelectedIndexChanged += new System.EventHandler(this.comboBox_CTCSSDCSDec_SelectedIndexChanged);
            this.comboBox_CTCSSDCSDec.Leave += new System.EventHandler(this.comboBox_CTCSSDCSDec_Leave);
            // 
            // label_CTCSSDCSDec
            // 
            resources.ApplyResources(this.label_CTCSSDCSDec, "label_CTCSSDCSDec");
            this.label_CTCSSDCSDec.Name = "label_CTCSSDCSDec";
            // 
            // numericUpDown_DMR_TOTRecovery
            // 
            resources.ApplyResources(this.numericUpDown_DMR_TOTRecovery, "numericUpDown_DMR_TOTRecovery");
            this.numericUpDown_DMR_TOTRecovery.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_DMR_TOTRecovery.Name = "numericUpDown_DMR_TOTRecovery";
            // 
            // label_DMR_TOTRecovery
            // 
            resources.ApplyResources(this.label_DMR_TOTRecovery, "label_DMR_TOTRecovery");
            this.label_DMR_TOTRecovery.Name = "label_DMR_TOTRecovery";
            // 
            // comboBox_TxAdmit
            // 
            this.comboBox_TxAdmit.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TxAdmit.FormattingEnabled = true;
            this.comboBox_TxAdmit.Items.AddRange(new object[] {
            resources.GetString("comboBox_TxAdmit.Items"),
            resources.GetString("comboBox_TxAdmit.Items1"),
            resources.GetString("comboBox_TxAdmit.Items2")});
            resources.ApplyResources(this.comboBox_TxAdmit, "comboBox_TxAdmit");
            this.comboBox_TxAdmit.Name = "comboBox_TxAdmit";
            this.comboBox_TxAdmit.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxAdmit_SelectedIndexChanged);
            this.comboBox_TxAdmit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_TxAdmit
            // 
            resources.ApplyResources(this.label_TxAdmit, "label_TxAdmit");
            this.label_TxAdmit.Name = "label_TxAdmit";
            // 
            // comboBox_TxPowerLv
            // 
            this.comboBox_TxPowerLv.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TxPowerLv.FormattingEnabled = true;
            this.comboBox_TxPowerLv.Items.AddRange(new object[] {
            resources.GetString("comboBox_TxPowerLv.Items"),
            resources.GetString("comboBox_TxPowerLv.Items1")});
            resources.ApplyResources(this.comboBox_TxPowerLv, "comboBox_TxPowerLv");
            this.comboBox_TxPowerLv.Name = "comboBox_TxPowerLv";
            this.comboBox_TxPowerLv.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPowerLv_SelectedIndexChanged);
            this.comboBox_TxPowerLv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_TxPowerLv
            // 
            resources.ApplyResources(this.label_TxPowerLv, "label_TxPowerLv");
            this.label_TxPowerLv.Name = "label_TxPowerLv";
            // 
            // label_TxFreq
            // 
            resources.ApplyResources(this.label_TxFreq, "label_TxFreq");
            this.label_TxFreq.Name = "label_TxFreq";
            // 
            // groupBox_DAData
            // 
            this.groupBox_DAData.Controls.Add(this.chkAutoScan);
            this.groupBox_DAData.Controls.Add(this.comboBox_ToneList);
            this.groupBox_DAData.Controls.Add(this.label_ToneList);
            this.groupBox_DAData.Controls.Add(this.checkBox_Talkaround);
            this.groupBox_DAData.Controls.Add(this.checkBox_AllowTalkaround);
            this.groupBox_DAData.Controls.Add(this.comboBox_TxMode);
            this.groupBox_DAData.Controls.Add(this.label_TxMode);
            this.groupBox_DAData.Controls.Add(this.comboBox_TOTRekeyDelay);
            this.groupBox_DAData.Controls.Add(this.label_TOTRekeyDelay);
            this.groupBox_DAData.Controls.Add(this.comboBox_TOT);
            this.groupBox_DAData.Controls.Add(this.label_TOT);
            this.groupBox_DAData.Controls.Add(this.comboBox_Sq);
            this.groupBox_DAData.Controls.Add(this.label_Sq);
            this.groupBox_DAData.Controls.Add(this.comboBox_ScanListIdx);
            this.groupBox_DAData.Controls.Add(this.numericUpDown_CC1);
            this.groupBox_DAData.Controls.Add(this.label_ScanListIdx);
            this.groupBox_DAData.Controls.Add(this.comboBox_BandWidth);
            this.groupBox_DAData.Controls.Add(this.label_BandWidth);
            this.groupBox_DAData.Controls.Add(this.comboBox_CHMode);
            this.groupBox_DAData.Controls.Add(this.label_CHMode);
            this.groupBox_DAData.Controls.Add(this.comboBox_CHNo);
            this.groupBox_DAData.Controls.Add(this.label_CHNo);
            this.groupBox_DAData.Controls.Add(this.textBox_TxFreq);
            this.groupBox_DAData.Controls.Add(this.textBox_RxFreq);
            this.groupBox_DAData.Controls.Add(this.checkBox_Vox);
            this.groupBox_DAData.Controls.Add(this.label_RxFreq);
            this.groupBox_DAData.Controls.Add(this.comboBox_TxPowerLv);
            this.groupBox_DAData.Controls.Add(this.label_TxPowerLv);
            this.groupBox_DAData.Controls.Add(this.comboBox_TxAdmit);
            this.groupBox_DAData.Controls.Add(this.label_TxAdmit);
            this.groupBox_DAData.Controls.Add(this.checkBox_RxOnly);
            this.groupBox_DAData.Controls.Add(this.label_TxFreq);
            this.groupBox_DAData.Controls.Add(this.textBox_CHName);
            this.groupBox_DAData.Controls.Add(this.label_CHName);
            resources.ApplyResources(this.groupBox_DAData, "groupBox_DAData");
            this.groupBox_DAData.Name = "groupBox_DAData";
            this.groupBox_DAData.TabStop = false;
            // 
            // chkAutoScan
            // 
            resources.ApplyResources(this.chkAutoScan, "chkAutoScan");
            this.chkAutoScan.Name = "chkAutoScan";
            this.chkAutoScan.UseVisualStyleBackColor = true;
            this.chkAutoScan.CheckedChanged += new System.EventHandler(this.chkAutoScan_CheckedChanged);
            // 
            // comboBox_ToneList
            // 
            this.comboBox_ToneList.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_ToneList.FormattingEnabled = true;
            this.comboBox_ToneList.Items.AddRange(new object[] {
            resources.GetString("comboBox_ToneList.Items"),
            resources.GetString("comboBox_ToneList.Items1"),
            resources.GetString("comboBox_ToneList.Items2"),
            resources.GetString("comboBox_ToneList.Items3"),
            resources.GetString("comboBox_ToneList.Items4"),
            resources.GetString("comboBox_ToneList.Items5"),
            resources.GetString("comboBox_ToneList.Items6"),
            resources.GetString("comboBox_ToneList.Items7"),
            resources.GetString("comboBox_ToneList.Items8")});
            resources.ApplyResources(this.comboBox_ToneList, "comboBox_ToneList");
            this.comboBox_ToneList.Name = "comboBox_ToneList";
            this.comboBox_ToneList.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneList_SelectedIndexChanged);
            // 
            // label_ToneList
            // 
            resources.ApplyResources(this.label_ToneList, "label_ToneList");
            this.label_ToneList.Name = "label_ToneList";
            // 
            // checkBox_Talkaround
            // 
            resources.ApplyResources(this.checkBox_Talkaround, "checkBox_Talkaround");
            this.checkBox_Talkaround.Name = "checkBox_Talkaround";
            this.checkBox_Talkaround.UseVisualStyleBackColor = true;
            this.checkBox_Talkaround.CheckedChanged += new System.EventHandler(this.checkBox_Talkaround_CheckedChanged);
            // 
            // checkBox_AllowTalkaround
            // 
            resources.ApplyResources(this.checkBox_AllowTalkaround, "checkBox_AllowTalkaround");
            this.checkBox_AllowTalkaround.Name = "checkBox_AllowTalkaround";
            this.checkBox_AllowTalkaround.UseVisualStyleBackColor = true;
            this.checkBox_AllowTalkaround.CheckedChanged += new System.EventHandler(this.checkBox_AllowTalkaround_CheckedChanged);
            // 
            // comboBox_TxMode
            // 
            this.comboBox_TxMode.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TxMode.FormattingEnabled = true;
            this.comboBox_TxMode.Items.AddRange(new object[] {
            resources.GetString("comboBox_TxMode.Items"),
            resources.GetString("comboBox_TxMode.Items1")});
            resources.ApplyResources(this.comboBox_TxMode, "comboBox_TxMode");
            this.comboBox_TxMode.Name = "comboBox_TxMode";
            this.comboBox_TxMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxMode_SelectedIndexChanged);
            this.comboBox_TxMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_TxMode
            // 
            resources.ApplyResources(this.label_TxMode, "label_TxMode");
            this.label_TxMode.Name = "label_TxMode";
            // 
            // comboBox_TOTRekeyDelay
            // 
            this.comboBox_TOTRekeyDelay.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TOTRekeyDelay.FormattingEnabled = true;
            this.comboBox_TOTRekeyDelay.Items.AddRange(new object[] {
            resources.GetString("comboBox_TOTRekeyDelay.Items"),
            resources.GetString("comboBox_TOTRekeyDelay.Items1"),
            resources.GetString("comboBox_TOTRekeyDelay.Items2"),
            resources.GetString("comboBox_TOTRekeyDelay.Items3"),
            resources.GetString("comboBox_TOTRekeyDelay.Items4"),
            resources.GetString("comboBox_TOTRekeyDelay.Items5"),
            resources.GetString("comboBox_TOTRekeyDelay.Items6"),
            resources.GetString("comboBox_TOTRekeyDelay.Items7"),
            resources.GetString("comboBox_TOTRekeyDelay.Items8"),
            resources.GetString("comboBox_TOTRekeyDelay.Items9"),
            resources.GetString("comboBox_TOTRekeyDelay.Items10"),
            resources.GetString("comboBox_TOTRekeyDelay.Items11"),
            resources.GetString("comboBox_TOTRekeyDelay.Items12"),
            resources.GetString("comboBox_TOTRekeyDelay.Items13"),
            resources.GetString("comboBox_TOTRekeyDelay.Items14"),
            resources.GetString("comboBox_TOTRekeyDelay.Items15"),
            resources.GetString("comboBox_TOTRekeyDelay.Items16"),
            resources.GetString("comboBox_TOTRekeyDelay.Items17"),
            resources.GetString("comboBox_TOTRekeyDelay.Items18"),
            resources.GetString("comboBox_TOTRekeyDelay.Items19"),
            resources.GetString("comboBox_TOTRekeyDelay.Items20"),
            resources.GetString("comboBox_TOTRekeyDelay.Items21"),
            resources.GetString("comboBox_TOTRekeyDelay.Items22"),
            resources.GetString("comboBox_TOTRekeyDelay.Items23"),
            resources.GetString("comboBox_TOTRekeyDelay.Items24"),
            resources.GetString("comboBox_TOTRekeyDelay.Items25"),
            resources.GetString("comboBox_TOTRekeyDelay.Items26"),
            resources.GetString("comboBox_TOTRekeyDelay.Items27"),
            resources.GetString("comboBox_TOTRekeyDelay.Items28"),
            resources.GetString("comboBox_TOTRekeyDelay.Items29"),
            resources.GetString("comboBox_TOTRekeyDelay.Items30"),
            resources.GetString("comboBox_TOTRekeyDelay.Items31"),
            resources.GetString("comboBox_TOTRekeyDelay.Items32"),
            resources.GetString("comboBox_TOTRekeyDelay.Items33"),
            resources.GetString("comboBox_TOTRekeyDelay.Items34"),
            resources.GetString("comboBox_TOTRekeyDelay.Items35"),
            resources.GetString("comboBox_TOTRekeyDelay.Items36"),
            resources.GetString("comboBox_TOTRekeyDelay.Items37"),
            resources.GetString("comboBox_TOTRekeyDelay.Items38"),
            resources.GetString("comboBox_TOTRekeyDelay.Items39"),
            resources.GetString("comboBox_TOTRekeyDelay.Items40"),
            resources.GetString("comboBox_TOTRekeyDelay.Items41"),
            resources.GetString("comboBox_TOTRekeyDelay.Items42"),
            resources.GetString("comboBox_TOTRekeyDelay.Items43"),
            resources.GetString("comboBox_TOTRekeyDelay.Items44"),
            resources.GetString("comboBox_TOTRekeyDelay.Items45"),
            resources.GetString("comboBox_TOTRekeyDelay.Items46"),
            resources.GetString("comboBox_TOTRekeyDelay.Items47"),
            resources.GetString("comboBox_TOTRekeyDelay.Items48"),
            resources.GetString("comboBox_TOTRekeyDelay.Items49"),
            resources.GetString("comboBox_TOTRekeyDelay.Items50"),
            resources.GetString("comboBox_TOTRekeyDelay.Items51"),
            resources.GetString("comboBox_TOTRekeyDelay.Items52"),
            resources.GetString("comboBox_TOTRekeyDelay.Items53"),
            resources.GetString("comboBox_TOTRekeyDelay.Items54"),
            resources.GetString("comboBox_TOTRekeyDelay.Items55"),
            resources.GetString("comboBox_TOTRekeyDelay.Items56"),
            resources.GetString("comboBox_TOTRekeyDelay.Items57"),
            resources.GetString("comboBox_TOTRekeyDelay.Items58"),
            resources.GetString("comboBox_TOTRekeyDelay.Items59"),
            resources.GetString("comboBox_TOTRekeyDelay.Items60"),
            resources.GetString("comboBox_TOTRekeyDelay.Items61"),
            resources.GetString("comboBox_TOTRekeyDelay.Items62"),
            resources.GetString("comboBox_TOTRekeyDelay.Items63"),
            resources.GetString("comboBox_TOTRekeyDelay.Items64"),
            resources.GetString("comboBox_TOTRekeyDelay.Items65"),
            resources.GetString("comboBox_TOTRekeyDelay.Items66"),
            resources.GetString("comboBox_TOTRekeyDelay.Items67"),
            resources.GetString("comboBox_TOTRekeyDelay.Items68"),
            resources.GetString("comboBox_TOTRekeyDelay.Items69"),
            resources.GetString("comboBox_TOTRekeyDelay.Items70"),
            resources.GetString("comboBox_TOTRekeyDelay.Items71"),
            resources.GetString("comboBox_TOTRekeyDelay.Items72"),
            resources.GetString("comboBox_TOTRekeyDelay.Items73"),
            resources.GetString("comboBox_TOTRekeyDelay.Items74"),
            resources.GetString("comboBox_TOTRekeyDelay.Items75"),
            resources.GetString("comboBox_TOTRekeyDelay.Items76"),
            resources.GetString("comboBox_TOTRekeyDelay.Items77"),
            resources.GetString("comboBox_TOTRekeyDelay.Items78"),
            resources.GetString("comboBox_TOTRekeyDelay.Items79"),
            resources.GetString("comboBox_TOTRekeyDelay.Items80"),
            resources.GetString("comboBox_TOTRekeyDelay.Items81"),
            resources.GetString("comboBox_TOTRekeyDelay.Items82"),
            resources.GetString("comboBox_TOTRekeyDelay.Items83"),
            resources.GetString("comboBox_TOTRekeyDelay.Items84"),
            resources.GetString("comboBox_TOTRekeyDelay.Items85"),
            resources.GetString("comboBox_TOTRekeyDelay.Items86"),
            resources.GetString("comboBox_TOTRekeyDelay.Items87"),
            resources.GetString("comboBox_TOTRekeyDelay.Items88"),
            resources.GetString("comboBox_TOTRekeyDelay.Items89"),
            resources.GetString("comboBox_TOTRekeyDelay.Items90"),
            resources.GetString("comboBox_TOTRekeyDelay.Items91"),
            resources.GetString("comboBox_TOTRekeyDelay.Items92"),
            resources.GetString("comboBox_TOTRekeyDelay.Items93"),
            resources.GetString("comboBox_TOTRekeyDelay.Items94"),
            resources.GetString("comboBox_TOTRekeyDelay.Items95"),
            resources.GetString("comboBox_TOTRekeyDelay.Items96"),
            resources.GetString("comboBox_TOTRekeyDelay.Items97"),
            resources.GetString("comboBox_TOTRekeyDelay.Items98"),
            resources.GetString("comboBox_TOTRekeyDelay.Items99"),
            resources.GetString("comboBox_TOTRekeyDelay.Items100"),
            resources.GetString("comboBox_TOTRekeyDelay.Items101"),
            resources.GetString("comboBox_TOTRekeyDelay.Items102"),
            resources.GetString("comboBox_TOTRekeyDelay.Items103"),
            resources.GetString("comboBox_TOTRekeyDelay.Items104"),
            resources.GetString("comboBox_TOTRekeyDelay.Items105"),
            resources.GetString("comboBox_TOTRekeyDelay.Items106"),
            resources.GetString("comboBox_TOTRekeyDelay.Items107"),
            resources.GetString("comboBox_TOTRekeyDelay.Items108"),
            resources.GetString("comboBox_TOTRekeyDelay.Items109"),
            resources.GetString("comboBox_TOTRekeyDelay.Items110"),
            resources.GetString("comboBox_TOTRekeyDelay.Items111"),
            resources.GetString("comboBox_TOTRekeyDelay.Items112"),
            resources.GetString("comboBox_TOTRekeyDelay.Items113"),
            resources.GetString("comboBox_TOTRekeyDelay.Items114"),
            resources.GetString("comboBox_TOTRekeyDelay.Items115"),
            resources.GetString("comboBox_TOTRekeyDelay.Items116"),
            resources.GetString("comboBox_TOTRekeyDelay.Items117"),
            resources.GetString("comboBox_TOTRekeyDelay.Items118"),
            resources.GetString("comboBox_TOTRekeyDelay.Items119"),
            resources.GetString("comboBox_TOTRekeyDelay.Items120"),
            resources.GetString("comboBox_TOTRekeyDelay.Items121"),
            resources.GetString("comboBox_TOTRekeyDelay.Items122"),
            resources.GetString("comboBox_TOTRekeyDelay.Items123"),
            resources.GetString("comboBox_TOTRekeyDelay.Items124"),
            resources.GetString("comboBox_TOTRekeyDelay.Items125"),
            resources.GetString("comboBox_TOTRekeyDelay.Items126"),
            resources.GetString("comboBox_TOTRekeyDelay.Items127"),
            resources.GetString("comboBox_TOTRekeyDelay.Items128"),
            resources.GetString("comboBox_TOTRekeyDelay.Items129"),
            resources.GetString("comboBox_TOTRekeyDelay.Items130"),
            resources.GetString("comboBox_TOTRekeyDelay.Items131"),
            resources.GetString("comboBox_TOTRekeyDelay.Items132"),
            resources.GetString("comboBox_TOTRekeyDelay.Items133"),
            resources.GetString("comboBox_TOTRekeyDelay.Items134"),
            resources.GetString("comboBox_TOTRekeyDelay.Items135"),
            resources.GetString("comboBox_TOTRekeyDelay.Items136"),
            resources.GetString("comboBox_TOTRekeyDelay.Items137"),
            resources.GetString("comboBox_TOTRekeyDelay.Items138"),
            resources.GetString("comboBox_TOTRekeyDelay.Items139"),
            resources.GetString("comboBox_TOTRekeyDelay.Items140"),
            resources.GetString("comboBox_TOTRekeyDelay.Items141"),
            resources.GetString("comboBox_TOTRekeyDelay.Items142"),
            resources.GetString("comboBox_TOTRekeyDelay.Items143"),
            resources.GetString("comboBox_TOTRekeyDelay.Items144"),
            resources.GetString("comboBox_TOTRekeyDelay.Items145"),
            resources.GetString("comboBox_TOTRekeyDelay.Items146"),
            resources.GetString("comboBox_TOTRekeyDelay.Items147"),
            resources.GetString("comboBox_TOTRekeyDelay.Items148"),
            resources.GetString("comboBox_TOTRekeyDelay.Items149"),
            resources.GetString("comboBox_TOTRekeyDelay.Items150"),
            resources.GetString("comboBox_TOTRekeyDelay.Items151"),
            resources.GetString("comboBox_TOTRekeyDelay.Items152"),
            resources.GetString("comboBox_TOTRekeyDelay.Items153"),
            resources.GetString("comboBox_TOTRekeyDelay.Items154"),
            resources.GetString("comboBox_TOTRekeyDelay.Items155"),
            resources.GetString("comboBox_TOTRekeyDelay.Items156"),
            resources.GetString("comboBox_TOTRekeyDelay.Items157"),
            resources.GetString("comboBox_TOTRekeyDelay.Items158"),
            resources.GetString("comboBox_TOTRekeyDelay.Items159"),
            resources.GetString("comboBox_TOTRekeyDelay.Items160"),
            resources.GetString("comboBox_TOTRekeyDelay.Items161"),
            resources.GetString("comboBox_TOTRekeyDelay.Items162"),
            resources.GetString("comboBox_TOTRekeyDelay.Items163"),
            resources.GetString("comboBox_TOTRekeyDelay.Items164"),
            resources.GetString("comboBox_TOTRekeyDelay.Items165"),
            resources.GetString("comboBox_TOTRekeyDelay.Items166"),
            resources.GetString("comboBox_TOTRekeyDelay.Items167"),
            resources.GetString("comboBox_TOTRekeyDelay.Items168"),
            resources.GetString("comboBox_TOTRekeyDelay.Items169"),
            resources.GetString("comboBox_TOTRekeyDelay.Items170"),
            resources.GetString("comboBox_TOTRekeyDelay.Items171"),
            resources.GetString("comboBox_TOTRekeyDelay.Items172"),
            resources.GetString("comboBox_TOTRekeyDelay.Items173"),
            resources.GetString("comboBox_TOTRekeyDelay.Items174"),
            resources.GetString("comboBox_TOTRekeyDelay.Items175"),
            resources.GetString("comboBox_TOTRekeyDelay.Items176"),
            resources.GetString("comboBox_TOTRekeyDelay.Items177"),
            resources.GetString("comboBox_TOTRekeyDelay.Items178"),
            resources.GetString("comboBox_TOTRekeyDelay.Items179"),
            resources.GetString("comboBox_TOTRekeyDelay.Items180"),
            resources.GetString("comboBox_TOTRekeyDelay.Items181"),
            resources.GetString("comboBox_TOTRekeyDelay.Items182"),
            resources.GetString("comboBox_TOTRekeyDelay.Items183"),
            resources.GetString("comboBox_TOTRekeyDelay.Items184"),
            resources.GetString("comboBox_TOTRekeyDelay.Items185"),
            resources.GetString("comboBox_TOTRekeyDelay.Items186"),
            resources.GetString("comboBox_TOTRekeyDelay.Items187"),
            resources.GetString("comboBox_TOTRekeyDelay.Items188"),
            resources.GetString("comboBox_TOTRekeyDelay.Items189"),
            resources.GetString("comboBox_TOTRekeyDelay.Items190"),
            resources.GetString("comboBox_TOTRekeyDelay.Items191"),
            resources.GetString("comboBox_TOTRekeyDelay.Items192"),
            resources.GetString("comboBox_TOTRekeyDelay.Items193"),
            resources.GetString("comboBox_TOTRekeyDelay.Items194"),
            resources.GetString("comboBox_TOTRekeyDelay.Items195"),
            resources.GetString("comboBox_TOTRekeyDelay.Items196"),
            resources.GetString("comboBox_TOTRekeyDelay.Items197"),
            resources.GetString("comboBox_TOTRekeyDelay.Items198"),
            resources.GetString("comboBox_TOTRekeyDelay.Items199"),
            resources.GetString("comboBox_TOTRekeyDelay.Items200"),
            resources.GetString("comboBox_TOTRekeyDelay.Items201"),
            resources.GetString("comboBox_TOTRekeyDelay.Items202"),
            resources.GetString("comboBox_TOTRekeyDelay.Items203"),
            resources.GetString("comboBox_TOTRekeyDelay.Items204"),
            resources.GetString("comboBox_TOTRekeyDelay.Items205"),
            resources.GetString("comboBox_TOTRekeyDelay.Items206"),
            resources.GetString("comboBox_TOTRekeyDelay.Items207"),
            resources.GetString("comboBox_TOTRekeyDelay.Items208"),
            resources.GetString("comboBox_TOTRekeyDelay.Items209"),
            resources.GetString("comboBox_TOTRekeyDelay.Items210"),
            resources.GetString("comboBox_TOTRekeyDelay.Items211"),
            resources.GetString("comboBox_TOTRekeyDelay.Items212"),
            resources.GetString("comboBox_TOTRekeyDelay.Items213"),
            resources.GetString("comboBox_TOTRekeyDelay.Items214"),
            resources.GetString("comboBox_TOTRekeyDelay.Items215"),
            resources.GetString("comboBox_TOTRekeyDelay.Items216"),
            resources.GetString("comboBox_TOTRekeyDelay.Items217"),
            resources.GetString("comboBox_TOTRekeyDelay.Items218"),
            resources.GetString("comboBox_TOTRekeyDelay.Items219"),
            resources.GetString("comboBox_TOTRekeyDelay.Items220"),
            resources.GetString("comboBox_TOTRekeyDelay.Items221"),
            resources.GetString("comboBox_TOTRekeyDelay.Items222"),
            resources.GetString("comboBox_TOTRekeyDelay.Items223"),
            resources.GetString("comboBox_TOTRekeyDelay.Items224"),
            resources.GetString("comboBox_TOTRekeyDelay.Items225"),
            resources.GetString("comboBox_TOTRekeyDelay.Items226"),
            resources.GetString("comboBox_TOTRekeyDelay.Items227"),
            resources.GetString("comboBox_TOTRekeyDelay.Items228"),
            resources.GetString("comboBox_TOTRekeyDelay.Items229"),
            resources.GetString("comboBox_TOTRekeyDelay.Items230"),
            resources.GetString("comboBox_TOTRekeyDelay.Items231"),
            resources.GetString("comboBox_TOTRekeyDelay.Items232"),
            resources.GetString("comboBox_TOTRekeyDelay.Items233"),
            resources.GetString("comboBox_TOTRekeyDelay.Items234"),
            resources.GetString("comboBox_TOTRekeyDelay.Items235"),
            resources.GetString("comboBox_TOTRekeyDelay.Items236"),
            resources.GetString("comboBox_TOTRekeyDelay.Items237"),
            resources.GetString("comboBox_TOTRekeyDelay.Items238"),
            resources.GetString("comboBox_TOTRekeyDelay.Items239"),
            resources.GetString("comboBox_TOTRekeyDelay.Items240"),
            resources.GetString("comboBox_TOTRekeyDelay.Items241"),
            resources.GetString("comboBox_TOTRekeyDelay.Items242"),
            resources.GetString("comboBox_TOTRekeyDelay.Items243"),
            resources.GetString("comboBox_TOTRekeyDelay.Items244"),
            resources.GetString("comboBox_TOTRekeyDelay.Items245"),
            resources.GetString("comboBox_TOTRekeyDelay.Items246"),
            resources.GetString("comboBox_TOTRekeyDelay.Items247"),
            resources.GetString("comboBox_TOTRekeyDelay.Items248"),
            resources.GetString("comboBox_TOTRekeyDelay.Items249"),
            resources.GetString("comboBox_TOTRekeyDelay.Items250"),
            resources.GetString("comboBox_TOTRekeyDelay.Items251"),
            resources.GetString("comboBox_TOTRekeyDelay.Items252"),
            resources.GetString("comboBox_TOTRekeyDelay.Items253"),
            resources.GetString("comboBox_TOTRekeyDelay.Items254"),
            resources.GetString("comboBox_TOTRekeyDelay.Items255")});
            resources.ApplyResources(this.comboBox_TOTRekeyDelay, "comboBox_TOTRekeyDelay");
            this.comboBox_TOTRekeyDelay.Name = "comboBox_TOTRekeyDelay";
            this.comboBox_TOTRekeyDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTRekeyDelay_SelectedIndexChanged);
            this.comboBox_TOTRekeyDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_TOTRekeyDelay
            // 
            resources.ApplyResources(this.label_TOTRekeyDelay, "label_TOTRekeyDelay");
            this.label_TOTRekeyDelay.Name = "label_TOTRekeyDelay";
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[] {
            resources.GetString("comboBox_TOT.Items"),
            resources.GetString("comboBox_TOT.Items1"),
            resources.GetString("comboBox_TOT.Items2"),
            resources.GetString("comboBox_TOT.Items3"),
            resources.GetString("comboBox_TOT.Items4"),
            resources.GetString("comboBox_TOT.Items5"),
            resources.GetString("comboBox_TOT.Items6"),
            resources.GetString("comboBox_TOT.Items7"),
            resources.GetString("comboBox_TOT.Items8"),
            resources.GetString("comboBox_TOT.Items9"),
            resources.GetString("comboBox_TOT.Items10"),
            resources.GetString("comboBox_TOT.Items11"),
            resources.GetString("comboBox_TOT.Items12"),
            resources.GetString("comboBox_TOT.Items13"),
            resources.GetString("comboBox_TOT.Items14"),
            resources.GetString("comboBox_TOT.Items15"),
            resources.GetString("comboBox_TOT.Items16"),
            resources.GetString("comboBox_TOT.Items17"),
            resources.GetString("comboBox_TOT.Items18"),
            resources.GetString("comboBox_TOT.Items19"),
            resources.GetString("comboBox_TOT.Items20"),
            resources.GetString("comboBox_TOT.Items21"),
            resources.GetString("comboBox_TOT.Items22"),
            resources.GetString("comboBox_TOT.Items23"),
            resources.GetString("comboBox_TOT.Items24"),
            resources.GetString("comboBox_TOT.Items25"),
            resources.GetString("comboBox_TOT.Items26"),
            resources.GetString("comboBox_TOT.Items27"),
            resources.GetString("comboBox_TOT.Items28"),
            resources.GetString("comboBox_TOT.Items29"),
            resources.GetString("comboBox_TOT.Items30"),
            resources.GetString("comboBox_TOT.Items31"),
            resources.GetString("comboBox_TOT.Items32"),
            resources.GetString("comboBox_TOT.Items33"),
            resources.GetString("comboBox_TOT.Items34"),
            resources.GetString("comboBox_TOT.Items35"),
            resources.GetString("comboBox_TOT.Items36"),
            resources.GetString("comboBox_TOT.Items37")});
            resources.ApplyResources(this.comboBox_TOT, "comboBox_TOT");
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_TOT
            // 
            resources.ApplyResources(this.label_TOT, "label_TOT");
            this.label_TOT.Name = "label_TOT";
            // 
            // comboBox_Sq
            // 
            this.comboBox_Sq.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_Sq.FormattingEnabled = true;
            this.comboBox_Sq.Items.AddRange(new object[] {
            resources.GetString("comboBox_Sq.Items"),
            resources.GetString("comboBox_Sq.Items1"),
            resources.GetString("comboBox_Sq.Items2"),
            resources.GetString("comboBox_Sq.Items3"),
            resources.GetString("comboBox_Sq.Items4"),
            resources.GetString("comboBox_Sq.Items5"),
            resources.GetString("comboBox_Sq.Items6"),
            resources.GetString("comboBox_Sq.Items7"),
            resources.GetString("comboBox_Sq.Items8"),
            resources.GetString("comboBox_Sq.Items9")});
            resources.ApplyResources(this.comboBox_Sq, "comboBox_Sq");
            this.comboBox_Sq.Name = "comboBox_Sq";
            this.comboBox_Sq.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sq_SelectedIndexChanged);
            this.comboBox_Sq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_Sq
            // 
            resources.ApplyResources(this.label_Sq, "label_Sq");
            this.label_Sq.Name = "label_Sq";
            // 
            // comboBox_ScanListIdx
            // 
            this.comboBox_ScanListIdx.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_ScanListIdx.FormattingEnabled = true;
            this.comboBox_ScanListIdx.Items.AddRange(new object[] {
            resources.GetString("comboBox_ScanListIdx.Items"),
            resources.GetString("comboBox_ScanListIdx.Items1")});
            resources.ApplyResources(this.comboBox_ScanListIdx, "comboBox_ScanListIdx");
            this.comboBox_ScanListIdx.Name = "comboBox_ScanListIdx";
            this.comboBox_ScanListIdx.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanListIdx_SelectedIndexChanged);
            this.comboBox_ScanListIdx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_ScanListIdx
            // 
            resources.ApplyResources(this.label_ScanListIdx, "label_ScanListIdx");
            this.label_ScanListIdx.Name = "label_ScanListIdx";
            // 
            // comboBox_BandWidth
            // 
            this.comboBox_BandWidth.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_BandWidth.FormattingEnabled = true;
            this.comboBox_BandWidth.Items.AddRange(new object[] {
            resources.GetString("comboBox_BandWidth.Items"),
            resources.GetString("comboBox_BandWidth.Items1")});
            resources.ApplyResources(this.comboBox_BandWidth, "comboBox_BandWidth");
            this.comboBox_BandWidth.Name = "comboBox_BandWidth";
            this.comboBox_BandWidth.SelectedIndexChanged += new System.EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_BandWidth
            // 
            resources.ApplyResources(this.label_BandWidth, "label_BandWidth");
            this.label_BandWidth.Name = "label_BandWidth";
            // 
            // comboBox_CHMode
            // 
            this.comboBox_CHMode.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_CHMode.FormattingEnabled = true;
            this.comboBox_CHMode.Items.AddRange(new object[] {
            resources.GetString("comboBox_CHMode.Items"),
            resources.GetString("comboBox_CHMode.Items1"),
            resources.GetString("comboBox_CHMode.Items2"),
            resources.GetString("comboBox_CHMode.Items3")});
            resources.ApplyResources(this.comboBox_CHMode, "comboBox_CHMode");
            this.comboBox_CHMode.Name = "comboBox_CHMode";
            this.comboBox_CHMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHMode_SelectedIndexChanged);
            this.comboBox_CHMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_CHMode
            // 
            resources.ApplyResources(this.label_CHMode, "label_CHMode");
            this.label_CHMode.Name = "label_CHMode";
            // 
            // comboBox_CHNo
            // 
            this.comboBox_CHNo.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_CHNo.FormattingEnabled = true;
            this.comboBox_CHNo.Items.AddRange(new object[] {
            resources.GetString("comboBox_CHNo.Items"),
            resources.GetString("comboBox_CHNo.Items1"),
            resources.GetString("comboBox_CHNo.Items2")});
            resources.ApplyResources(this.comboBox_CHNo, "comboBox_CHNo");
            this.comboBox_CHNo.Name = "comboBox_CHNo";
            this.comboBox_CHNo.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHNo_SelectedIndexChanged);
            this.comboBox_CHNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHNo_KeyDown);
            this.comboBox_CHNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxMode_KeyPress);
            // 
            // label_CHNo
            // 
            resources.ApplyResources(this.label_CHNo, "label_CHNo");
            this.label_CHNo.Name = "label_CHNo";
            // 
            // textBox_TxFreq
            // 
            resources.ApplyResources(this.textBox_TxFreq, "textBox_TxFreq");
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);
            // 
            // textBox_RxFreq
            // 
            resources.ApplyResources(this.textBox_RxFreq, "textBox_RxFreq");
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);
            // 
            // checkBox_Vox
            // 
            resources.ApplyResources(this.checkBox_Vox, "checkBox_Vox");
            this.checkBox_Vox.Name = "checkBox_Vox";
            this.checkBox_Vox.UseVisualStyleBackColor = true;
            this.checkBox_Vox.CheckedChanged += new System.EventHandler(this.checkBox_Vox_CheckedChanged);
            // 
            // checkBox_RxOnly
            // 
            resources.ApplyResources(this.checkBox_RxOnly, "checkBox_RxOnly");
            this.checkBox_RxOnly.Name = "checkBox_RxOnly";
            this.checkBox_RxOnly.UseVisualStyleBackColor = true;
            this.checkBox_RxOnly.CheckedChanged += new System.EventHandler(this.checkBox_RxOnly_CheckedChanged);
            // 
            // textBox_CHName
            // 
            resources.ApplyResources(this.textBox_CHName, "textBox_CHName");
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);
            // 
            // label_CHName
            // 
            resources.ApplyResources(this.label_CHName, "label_CHName");
            this.label_CHName.Name = "label_CHName";
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // FormChInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.groupBox_DigitalData);
            this.Controls.Add(this.groupBox_AnaData);
            this.Controls.Add(this.groupBox_DAData);
            this.KeyPreview = true;
            this.Name = "FormChInfo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChInfo_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormChInfo_KeyPress);
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_DigitalData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CC)).EndInit();
            this.grp_Encryption.ResumeLayout(false);
            this.grp_Encryption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CC1)).EndInit();
            this.groupBox_AnaData.ResumeLayout(false);
            this.groupBox_AnaData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DMR_TOTRecovery)).EndInit();
            this.groupBox_DAData.ResumeLayout(false);
            this.groupBox_DAData.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_DigitalData;  // 数字组
        private System.Windows.Forms.CheckBox checkBox_DCDMSw;          // DCDM开关
        private System.Windows.Forms.NumericUpDown numericUpDown_CC1;    // 用于选择彩色吗
        private System.Windows.Forms.Label label_CC;                    // 彩色码编辑框的描述标签
        private System.Windows.Forms.ComboBox comboBox_EmergencySys;    // 紧急系统
        private System.Windows.Forms.Label label_EmergencySys;          // 紧急系统选择框的描述标签
        private System.Windows.Forms.Label label_RxFreq;                // 接受
        private System.Windows.Forms.GroupBox groupBox_AnaData;         // 模拟组
        private System.Windows.Forms.NumericUpDown numericUpDown_DMR_TOTRecovery;   // DMR 编辑框
        private System.Windows.Forms.Label label_DMR_TOTRecovery;       // DMR 编辑框的描述标签
        private System.Windows.Forms.ComboBox comboBox_TxAdmit;         // 发射允许条件
        private System.Windows.Forms.Label label_TxAdmit;               // 发射允许条件选择框的描述标签
        private System.Windows.Forms.ComboBox comboBox_TxPowerLv;       // 发射功率
        private System.Windows.Forms.Label label_TxPowerLv;             // 发射功率选择框的描述标签
        private System.Windows.Forms.ComboBox comboBox_LeaderMS;        // 模式
        private System.Windows.Forms.Label label_LeaderMS;              // 模式选择框的描述标签
        private System.Windows.Forms.Label label_TxFreq;                // 发射
        private System.Windows.Forms.GroupBox groupBox_DAData;          // 模拟/数字组
        private System.Windows.Forms.CheckBox checkBox_Vox;             // Vox开关
        private System.Windows.Forms.CheckBox checkBox_RxOnly;          // 仅接收
        private System.Windows.Forms.ComboBox comboBox_ContactNameIdx;  // 呼叫联系名称索引
        private System.Windows.Forms.Label label_ContactNameIdx;        // 呼叫联系名称索引选择框的描述标签
        private System.Windows.Forms.TextBox textBox_CHName;            // 信道名称输入框
        private System.Windows.Forms.Label label_CHName;                // 信道名称输入框的描述标签
        private System.Windows.Forms.TextBox textBox_TxFreq;            // 发射频率输入框
        private System.Windows.Forms.TextBox textBox_RxFreq;            // 接受频率输入框
        private System.Windows.Forms.ComboBox comboBox_CHMode;          // 信道模式选择框
        private System.Windows.Forms.Label label_CHMode;                // 信道模式描述标签
        private System.Windows.Forms.ComboBox comboBox_CHNo;            // 信道号编辑框
        private System.Windows.Forms.Label label_CHNo;                  // 信道号编辑框的描述标签
        private System.Windows.Forms.ComboBox comboBox_InCallCriteria;  // 呼叫条件
        private System.Windows.Forms.Label label_InCallCriteria;        // 呼叫条件选择框的描述标签
        private System.Windows.Forms.ComboBox comboBox_RepeaterSlot;    // 中转台时隙
        private System.Windows.Forms.Label label_RepeaterSlot;          // 中转台时隙选择框的描述标签
        private System.Windows.Forms.ComboBox comboBox_GroupList;       // 群组列表
        private System.Windows.Forms.Label label_GroupList;             // 群组列表选择框的描述标签
        private System.Windows.Forms.CheckBox checkBox_EmergencyAlarmAck;   // 紧急警报
        private System.Windows.Forms.CheckBox checkBox_PrivateCallConf;     // 私密呼叫确认
        private System.Windows.Forms.CheckBox checkBox_LoneWorker;      // 独立开关
        private System.Windows.Forms.CheckBox checkBox_ReverseBurst;    // 脉冲开关
        private System.Windows.Forms.CheckBox checkBox_Decode8;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode7;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode6;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode5;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode4;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode3;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode2;         // 解码
        private System.Windows.Forms.CheckBox checkBox_Decode1;         // 解码
        private System.Windows.Forms.ComboBox comboBox_NonQTTail;       // 无尾音编辑框
        private System.Windows.Forms.Label label_NonQTTail;             // 无尾音的描述标签
        private System.Windows.Forms.ComboBox comboBox_TxSignal;        // DTMF发射模式编辑框
        private System.Windows.Forms.Label label_TxSignal;              // DTMF发射模式的描述标签
        private System.Windows.Forms.ComboBox comboBox_CTCDCSEnc;       // CTCSS/DCS编码编辑框
        private System.Windows.Forms.Label label_CTCDCSEnc;             // CTCSS/DCS编码编辑编描述标签
        private System.Windows.Forms.ComboBox comboBox_RxSignal;        // DTMF接收模式编辑框
        private System.Windows.Forms.Label label_RxSignal;              // DTMF接收模式的描述标签
        private System.Windows.Forms.ComboBox comboBox_QTReverse;       // 发射QT音频编辑框
        private System.Windows.Forms.Label label_QTReverse;             // 发射音频的描述标签
        private System.Windows.Forms.ComboBox comboBox_CTCSSDCSDec;     // CTCSS/DCS解码编辑框
        private System.Windows.Forms.Label label_CTCSSDCSDec;           // CTCSS/DCS解码编辑框的描述标签
        private System.Windows.Forms.CheckBox checkBox_AllowTalkaround; // 模式设置-允许中转
        private System.Windows.Forms.ComboBox comboBox_TxMode;          // 发射模式编辑框
        private System.Windows.Forms.Label label_TxMode;                // 发射模式的描述标签
        private System.Windows.Forms.ComboBox comboBox_TOTRekeyDelay;   // TOT延时时间
        private System.Windows.Forms.Label label_TOTRekeyDelay;         // TOT延时时间的描述标签
        private System.Windows.Forms.ComboBox comboBox_TOT;             // TOT编辑框
        private System.Windows.Forms.Label label_TOT;                   // TOT编辑框的描述标签
        private System.Windows.Forms.ComboBox comboBox_Sq;              // 静噪编辑框
        private System.Windows.Forms.Label label_Sq;                    // 静噪编辑框的描述标签
        private System.Windows.Forms.ComboBox comboBox_ScanListIdx;     // 扫描列表索引编辑框
        private System.Windows.Forms.Label label_ScanListIdx;           // 扫描列表索引编辑框的标签
        private System.Windows.Forms.ComboBox comboBox_BandWidth;       //频道间隔
        private System.Windows.Forms.Label label_BandWidth;             // 频道间隔描述标签
        private System.Windows.Forms.Button button_Cancel;              // Cancel按钮
        private System.Windows.Forms.Button button_OK;                  // OK按钮
        private System.Windows.Forms.Button button_Help;                // 帮助按钮
        private System.Windows.Forms.CheckBox checkBox_Talkaround;      // 中转设置
        private System.Windows.Forms.CheckBox checkBox_TxInterrupt;     // 可编程发射
        private System.Windows.Forms.ComboBox comboBox_MessageFormat;   // 消息格式编辑框
        private System.Windows.Forms.Label label_MessageFormat;         // 消息格式编辑框的描述标签
        private System.Windows.Forms.CheckBox checkBox_PTTID;           // PTT ID
        private System.Windows.Forms.ComboBox comboBox_KeyList;         // 列表
        private System.Windows.Forms.Label label_KeyList;               // 列表
        private System.Windows.Forms.CheckBox checkBox_Decode;          // 解码
        private System.Windows.Forms.Label label_EncryptionType;        // 类型
        private System.Windows.Forms.ComboBox comboBox_EncryptionType;  // 类型
        private System.Windows.Forms.GroupBox grp_Encryption;           // 加密
        private System.Windows.Forms.Label label_ToneList;              // 静噪列表
        private System.Windows.Forms.ComboBox comboBox_ToneList;        // 静噪列表
        private System.Windows.Forms.CheckBox chkAutoScan;
        private CustomControls.NumericUpDownEx numericUpDown_CC;        // 彩色码
    }
}

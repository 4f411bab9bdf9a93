/*
 * Part of the main form. It moves radio configuration between the in-memory model dataApp, the
 * channel grid, the radio and .dat files. Reading from the radio and opening a file both fill the
 * model, through ReadDataProcess or OpenDataProcess. When NewMODELFlg is set, they then rebuild
 * the grid rows. After that they run InitData, FormControlInit, RadioInfobingDing and
 * dataGridView_CHDataRefresh in that order. Saving goes the other way: DataParamsRangProcess
 * clamps the model, SaveDataProcess fills Protocol.AppDataStringBufArray with section, key and
 * value triples, and each triple is written to the file. LanguageFlg 0 selects the Chinese text
 * tables and messages, and any other value selects the English ones. The remaining helpers pack
 * tone strings into two bytes, read decimal digits as hexadecimal, and gather list counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;

namespace WelnoTix
{
    public partial class Form1 : Form
    {
        // 刷新通道数据对应的界面控件
        public void dataGridView_CHDataRefresh()
        {
            // Every slot from 0 to MAX_CHANNEL_LIST_CNT - 1 writes to Rows[i], so the grid must
            // already hold at least that many rows. The read and open paths re-add exactly that
            // many when the model changes. The number shown is i + 1, so slot 0 appears as channel
            // 1.
            for (int i = 0; i < MAX_CHANNEL_LIST_CNT; i++)
            {
                // A slot counts as used only when its entry exists and its type is not CH_NONE. A
                // null entry and a CH_NONE entry both fall to the else branch and show as an empty
                // row.
                if(null != dataApp.ChList[i] && dataApp.ChList[i].ChType!=CHANNELTYPE.CH_NONE)
                {
                    if(LanguageFlg == 0)
                    {
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_NO].Value= i +1;
                        // When the digital format is 'N', the mode text comes from the NXDN item
                        // list; otherwise it comes from the ordinary list. Both lists are looked
                        // up by the channel's CHANNELTYPE.
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MODE].Value = (dataApp.GeneralSetInfo.DigFormat == 'N' ? CH_Mode_ItemsNXDN_ch : CH_Mode_Items_ch)[dataApp.ChList[i].ChType];
                        // An out-of-range stored index is reset to 0 in the data itself, not only
                        // in the display, so the next save writes 0. The English branch resets
                        // ScanListIdx and AdmitCriteria; Bandwidth is stored as one bit, so it
                        // always fits the two bandwidth items.
                        if(dataApp.ChList[i].Bandwidth >= Column_CH_BandWide.Items.Count)
                        {
                            dataApp.ChList[i].Bandwidth = 0;
                        }
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_BANDWIDE].Value = Column_CH_BandWide.Items[dataApp.ChList[i].Bandwidth];
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_ALIS].Value = dataApp.ChList[i].ChAlias;
                        // Frequencies are shown with five decimals, so 145.5 appears as 145.50000.
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_RXFREQ].Value = dataApp.ChList[i].RxFreq.ToString("F5");
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TXFREQ].Value = dataApp.ChList[i].TxFreq.ToString("F5");
                        // The scan list column's own item count bounds the stored index, so the
                        // index must refer to an item that column currently holds.
                        if (dataApp.ChList[i].ScanListIdx >= Column_CH_ScanList.Items.Count)
                        {
                            dataApp.ChList[i].ScanListIdx = 0;
                        }
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SCANLIST].Value = Column_CH_ScanList.Items[dataApp.ChList[i].ScanListIdx];

                        // Squelch level and power are used as indices with no range check, so a
                        // stored value past the end of CH_Sq_Items_ch or CH_Power_Items_ch throws
                        // here.
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SQ].Value = CH_Sq_Items_ch[dataApp.ChList[i].Sqlv];
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_POWER].Value = CH_Power_Items_ch[dataApp.ChList[i].Power];

                        // The transmit admit list depends on the channel type: mixed uses list 0,
                        // analog uses list 1 and digital uses list 2. Each list is checked against
                        // its own length. A type outside these three leaves the admit cell as it
                        // was.
                        if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_MIXED)
                        {
                            // For example, suppose a mixed channel stores AdmitCriteria 4 and
                            // CH_TX_AdmitItems0_ch has 3 items. The value is set to 0, and the
                            // first item is shown.
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems0_ch.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems0_ch[dataApp.ChList[i].AdmitCriteria];
                        }
                        else if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_ANALOG)
                        {
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems1_ch.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems1_ch[dataApp.ChList[i].AdmitCriteria];
                        }
                        else if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_DIGITAL)
                        {
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems2_ch.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems2_ch[dataApp.ChList[i].AdmitCriteria];
                        }
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MORE].Value = "更多信息";
                    }
                    else
                    {
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_NO].Value = i+1;
                        // 模式
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MODE].Value = (dataApp.GeneralSetInfo.DigFormat == 'N' ? CH_Mode_ItemsNXDN_en : CH_Mode_Items_en)[dataApp.ChList[i].ChType];
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_BANDWIDE].Value = Column_CH_BandWide.Items[dataApp.ChList[i].Bandwidth];
                        // 别名
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_ALIS].Value = dataApp.ChList[i].ChAlias;
                        // 接收频率
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_RXFREQ].Value = dataApp.ChList[i].RxFreq.ToString("F5");
                        // 发射频率
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TXFREQ].Value = dataApp.ChList[i].TxFreq.ToString("F5");
                        // This is the same bound as in the Chinese branch. With 3 scan list items,
                        // a stored index of 5 becomes 0 and the first item is shown.
                        if (dataApp.ChList[i].ScanListIdx >= Column_CH_ScanList.Items.Count)
                        {
                            dataApp.ChList[i].ScanListIdx = 0;
                        }
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SCANLIST].Value = Column_CH_ScanList.Items[dataApp.ChList[i].ScanListIdx];

                        // 静噪级别设置
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SQ].Value = CH_Sq_Items_en[dataApp.ChList[i].Sqlv];
                        // HT功率设置
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_POWER].Value = CH_Power_Items_en[dataApp.ChList[i].Power];
                        // 发射门限设置
                        if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_MIXED)
                        {
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems0_en.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems0_en[dataApp.ChList[i].AdmitCriteria];
                        }
                        else if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_ANALOG)
                        {
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems1_en.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems1_en[dataApp.ChList[i].AdmitCriteria];
                        }
                        else if (dataApp.ChList[i].ChType == CHANNELTYPE.CH_DIGITAL)
                        {
                            if (dataApp.ChList[i].AdmitCriteria >= CH_TX_AdmitItems2_en.Length)
                            {
                                dataApp.ChList[i].AdmitCriteria = 0;
                            }
                            dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = CH_TX_AdmitItems2_en[dataApp.ChList[i].AdmitCriteria];
                        }
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MORE].Value = "More";
                    }
                }
                else
                {
                    // Rows are reused between refreshes. An empty slot therefore gets its number
                    // and the CH_NONE mode text, and every data cell is blanked so that values
                    // from an earlier channel in this row do not remain.
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_NO].Value = i + 1;
                    if(LanguageFlg == 0)
                    {
                        // The CH_NONE entry of the mode item lists is the text shown for an empty slot.
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MODE].Value = CH_Mode_Items_ch[CHANNELTYPE.CH_NONE];
                    }
                    else
                    {
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MODE].Value = CH_Mode_Items_en[CHANNELTYPE.CH_NONE];
                    }
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_BANDWIDE].Value = "";
                    // 别名
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_ALIS].Value = "";
                    // 接收频率
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_RXFREQ].Value = "";
                    // 发射频率
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TXFREQ].Value = "";

                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SCANLIST].Value = "";
                    // 静噪级别设置
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_SQ].Value = "";
                    // HT功率设置
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_POWER].Value = "";
                    // 发射门限设置
                    dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_TX_ADMIT].Value = "";

                    if (LanguageFlg == 0)
                    {
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MORE].Value = "更多信息";
                    }
                    else
                    {
                        dataGridView_CH.Rows[i].Cells[(int)CHANNEL_LIST_CLN.CH_MORE].Value = "More";
                    }
                }
            }
        }

        /**
        * @brief         无线机读数据
        * @param[in] 
        * @param[out] none
        * @retval        none
        */
        private void tsBtn_Read_Click(object sender, EventArgs e)
        {
            // Each read, open and save entry point calls InitProtocolCmdTab before any data is
            // moved.
            InitProtocolCmdTab();
            isWriteAlgorithmList = true;
            // If no port is found, the read stops with the connection error and the model is left
            // untouched.
            if (GeneralFunction.SearchPort())
            {
                // The progress dialog runs the radio read modally on dataApp. Its outcome is
                // reported through its own DialogResult and through the static
                // FormProgressBar.Result, and both must show success before any data is taken in.
                FormProgressBar progBar = new FormProgressBar(this.dataApp, PROGRAMTYPE.CPS_READ);
                progBar.ShowDialog();
                if (FormProgressBar.Result == PROGRAM_RESULT.SUCCESS && progBar.DialogResult == DialogResult.OK)
                {
                    // The static result is set back to FAILURE right after it is checked, so a
                    // later run that ends early cannot see this run's SUCCESS.
                    FormProgressBar.Result = PROGRAM_RESULT.FAILURE;
                    // ReadDataProcess parses the strings that the read left in
                    // Protocol.AppDataStringBufArray; false means they could not be taken into the
                    // model.
                    if (ReadDataProcess(Protocol.AppDataStringBufArray, MODULE_KGD668A.APPBASE_RADIO_INFO))
                    {
                        // When NewMODELFlg is set, NewMODEL becomes MODEL and its settings load
                        // before the grid rows are cleared and re-added. Rows.Add therefore uses
                        // the value MAX_CHANNEL_LIST_CNT holds after LoadMODELSetting.
                        if(NewMODELFlg)
                        {
                            MODEL = NewMODEL;
                            NewMODELFlg = false;
                            LoadMODELSetting();
                            dataGridView_CH.Rows.Clear();
                            dataGridView_CH.Rows.Add(MAX_CHANNEL_LIST_CNT);
                        }
                        // These four calls run in this order on both the read and open paths, with
                        // the channel grid refresh last.
                        InitData();
                        FormControlInit();
                        RadioInfobingDing();
                        dataGridView_CHDataRefresh();

                        // 显示版本信息
                        textBox_BaseVersion.Text = BaseBandVer;
                        // The base band version and CID text boxes change only after a successful
                        // read.
                        textBox_BaseCID.Text = BaseBandCID;
                    }
                    else
                    {
                        // On a parse failure the pending model switch is dropped, so a later read
                        // or open does not act on this NewMODEL.
                        NewMODELFlg = false;
                        MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorForOpenFile]);
                    }
                }
            }
            else
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
            }
        }

        /**
        * @brief         保存数据文件
        * @param[in] 
        * @param[out] none
        * @retval        none
        */
         private void tsBtn_Save_Click(object sender, EventArgs e)
        {
            InitProtocolCmdTab();
            Stream myStream = null;
            SaveFileDialog CPSFileDlg = new SaveFileDialog();
            // Only .dat is offered, and AddExtension appends it when the typed name has none.
            // CheckPathExists rejects a folder that does not exist.
            CPSFileDlg.Filter = "dat(*.dat)|*.dat";
            CPSFileDlg.ValidateNames = true;
            CPSFileDlg.AddExtension = true;
            CPSFileDlg.RestoreDirectory = true;
            CPSFileDlg.CheckPathExists = true;

            // The first 16 slots of each key list are handled here. In NXDN format ('N'), the Id
            // of all four lists is blanked in the model itself, not only in the file, before the
            // check. A blanked ARC Id therefore passes the check below.
            for (int i=0;i<16;i++){
                if (dataApp.GeneralSetInfo.DigFormat=='N'){
                    dataApp.ARCAlgorithmList[i].Id = "";
                    dataApp.DESAlgorithmList[i].Id = "";
                    dataApp.AES128AlgorithmList[i].Id = "";
                    dataApp.AES256AlgorithmList[i].Id = "";
                }
                // An ARC Id containing the ∅ character stops the save before the file dialog
                // opens, so nothing is written until the key is edited. The method returns at the
                // first match, so later lists are not checked or reported.
                if (dataApp.ARCAlgorithmList[i].Id.Contains("∅"))
                {
                    if (LanguageFlg==0){
                    MessageBox.Show("ARC加密编码有∅字符，需要手动修改!","提示",MessageBoxButtons.OK);
                    } else{
                        MessageBox.Show("ARC encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
            }
            // AES128 and AES256 Ids are checked over their own counts from EncryptionAlg, with the
            // same early return.
            for (int i = 0; i < (int)EncryptionAlg.AES128_COUNT; i++){
                if (dataApp.AES128AlgorithmList[i].Id.Contains("∅"))
                {
                    if (LanguageFlg == 0){
                        MessageBox.Show("AES128加密编码有∅字符，需要手动修改!", "提示", MessageBoxButtons.OK);
                    } else{
                        MessageBox.Show("AES128 encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
            }
            for (int i = 0; i < (int)EncryptionAlg.AES256_COUNT; i++){
                if (dataApp.AES256AlgorithmList[i].Id.Contains("∅"))
                {
                    if (LanguageFlg == 0){
                        MessageBox.Show("AES256加密编码有∅字符，需要手动修改!", "提示", MessageBoxButtons.OK);
                    } else{
                        MessageBox.Show("AES256 encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
            }
            try
            {
                if (CPSFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile on a SaveFileDialog creates the chosen file, or replaces its old
                    // content, and returns a writable stream.
                    myStream = CPSFileDlg.OpenFile();
                    if (myStream != null)
                    {
                        StreamWriter sw = new StreamWriter(myStream);
                        // filePath changes only once a stream is open, so a cancelled dialog keeps
                        // the previous path.
                        filePath = CPSFileDlg.FileName;
                        string full_data = "";

                        // Parameters are clamped into range before SaveDataProcess fills
                        // Protocol.AppDataStringBufArray, so the clamped values are the ones
                        // written. Save As does the same.
                        DataParamsRangProcess(dataApp);

                        SaveDataProcess();

                        // Each buffer entry holds a section, a key and a value. Each entry becomes
                        // a "[section]" line followed by one "key=value" line, so the file holds
                        // one key per section. tsBtn_Open_Click reads the file back two lines at a
                        // time.
                        for (int i = 0; i < Protocol.AppDataStringBufArray.Count; i++)
                        {
                            sw.WriteLine("[" + Protocol.AppDataStringBufArray[i][0] + "]");
                            sw.Write(Protocol.AppDataStringBufArray[i][1] + "=");
                            // For example, a 2500-character value is written as pieces of 1024,
                            // 1024 and 452 characters, and j ends at 2500.
                            for (int j=0;j < Protocol.AppDataStringBufArray[i][2].Length;)
                            {
                                // Writes the value in 1024-character pieces on one line. The
                                // newline follows the loop, so an empty value or one an exact
                                // multiple of 1024 long ends its line too.
                                if ((Protocol.AppDataStringBufArray[i][2].Length-j) >= 1024)
                                {
                                    full_data = Protocol.AppDataStringBufArray[i][2].Substring(j, 1024);
                                    sw.Write(full_data);
                                    j += 1024;
                                }
                                else
                                {
                                    full_data = Protocol.AppDataStringBufArray[i][2].Substring(j, Protocol.AppDataStringBufArray[i][2].Length - (j));
                                    sw.Write(full_data);
                                    j = Protocol.AppDataStringBufArray[i][2].Length;
                                }
                            }
                            sw.WriteLine();
                        }
                        // Closing the writer flushes its buffered text before the success message
                        // is shown.
                        sw.Close();
                        myStream.Close();
                        MessageBox.Show((LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess]));
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure message appends the exception text and its stack trace to the
                // localized save error.
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile] + "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }
         /// <summary>
         /// Save As runs the ∅ checks over ARC4_COUNT, AES128_COUNT and AES256_COUNT and never
         /// blanks an Id for NXDN format. It then writes each entry through
         /// WritePrivateProfileString instead of a stream.
         /// </summary>
         private void MenuItem_FSaveAs_Click(object sender, EventArgs e)
         {
            InitProtocolCmdTab();
             for (int i = 0; i < (int)EncryptionAlg.ARC4_COUNT; i++)
             {
                 if (dataApp.ARCAlgorithmList[i].Id.Contains("∅"))
                 {
                     if (LanguageFlg == 0)
                     {
                         MessageBox.Show("ARC加密编码有∅字符，需要手动修改!", "提示", MessageBoxButtons.OK);
                     }else{
                         MessageBox.Show("ARC encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                     }
                     return;
                 }
             }
             for (int i = 0; i < (int)EncryptionAlg.AES128_COUNT; i++)
             {
                 if (dataApp.AES128AlgorithmList[i].Id.Contains("∅"))
                 {
                     if (LanguageFlg == 0)
                     {
                         MessageBox.Show("AES128加密编码有∅字符，需要手动修改!", "提示", MessageBoxButtons.OK);
                     }else{
                         MessageBox.Show("AES128 encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                     }
                     return;
                 }
             }
             for (int i = 0; i < (int)EncryptionAlg.AES256_COUNT; i++)
             {
                 if (dataApp.AES256AlgorithmList[i].Id.Contains("∅"))
                 {
                     if (LanguageFlg == 0)
                     {
                         MessageBox.Show("AES256加密编码有∅字符，需要手动修改!", "提示", MessageBoxButtons.OK);
                     }else{
                         MessageBox.Show("AES256 encryption code has ∅ characters and needs to be manually modified!", "Prompt", MessageBoxButtons.OK);
                     }
                     return;
                 }
             }
            Stream myStream = null;
            SaveFileDialog CPSFileDlg = new SaveFileDialog();
            CPSFileDlg.Filter = "dat文件(*.dat)|*.dat";
            CPSFileDlg.ValidateNames = true;
            CPSFileDlg.AddExtension = true;
            CPSFileDlg.RestoreDirectory = true;
            CPSFileDlg.CheckPathExists = true;
            try
            {
                if (CPSFileDlg.ShowDialog() == DialogResult.OK)
                {
                    myStream = CPSFileDlg.OpenFile();
                    if (myStream != null)
                    {
                        // The stream is used only to create or empty the chosen file, and it is
                        // closed at once. The writes below open the file by its path.
                        myStream.Close();

                        filePath = CPSFileDlg.FileName;
                        DataParamsRangProcess(dataApp);
                        SaveDataProcess();

                        for (int i = 0; i < Protocol.AppDataStringBufArray.Count; i++)
                        {
                            // Each value is written whole under its section and key, without the
                            // 1024-character pieces that Save uses.
                            WritePrivateProfileString(Protocol.AppDataStringBufArray[i][0], Protocol.AppDataStringBufArray[i][1], Protocol.AppDataStringBufArray[i][2], filePath);
                        }
                        MessageBox.Show((LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess]));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile] + "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }


        /**
        * @brief         读数据打开
        * @param[in] 
        * @param[out] none
        * @retval        none
        */
        private void tsBtn_Open_Click(object sender, EventArgs e)
        {
            InitProtocolCmdTab();
            OpenFileDialog CPSFileDlg = new OpenFileDialog();
            CPSFileDlg.Filter = "dat(*.dat)|*.dat";
            CPSFileDlg.ValidateNames = true;
            CPSFileDlg.RestoreDirectory = true;
            CPSFileDlg.CheckPathExists = true;

            try
            {
                if (CPSFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // filePath takes the chosen name before the file is read, so it changes even
                    // if loading fails below.
                    filePath = CPSFileDlg.FileName;
                    string list_buf = "";
                    List<string[]> list = new List<string[]>();
                    // File.Open throws if the file is missing or locked. The outer catch then
                    // shows the error, and OpenDataProcess is never called.
                    Stream myStream = File.Open(filePath, FileMode.Open);
                    StreamReader sr = new StreamReader(myStream);
                    // The loop tries half the command table's length plus one entries, reading two
                    // lines for each. With a table of 40 that is 21 tries and up to 42 lines.
                    // Tries past the end of the file do no harm: ReadLine returns null, Replace
                    // throws, and the catch moves on.
                    for(int i=0;i<((Protocol.sct_cmd_string_tab.Length)/2 +1);i++)
                    {
                        try
                        {
                            string[] each_str = new string[3];
                            each_str[0] = sr.ReadLine();
                            // Brackets are removed wherever they appear in the line, so "[CH]"
                            // gives "CH".
                            each_str[0] = each_str[0].Replace("[", "");
                            each_str[0] = each_str[0].Replace("]", "");
                            list_buf = sr.ReadLine();
                            // The key is the text before the first '=', and the value is the text
                            // after it, up to any further '='. A line with no '=' throws on [1],
                            // and that pair is skipped after both of its lines have been consumed.
                            each_str[1] = list_buf.Split(new char[] { '=' })[0];
                            each_str[2] = list_buf.Split(new char[] { '=' })[1];
                            list.Add(each_str);
                        }
                        catch(Exception )
                        {
                            continue;
                        }
                    }
                    sr.Close();
                    myStream.Close();

                    // If OpenDataProcess returns false, a warning is shown and the controls are
                    // not re-initialized or refreshed.
                    if (!OpenDataProcess(list,0))
                    {
                        MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile], LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.INFO], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // MODEL is not assigned here; LoadMODELSetting runs with MODEL as it
                        // stands after OpenDataProcess, and then the grid rows are rebuilt.
                        if(NewMODELFlg)
                        {
                            LoadMODELSetting();
                            dataGridView_CH.Rows.Clear();
                            dataGridView_CH.Rows.Add(MAX_CHANNEL_LIST_CNT);
                            NewMODELFlg = false;
                        }
                        InitData();
                        FormControlInit();
                        RadioInfobingDing();
                        dataGridView_CHDataRefresh();
                        // updateFreqRange reads comboBox_Freqrange.Text only after the controls
                        // have been re-initialized and bound.
                        updateFreqRange(comboBox_Freqrange.Text);
                        MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile] + "\r\n" + ex.Message + "\r\n" + ex.StackTrace, LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.INFO], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /*
         * brief: 将字符串转换为长度为2的byte数组
         * param[in]: "Dxyz?" 组数据, 第5个字符为'N'时只置bit[7]，否则置bit[7]和bit[6]
         *            "无"或者"None"
         *            其他为频率数字
         * param[out] strByte[] = { 0xff, 0xff }; 表示无数据
         */
        private byte[] CaculateSubData(string strDat)
        {
            // Both bytes start at 0, and every branch below writes both of them.
            byte[] strByte = new byte[2];
            // 组数据
            if (('D' == strDat[0]) && ((strDat.Length == 5)))
            {
                // int.Parse throws FormatException on a non-digit, and this method does not catch
                // it.
                int dcsDigit1 = int.Parse(strDat[1].ToString());
                int dcsDigit2 = int.Parse(strDat[2].ToString());
                int dcsDigit3 = int.Parse(strDat[3].ToString());

                // Packs the three DCS digits into one value at nibble offsets 8, 4 and 0. For
                // example, "D123N" gives 0x123. Only the top nibble (dcsDigit1) lands in strByte[0]
                // after the shift. Because each digit is parsed as decimal, a digit above 7 in
                // dcsDigit1 would spill into bit[7] and bit[6] below.
                int dcsCode = (dcsDigit1 << 8) | (dcsDigit2 << 4) | dcsDigit3;
                // For example, "D023N" gives dcsCode 0x023, so strByte[0] is 0x80 and strByte[1]
                // is 0x23. Any other fifth character, as in "D023I", gives 0xC0 and 0x23.
                if ('N'== strDat[4])
                {
                    strByte[0] = (byte)((dcsCode >> 8) | 0x80);        // bit[7]=1
                    // The cast keeps the low 8 bits, which hold the second and third digits of the
                    // code.
                    strByte[1] = (byte)(dcsCode);
                }
                else
                {
                    strByte[0] = (byte)((dcsCode >> 8) | 0x80 | 0x40); // bit[7]=1, bit[6]=1
                    strByte[1] = (byte)(dcsCode);
                }
            }
            else
            {
                
                // Any string other than the two no-data strings is read as a number with exactly
                // one digit after the decimal point.
                if (strDat != "无" && strDat != "None")
                {
                    // Removing the second-to-last character drops the point: "67.0" becomes "670"
                    // and "123.0" becomes "1230". A string with two decimals, such as "67.05",
                    // becomes "67.5", and the parse below throws.
                    strDat = strDat.Remove(strDat.Length - 2, 1);
                    // ushort.Parse throws on text that is not a whole number from 0 to 65535.
                    ushort uFreq = ushort.Parse(strDat);
                    // The number is split into four decimal digits and packed as BCD: thousands
                    // and hundreds go in strByte[0], tens and ones in strByte[1]. So 1230 gives
                    // 0x12 and 0x30, and 670 gives 0x06 and 0x70. Only 0 to 9999 fits in four
                    // digits.
                    byte temp0 = (byte)(uFreq % 10);
                    byte temp1 = (byte)((uFreq % 100) / 10);
                    byte temp2 = (byte)((uFreq % 1000) / 100);
                    byte temp3 = (byte)(uFreq / 1000);
                    strByte[1] = (byte)((temp1 << 4) | temp0);
                    strByte[0] = (byte)((temp3 << 4) | temp2);
                }
                // 无数据区
                else
                {
                    strByte[1] = 0xff;
                    strByte[0] = 0xff;
                }
                
            }
            return strByte;
        }

        /// <summary>
        /// Reads the decimal digits of data as hexadecimal digits, so the result holds the same
        /// digits in BCD form. For example, 25 becomes 0x25 (37) and 99 becomes 0x99 (153).
        /// </summary>
        private int DecToHex(int data)
        {
            return Convert.ToInt32(data.ToString(), 16);
        }
        /**
        * @brief         更新组界面信息
        * @param[in] none
        * @param[out] none
        * @retval        none
        */
        private void CaculateGroupInfoData()
        {
            // 应急系统更新
            GeneralSetInfoData.Emergencycnt = dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count;
            // 联系人更新
            GeneralSetInfoData.Contactcnt = dataApp.ContactsList.Count;
            // 组呼组
            GeneralSetInfoData.RxGroupcnt = dataApp.RxGroupList.Count;
            // 扫描列表
            GeneralSetInfoData.ScanListcnt = dataApp.ScanList.Count;
            // DTMF列表
            GeneralSetInfoData.DTMFEncodecnt = dataApp.DTMFEncodeList.Length;
            // 频率部分
            GeneralSetInfoData.CHcnt = dataApp.ChList.Length;
            // 最后更新ZONE部分
            GeneralSetInfoData.Zonecnt = dataApp.ZoneList.Count;
        }
    }
}

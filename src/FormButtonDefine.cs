/*
 * Edits a radio's programmable-button assignments, long-press duration, six one-touch call slots
 * and number-key quick-call contacts held by a DataApplicationInfo. The constructor takes
 * references to the caller's key and general-settings objects and picks a localized 41-entry
 * function table. It then clamps stored indices into that table and fills the combos and both
 * grids, guided by Form1's static model name and feature flags. Button choices live only as combo
 * text until FormDataSave maps each text back to its table index. One-touch edits go to a copied
 * buffer that CellEndEdit keeps in step with the grid and FormDataSave copies back; saving runs on
 * OK or on the window's system close command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace WelnoTix
{
    //名称设置类
    public partial class FormButtonDefine : Form
    {
        //可编程按键数量
        public const byte MAX_BUTTON_FUNC_CNT = 41;                             //可编程按键数量41

        //功能键相关数据
        private FunctionKeyInfoData FunctionKeyInfo = null;                     //功能键数据结构体

        /// <summary>
        /// Set from data.GeneralSetInfo, as FunctionKeyInfo is set from data.FunctionKeyInfo. Both
        /// are reference types (they start as null), so the clamping in DataRangeProcess and the
        /// writes in FormDataSave change the caller's objects directly. The clamping happens during
        /// construction, even if nothing is saved later.
        /// </summary>
        private GeneralSetInfoData GeneralSetInfo = null;

        /// <summary>
        /// Source of the contact, message and DTMF encode lists. It also holds
        /// MenuItem_KeyNumberContacts, which the number-key grid reads and writes in place.
        /// </summary>
        private DataApplicationInfo dataApp = null;                             //数据模型
        /// <summary>
        /// Working copy of the one-touch entries, one per row of dataGridView_QuicklyCallSetting.
        /// FormInit replaces this array with fresh copies, and only FormDataSave writes them back,
        /// so closing without saving leaves the caller's list untouched.
        /// </summary>
        private OneKeyFunckeyInfoData[] bufOneKeyFunckeyInfoList 
                    = new OneKeyFunckeyInfoData[6];                             //一键通数据

        //DataGridViewComboBoxCell for Column_QCS
        private DataGridViewComboBoxCell cbb;                                   //定义DataGridView下拉列表框

        //一键通下拉选项内容
        private List<string> CallTypeItems1_cn = new List<string>() { "呼叫", "短信", "遥毙", "唤醒", "远程监听" };
        /// <summary>
        /// Same five call types as the Chinese list, in the same order: 0 Call, 1 Message, 2 Radio
        /// Kill, 3 Radio Active, 4 Remote Monitor. A digital one-touch CallType stores one of these
        /// positions, so the order must not change.
        /// </summary>
        private List<string> CallTypeItems1_en = new List<string>() { "Call", "Message", "Radio Kill", "Radio Active", 
                                                                       "Remote Monitor" };
        /// <summary>
        /// Full five-entry list in the current language, set by CallTypeItems1Init. It converts a
        /// digital CallType to text and back no matter which filtered list the cell shows. That
        /// way, index 1 always means Message.
        /// </summary>
        private String[] CallTypeItems = null;                                  //全部呼叫
        /// <summary>
        /// Filled from the list that starts with Call alone. It is shown for contacts of the
        /// AllCall type.
        /// </summary>
        private String[] CallTypeItems1_All = null;                             //全部呼叫
        /// <summary>
        /// Filled from all five call types minus those the feature flags remove. It is shown for
        /// PrivateCall contacts.
        /// </summary>
        private String[] CallTypeItems1_Ind = null;                             //个呼
        /// <summary>
        /// Filled from Call and Message minus removed types. It is shown for contacts of any other
        /// type.
        /// </summary>
        private String[] CallTypeItems1_Grp = null;                             //组呼/模拟一键通类型

        /// <summary>
        /// Call types for an analog (mode 2) row. There, CallType is the position in this list, 0
        /// to 3.
        /// </summary>
        private String[] CallTypeItems2 = new String[] { "DTMF-1", "DTMF-2", "DTMF-3", "DTMF-4" };

        /// <summary>
        /// Points at the Chinese or English mode array chosen in the constructor. Its positions 0,
        /// 1 and 2 are the CallMode values None, Digital and Analog.
        /// </summary>
        private String[] CallModeItems = null;
        private String[] CallModeItems_cn = new String[] { "无", "数字", "模拟" };
        private String[] CallModeItems_en = new String[] { "None", "Digital", "Analog" };

        /// <summary>
        /// Single placeholder entry. The message cell of rows that do not send a message shows it.
        /// </summary>
        private String[] MsgItems = new String[] { "" };                                                               //短信
        /// <summary>
        /// One label per DTMFEncodeList entry, numbered from 1. An analog row's MsgIdx is the
        /// position of the chosen label in this array, so it indexes the full encode list and not
        /// the shorter EncodeItems.
        /// </summary>
        private String[] DTMFEncodeAliasList = null;                                                                   //模拟一键通作为原数据

        /// <summary>
        /// Labels of encode entries with a non-empty Id, rebuilt by ColumnItemsInit. These labels
        /// are the choices in an analog row's message cell.
        /// </summary>
        private List<String> EncodeItems = new List<string>();
        /// <summary>
        /// Contact names in ContactsList order, so an item's position equals the ContactIdx stored
        /// for it.
        /// </summary>
        private List<String> ContactItems = new List<string>();
        /// <summary>
        /// Message texts in MessageInfoList order. A digital Message row's MsgIdx is the position
        /// in this list.
        /// </summary>
        private List<String> MessageItems = new List<string>();

        //按键功能列表
        private String[] Button_Func = null;
        /// <summary>
        /// Read only by ButtonFuncInit, which runs inside the constructor. When false, the record
        /// on/off and delete-all entries are left out and only playback remains. Because the
        /// constructor reads it, the initializer value is the one in effect when the lists are
        /// built.
        /// </summary>
        public bool isRecord = true;
        /// <summary>
        /// Forty-one labels, matching MAX_BUTTON_FUNC_CNT. A label's position is the value stored
        /// for a button, so index 0 is none and index 35 is the flashlight. The English array below
        /// keeps the same order.
        /// </summary>
        private String[] Button_Func_ch = new String[] { "无", "所有提示音开/关", "紧急模式开启", "紧急模式关闭", "高/低功率选择", "监听",
                                                         "无用信道(临时)删除", "一键通1", "一键通2", "一键通3", "一键通4", "一键通5", "一键通6",
                                                         "中继/脱网", "扫描开/关", "严格/正常静噪", "加密开/关", "声控发射开/关", "区域切换",
                                                         "电池电量指示", "单独工作开/关", "永久监听", "退出电话", "信道递增", "信道递减",
                                                         "录音开关", "录音单条删除", "录音全部删除", "录音回放", "接收手动校准", "压扩",
                                                         "强拆", "主信道", "降噪", "时间播报", "手电筒", "静噪等级设置", "录音连续回放",
                                                         "倒地报警", "现场录音预警", "预制语音预警" };
        /// <summary>
        /// English labels in the same order as the Chinese array. FormInit and FormDataSave
        /// translate between a stored index and a combo's text through whichever of the two
        /// Button_Func points at.
        /// </summary>
        private String[] Button_Func_en = new String[] { "Unassigned(default)", "All Alert Tones On/Off", "Emergency On", "Emergency Off",
                                                         "High/Low Power", "Monitor", "Nuisance Delete", "One Touch Access 1",
                                                         "One Touch Access 2", "One Touch Access 3", "One Touch Access 4",
                                                         "One Touch Access 5", "One Touch Access 6", "Repeater/Talkaround", "Scan On/Off",
                                                         "Tight/Normal Squelch", "Privacy On/Off", "Vox On/Off", "Zone Toggle",
                                                         "Battery Indicator", "Lone Work On/Off", "Permanent Monitoring", "Quit The Call",
                                                         "Increasing Channel", "Decreasing Channel", "Record On/Off", "Delete One Record",
                                                         "Delete All Record", "Record Playback", "Receiving Manual Calibration", "Companding",
                                                         "Tx Interrupt", "Main Channel", "Noise Reduction", "Time Broadcast", "Flashlight",
                                                         "Silence Level Setting", "Continuous Playback Of Recordings", "Fall Alarm",
                                                         "Live Recording Warning", "Prefabricated Voice Warning" };

        /// <summary>
        /// Build order matters. Controls must exist before layout changes, Button_Func must be
        /// chosen before DataRangeProcess uses its length, and FormInit needs both.
        /// </summary>
        public FormButtonDefine(DataApplicationInfo data)
        {
            dataApp = data;
            FunctionKeyInfo = data.FunctionKeyInfo;

            GeneralSetInfo = data.GeneralSetInfo;

            // Creates every control, so any code that touches controls or their locations must
            // come after this call.
            InitializeComponent();

            // Sized to the full DTMF encode list so that alias position i matches encode entry i.
            DTMFEncodeAliasList = new String[data.DTMFEncodeList.Length];

            // Both branches hide the PF1 to PF3 controls. Only M34i also shrinks the key group to
            // 255 pixels and moves the one-touch group down by 100 pixels and the three buttons up
            // by 100.
            if (Form1.MODEL != "M34i")
            {
                ChangePFKeyControlState(false);
            }
            else
            {
                ChangePFKeyControlState(false);
                this.groupBox_Key.Height = 255;
                this.groupBox_OneTouchAccess.Location = new Point(this.groupBox_OneTouchAccess.Location.X, this.groupBox_OneTouchAccess.Location.Y + 100);
                this.button_Help.Location = new Point(this.button_Help.Location.X, this.button_Help.Location.Y - 100);
                this.button_OK.Location = new Point(this.button_OK.Location.X, this.button_OK.Location.Y - 100);
                this.button_Cancel.Location = new Point(this.button_Cancel.Location.X, this.button_Cancel.Location.Y - 100);
            }
            
            button_OK.Visible = false;                                          //确认
            button_Cancel.Visible = false;                                      //取消

            // LanguageFlg 0 selects Chinese labels, and any other value selects English. The same
            // test is repeated wherever labels are built.
            if (Form1.LanguageFlg == 0)                                         //中文
            {
                // Button_Func refers to the field array itself, not a copy, so the writes to
                // entries 20 and 33 below change that array for this form.
                Button_Func = Button_Func_ch;
                if (Form1.MODEL == "M66i")
                {
                    Button_Func[20] = "定时提醒开/关";
                }
                else
                {
                    Button_Func[20] = "单独工作开/关";
                }

                // Entry 33 is rewritten so that it matches the noise-reduction label that
                // ButtonFuncInit puts into the combos for this model. Otherwise the text-to-index
                // lookup in FormDataSave would not find the choice. Entry 20 ends up as the
                // lone-work label here for every model.
                if (Form1.MODEL == "M69i")
                {
                    Button_Func[33] = "降噪";
                }
                else
                {
                    Button_Func[20] = "单独工作开/关";
                    Button_Func[33] = "降噪开关";
                }

                // Both the mode column and the first item of the number-key contact column use
                // these labels.
                CallModeItems = CallModeItems_cn;
                for (int i = 0; i < data.DTMFEncodeList.Length; i++)
                {
                    // For example, entry 0 becomes "编码 1". ColumnItemsInit builds the same text,
                    // so an encode chosen in the grid can be found here by value.
                    DTMFEncodeAliasList[i] = "编码 " + (i + 1).ToString();
                }
            }
            else                                                                //英文
            {
                Button_Func = Button_Func_en;
                if (Form1.MODEL == "M66i")
                {
                    Button_Func[20] = "Regularly Remind On/Off";
                }
                else
                {
                    Button_Func[20] = "Lone Work On/Off";
                }
                // Mirrors the Chinese branch. Entry 33 must equal the English noise-reduction text
                // that ButtonFuncInit adds for this model.
                if (Form1.MODEL == "M69i")
                {
                    Button_Func[33] = "Noise Reduction";
                }
                else
                {
                    Button_Func[20] = "Lone Work On/Off";
                    Button_Func[33] = "Noise Reduction Switch";
                }

                CallModeItems = CallModeItems_en;
                for (int i = 0; i < data.DTMFEncodeList.Length; i++)
                {
                    // For example, entry 2 becomes "Encode 3", which matches the label
                    // ColumnItemsInit gives the same encode entry.
                    DTMFEncodeAliasList[i] = "Encode " + (i + 1).ToString();
                }
            }

            UpdatePFKey();

            //数据范围处理
            DataRangeProcess();

            //窗体初始化
            FormInit();
        }

        //数据越界处理
        private void DataRangeProcess()
        {
            // An index past the table is replaced by the last entry. With 41 labels, a stored 45
            // becomes 40, "Prefabricated Voice Warning", so FormInit's Button_Func lookups cannot
            // run past the array.
            if (!(FunctionKeyInfo.TopButtonShort < Button_Func.Length)) { FunctionKeyInfo.TopButtonShort = (byte)(Button_Func.Length - 1); }
            if (!(FunctionKeyInfo.TopButtonLong < Button_Func.Length)) { FunctionKeyInfo.TopButtonLong = (byte)(Button_Func.Length - 1); }
            if (!(FunctionKeyInfo.SideButton1Long < Button_Func.Length)) { FunctionKeyInfo.SideButton1Long = (byte)(Button_Func.Length - 1); }
            if (!(FunctionKeyInfo.SideButton1Short < Button_Func.Length)) { FunctionKeyInfo.SideButton1Short = (byte)(Button_Func.Length - 1); }
            if (!(FunctionKeyInfo.SideButton2Long < Button_Func.Length)) { FunctionKeyInfo.SideButton2Long = (byte)(Button_Func.Length - 1); }
            if (!(FunctionKeyInfo.SideButton2Short < Button_Func.Length)) { FunctionKeyInfo.SideButton2Short = (byte)(Button_Func.Length - 1); }

            // PF1 to PF3 are clamped as well, though their controls are hidden, because FormInit
            // still sets and FormDataSave still reads all eight PF combos.
            if (!(GeneralSetInfo.PF1Long < Button_Func.Length)) { GeneralSetInfo.PF1Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF1Short < Button_Func.Length)) { GeneralSetInfo.PF1Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF2Long < Button_Func.Length)) { GeneralSetInfo.PF2Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF2Short < Button_Func.Length)) { GeneralSetInfo.PF2Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF3Long < Button_Func.Length)) { GeneralSetInfo.PF3Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF3Short < Button_Func.Length)) { GeneralSetInfo.PF3Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF4Long < Button_Func.Length)) { GeneralSetInfo.PF4Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF4Short < Button_Func.Length)) { GeneralSetInfo.PF4Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF5Long < Button_Func.Length)) { GeneralSetInfo.PF5Long = (byte)(Button_Func.Length - 1); }

            if (!(GeneralSetInfo.PF5Short < Button_Func.Length)) { GeneralSetInfo.PF5Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF6Long < Button_Func.Length)) { GeneralSetInfo.PF6Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF6Short < Button_Func.Length)) { GeneralSetInfo.PF6Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF7Long < Button_Func.Length)) { GeneralSetInfo.PF7Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF7Short < Button_Func.Length)) { GeneralSetInfo.PF7Short = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF8Long < Button_Func.Length)) { GeneralSetInfo.PF8Long = (byte)(Button_Func.Length - 1); }
            if (!(GeneralSetInfo.PF8Short < Button_Func.Length)) { GeneralSetInfo.PF8Short = (byte)(Button_Func.Length - 1); }
        }

        //一键通数据初始化
        private void CallTypeItems1Init()
        {
            // buf_CTI collects the call types to strip. The other three lists start as Call only,
            // as Call plus Message, and as all five types.
            List<String> buf_CTI = new List<string>();
            List<String> buf_CTI1 = new List<string>();
            List<String> buf_CTI2 = new List<string>();
            List<String> buf_CTI3 = new List<string>();

            if (Form1.LanguageFlg == 0)            //中文
            {
                CallTypeItems = CallTypeItems1_cn.ToArray();
                // A set CheckRxOnlyFuncFlg removes Radio Kill and Radio Active. A set
                // MonitorRxOnlyFuncFlg removes Remote Monitor, and a cleared MsgFuncFlg removes
                // Message.
                if (Form1.CheckRxOnlyFuncFlg) { buf_CTI.Add(CallTypeItems1_cn[2]); buf_CTI.Add(CallTypeItems1_cn[3]); }
                if (Form1.MonitorRxOnlyFuncFlg) { buf_CTI.Add(CallTypeItems1_cn[4]); }
                if (!Form1.MsgFuncFlg) { buf_CTI.Add(CallTypeItems1_cn[1]); }

                buf_CTI1.Add(CallTypeItems1_cn[0]);
                buf_CTI2.Add(CallTypeItems1_cn[0]);
                buf_CTI2.Add(CallTypeItems1_cn[1]);
                buf_CTI3.AddRange(CallTypeItems1_cn);
                // Each type to strip is taken out of whichever lists contain it. For example, with
                // MsgFuncFlg cleared and both other flags set, the full list keeps only Call, and
                // so does the Call-plus-Message list.
                for (int i = 0; i < buf_CTI.Count; i++)
                {
                    if (buf_CTI1.Contains(buf_CTI[i])) { buf_CTI1.Remove(buf_CTI[i]); }
                    if (buf_CTI2.Contains(buf_CTI[i])) { buf_CTI2.Remove(buf_CTI[i]); }
                    if (buf_CTI3.Contains(buf_CTI[i])) { buf_CTI3.Remove(buf_CTI[i]); }
                }
            }
            else
            {
                CallTypeItems = CallTypeItems1_en.ToArray();
                if (Form1.CheckRxOnlyFuncFlg) { buf_CTI.Add(CallTypeItems1_en[2]); buf_CTI.Add(CallTypeItems1_en[3]); }
                if (Form1.MonitorRxOnlyFuncFlg) { buf_CTI.Add(CallTypeItems1_en[4]); }
                if (!Form1.MsgFuncFlg) { buf_CTI.Add(CallTypeItems1_en[1]); }

                buf_CTI1.Add(CallTypeItems1_en[0]);
                buf_CTI2.Add(CallTypeItems1_en[0]);
                buf_CTI2.Add(CallTypeItems1_en[1]);
                buf_CTI3.AddRange(CallTypeItems1_en);
                for (int i = 0; i < buf_CTI.Count; i++)
                {
                    if (buf_CTI1.Contains(buf_CTI[i])) { buf_CTI1.Remove(buf_CTI[i]); }
                    if (buf_CTI2.Contains(buf_CTI[i])) { buf_CTI2.Remove(buf_CTI[i]); }
                    if (buf_CTI3.Contains(buf_CTI[i])) { buf_CTI3.Remove(buf_CTI[i]); }
                }
            }
            // The Call-only list feeds the AllCall choices, the five-type list feeds the
            // PrivateCall choices, and the Call-plus-Message list feeds every other contact type.
            CallTypeItems1_All = buf_CTI1.ToArray();
            CallTypeItems1_Ind = buf_CTI3.ToArray();
            CallTypeItems1_Grp = buf_CTI2.ToArray();
        }

        //列选项内容初始化
        private void ColumnItemsInit()
        {
            //模拟一键通编码组
            EncodeItems.Clear();
            // Entries with an empty Id are skipped, but each label keeps the entry's 1-based
            // position. If only entries 1 and 3 have an Id, the items are "Encode 1" and "Encode
            // 3", and both match DTMFEncodeAliasList.
            for (int i = 0; i < dataApp.DTMFEncodeList.Length; i++)
            {
                if (dataApp.DTMFEncodeList[i].Id != "")
                {
                    if (Form1.LanguageFlg == 0)
                    {
                        //中文
                        EncodeItems.Add("编码 " + (i + 1).ToString());
                    }
                    else
                    {
                        //英文
                        EncodeItems.Add("Encode " + (i + 1).ToString());
                    }
                }
            }

            //联系人
            ContactItems.Clear();
            // Rebuilt on every call, so the grid sees the contacts as they are when the form
            // opens.
            for (int i = 0; i < dataApp.ContactsList.Count; i++)
            {
                ContactItems.Add(dataApp.ContactsList[i].Name);
            }

            //短信
            MessageItems.Clear();
            for (int i = 0; i < dataApp.MessageInfoList.Count; i++)
            {
                MessageItems.Add(dataApp.MessageInfoList[i].MessageInfo);
            }

            //一键通呼叫模式
            Column_QCS_CallMode.Items.Clear();
            // Replaces the Chinese items placed by the designer, so that cell values compared in
            // CellEndEdit are in the current language.
            Column_QCS_CallMode.Items.AddRange(CallModeItems);

            //快速呼叫列表
            Column_Contacts.Items.Clear();
            // Item 0 is the none label and contact k sits at item k + 1. Both the 0x8000 encoding
            // in FormDataSave and the decoding in dataGridView_KeyNumQuickCallContacts_Init depend
            // on that offset.
            Column_Contacts.Items.Add(CallModeItems[0]);
            for (int i = 0; i < dataApp.ContactsList.Count; i++)
            {
                Column_Contacts.Items.Add(dataApp.ContactsList[i].Name);
            }
        }

        //按键功能初始化
        private void ButtonFuncInit()
        {
            // Builds four option lists: Chinese short, Chinese long, English short and English
            // long. All four get the same entries under the same conditions. They are a subset of
            // Button_Func, and because saving looks a choice up by text, only the exact wording
            // must match Button_Func, not the position.
            List<String> buf_ch = new List<string>();
            buf_ch.Add("无");
            buf_ch.Add("所有提示音开/关");
            buf_ch.Add("紧急模式开启");
            buf_ch.Add("紧急模式关闭");
            buf_ch.Add("高/低功率选择");
            buf_ch.Add("监听");
            buf_ch.Add("无用信道(临时)删除");
            buf_ch.Add("一键通1");
            buf_ch.Add("一键通2");
            buf_ch.Add("一键通3");
            buf_ch.Add("一键通4");
            buf_ch.Add("一键通5");
            buf_ch.Add("一键通6");
            buf_ch.Add("中继/脱网");
            buf_ch.Add("扫描开/关");
            buf_ch.Add("严格/正常静噪");
            // The voice-operated transmit entry appears only when VoxFlg is set.
            if (Form1.VoxFlg)
            {
                buf_ch.Add("声控发射开/关");
            }

            buf_ch.Add("区域切换");

            // The battery indicator is offered on every model except M34i and M69i.
            if (Form1.MODEL != "M34i" && Form1.MODEL != "M69i")
            {
                buf_ch.Add("电池电量指示");
            }

            if (Form1.MODEL == "M66i")
            {
                buf_ch.Add("单独工作开/关");
            }
            else
            {
                buf_ch.Add("单独工作开/关");
            }

            // Record entries need RecordFuncFlg. isRecord further decides whether on/off and
            // delete-all join playback.
            if (Form1.RecordFuncFlg)
            {
                if (isRecord)
                {
                    buf_ch.Add("录音开关");
                    buf_ch.Add("录音全部删除");
                }
                buf_ch.Add("录音回放");
            }
            buf_ch.Add("压扩");

            if (Form1.TxInterruptFuncFlg)
            {
                buf_ch.Add("强拆");
            }

            // The wording here and in the other three lists must equal Button_Func[33] as set in
            // the constructor for the same model.
            if (Form1.MODEL == "M69i")
            {
                buf_ch.Add("降噪");
            }
            else
            {
                buf_ch.Add("降噪开关");
            }

            // Long-press list for Chinese, built with the same conditions as the short-press list
            // above.
            List<String> buf = new List<string>();
            buf.Add("无");
            buf.Add("所有提示音开/关");
            buf.Add("紧急模式开启");
            buf.Add("紧急模式关闭");
            buf.Add("高/低功率选择");
            buf.Add("监听");
            buf.Add("无用信道(临时)删除");
            buf.Add("一键通1");
            buf.Add("一键通2");
            buf.Add("一键通3");
            buf.Add("一键通4");
            buf.Add("一键通5");
            buf.Add("一键通6");
            buf.Add("中继/脱网");
            buf.Add("扫描开/关");
            buf.Add("严格/正常静噪");
            if (Form1.VoxFlg)
            {
                buf.Add("声控发射开/关");
            }

            buf.Add("区域切换");

            if (Form1.MODEL != "M34i" && Form1.MODEL != "M69i")
            {
                buf.Add("电池电量指示");
            }

            if (Form1.MODEL == "M66i")
            {
                buf.Add("单独工作开/关");
            }
            else
            {
                buf.Add("单独工作开/关");
            }

            if (Form1.RecordFuncFlg)
            {
                if (isRecord)
                {
                    buf.Add("录音开关");
                    buf.Add("录音全部删除");
                }
                buf.Add("录音回放");
            }
            buf.Add("压扩");

            if (Form1.TxInterruptFuncFlg)
            {
                buf.Add("强拆");
            }

            if (Form1.MODEL == "M69i")
            {
                buf.Add("降噪");
            }
            else
            {
                buf.Add("降噪开关");
            }

            // Short-press list for English, entry for entry the same choices as the Chinese list.
            List<String> buf_en = new List<string>();
            buf_en.Add("Unassigned(default)");
            buf_en.Add("All Alert Tones On/Off");
            buf_en.Add("Emergency On");
            buf_en.Add("Emergency Off");
            buf_en.Add("High/Low Power");
            buf_en.Add("Monitor");
            buf_en.Add("Nuisance Delete");
            buf_en.Add("One Touch Access 1");
            buf_en.Add("One Touch Access 2");
            buf_en.Add("One Touch Access 3");
            buf_en.Add("One Touch Access 4");
            buf_en.Add("One Touch Access 5");
            buf_en.Add("One Touch Access 6");
            buf_en.Add("Repeater/Talkaround");
            buf_en.Add("Scan On/Off");
            buf_en.Add("Tight/Normal Squelch");
            if (Form1.VoxFlg)
            {
                buf_en.Add("Vox On/Off");
            }

            buf_en.Add("Zone Toggle");

            if (Form1.MODEL != "M34i" && Form1.MODEL != "M69i")
            {
                buf_en.Add("Battery Indicator");
            }

            if (Form1.MODEL == "M66i")
            {
                buf_en.Add("Lone Work On/Off");
            }
            else
            {
                buf_en.Add("Lone Work On/Off");
            }

            if (Form1.RecordFuncFlg)
            {
                if (isRecord)
                {
                    buf_en.Add("Record On/Off");
                    buf_en.Add("Delete All Record");
                }
                buf_en.Add("Record Playback");
            }
            buf_en.Add("Companding");

            if (Form1.TxInterruptFuncFlg)
            {
                buf_en.Add("Tx Interrupt");
            }

            if (Form1.MODEL == "M69i")
            {
                buf_en.Add("Noise Reduction");
            }
            else
            {
                buf_en.Add("Noise Reduction Switch");
            }

            // Long-press list for English, with the same entries as buf_en.
            List<String> buf_en1 = new List<string>();
            buf_en1.Add("Unassigned(default)");
            buf_en1.Add("All Alert Tones On/Off");
            buf_en1.Add("Emergency On");
            buf_en1.Add("Emergency Off");
            buf_en1.Add("High/Low Power");
            buf_en1.Add("Monitor");
            buf_en1.Add("Nuisance Delete");
            buf_en1.Add("One Touch Access 1");
            buf_en1.Add("One Touch Access 2");
            buf_en1.Add("One Touch Access 3");
            buf_en1.Add("One Touch Access 4");
            buf_en1.Add("One Touch Access 5");
            buf_en1.Add("One Touch Access 6");
            buf_en1.Add("Repeater/Talkaround");
            buf_en1.Add("Scan On/Off");
            buf_en1.Add("Tight/Normal Squelch");
            if (Form1.VoxFlg)
            {
                buf_en1.Add("Vox On/Off");
            }

            buf_en1.Add("Zone Toggle");

            if (Form1.MODEL != "M34i" && Form1.MODEL != "M69i")
            {
                buf_en1.Add("Battery Indicator");
            }

            if (Form1.MODEL == "M66i")
            {
                buf_en1.Add("Lone Work On/Off");
            }
            else
            {
                buf_en1.Add("Lone Work On/Off");
            }

            if (Form1.RecordFuncFlg)
            {
                if (isRecord)
                {
                    buf_en1.Add("Record On/Off");
                    buf_en1.Add("Delete All Record");
                }
                buf_en1.Add("Record Playback");
            }
            buf_en1.Add("Companding");

            if (Form1.TxInterruptFuncFlg)
            {
                buf_en1.Add("Tx Interrupt");
            }

            if (Form1.MODEL == "M69i")
            {
                buf_en1.Add("Noise Reduction");
            }
            else
            {
                buf_en1.Add("Noise Reduction Switch");
            }

            // The flashlight is appended after all conditional entries, so it is last in every
            // drop-down, while its stored index is still 35.
            buf_ch.Add("手电筒");
            buf.Add("手电筒");
            buf_en.Add("Flashlight");
            buf_en1.Add("Flashlight");

            // Clears the items loaded from resources by InitializeComponent before the filtered
            // lists are added.
            comboBox_TopButtonShort.Items.Clear();
            comboBox_SideButton1Short.Items.Clear();
            comboBox_SideButton2Short.Items.Clear();

            comboBox_PF1Short.Items.Clear();
            comboBox_PF2Short.Items.Clear();
            comboBox_PF3Short.Items.Clear();

            comboBox_PF4Short.Items.Clear();
            comboBox_PF5Short.Items.Clear();
            comboBox_PF6Short.Items.Clear();
            comboBox_PF7Short.Items.Clear();
            comboBox_PF8Short.Items.Clear();

            comboBox_TopButtonLong.Items.Clear();
            comboBox_SideButton1Long.Items.Clear();
            comboBox_SideButton2Long.Items.Clear();

            comboBox_PF1Long.Items.Clear();
            comboBox_PF2Long.Items.Clear();
            comboBox_PF3Long.Items.Clear();

            comboBox_PF4Long.Items.Clear();
            comboBox_PF5Long.Items.Clear();
            comboBox_PF6Long.Items.Clear();
            comboBox_PF7Long.Items.Clear();
            comboBox_PF8Long.Items.Clear();

            // Short-press combos take the short lists and long-press combos the long lists. A
            // fresh array is made for each combo.
            if (Form1.LanguageFlg == 0)
            {
                comboBox_TopButtonShort.Items.AddRange(buf_ch.ToArray());
                comboBox_SideButton1Short.Items.AddRange(buf_ch.ToArray());
                comboBox_SideButton2Short.Items.AddRange(buf_ch.ToArray());

                comboBox_PF1Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF2Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF3Short.Items.AddRange(buf_ch.ToArray());

                comboBox_PF4Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF5Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF6Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF7Short.Items.AddRange(buf_ch.ToArray());
                comboBox_PF8Short.Items.AddRange(buf_ch.ToArray());

                comboBox_TopButtonLong.Items.AddRange(buf.ToArray());
                comboBox_SideButton1Long.Items.AddRange(buf.ToArray());
                comboBox_SideButton2Long.Items.AddRange(buf.ToArray());

                comboBox_PF1Long.Items.AddRange(buf.ToArray());
                comboBox_PF2Long.Items.AddRange(buf.ToArray());
                comboBox_PF3Long.Items.AddRange(buf.ToArray());

                comboBox_PF4Long.Items.AddRange(buf.ToArray());
                comboBox_PF5Long.Items.AddRange(buf.ToArray());
                comboBox_PF6Long.Items.AddRange(buf.ToArray());
                comboBox_PF7Long.Items.AddRange(buf.ToArray());
                comboBox_PF8Long.Items.AddRange(buf.ToArray());
            }
            else
            {
                comboBox_TopButtonShort.Items.AddRange(buf_en.ToArray());
                comboBox_SideButton1Short.Items.AddRange(buf_en.ToArray());
                comboBox_SideButton2Short.Items.AddRange(buf_en.ToArray());

                comboBox_PF1Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF2Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF3Short.Items.AddRange(buf_en.ToArray());

                comboBox_PF4Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF5Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF6Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF7Short.Items.AddRange(buf_en.ToArray());
                comboBox_PF8Short.Items.AddRange(buf_en.ToArray());

                comboBox_TopButtonLong.Items.AddRange(buf_en1.ToArray());
                comboBox_SideButton1Long.Items.AddRange(buf_en1.ToArray());
                comboBox_SideButton2Long.Items.AddRange(buf_en1.ToArray());

                comboBox_PF1Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF2Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF3Long.Items.AddRange(buf_en1.ToArray());

                comboBox_PF4Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF5Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF6Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF7Long.Items.AddRange(buf_en1.ToArray());
                comboBox_PF8Long.Items.AddRange(buf_en1.ToArray());
            }
        }

        //窗体初始化
        private void FormInit()
        {
            // The top button row is hidden, and its slot is reused by side button 1.
            label_TopButton.Visible = false;
            comboBox_TopButtonShort.Visible = false;
            comboBox_TopButtonLong.Visible = false;

            // Side button 2 must copy side button 1's location before side button 1 moves into the
            // top slot; reversing these two steps would place both in the same spot.
            label_SideButton2.Location = new System.Drawing.Point(label_SideButton1.Location.X, label_SideButton1.Location.Y);
            comboBox_SideButton2Short.Location = new System.Drawing.Point(comboBox_SideButton1Short.Location.X, comboBox_SideButton1Short.Location.Y);
            comboBox_SideButton2Long.Location = new System.Drawing.Point(comboBox_SideButton1Long.Location.X, comboBox_SideButton1Long.Location.Y);

            label_SideButton1.Location = new System.Drawing.Point(label_TopButton.Location.X, label_TopButton.Location.Y);
            comboBox_SideButton1Short.Location = new System.Drawing.Point(comboBox_TopButtonShort.Location.X, comboBox_TopButtonShort.Location.Y);
            comboBox_SideButton1Long.Location = new System.Drawing.Point(comboBox_TopButtonLong.Location.X, comboBox_TopButtonLong.Location.Y);

            // The option lists must be in place before the Text assignments below.
            ButtonFuncInit();

            // Must run before dataGridView_QuicklyCallSetting_Init, which reads CallTypeItems and
            // the three filtered lists.
            CallTypeItems1Init();

            //如果不支持联系人(Contacter)功能，隐藏NKQCA组
            groupBox_NKQCA.Visible = (Form1.QuickCallContacterFuncFlg) ? true : false;

            // The control's range is 750 to 4000 in steps of 250. NumericUpDown throws when Value
            // is set outside that range, so LongPressDuration must already lie inside it. A
            // changed value also raises ValueChanged, which snaps it.
            numericUpDown_RxLowBatteryInterval.Value = FunctionKeyInfo.LongPressDuration;
            // Each combo shows the Button_Func label at the stored index. DataRangeProcess has
            // already made every index valid.
            comboBox_TopButtonShort.Text = Button_Func[FunctionKeyInfo.TopButtonShort];
            comboBox_TopButtonLong.Text = Button_Func[FunctionKeyInfo.TopButtonLong];
            comboBox_SideButton1Short.Text = Button_Func[FunctionKeyInfo.SideButton1Short];
            comboBox_SideButton1Long.Text = Button_Func[FunctionKeyInfo.SideButton1Long];
            comboBox_SideButton2Short.Text = Button_Func[FunctionKeyInfo.SideButton2Short];
            comboBox_SideButton2Long.Text = Button_Func[FunctionKeyInfo.SideButton2Long];
            comboBox_PF1Short.Text = Button_Func[GeneralSetInfo.PF1Short];
            comboBox_PF1Long.Text = Button_Func[GeneralSetInfo.PF1Long];
            comboBox_PF2Short.Text = Button_Func[GeneralSetInfo.PF2Short];
            comboBox_PF2Long.Text = Button_Func[GeneralSetInfo.PF2Long];
            comboBox_PF3Short.Text = Button_Func[GeneralSetInfo.PF3Short];
            comboBox_PF3Long.Text = Button_Func[GeneralSetInfo.PF3Long];

            comboBox_PF4Short.Text = Button_Func[GeneralSetInfo.PF4Short];
            comboBox_PF4Long.Text = Button_Func[GeneralSetInfo.PF4Long];
            comboBox_PF5Short.Text = Button_Func[GeneralSetInfo.PF5Short];
            comboBox_PF5Long.Text = Button_Func[GeneralSetInfo.PF5Long];
            comboBox_PF6Short.Text = Button_Func[GeneralSetInfo.PF6Short];
            comboBox_PF6Long.Text = Button_Func[GeneralSetInfo.PF6Long];
            comboBox_PF7Short.Text = Button_Func[GeneralSetInfo.PF7Short];
            comboBox_PF7Long.Text = Button_Func[GeneralSetInfo.PF7Long];
            comboBox_PF8Short.Text = Button_Func[GeneralSetInfo.PF8Short];
            comboBox_PF8Long.Text = Button_Func[GeneralSetInfo.PF8Long];

            // Each entry is copied property by property into a new object, so grid edits change
            // only these copies until FormDataSave runs.
            bufOneKeyFunckeyInfoList = new OneKeyFunckeyInfoData[6];
            for (int i = 0; i < FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
            {
                bufOneKeyFunckeyInfoList[i] = new OneKeyFunckeyInfoData();
                GeneralFunction.TypePropertyCopy(FunctionKeyInfo.OneKeyFunckeyList[i], bufOneKeyFunckeyInfoList[i]);
            }

            //快速呼叫列表
            ColumnItemsInit();

            //快速呼叫设置
            dataGridView_QuicklyCallSetting_Init();

            //数字键快速呼叫设置
            dataGridView_KeyNumQuickCallContacts_Init();
        }

        //窗体数据保存
        private void FormDataSave()
        {
            int nIndex;

            // Reads the spinner and maps each combo's text back to its position in Button_Func.
            FunctionKeyInfo.LongPressDuration = (int)numericUpDown_RxLowBatteryInterval.Value;
            // For example, choosing "Flashlight" stores 35, though it is the last drop-down item.
            // If the text is not in Button_Func, IndexOf returns -1, which the unchecked cast
            // turns into 255.
            FunctionKeyInfo.TopButtonShort = (byte)Array.IndexOf(Button_Func, this.comboBox_TopButtonShort.Text);
            FunctionKeyInfo.TopButtonLong = (byte)Array.IndexOf(Button_Func, this.comboBox_TopButtonLong.Text);
            FunctionKeyInfo.SideButton1Short = (byte)Array.IndexOf(Button_Func, this.comboBox_SideButton1Short.Text);
            FunctionKeyInfo.SideButton1Long = (byte)Array.IndexOf(Button_Func, this.comboBox_SideButton1Long.Text);
            FunctionKeyInfo.SideButton2Short = (byte)Array.IndexOf(Button_Func, this.comboBox_SideButton2Short.Text);
            FunctionKeyInfo.SideButton2Long = (byte)Array.IndexOf(Button_Func, this.comboBox_SideButton2Long.Text);
            GeneralSetInfo.PF1Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF1Short.Text);
            GeneralSetInfo.PF1Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF1Long.Text);
            GeneralSetInfo.PF2Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF2Short.Text);
            GeneralSetInfo.PF2Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF2Long.Text);
            GeneralSetInfo.PF3Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF3Short.Text);
            GeneralSetInfo.PF3Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF3Long.Text);

            //保存设置到PF
            GeneralSetInfo.PF4Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF4Short.Text);
            GeneralSetInfo.PF4Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF4Long.Text);
            GeneralSetInfo.PF5Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF5Short.Text);
            GeneralSetInfo.PF5Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF5Long.Text);
            GeneralSetInfo.PF6Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF6Short.Text);
            GeneralSetInfo.PF6Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF6Long.Text);
            GeneralSetInfo.PF7Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF7Short.Text);
            GeneralSetInfo.PF7Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF7Long.Text);
            GeneralSetInfo.PF8Short = (byte)Array.IndexOf(Button_Func, this.comboBox_PF8Short.Text);
            GeneralSetInfo.PF8Long = (byte)Array.IndexOf(Button_Func, this.comboBox_PF8Long.Text);
            
            // Reads one grid row per stored entry. The rows were created in the same order by
            // dataGridView_KeyNumQuickCallContacts_Init.
            for (int i = 0; i < dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; i++)
            {
                nIndex = this.Column_Contacts.Items.IndexOf(this.dataGridView_KeyNumQuickCallContacts.Rows[i].Cells[1].Value);
                // Item 0 (none) is stored as 0. Contact item n is stored as (n - 1) with bit
                // 0x8000 set, so item 3 becomes 0x8002.
                if (nIndex == 0)
                {
                    dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] = 0;
                }
                else
                {
                    dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] = (nIndex - 1) | 0x8000;
                }
            }
            // Writes the edited one-touch copies back over the caller's list, one element per
            // slot.
            Array.Copy(bufOneKeyFunckeyInfoList, FunctionKeyInfo.OneKeyFunckeyList, FunctionKeyInfo.OneKeyFunckeyList.Length);
        }

        // Fills a cell's own item list. Mono's combo cell lists nothing from a DataSource of plain
        // strings (it needs a ValueMember), so the lists are copied into Items instead.
        private void SetCellItems(DataGridViewComboBoxCell cell, IEnumerable<String> items)
        {
            cell.Items.Clear();
            cell.Items.AddRange(items.ToArray());
        }

        //不使能
        private void DisableStateCellSet(DataGridViewCell cell)
        {
            // Greys the cell and makes it read-only. This per-cell style overrides the column's
            // default style.
            cell.Style.BackColor = SystemColors.Control;
            cell.Style.ForeColor = SystemColors.ButtonShadow;
            cell.Style.SelectionBackColor = SystemColors.Control;
            cell.Style.SelectionForeColor = SystemColors.ButtonShadow;
            cell.ReadOnly = true;
        }
        //使能
        private void EnableStateCellSet(DataGridViewCell cell)
        {
            // Restores normal colours and makes the cell editable again. It is the counterpart of
            // DisableStateCellSet.
            cell.Style.BackColor = SystemColors.Window;
            cell.Style.ForeColor = SystemColors.WindowText;
            cell.Style.SelectionBackColor = SystemColors.MenuHighlight;
            cell.Style.SelectionForeColor = SystemColors.Window;
            cell.ReadOnly = false;
        }

        /// <summary>
        /// Fills the six-row one-touch grid in two passes. The first pass gives each row's combo
        /// cells their own item lists and enabled states by CallMode. The second pass picks values
        /// from those lists and corrects stored indices that have no match.
        /// </summary>
        private void dataGridView_QuicklyCallSetting_Init()
        {
            for (int i = 0; i < bufOneKeyFunckeyInfoList.Length; i++)
            {
                // Each call appends one row, so row i matches buffer entry i.
                this.dataGridView_QuicklyCallSetting.Rows.Add(1);
                // Deleting contacts renumbers only rows in call mode 1, so another row's index may
                // point past the list; it falls back to the first contact.
                if (bufOneKeyFunckeyInfoList[i].ContactIdx >= dataApp.ContactsList.Count)
                {
                    bufOneKeyFunckeyInfoList[i].ContactIdx = 0;
                }

                // CallMode is an index into CallModeItems: 0 None, 1 Digital, 2 Analog. Mode 0
                // still fills the lists, so its greyed cells can show values.
                if (bufOneKeyFunckeyInfoList[i].CallMode == 0)
                {
                    // The contact cell lists every contact, and the type cell's list depends on
                    // the Type of the stored contact.
                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2];
                    SetCellItems(cbb, ContactItems);

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3];
                    // Contact Type 1 gets CallTypeItems1_Ind, Type 2 gets CallTypeItems1_All, and
                    // any other Type gets CallTypeItems1_Grp.
                    if (dataApp.ContactsList[bufOneKeyFunckeyInfoList[i].ContactIdx].Type == (byte)ContactType.PrivateCall)
                    {
                        SetCellItems(cbb, CallTypeItems1_Ind);
                    }
                    else if (dataApp.ContactsList[bufOneKeyFunckeyInfoList[i].ContactIdx].Type == (byte)ContactType.AllCall)
                    {
                        SetCellItems(cbb, CallTypeItems1_All);
                    }
                    else
                    {
                        SetCellItems(cbb, CallTypeItems1_Grp);
                    }

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4];
                    SetCellItems(cbb, MsgItems);

                    //禁用 电台呼叫对象、类型、短信
                    DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2]);
                    DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3]);
                    DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4]);
                }
                else if (bufOneKeyFunckeyInfoList[i].CallMode == 1)
                {
                    // In digital mode the contact and type cells stay editable. The message cell
                    // starts disabled, and the second pass enables it only for a Message call.
                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2];
                    SetCellItems(cbb, ContactItems);

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3];
                    if (dataApp.ContactsList[bufOneKeyFunckeyInfoList[i].ContactIdx].Type == (byte)ContactType.PrivateCall)
                    {
                        SetCellItems(cbb, CallTypeItems1_Ind);
                    }
                    else if (dataApp.ContactsList[bufOneKeyFunckeyInfoList[i].ContactIdx].Type == (byte)ContactType.AllCall)
                    {
                        SetCellItems(cbb, CallTypeItems1_All);
                    }
                    else
                    {
                        SetCellItems(cbb, CallTypeItems1_Grp);
                    }

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4];
                    SetCellItems(cbb, MsgItems);

                    DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4]);
                }
                else if (bufOneKeyFunckeyInfoList[i].CallMode == 2)
                {
                    // Analog rows do not use a contact, so the contact cell is read-only. It is
                    // still filled so that a value can be shown.
                    DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2]);

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2];
                    SetCellItems(cbb, ContactItems);

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3];
                    // In analog mode the type cell offers DTMF-1 to DTMF-4, and the message cell
                    // offers the encode labels.
                    SetCellItems(cbb, CallTypeItems2);

                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4];
                    SetCellItems(cbb, EncodeItems);
                }
            }

            // The second pass picks each cell's value from the lists filled above, and resets to 0
            // any stored index that has no matching item.
            for (int i = 0; i < bufOneKeyFunckeyInfoList.Length; i++)
            {
                // Cell 0 shows the 1-based slot number.
                this.dataGridView_QuicklyCallSetting.Rows[i].Cells[0].Value = i + 1;  //编号
                // CallMode indexes the localized mode items directly, so 1 shows Digital or 数字.
                this.dataGridView_QuicklyCallSetting.Rows[i].Cells[1].Value = this.Column_QCS_CallMode.Items[bufOneKeyFunckeyInfoList[i].CallMode];  //电台呼叫模式

                cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2];
                // A ContactIdx past the cell's items falls back to the first contact.
                if (bufOneKeyFunckeyInfoList[i].ContactIdx < cbb.Items.Count)
                {
                    this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2].Value = cbb.Items[bufOneKeyFunckeyInfoList[i].ContactIdx];  //电台呼叫对象
                }
                else
                {
                    bufOneKeyFunckeyInfoList[i].ContactIdx = 0;
                    this.dataGridView_QuicklyCallSetting.Rows[i].Cells[2].Value = cbb.Items[bufOneKeyFunckeyInfoList[i].ContactIdx];  //电台呼叫对象
                }

                cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3];
                String strTempObj = "";
                // A digital CallType is first turned into text through the full CallTypeItems, so
                // it keeps its meaning when the cell holds a filtered list. For example, CallType
                // 4 gives Remote Monitor.
                if (bufOneKeyFunckeyInfoList[i].CallMode == 1)
                {
                    if (bufOneKeyFunckeyInfoList[i].CallType < CallTypeItems.Length)
                    {
                        strTempObj = CallTypeItems[bufOneKeyFunckeyInfoList[i].CallType];
                    }
                    else
                    {
                        bufOneKeyFunckeyInfoList[i].CallType = 0;
                        strTempObj = CallTypeItems[bufOneKeyFunckeyInfoList[i].CallType];
                    }
                }
                else
                {
                    // Analog and none rows index the cell's own list, so for analog 2 means
                    // DTMF-3.
                    if (bufOneKeyFunckeyInfoList[i].CallType < cbb.Items.Count)
                    {
                        strTempObj = cbb.Items[bufOneKeyFunckeyInfoList[i].CallType].ToString();
                    }
                    else
                    {
                        bufOneKeyFunckeyInfoList[i].CallType = 0;
                        strTempObj = cbb.Items[bufOneKeyFunckeyInfoList[i].CallType].ToString();
                    }
                }
                // A type missing from the filtered list resets to its first item. For example,
                // Remote Monitor on a group contact, whose list holds Call and Message, becomes
                // Call with CallType 0.
                if (cbb.Items.IndexOf(strTempObj) < 0)
                {
                    bufOneKeyFunckeyInfoList[i].CallType = 0;
                    this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3].Value = cbb.Items[bufOneKeyFunckeyInfoList[i].CallType]; //电台呼叫类型
                }
                else
                {
                    this.dataGridView_QuicklyCallSetting.Rows[i].Cells[3].Value = strTempObj;
                }


                cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4];
                // Only a digital Message call uses the message cell, which is then enabled and
                // filled from MessageItems. Other digital rows keep the single empty MsgItems entry.
                if((bufOneKeyFunckeyInfoList[i].CallMode == 1) && (bufOneKeyFunckeyInfoList[i].CallType == 1))
                {
                    EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4]);
                    SetCellItems(cbb, MessageItems);
                }
                // MsgIdx must name an encode that still has an Id. If entry 2 is missing from the
                // cell, MsgIdx becomes the alias position of the cell's first item, such as 0 for
                // "Encode 1".
                if (bufOneKeyFunckeyInfoList[i].CallMode == 2)
                {
                    if (bufOneKeyFunckeyInfoList[i].MsgIdx < dataApp.DTMFEncodeList.Length)
                    {
                        if (cbb.Items.IndexOf(DTMFEncodeAliasList[bufOneKeyFunckeyInfoList[i].MsgIdx]) < 0)
                        {
                            bufOneKeyFunckeyInfoList[i].MsgIdx = (byte)Array.IndexOf(DTMFEncodeAliasList, cbb.Items[0]);
                        }
                    }
                    else
                    {
                        bufOneKeyFunckeyInfoList[i].MsgIdx = (byte)Array.IndexOf(DTMFEncodeAliasList, cbb.Items[0]);
                    }
                    this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4].Value = DTMFEncodeAliasList[bufOneKeyFunckeyInfoList[i].MsgIdx];   //电台呼叫短信
                }
                else
                {
                    // Digital Message rows index MessageItems, and other rows index the one-entry
                    // placeholder list, so their only valid index is 0.
                    if (cbb.Items.Count > 0)
                    {
                        if (bufOneKeyFunckeyInfoList[i].MsgIdx < cbb.Items.Count)
                        {
                            this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4].Value = cbb.Items[bufOneKeyFunckeyInfoList[i].MsgIdx];   //电台呼叫短信
                        }
                        else
                        {
                            bufOneKeyFunckeyInfoList[i].MsgIdx = 0;
                            this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4].Value = cbb.Items[bufOneKeyFunckeyInfoList[i].MsgIdx];   //电台呼叫短信
                        }
                    }
                    else
                    {
                        // With no messages, a Message row shows an empty value and keeps its
                        // stored MsgIdx.
                        this.dataGridView_QuicklyCallSetting.Rows[i].Cells[4].Value = "";   //电台呼叫短信
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row per stored number-key entry and decodes each entry into an item of
        /// Column_Contacts.
        /// </summary>
        private void dataGridView_KeyNumQuickCallContacts_Init()
        {
            for (int i = 0; i < dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; i++)
            {
                this.dataGridView_KeyNumQuickCallContacts.Rows.Add(1);
                if (Form1.LanguageFlg == 0)
                {
                    // Key labels count from 0, so the first row reads "数字键0" or "Number Key0".
                    this.dataGridView_KeyNumQuickCallContacts.Rows[i].Cells[0].Value = "数字键" + i.ToString();  //编号
                }
                else
                {
                    this.dataGridView_KeyNumQuickCallContacts.Rows[i].Cells[0].Value = "Number Key" + i.ToString();  //编号
                }
                
                if (dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] != 0)
                {
                    // This reverses the encoding in FormDataSave: the low 15 bits plus one give
                    // the Column_Contacts item, so 0x8002 shows item 3. A stored index that points
                    // past the last contact is reset to 0 in the data and shows "None".
                    if (((dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] & 0x7FFF) + 1) >= this.Column_Contacts.Items.Count)
                    {
                        dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] = 0;
                    }
                    this.dataGridView_KeyNumQuickCallContacts.Rows[i].Cells[1].Value = this.Column_Contacts.Items[dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] == 0 ? 0 : (dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] & 0x7FFF) + 1];  //联系人
                }
                else
                {
                    // Only 0 reaches this branch, so the row shows item 0, the none label.
                    this.dataGridView_KeyNumQuickCallContacts.Rows[i].Cells[1].Value = this.Column_Contacts.Items[(dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i])];  //联系人
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            FormDataSave();
            // Close from code sends an ordinary close message, not the system close command, so
            // WndProc does not save a second time.
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without FormDataSave, so the buffered one-touch edits are dropped. Clamping
            // done in the constructor has already reached the caller's objects.
            this.Close();
        }

        private void dataGridView_QuicklyCallSetting_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }
        /// <summary>
        /// Runs after a cell edit is committed. It keeps the buffer entry for the row in step with
        /// the grid and adjusts the other cells in that row. Column 0 is read-only, so only columns
        /// 1 to 4 are handled.
        /// </summary>
        private void dataGridView_QuicklyCallSetting_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int idx_R = e.RowIndex;
            int idx_C = e.ColumnIndex;

            switch (idx_C)
            {
                case 1:     //电台呼叫模式对应的选项
                    // Choosing the mode the row already has changes nothing, which keeps its
                    // contact, type and message.
                    if (this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value.ToString() == Column_QCS_CallMode.Items[bufOneKeyFunckeyInfoList[idx_R].CallMode].ToString())
                    {
                        break;
                    }
                    // None only greys the three cells. Their items, values and buffered indices
                    // are left as they were.
                    if (this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value.ToString() == Column_QCS_CallMode.Items[0].ToString())
                    {
                        this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2]);
                        this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3]);
                        this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);
                    }
                    else if (this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value.ToString() == Column_QCS_CallMode.Items[1].ToString())
                    {
                        // Digital resets the row to the first contact and the first call type
                        // (Call), and greys the message cell. This reads the first contact's Type,
                        // so ContactsList must have an entry.
                        this.EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2]);
                        this.EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3]);

                        cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2];
                        //联系人
                        SetCellItems(cbb, ContactItems); 
                        // Sets both the cell value and ContactIdx to 0, so the type list chosen
                        // below follows the first contact.
                        cbb.Value = cbb.Items[0];
                        this.bufOneKeyFunckeyInfoList[idx_R].ContactIdx = 0;
                        cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3];
                        if (dataApp.ContactsList[this.bufOneKeyFunckeyInfoList[idx_R].ContactIdx].Type == (byte)ContactType.PrivateCall)
                        {
                            SetCellItems(cbb, CallTypeItems1_Ind);
                        }
                        else if (dataApp.ContactsList[this.bufOneKeyFunckeyInfoList[idx_R].ContactIdx].Type == (byte)ContactType.AllCall)
                        {
                            SetCellItems(cbb, CallTypeItems1_All);
                        }
                        else
                        {
                            SetCellItems(cbb, CallTypeItems1_Grp);
                        }
                        
                        cbb.Value = cbb.Items[0];
                        bufOneKeyFunckeyInfoList[idx_R].CallType = 0;
                        this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);
                    }
                    else if (this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value.ToString() == Column_QCS_CallMode.Items[2].ToString())
                    {
                        // Analog enables type and encode, greys the contact cell, and resets it to
                        // its first item.
                        this.EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3]);
                        this.EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);
                        this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2]);

                        //联系人
                        cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2];
                        this.bufOneKeyFunckeyInfoList[idx_R].ContactIdx = 0;
                        dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[2].Value = cbb.Items[0];

                        cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3];
                        // Call type restarts at DTMF-1 with CallType 0.
                        SetCellItems(cbb, CallTypeItems2);    //呼叫类型
                        cbb.Value = cbb.Items[0];
                        bufOneKeyFunckeyInfoList[idx_R].CallType = 0;
                        dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3].Value = cbb.Items[0];

                        cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4];
                        SetCellItems(cbb, EncodeItems);       //编码
                        cbb.Value = cbb.Items[0];
                        // Stores the alias position of the first listed encode, which is its index
                        // in the full DTMF list and not in EncodeItems.
                        bufOneKeyFunckeyInfoList[idx_R].MsgIdx = (byte)Array.IndexOf(DTMFEncodeAliasList, cbb.Items[0]);
                        dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4].Value = cbb.Items[0];
                    }
                    // CallMode is updated last, because the branches above compare the new value
                    // with the mode still stored in the buffer.
                    bufOneKeyFunckeyInfoList[idx_R].CallMode = (byte)(Column_QCS_CallMode.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value));
                    break;
                case 2:     //电台呼叫对象
                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C];
                    // Compares the old contact's Type (still in ContactIdx) with the new one's.
                    // The same Type keeps the current call-type list, so only the index changes.
                    if (dataApp.ContactsList[bufOneKeyFunckeyInfoList[idx_R].ContactIdx].Type == dataApp.ContactsList[cbb.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value)].Type)
                    {
                        bufOneKeyFunckeyInfoList[idx_R].ContactIdx = (UInt16)cbb.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                    }
                    else
                    {
                        bufOneKeyFunckeyInfoList[idx_R].ContactIdx = (UInt16)cbb.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                        DataGridViewComboBoxCell tempCell = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3];
                        // A different Type rebuilds the call-type list for the new contact.
                        if (dataApp.ContactsList[cbb.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value)].Type == (byte)ContactType.PrivateCall)
                        {
                            SetCellItems(tempCell, CallTypeItems1_Ind);
                        }
                        else if (dataApp.ContactsList[cbb.Items.IndexOf(dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value)].Type == (byte)ContactType.AllCall)
                        {
                            SetCellItems(tempCell, CallTypeItems1_All);
                        }
                        else
                        {
                            SetCellItems(tempCell, CallTypeItems1_Grp);
                        }
                        // If the current type is not offered for the new contact, the row drops
                        // back to Call (CallType 0) and greys the message cell. For example, a
                        // private contact set to Remote Monitor changed to a group contact becomes
                        // Call.
                        if (!tempCell.Items.Contains(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3].Value))
                        {
                            this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[3].Value = tempCell.Items[0];
                            bufOneKeyFunckeyInfoList[idx_R].CallType = 0;
                            this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);
                        }
                    }
                    break;
                case 3:     //电台呼叫类型  
                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C];
                    if (bufOneKeyFunckeyInfoList[idx_R].CallMode == 1)
                    {
                        // Digital CallType is the position in the full CallTypeItems, so Message
                        // is 1 whichever filtered list the cell shows.
                        bufOneKeyFunckeyInfoList[idx_R].CallType = (byte)Array.IndexOf(CallTypeItems, this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                        if (bufOneKeyFunckeyInfoList[idx_R].CallType == 1)
                        {
                            // Selecting Message enables the message cell, fills it from
                            // MessageItems and falls back to the first message when the current
                            // value is not listed.
                            EnableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);

                            cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4];
                            SetCellItems(cbb, MessageItems);        //短信

                            if (!cbb.Items.Contains(cbb.Value))
                            {
                                // With no messages the cell keeps its value and MsgIdx is
                                // unchanged.
                                if (cbb.Items.Count != 0)
                                {
                                    cbb.Value = cbb.Items[0];
                                    bufOneKeyFunckeyInfoList[idx_R].MsgIdx = 0;
                                    this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4].Value = cbb.Items[0];
                                }
                            }
                        }
                        else
                        {
                            this.DisableStateCellSet(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[4]);
                        }
                    }
                    else
                    {
                        // Analog and none rows store the position in the cell's own list, 0 to 3
                        // for DTMF-1 to DTMF-4.
                        bufOneKeyFunckeyInfoList[idx_R].CallType = (byte)cbb.Items.IndexOf(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                    }
                    break;
                case 4:     //短信
                    cbb = (DataGridViewComboBoxCell)this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C];
                    if (bufOneKeyFunckeyInfoList[idx_R].CallMode == 2)
                    {
                        // Looks the label up in DTMFEncodeAliasList, so choosing "Encode 3" stores
                        // 2 even when "Encode 2" is absent from the cell.
                        bufOneKeyFunckeyInfoList[idx_R].MsgIdx = (byte)Array.IndexOf(DTMFEncodeAliasList, this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                    }
                    else
                    {
                        // Digital rows store the position in the cell's list, which for a Message
                        // row matches MessageInfoList order.
                        bufOneKeyFunckeyInfoList[idx_R].MsgIdx = (byte)cbb.Items.IndexOf(this.dataGridView_QuicklyCallSetting.Rows[idx_R].Cells[idx_C].Value);
                    }
                    break;
            }
        }

        private void numericUpDown_RxLowBatteryInterval_ValueChanged(object sender, EventArgs e)
        {
            // Passes the value with its bounds and step to
            // GeneralFunction.NumericUpDownValueHandle and writes the result back. NumericUpDown
            // raises ValueChanged only when Value actually changes, so this stops once the handled
            // value stays the same.
            this.numericUpDown_RxLowBatteryInterval.Value = GeneralFunction.NumericUpDownValueHandle(this.numericUpDown_RxLowBatteryInterval.Value,
                this.numericUpDown_RxLowBatteryInterval.Maximum,
                this.numericUpDown_RxLowBatteryInterval.Minimum,
                this.numericUpDown_RxLowBatteryInterval.Increment);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            string strPath = "";
            if (Form1.LanguageFlg == 0)
            {
                // Opens the topic page for this dialog inside the help file for the current
                // language, found next to the executable.
                strPath = Application.StartupPath + "/" + Form1.HelpFilePathch;
                Help.ShowHelp(this, strPath, "编辑\\可编程按键.htm");
            }
            else
            {
                strPath = Application.StartupPath + "/" + Form1.HelpFilePathen;
                Help.ShowHelp(this, strPath, "Edit\\Buttons Definitions.htm");
            }
        }

        private void comboBox_TopButtonShort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer wires every button combo to this handler. Blocking typed characters
            // means a combo's text can only come from its list or from FormInit, so FormDataSave's
            // lookup by text finds it.
            e.Handled = true;
        }

        private void FormButtonDefine_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control. It swallows the
            // key and sends Tab instead, which moves focus to the next control.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void FormButtonDefine_Load(object sender, EventArgs e)
        {

        }

        private void FormButtonDefine_SizeChanged(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message message)
        {
            // 0x0112 is WM_SYSCOMMAND and 0xF060 is SC_CLOSE. Closing the window from the title
            // bar, the system menu or Alt+F4 therefore saves the edits before the form closes.
            // With OK and Cancel hidden, this is how the dialog writes back to the data. The
            // system uses the low four bits (a double-click on the icon sets them), hence the mask.
            if (message.Msg == 0x0112 && ((int)message.WParam & 0xFFF0) == 0xF060)
            {
                FormDataSave();
                this.Close();
            }
            else
            {
                base.WndProc(ref message);
            }
        }

        private void comboBox_PF1Short_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ChangePFKeyControlState(bool state)
        {
            // Shows or hides only the PF1 to PF3 labels and combos. PF4 to PF8 keep their designer
            // visibility, and the values of all eight are still set and saved.
            this.label_PF1.Visible = state;
            this.label_PF2.Visible = state;
            this.label_PF3.Visible = state;
            this.comboBox_PF1Short.Visible = state;
            this.comboBox_PF2Short.Visible = state;
            this.comboBox_PF3Short.Visible = state;
            this.comboBox_PF1Long.Visible = state;
            this.comboBox_PF2Long.Visible = state;
            this.comboBox_PF3Long.Visible = state;
        }

        private void DealNXDNData()
        {
        }

        private void UpdatePFKey()
        {
        }
    }
}

/*
 * A dialog that edits the menu-item settings held in a GeneralSetInfoData object passed to its
 * constructor. The constructor first adjusts which controls are shown, and where, based on
 * Form1.MODEL. It then sets language-dependent text for the end values of the two numeric
 * controls, and FormInit copies the object's fields into the controls. FormDataSave copies the
 * controls back into the same object, turning checkbox states into bytes and numeric values into
 * byte casts. Because the OK and Cancel buttons are hidden, the save normally happens in WndProc
 * when the window gets a system close command.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using WelnoTix.CustomControls;
namespace WelnoTix
{
    public class FormMenuItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label_MenuHangTime;
        private System.Windows.Forms.CheckBox checkBox_TextMessage;
        private System.Windows.Forms.GroupBox groupBox_Contacts;
        private System.Windows.Forms.CheckBox checkBox_RadioDisable;
        private System.Windows.Forms.CheckBox checkBox_ProgramKey;
        private System.Windows.Forms.CheckBox checkBox_RadioCheck;
        private System.Windows.Forms.CheckBox checkBox_Edit;
        private System.Windows.Forms.CheckBox checkBox_RadioEnable;
        private System.Windows.Forms.CheckBox checkBox_RemoteMonitor;
        private System.Windows.Forms.CheckBox checkBox_ManualDial;
        private System.Windows.Forms.CheckBox checkBox_CallAlert;
        private System.Windows.Forms.GroupBox groupBox_CallLog;
        private System.Windows.Forms.CheckBox checkBox_Answered;
        private System.Windows.Forms.CheckBox checkBox_OutgoingRadio;
        private System.Windows.Forms.CheckBox checkBox_Missed;
        private System.Windows.Forms.GroupBox groupBox_Utilities;
        private System.Windows.Forms.CheckBox checkBox_Vox;
        private System.Windows.Forms.CheckBox checkBox_PwdandLock;
        private System.Windows.Forms.CheckBox checkBox_Squelch;
        private System.Windows.Forms.CheckBox checkBox_KeyboardLock;
        private System.Windows.Forms.CheckBox checkBox_Backlight;
        private System.Windows.Forms.CheckBox checkBox_ToneOrAlert;
        private System.Windows.Forms.CheckBox checkBox_LEDIndicator;
        private System.Windows.Forms.CheckBox checkBox_IntroScreen;
        private System.Windows.Forms.CheckBox checkBox_Power;
        private System.Windows.Forms.CheckBox checkBox_Talkaround;
        private System.Windows.Forms.GroupBox groupBox_Scan;
        private System.Windows.Forms.CheckBox checkBox_EditList;
        private System.Windows.Forms.CheckBox checkBox_Scan;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.TextBox textBox_BootWelcomeMessage;
        private System.Windows.Forms.Label label_BootWelcomeMessage;
        private System.Windows.Forms.Label label_BacklightTime;
        private NumericUpDownEx numericUpDown_BacklightTime;
        private NumericUpDownEx numericUpDown_MenuHangTime;
        /// <summary>
        /// The settings object is shared with the caller by reference. FormInit reads it and
        /// FormDataSave writes into it, so the caller sees edits once the dialog has saved.
        /// </summary>
        private GeneralSetInfoData GennelSetData = null;
        
        
        public FormMenuItem(GeneralSetInfoData data)
        {
            // This must be assigned before FormInit runs at the end of the constructor, because
            // FormInit dereferences it for every field.
            GennelSetData = data;

            InitializeComponent();

            // On these models three checkboxes are hidden, and RadioCheck is moved up to
            // CallAlert's row to fill the gap. Hiding only affects display: FormDataSave still
            // writes their unchanged checked state back.
            if (Form1.MODEL == "M34" || Form1.MODEL == "M34i")
            {
                checkBox_ManualDial.Visible = false;

                checkBox_Edit.Visible = false;

                checkBox_PwdandLock.Visible = false;

                checkBox_RadioCheck.Location = new Point(checkBox_RadioCheck.Location.X, checkBox_CallAlert.Location.Y);
            }
            // These four checkboxes are made visible only here. For other models their visibility
            // is whatever the form's resources set.
            if (Form1.MODEL == "M69" || Form1.MODEL == "M69i")
            {
                checkBox_RemoteMonitor.Visible = true;
                checkBox_ProgramKey.Visible = true;
                checkBox_RadioEnable.Visible = true;
                checkBox_RadioDisable.Visible = true;   
            }
            
            // The rulers map a numeric value to text shown in place of the number. For example,
            // with the English labels the backlight control shows "Off" at its Minimum and
            // "Normal" at its Maximum of 65. This runs after InitializeComponent so that Minimum
            // and Maximum already hold the designer values, and it replaces the dictionaries
            // loaded from resources.
            if (Form1.LanguageFlg == 0)
            {
                numericUpDown_BacklightTime.KeyValueRulers = new Dictionary<decimal, string>() { { numericUpDown_BacklightTime.Minimum, "关闭" }, { numericUpDown_BacklightTime.Maximum, "常亮" } };

                numericUpDown_MenuHangTime.KeyValueRulers = new Dictionary<decimal, string>() { { numericUpDown_MenuHangTime.Minimum, "挂起" } };
            }
            else
            {
                numericUpDown_BacklightTime.KeyValueRulers = new Dictionary<decimal, string>() { { numericUpDown_BacklightTime.Minimum, "Off" }, { numericUpDown_BacklightTime.Maximum, "Normal" } };
                
                numericUpDown_MenuHangTime.KeyValueRulers = new Dictionary<decimal, string>() { { numericUpDown_MenuHangTime.Minimum, "Hang" } };
            }

            // FormInit, called just below, overwrites both values with the stored settings.
            numericUpDown_MenuHangTime.Value = 1;
            numericUpDown_BacklightTime.Value = 5;
            FormInit();

            // With both buttons hidden, closing the window through WndProc is the path that saves
            // the settings.
            button_OK.Visible = false;
            button_Cancel.Visible = false;
            // The Vox checkbox is shown only when Form1.VoxFlg is set. Its state is loaded and
            // saved regardless.
            checkBox_Vox.Visible = Form1.VoxFlg; 
        }
        /// <summary>
        /// Copies every stored menu-item field into its control, using GeneralFunction.ByteToBool
        /// for the on/off flags. The stored hang and backlight times are assigned directly. The
        /// designer caps them at 30 and 65, and the backlight control steps by 5.
        /// </summary>
        private void FormInit()
        {
            textBox_BootWelcomeMessage.Text = GennelSetData.MenuItem_PowerOnMessage;

            numericUpDown_MenuHangTime.Value = GennelSetData.MenuItem_MenuHangTime;
            numericUpDown_BacklightTime.Value = GennelSetData.MenuItem_BacklightTime;
 
            checkBox_TextMessage.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_TextMessage);

            checkBox_CallAlert.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_CallAlert);

            checkBox_Edit.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Edit);

            checkBox_ManualDial.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_ManualDial);

            checkBox_RadioCheck.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_RadioCheck);

            checkBox_RemoteMonitor.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_RemoteMonitor);

            checkBox_ProgramKey.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_ProgramKey);

            checkBox_RadioEnable.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_RadioEn);

            checkBox_RadioDisable.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_RadioDisable);

            checkBox_Talkaround.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Talkaround);

            checkBox_ToneOrAlert.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_ToneorAlert);

            checkBox_Power.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Power);

            checkBox_Backlight.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Backlight);

            checkBox_IntroScreen.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_IntroScreen);

            checkBox_KeyboardLock.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_KeyboardLock);

            checkBox_LEDIndicator.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_LEDIndicator);

            checkBox_Squelch.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Squelch);

            checkBox_PwdandLock.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_PWDandLock);

            checkBox_Vox.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Vox);

            checkBox_Missed.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Missed);

            checkBox_Answered.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Answered);

            checkBox_OutgoingRadio.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_OutgoingRadio);

            checkBox_Scan.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_Scan);

            checkBox_EditList.Checked = GeneralFunction.ByteToBool(GennelSetData.MenuItem_EditList);
        }

        /// <summary>
        /// Mirrors FormInit field for field, so a field added to one method needs its counterpart
        /// in the other. The decimal-to-byte casts drop any fraction. Example: the backlight
        /// control at 65, shown as "Normal", is stored as byte 65, and its Minimum, shown as "Off",
        /// is stored as that minimum number.
        /// </summary>
        private void FormDataSave()
        {
            GennelSetData.MenuItem_MenuHangTime = (byte)numericUpDown_MenuHangTime.Value;

            GennelSetData.MenuItem_BacklightTime = (byte)numericUpDown_BacklightTime.Value;

            GennelSetData.MenuItem_PowerOnMessage = textBox_BootWelcomeMessage.Text;
 
            GennelSetData.MenuItem_TextMessage = GeneralFunction.BoolToByte(checkBox_TextMessage.Checked);

            GennelSetData.MenuItem_CallAlert = GeneralFunction.BoolToByte(checkBox_CallAlert.Checked);

            GennelSetData.MenuItem_Edit = GeneralFunction.BoolToByte(checkBox_Edit.Checked);

            GennelSetData.MenuItem_ManualDial = GeneralFunction.BoolToByte(checkBox_ManualDial.Checked);

            GennelSetData.MenuItem_RadioCheck = GeneralFunction.BoolToByte(checkBox_RadioCheck.Checked);

            GennelSetData.MenuItem_RemoteMonitor = GeneralFunction.BoolToByte(checkBox_RemoteMonitor.Checked);

            GennelSetData.MenuItem_ProgramKey = GeneralFunction.BoolToByte(checkBox_ProgramKey.Checked);

            GennelSetData.MenuItem_RadioEn = GeneralFunction.BoolToByte(checkBox_RadioEnable.Checked);

            GennelSetData.MenuItem_RadioDisable = GeneralFunction.BoolToByte(checkBox_RadioDisable.Checked);

            GennelSetData.MenuItem_Talkaround = GeneralFunction.BoolToByte(checkBox_Talkaround.Checked);

            GennelSetData.MenuItem_ToneorAlert = GeneralFunction.BoolToByte(checkBox_ToneOrAlert.Checked);

            GennelSetData.MenuItem_Power = GeneralFunction.BoolToByte(checkBox_Power.Checked);

            GennelSetData.MenuItem_Backlight = GeneralFunction.BoolToByte(checkBox_Backlight.Checked);

            GennelSetData.MenuItem_IntroScreen = GeneralFunction.BoolToByte(checkBox_IntroScreen.Checked);

            GennelSetData.MenuItem_KeyboardLock = GeneralFunction.BoolToByte(checkBox_KeyboardLock.Checked);

            GennelSetData.MenuItem_LEDIndicator = GeneralFunction.BoolToByte(checkBox_LEDIndicator.Checked);

            GennelSetData.MenuItem_Squelch = GeneralFunction.BoolToByte(checkBox_Squelch.Checked);

            GennelSetData.MenuItem_PWDandLock = GeneralFunction.BoolToByte(checkBox_PwdandLock.Checked);

            GennelSetData.MenuItem_Vox = GeneralFunction.BoolToByte(checkBox_Vox.Checked);

            GennelSetData.MenuItem_Missed = GeneralFunction.BoolToByte(checkBox_Missed.Checked);

            GennelSetData.MenuItem_Answered = GeneralFunction.BoolToByte(checkBox_Answered.Checked);

            GennelSetData.MenuItem_OutgoingRadio = GeneralFunction.BoolToByte(checkBox_OutgoingRadio.Checked);

            GennelSetData.MenuItem_Scan = GeneralFunction.BoolToByte(checkBox_Scan.Checked);

            GennelSetData.MenuItem_EditList = GeneralFunction.BoolToByte(checkBox_EditList.Checked);
        }

        private void numericUpDown_MenuHangTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown_BacklightTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBox_MenuHangTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '9' && e.KeyChar <= '0') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        private void textBox_BacklightTime_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves, then closes. Close sends an ordinary close message rather than the system-command
        /// close caught in WndProc, so the data is not saved a second time.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            FormDataSave();

            Close();
        }

        /// <summary>
        /// Closes without calling FormDataSave, so the edits stay only in the controls and the
        /// settings object keeps its earlier values.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the help file path from the application's startup folder and the
        /// language-specific file name held by Form1. It then opens the topic page that matches the
        /// current language.
        /// </summary>
        private void button_Help_Click(object sender, EventArgs e)
        {
            string sHelpFilePath = "";
            if (Form1.LanguageFlg == 0)
            {
                sHelpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathch;

                Help.ShowHelp(this, sHelpFilePath, @"编辑\菜单选项.htm");
            }
            else
            {
                sHelpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathen;

                Help.ShowHelp(this, sHelpFilePath, @"Edit\Menu Items.htm");
            }
        }

        /// <summary>
        /// Because KeyPreview is enabled in InitializeComponent, this handler sees keys before the
        /// focused control does. Enter (13) is marked handled, which keeps it from the control, and
        /// it is replaced by a Tab so focus moves to the next control.
        /// </summary>
        private void FormMenuItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            numericUpDown_BacklightTime.UpButton();
        }

        /// <summary>
        /// 0x0112 is WM_SYSCOMMAND. The low four bits of wParam are reserved by Windows, so they
        /// are masked off before the command is compared. 61536 (0xF060) is SC_CLOSE, sent by the
        /// title-bar close box, Alt+F4 or the system menu.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            if (message.Msg == 0x0112 && ((int)message.WParam & 0xFFF0) == 61536)
            {
                // The settings are saved before closing. The base handler is skipped for this
                // message because Close performs the close.
                FormDataSave();

                this.Close();
            }
            else
            {
                // Every other message, including other system commands such as minimize, goes to
                // the default processing.
                base.WndProc(ref message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer path. Either way the base form disposes its child controls afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuItem));
            this.label_MenuHangTime = new System.Windows.Forms.Label();
            this.checkBox_TextMessage = new System.Windows.Forms.CheckBox();
            this.groupBox_Contacts = new System.Windows.Forms.GroupBox();
            this.checkBox_RadioDisable = new System.Windows.Forms.CheckBox();
            this.checkBox_ProgramKey = new System.Windows.Forms.CheckBox();
            this.checkBox_RadioCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_Edit = new System.Windows.Forms.CheckBox();
            this.checkBox_RadioEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_RemoteMonitor = new System.Windows.Forms.CheckBox();
            this.checkBox_ManualDial = new System.Windows.Forms.CheckBox();
            this.checkBox_CallAlert = new System.Windows.Forms.CheckBox();
            this.groupBox_CallLog = new System.Windows.Forms.GroupBox();
            this.checkBox_Answered = new System.Windows.Forms.CheckBox();
            this.checkBox_OutgoingRadio = new System.Windows.Forms.CheckBox();
            this.checkBox_Missed = new System.Windows.Forms.CheckBox();
            this.groupBox_Utilities = new System.Windows.Forms.GroupBox();
            this.checkBox_Vox = new System.Windows.Forms.CheckBox();
            this.checkBox_PwdandLock = new System.Windows.Forms.CheckBox();
            this.checkBox_Squelch = new System.Windows.Forms.CheckBox();
            this.checkBox_KeyboardLock = new System.Windows.Forms.CheckBox();
            this.checkBox_Backlight = new System.Windows.Forms.CheckBox();
            this.checkBox_ToneOrAlert = new System.Windows.Forms.CheckBox();
            this.checkBox_LEDIndicator = new System.Windows.Forms.CheckBox();
            this.checkBox_IntroScreen = new System.Windows.Forms.CheckBox();
            this.checkBox_Power = new System.Windows.Forms.CheckBox();
            this.checkBox_Talkaround = new System.Windows.Forms.CheckBox();
            this.groupBox_Scan = new System.Windows.Forms.GroupBox();
            this.checkBox_EditList = new System.Windows.Forms.CheckBox();
            this.checkBox_Scan = new System.Windows.Forms.CheckBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.textBox_BootWelcomeMessage = new System.Windows.Forms.TextBox();
            this.label_BootWelcomeMessage = new System.Windows.Forms.Label();
            this.label_BacklightTime = new System.Windows.Forms.Label();
            this.numericUpDown_BacklightTime = new WelnoTix.CustomControls.NumericUpDownEx();
            this.numericUpDown_MenuHangTime = new WelnoTix.CustomControls.NumericUpDownEx();
            this.groupBox_Contacts.SuspendLayout();
            this.groupBox_CallLog.SuspendLayout();
            this.groupBox_Utilities.SuspendLayout();
            this.groupBox_Scan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BacklightTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuHangTime)).BeginInit();
            this.SuspendLayout();
            // 
            // label_MenuHangTime
            // 
            resources.ApplyResources(this.label_MenuHangTime, "label_MenuHangTime");
            this.label_MenuHangTime.Name = "label_MenuHangTime";
            // 
            // checkBox_TextMessage
            // 
            resources.ApplyResources(this.checkBox_TextMessage, "checkBox_TextMessage");
            this.checkBox_TextMessage.Name = "checkBox_TextMessage";
            this.checkBox_TextMessage.UseVisualStyleBackColor = true;
            // 
            // groupBox_Contacts
            // 
            resources.ApplyResources(this.groupBox_Contacts, "groupBox_Contacts");
            this.groupBox_Contacts.Controls.Add(this.checkBox_RadioDisable);
            this.groupBox_Contacts.Controls.Add(this.checkBox_ProgramKey);
            this.groupBox_Contacts.Controls.Add(this.checkBox_RadioCheck);
            this.groupBox_Contacts.Controls.Add(this.checkBox_Edit);
            this.groupBox_Contacts.Controls.Add(this.checkBox_RadioEnable);
            this.groupBox_Contacts.Controls.Add(this.checkBox_RemoteMonitor);
            this.groupBox_Contacts.Controls.Add(this.checkBox_ManualDial);
            this.groupBox_Contacts.Controls.Add(this.checkBox_CallAlert);
            this.groupBox_Contacts.Name = "groupBox_Contacts";
            this.groupBox_Contacts.TabStop = false;
            // 
            // checkBox_RadioDisable
            // 
            resources.ApplyResources(this.checkBox_RadioDisable, "checkBox_RadioDisable");
            this.checkBox_RadioDisable.Name = "checkBox_RadioDisable";
            this.checkBox_RadioDisable.UseVisualStyleBackColor = true;
            // 
            // checkBox_ProgramKey
            // 
            resources.ApplyResources(this.checkBox_ProgramKey, "checkBox_ProgramKey");
            this.checkBox_ProgramKey.Name = "checkBox_ProgramKey";
            this.checkBox_ProgramKey.UseVisualStyleBackColor = true;
            // 
            // checkBox_RadioCheck
            // 
            resources.ApplyResources(this.checkBox_RadioCheck, "checkBox_RadioCheck");
            this.checkBox_RadioCheck.Name = "checkBox_RadioCheck";
            this.checkBox_RadioCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_Edit
            // 
            resources.ApplyResources(this.checkBox_Edit, "checkBox_Edit");
            this.checkBox_Edit.Name = "checkBox_Edit";
            this.checkBox_Edit.UseVisualStyleBackColor = true;
            // 
            // checkBox_RadioEnable
            // 
            resources.ApplyResources(this.checkBox_RadioEnable, "checkBox_RadioEnable");
            this.checkBox_RadioEnable.Name = "checkBox_RadioEnable";
            this.checkBox_RadioEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox_RemoteMonitor
            // 
            resources.ApplyResources(this.checkBox_RemoteMonitor, "checkBox_RemoteMonitor");
            this.checkBox_RemoteMonitor.Name = "checkBox_RemoteMonitor";
            this.checkBox_RemoteMonitor.UseVisualStyleBackColor = true;
            // 
            // checkBox_ManualDial
            // 
            resources.ApplyResources(this.checkBox_ManualDial, "checkBox_ManualDial");
            this.checkBox_ManualDial.Name = "checkBox_ManualDial";
            this.checkBox_ManualDial.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallAlert
            // 
            resources.ApplyResources(this.checkBox_CallAlert, "checkBox_CallAlert");
            this.checkBox_CallAlert.Name = "checkBox_CallAlert";
            this.checkBox_CallAlert.UseVisualStyleBackColor = true;
            // 
            // groupBox_CallLog
            // 
            resources.ApplyResources(this.groupBox_CallLog, "groupBox_CallLog");
            this.groupBox_CallLog.Controls.Add(this.checkBox_Answered);
            this.groupBox_CallLog.Controls.Add(this.checkBox_OutgoingRadio);
            this.groupBox_CallLog.Controls.Add(this.checkBox_Missed);
            this.groupBox_CallLog.Name = "groupBox_CallLog";
            this.groupBox_CallLog.TabStop = false;
            // 
            // checkBox_Answered
            // 
            resources.ApplyResources(this.checkBox_Answered, "checkBox_Answered");
            this.checkBox_Answered.Name = "checkBox_Answered";
            this.checkBox_Answered.UseVisualStyleBackColor = true;
            // 
            // checkBox_OutgoingRadio
            // 
            resources.ApplyResources(this.checkBox_OutgoingRadio, "checkBox_OutgoingRadio");
            this.checkBox_OutgoingRadio.Name = "checkBox_OutgoingRadio";
            this.checkBox_OutgoingRadio.UseVisualStyleBackColor = true;
            // 
            // checkBox_Missed
            // 
            resources.ApplyResources(this.checkBox_Missed, "checkBox_Missed");
            this.checkBox_Missed.Name = "checkBox_Missed";
            this.checkBox_Missed.UseVisualStyleBackColor = true;
            // 
            // groupBox_Utilities
            // 
            resources.ApplyResources(this.groupBox_Utilities, "groupBox_Utilities");
            this.groupBox_Utilities.Controls.Add(this.checkBox_Vox);
            this.groupBox_Utilities.Controls.Add(this.checkBox_PwdandLock);
            this.groupBox_Utilities.Controls.Add(this.checkBox_Squelch);
            this.groupBox_Utilities.Controls.Add(this.checkBox_KeyboardLock);
            this.groupBox_Utilities.Controls.Add(this.checkBox_Backlight);
            this.groupBox_Utilities.Controls.Add(this.checkBox_ToneOrAlert);
            this.groupBox_Utilities.Controls.Add(this.checkBox_LEDIndicator);
            this.groupBox_Utilities.Controls.Add(this.checkBox_IntroScreen);
            this.groupBox_Utilities.Controls.Add(this.checkBox_Power);
            this.groupBox_Utilities.Controls.Add(this.checkBox_Talkaround);
            this.groupBox_Utilities.Name = "groupBox_Utilities";
            this.groupBox_Utilities.TabStop = false;
            // 
            // checkBox_Vox
            // 
            resources.ApplyResources(this.checkBox_Vox, "checkBox_Vox");
            this.checkBox_Vox.Name = "checkBox_Vox";
            this.checkBox_Vox.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwdandLock
            // 
            resources.ApplyResources(this.checkBox_PwdandLock, "checkBox_PwdandLock");
            this.checkBox_PwdandLock.Name = "checkBox_PwdandLock";
            this.checkBox_PwdandLock.UseVisualStyleBackColor = true;
            // 
            // checkBox_Squelch
            // 
            resources.ApplyResources(this.checkBox_Squelch, "checkBox_Squelch");
            this.checkBox_Squelch.Name = "checkBox_Squelch";
            this.checkBox_Squelch.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyboardLock
            // 
            resources.ApplyResources(this.checkBox_KeyboardLock, "checkBox_KeyboardLock");
            this.checkBox_KeyboardLock.Name = "checkBox_KeyboardLock";
            this.checkBox_KeyboardLock.UseVisualStyleBackColor = true;
            // 
            // checkBox_Backlight
            // 
            resources.ApplyResources(this.checkBox_Backlight, "checkBox_Backlight");
            this.checkBox_Backlight.Name = "checkBox_Backlight";
            this.checkBox_Backlight.UseVisualStyleBackColor = true;
            // 
            // checkBox_ToneOrAlert
            // 
            resources.ApplyResources(this.checkBox_ToneOrAlert, "checkBox_ToneOrAlert");
            this.checkBox_ToneOrAlert.Name = "checkBox_ToneOrAlert";
            this.checkBox_ToneOrAlert.UseVisualStyleBackColor = true;
            // 
            // checkBox_LEDIndicator
            // 
            resources.ApplyResources(this.checkBox_LEDIndicator, "checkBox_LEDIndicator");
            this.checkBox_LEDIndicator.Name = "checkBox_LEDIndicator";
            this.checkBox_LEDIndicator.UseVisualStyleBackColor = true;
            // 
            // checkBox_IntroScreen
            // 
            resources.ApplyResources(this.checkBox_IntroScreen, "checkBox_IntroScreen");
            this.checkBox_IntroScreen.Name = "checkBox_IntroScreen";
            this.checkBox_IntroScreen.UseVisualStyleBackColor = true;
            // 
            // checkBox_Power
            // 
            resources.ApplyResources(this.checkBox_Power, "checkBox_Power");
            this.checkBox_Power.Name = "checkBox_Power";
            this.checkBox_Power.UseVisualStyleBackColor = true;
            // 
            // checkBox_Talkaround
            // 
            resources.ApplyResources(this.checkBox_Talkaround, "checkBox_Talkaround");
            this.checkBox_Talkaround.Name = "checkBox_Talkaround";
            this.checkBox_Talkaround.UseVisualStyleBackColor = true;
            // 
            // groupBox_Scan
            // 
            resources.ApplyResources(this.groupBox_Scan, "groupBox_Scan");
            this.groupBox_Scan.Controls.Add(this.checkBox_EditList);
            this.groupBox_Scan.Controls.Add(this.checkBox_Scan);
            this.groupBox_Scan.Name = "groupBox_Scan";
            this.groupBox_Scan.TabStop = false;
            // 
            // checkBox_EditList
            // 
            resources.ApplyResources(this.checkBox_EditList, "checkBox_EditList");
            this.checkBox_EditList.Name = "checkBox_EditList";
            this.checkBox_EditList.UseVisualStyleBackColor = true;
            // 
            // checkBox_Scan
            // 
            resources.ApplyResources(this.checkBox_Scan, "checkBox_Scan");
            this.checkBox_Scan.Name = "checkBox_Scan";
            this.checkBox_Scan.UseVisualStyleBackColor = true;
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
            // textBox_BootWelcomeMessage
            // 
            resources.ApplyResources(this.textBox_BootWelcomeMessage, "textBox_BootWelcomeMessage");
            this.textBox_BootWelcomeMessage.Name = "textBox_BootWelcomeMessage";
            // 
            // label_BootWelcomeMessage
            // 
            resources.ApplyResources(this.label_BootWelcomeMessage, "label_BootWelcomeMessage");
            this.label_BootWelcomeMessage.Name = "label_BootWelcomeMessage";
            // 
            // label_BacklightTime
            // 
            resources.ApplyResources(this.label_BacklightTime, "label_BacklightTime");
            this.label_BacklightTime.Name = "label_BacklightTime";
            // 
            // numericUpDown_BacklightTime
            // 
            resources.ApplyResources(this.numericUpDown_BacklightTime, "numericUpDown_BacklightTime");
            this.numericUpDown_BacklightTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_BacklightTime.KeyValueRulers = ((System.Collections.Generic.Dictionary<decimal, string>)(resources.GetObject("numericUpDown_BacklightTime.KeyValueRulers")));
            this.numericUpDown_BacklightTime.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.numericUpDown_BacklightTime.Name = "numericUpDown_BacklightTime";
            // 
            // numericUpDown_MenuHangTime
            // 
            resources.ApplyResources(this.numericUpDown_MenuHangTime, "numericUpDown_MenuHangTime");
            this.numericUpDown_MenuHangTime.KeyValueRulers = ((System.Collections.Generic.Dictionary<decimal, string>)(resources.GetObject("numericUpDown_MenuHangTime.KeyValueRulers")));
            this.numericUpDown_MenuHangTime.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MenuHangTime.Name = "numericUpDown_MenuHangTime";
            // 
            // FormMenuItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDown_MenuHangTime);
            this.Controls.Add(this.numericUpDown_BacklightTime);
            this.Controls.Add(this.label_BacklightTime);
            this.Controls.Add(this.textBox_BootWelcomeMessage);
            this.Controls.Add(this.label_BootWelcomeMessage);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.groupBox_Scan);
            this.Controls.Add(this.groupBox_Utilities);
            this.Controls.Add(this.groupBox_CallLog);
            this.Controls.Add(this.groupBox_Contacts);
            this.Controls.Add(this.checkBox_TextMessage);
            this.Controls.Add(this.label_MenuHangTime);
            this.KeyPreview = true;
            this.Name = "FormMenuItem";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMenuItem_KeyPress);
            this.groupBox_Contacts.ResumeLayout(false);
            this.groupBox_Contacts.PerformLayout();
            this.groupBox_CallLog.ResumeLayout(false);
            this.groupBox_CallLog.PerformLayout();
            this.groupBox_Utilities.ResumeLayout(false);
            this.groupBox_Utilities.PerformLayout();
            this.groupBox_Scan.ResumeLayout(false);
            this.groupBox_Scan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BacklightTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuHangTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

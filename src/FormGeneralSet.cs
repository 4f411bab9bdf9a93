/*
 * Shows the general settings in a categorized PropertyGrid without exposing the settings object's
 * own properties. The grid is given a SettingView, which supplies one SettingDescriptor per listed
 * setting. Each descriptor finds the property of the same name by reflection. It converts the
 * stored value into what the grid shows: an int for numbers and text for choices and strings. When
 * the user edits a value, the descriptor validates it, converts it back and writes it straight
 * into the settings object. Labels, categories and the choice texts are fixed when the view is
 * built, and help text and error messages are built from Form1.LanguageFlg each time they are
 * read.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// General settings dialog. A PropertyGrid edits dataApp.GeneralSetInfo in place, as
    /// FormMenuItem edits the same object, so closing needs no write-back. The grid shows the
    /// settings that the save and write paths pack and no other dialog edits, each with the range
    /// of its packed field: a value that would not fit is refused before it reaches the object.
    /// </summary>
    public partial class FormGeneralSet : Form
    {
        /// <summary>
        /// Kept so FormInit can reach GeneralSetInfo; every edit in the grid lands in that object.
        /// </summary>
        private DataApplicationInfo dataApp;

        public FormGeneralSet(DataApplicationInfo data)
        {
            // Assigned before FormInit runs, because FormInit reads dataApp.GeneralSetInfo.
            dataApp = data;
            InitializeComponent();
            FormInit();
        }

        private void FormInit()
        {
            propertyGrid_GeneralSet.PropertySort = PropertySort.Categorized;
            // The grid sees only the descriptors the SettingView returns, so a property of
            // GeneralSetInfoData that is not added below never appears.
            propertyGrid_GeneralSet.SelectedObject = new SettingView(dataApp.GeneralSetInfo);
        }

        /// <summary>
        /// The kind decides PropertyType, Converter, Description and which check SetValue applies.
        /// </summary>
        private enum SetKind
        {
            Number,     // int shown, min..max, rounded down to the step the packing divides by
            Choice,     // one of Values, shown as the text at the same place
            Ascii,      // printable ASCII, at most Max characters
            Alias       // at most Max bytes in Encoding.Default, as the packing encodes it
        }

        /// <summary>
        /// The object the grid shows: one SettingDescriptor per setting, in packing order and
        /// grouped by category.
        /// </summary>
        private class SettingView : CustomTypeDescriptor
        {
            /// <summary>
            /// Filled once by the constructor and returned unchanged by both GetProperties
            /// overloads.
            /// </summary>
            private PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
            private GeneralSetInfoData data;
            /// <summary>
            /// Set by Category() and stamped on every descriptor added after it, so each Add call
            /// belongs to the most recent Category call above it.
            /// </summary>
            private string category;

            public SettingView(GeneralSetInfoData data)
            {
                this.data = data;
                Category("基本信息", "Radio Information");
                Add("RadioAlias", "对讲机别名", "Radio Alias", SetKind.Alias, 0, 16, 0);
                Add("ProgramPwd", "编程密码", "Programming Password", SetKind.Ascii, 0, 8, 0);
                Add("RadioID", "对讲机ID", "Radio ID", SetKind.Number, 1, 16776415, 1);
                // The stored values are boxed chars, so this only matches if the property holds a
                // char. No English texts are given, so "DMR" and "NXDN" show in both languages.
                Add("DigFormat", "数字制式", "Digital Format", SetKind.Choice, 0, 0, 0,
                    new object[] { 'M', 'N' }, new string[] { "DMR", "NXDN" }, null);
                Add("MainCH", "主信道", "Main Channel", SetKind.Number, 0, Form1.MAX_CHANNEL_LIST_CNT, 1);
                AddFlag("WorkInMainCH", "工作在主信道", "Work on Main Channel");
                Add("ChannelMode", "信道模式", "Channel Mode", SetKind.Number, 0, 2, 1);
                Add("MonitorType", "监听类型", "Monitor Type", SetKind.Number, 0, 1, 1);
                Add("VoxSensitivity", "声控灵敏度", "VOX Sensitivity", SetKind.Number, 0, 9, 1);
                AddFlag("Companding", "压扩", "Companding");
                AddFlag("DenoiseEn", "降噪", "Noise Reduction");
                AddFlag("RecordEn", "录音", "Recording");
                AddFlag("GPSSwitch", "GPS开关", "GPS");
                AddFlag("GPSTransfer", "GPS传输", "GPS Transfer");

                Category("时间", "Timing");
                // A step of 60 means 125 is stored as 125 - (125 - 0) % 60 = 120.
                Add("TxPreambleDuration", "发射前导码时长(ms)", "Tx Preamble Duration (ms)", SetKind.Number, 0, 8640, 60);
                Add("RxLowBatteryInterval", "低电量提示间隔(s)", "Low Battery Alert Interval (s)", SetKind.Number, 0, 635, 5);
                Add("CallAlertToneDuration", "呼叫提示音时长(s)", "Call Alert Tone Duration (s)", SetKind.Number, 0, 1200, 5);
                // The rounding counts steps from min: 1700 becomes 1700 - (1700 - 500) % 500 =
                // 1500.
                Add("ScanDigitalHangTime", "数字扫描挂起时间(ms)", "Digital Scan Hang Time (ms)", SetKind.Number, 500, 10000, 500);
                Add("ScanAnalogHangTime", "模拟扫描挂起时间(ms)", "Analog Scan Hang Time (ms)", SetKind.Number, 0, 10000, 500);
                Add("LoneWorkerResponseTime", "独立工作者响应时间", "Lone Worker Response Time", SetKind.Number, 1, 255, 1);
                Add("LoneWorkerReminderTime", "独立工作者提醒时间", "Lone Worker Reminder Time", SetKind.Number, 1, 255, 1);
                // 2300 becomes 2300 - (2300 - 1000) % 500 = 2000, and 7000 stays 7000.
                Add("TakaroundGrpCallHangTime", "脱网组呼挂起时间(ms)", "Talkaround Group Call Hang Time (ms)", SetKind.Number, 1000, 7000, 500);
                Add("TakaroundPriCallHangTime", "脱网单呼挂起时间(ms)", "Talkaround Private Call Hang Time (ms)", SetKind.Number, 1000, 7000, 500);
                Add("TakaroundMixCallHangTime", "脱网混合呼挂起时间(ms)", "Talkaround Mixed Call Hang Time (ms)", SetKind.Number, 1000, 7000, 500);
                Add("CallBackCallReset", "回呼复位", "Call Back Call Reset", SetKind.Number, 0, 10, 1);

                Category("省电与指示", "Battery Save and Indicators");
                AddFlag("SavePreamble", "省电前导码", "Battery Save Preamble");
                AddFlag("SaveModeReceive", "省电接收", "Battery Save Receive");
                Add("Save", "省电模式", "Battery Save", SetKind.Number, 0, 7, 1);
                AddFlag("DisableAllLeds", "关闭所有LED", "Disable All LEDs");
                AddFlag("PowerOn", "开机", "Power On");
                AddFlag("Alarm", "报警", "Alarm");
                AddFlag("Receive", "接收", "Receive");
                AddFlag("ReceiveMessage", "接收短信", "Receive Message");

                Category("提示音与语音", "Tones and Announcements");
                AddFlag("ChVoiceAnnouncement", "信道语音播报", "Channel Voice Announcement");
                AddFlag("FunctionVoiceAnnouncement", "功能语音播报", "Function Voice Announcement");
                AddFlag("VoiceAnnouncement", "语音播报", "Voice Announcement");
                // The values are boxed bytes, matched against the stored value by GetValue and
                // handed back to the property unchanged by SetValue.
                Add("PowerOnAnnouncementSelect", "开机播报", "Power On Announcement", SetKind.Choice, 0, 0, 0,
                    new object[] { (byte)0, (byte)1, (byte)2 }, new string[] { "语音", "ASCII", "关闭" }, new string[] { "Voice", "ASCII", "Off" });
                Add("VoiceAnnouncementType", "语音播报类型", "Voice Announcement Type", SetKind.Number, 0, 1, 1);
                AddFlag("MessageTone", "短信提示音", "Message Tone");
                AddFlag("CallEndToneEn", "通话结束提示音", "Call End Tone Enable");
                AddFlag("DisableAllTone", "关闭所有提示音", "Disable All Tones");
                AddFlag("ChFreeIndTone", "信道空闲提示音", "Channel Free Indication Tone");
                Add("CallTone", "呼叫提示音", "Call Tone", SetKind.Number, 0, 3, 1);
                Add("CallEndTone", "通话结束音", "Call End Tone", SetKind.Number, 0, 3, 1);
                AddFlag("StartupTone", "开机提示音", "Startup Tone");
                AddFlag("ForbiddenTone", "禁止提示音", "Forbidden Tone");

                Category("菜单", "Menu");
                Add("RecordExportPWD", "录音导出密码", "Record Export Password", SetKind.Ascii, 0, 8, 0);
                Add("ErrorRestart", "错误重启", "Error Restart", SetKind.Number, 0, 65535, 1);
                Add("MicGain", "麦克风增益", "Mic Gain", SetKind.Number, 0, 2, 1);
                Add("ContextualModel", "情景模式", "Contextual Mode", SetKind.Number, 0, 1, 1);
                Add("MenuItem_PowerOnPWD", "开机密码", "Power On Password", SetKind.Ascii, 0, 8, 0);
                AddFlag("MenuItem_PowerUpPWDEn", "开机密码启用", "Power On Password Enable");
                Add("MenuItem_LanguageSelect", "菜单语言", "Menu Language", SetKind.Number, 0, 1, 1);
                AddFlag("MenuItem_KeypadDisable", "禁用键盘", "Keypad Disable");
                AddFlag("MenuItem_powerupDisplay", "开机显示", "Power Up Display");
                AddFlag("MenuItem_keyVoice", "按键音", "Key Tone");
            }

            private void Category(string cn, string en)
            {
                // A LanguageFlg of 0 picks the Chinese text, and any other value picks the English
                // text.
                category = Form1.LanguageFlg == 0 ? cn : en;
            }

            /// <summary>
            /// A one-bit setting, chosen as off (0) or on (1).
            /// </summary>
            private void AddFlag(string name, string cn, string en)
            {
                // The values are bytes 0 and 1, so the property must hold a byte for GetValue to
                // find the current value in the list.
                Add(name, cn, en, SetKind.Choice, 0, 0, 0, new object[] { (byte)0, (byte)1 },
                    new string[] { "关闭", "开启" }, new string[] { "Off", "On" });
            }

            private void Add(string name, string cn, string en, SetKind kind, int min, int max, int step)
            {
                Add(name, cn, en, kind, min, max, step, null, null, null);
            }

            private void Add(string name, string cn, string en, SetKind kind, int min, int max, int step,
                             object[] values, string[] textsCn, string[] textsEn)
            {
                bool chinese = Form1.LanguageFlg == 0;
                // If English texts are null, the Chinese texts are used in both languages.
                string[] texts = (chinese || textsEn == null) ? textsCn : textsEn;
                // The descriptor receives the data object itself, not the view, and reads and
                // writes through it.
                props.Add(new SettingDescriptor(data, name, category, chinese ? cn : en, kind, min, max, step, values, texts));
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return props;
            }

            /// <summary>
            /// The attribute filter is ignored, so every setting is shown whatever filter the grid
            /// passes.
            /// </summary>
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return props;
            }

            /// <summary>
            /// Points the grid back at this view. The descriptors ignore the component argument and
            /// use their own data reference.
            /// </summary>
            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return this;
            }
        }

        /// <summary>
        /// One setting: reads and writes the GeneralSetInfoData property of the same name, and
        /// refuses a value outside its range with a message (Mono's grid reports no exception).
        /// </summary>
        private class SettingDescriptor : PropertyDescriptor
        {
            private GeneralSetInfoData data;
            private PropertyInfo prop;
            private string category;
            private string displayName;
            private SetKind kind;
            private int min;
            private int max;
            private int step;
            private object[] values;
            private string[] texts;

            public SettingDescriptor(GeneralSetInfoData data, string name, string category, string displayName,
                                     SetKind kind, int min, int max, int step, object[] values, string[] texts)
                : base(name, null)
            {
                this.data = data;
                // The name must exactly match a public property of GeneralSetInfoData. If it does
                // not, prop is null and the first GetValue throws.
                this.prop = typeof(GeneralSetInfoData).GetProperty(name);
                this.category = category;
                this.displayName = displayName;
                this.kind = kind;
                this.min = min;
                this.max = max;
                this.step = step;
                this.values = values;
                this.texts = texts;
            }

            public override string Category { get { return category; } }
            public override string DisplayName { get { return displayName; } }

            /// <summary>
            /// Shown in the grid's help pane and reused by InvalidText. For example,
            /// ScanDigitalHangTime gives "500 - 10000, step 500", while a Choice setting gives an
            /// empty string.
            /// </summary>
            public override string Description
            {
                get
                {
                    bool chinese = Form1.LanguageFlg == 0;
                    switch (kind)
                    {
                        case SetKind.Number:
                            if (step > 1)
                                return min + " - " + max + (chinese ? ", 步进 " : ", step ") + step;
                            return min + " - " + max;
                        case SetKind.Ascii:
                            return chinese ? "最多" + max + "个ASCII字符" : "Up to " + max + " ASCII characters";
                        case SetKind.Alias:
                            return chinese ? "最多" + max + "字节" : "Up to " + max + " bytes";
                    }
                    return "";
                }
            }

            /// <summary>
            /// A Choice setting gets a fixed drop-down of its texts. Other kinds use the default
            /// converter for PropertyType, which parses typed text into an int for Number settings.
            /// </summary>
            public override TypeConverter Converter
            {
                get
                {
                    if (kind == SetKind.Choice)
                        return new ChoiceConverter(texts);
                    return base.Converter;
                }
            }

            public override Type ComponentType { get { return typeof(SettingView); } }
            public override bool IsReadOnly { get { return false; } }

            /// <summary>
            /// Numbers are edited as int whatever width the property has, and every other kind is
            /// edited as text.
            /// </summary>
            public override Type PropertyType
            {
                get
                {
                    switch (kind)
                    {
                        case SetKind.Number: return typeof(int);
                        default: return typeof(string);
                    }
                }
            }

            /// <summary>
            /// Without a reset and with ShouldSerializeValue false, the grid offers no Reset and
            /// does not mark any value as changed from a default.
            /// </summary>
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }

            public override object GetValue(object component)
            {
                object value = prop.GetValue(data, null);
                switch (kind)
                {
                    case SetKind.Number:
                        // Widens whatever numeric type the property stores, for example a byte or
                        // ushort, to the int that PropertyType promises.
                        return Convert.ToInt32(value);
                    case SetKind.Choice:
                        // Array.IndexOf compares with Equals, so a stored int 1 does not match the
                        // byte 1 in values. When nothing matches, the raw value's text is shown
                        // instead.
                        int idx = Array.IndexOf(values, value);
                        return idx >= 0 ? texts[idx] : value.ToString();
                }
                // Ascii and Alias values are passed through as stored, which is the string
                // PropertyType declares.
                return value;
            }

            public override void SetValue(object component, object value)
            {
                object stored;
                switch (kind)
                {
                    case SetKind.Number:
                        int n = Convert.ToInt32(value);
                        // The range is checked before rounding, so an out-of-range entry is
                        // refused, not clamped. Returning early leaves the data untouched and
                        // raises no change event.
                        if (n < min || n > max)
                        {
                            MessageBox.Show(InvalidText());
                            return;
                        }
                        // The packing divides by the step, so a value between steps is stored as
                        // the step below it.
                        n -= (n - min) % step;
                        // PropertyInfo.SetValue needs the property's own type, so the int is
                        // converted back, for example to a byte.
                        stored = Convert.ChangeType(n, prop.PropertyType);
                        break;
                    case SetKind.Choice:
                        // A value that is not a string becomes null and finds no text, so it is
                        // refused like any unknown text.
                        int idx = Array.IndexOf(texts, value as string);
                        if (idx < 0)
                        {
                            MessageBox.Show(InvalidText());
                            return;
                        }
                        // Stores the typed object from values, so the property receives the same
                        // char or byte type that GetValue later looks up.
                        stored = values[idx];
                        break;
                    default:
                        // A null entry becomes the empty string, which fits every Ascii and Alias
                        // limit.
                        string s = value as string ?? "";
                        if (!TextFits(s))
                        {
                            MessageBox.Show(InvalidText());
                            return;
                        }
                        stored = s;
                        break;
                }
                // The write goes straight into the shared settings object, so there is nothing to
                // undo if the dialog is closed.
                prop.SetValue(data, stored, null);
                // Raises the descriptor's change notification for the component after the value
                // has been stored.
                OnValueChanged(component, EventArgs.Empty);
            }

            private bool TextFits(string s)
            {
                // The count uses Encoding.Default, so it is in bytes, not characters. With a code
                // page that takes two bytes per Chinese character, 8 such characters fill all 16
                // bytes.
                if (kind == SetKind.Alias)
                    return Encoding.Default.GetByteCount(s) <= max;
                // Length is checked first. Then every character must lie between space (0x20) and
                // tilde (0x7E), so "pass 123" fits but a tab or "密码" is refused.
                if (s.Length > max)
                    return false;
                foreach (char c in s)
                {
                    if (c < 0x20 || c > 0x7e)
                        return false;
                }
                return true;
            }

            private string InvalidText()
            {
                // Choice settings have an empty Description, so their message carries no bracketed
                // range.
                string range = Description;
                if (Form1.LanguageFlg == 0)
                    return DisplayName + ": 无效的值" + (range != "" ? " (" + range + ")" : "");
                return DisplayName + ": invalid value" + (range != "" ? " (" + range + ")" : "");
            }
        }

        /// <summary>
        /// Offers the texts of a Choice setting as the only values of a drop-down list.
        /// </summary>
        private class ChoiceConverter : StringConverter
        {
            private string[] texts;

            /// <summary>
            /// Receives the texts already chosen for the current language.
            /// </summary>
            public ChoiceConverter(string[] texts)
            {
                this.texts = texts;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
            /// <summary>
            /// Exclusive values make the grid offer a drop-down list instead of free typing.
            /// SetValue still refuses any text that is not in the list.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(texts);
            }
        }
    }
}

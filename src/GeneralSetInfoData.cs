/*
 * Stores the radio's general configuration as change-notifying properties, each setter storing a
 * value and raising PropertyChanged under the property's name so bound controls update. Many
 * setters normalize input first: some clamp to a bound, some reset over-range values to 0 or
 * another fixed value, and a few keep the old value while still notifying. The RadioAlias getter
 * reads the static Form1.LanguageFlg and swaps between two built-in default aliases, and MainCH is
 * bounded by Form1.MAX_CHANNEL_LIST_CNT. A group of static counters is shared by every instance
 * rather than held per object.
 */
namespace WelnoTix
{
    public class GeneralSetInfoData : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property if any handler is subscribed, otherwise
        /// does nothing. Each setter passes its own property name as a string literal, so renaming
        /// a property also means changing that literal or bindings stop refreshing.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initial alias; the getter may replace it with the other built-in default depending on
        /// the language flag.
        /// </summary>
        private string radioAlias = "专业对讲机";//抄频最多16字节
        public string RadioAlias
        {
            // The getter rewrites the backing field, not just the value it returns: with
            // Form1.LanguageFlg equal to 0 a stored "Radio" is replaced by the initial default,
            // and with any other flag the initial default is replaced by "Radio". An alias
            // matching neither string is returned untouched.
            get
            {
                if (Form1.LanguageFlg == 0)
                {
                    if (radioAlias == "Radio")
                        radioAlias = "专业对讲机";
                }
                else
                {
                    if (radioAlias == "专业对讲机")
                        radioAlias = "Radio";
                }
                // Returns the field as possibly rewritten above, so repeated reads under the same
                // flag give the same string.
                return radioAlias;
            }
            // Assignment raises no PropertyChanged, unlike the other properties here, so a bound
            // view only shows a new alias when it reads the property again.
            set { radioAlias = value; }
        }

        /// <summary>
        /// Stored as given; this setter applies no length or character check.
        /// </summary>
        private string programPwd = "";
        public string ProgramPwd
        {
            get { return programPwd; }
            set 
            {
                programPwd = value;
                NotifyPropertyChanged("ProgramPwd");
            }
        }

        /// <summary>
        /// Defaults to 0, which is also the value any out-of-range mode falls back to.
        /// </summary>
        private byte gpsOutputMode = 0;
        public byte GpsOutputMode
        {
            get { return gpsOutputMode; }
            set
            {
                // Accepted modes are 0 through 6; 7 or more resets to 0.
                if (value > 6)
                {
                    value = 0;
                }
                gpsOutputMode = value;
                NotifyPropertyChanged("GpsOutputMode");
            }
        }

        /// <summary>
        /// Starts at 1, the same value the setter substitutes for out-of-range input.
        /// </summary>
        private byte gpsAutoReportTime = 1;
        public byte GpsAutoReportTime
        {
            get { return gpsAutoReportTime; }
            set
            {
                // A byte is never negative, so the range kept is 0 through 19; 20 or more resets
                // to 1, the field default.
                if ((value > 19) || (value < 0))
                {
                    value = 1;
                }
                gpsAutoReportTime = value;
                NotifyPropertyChanged("GpsAutoReportTime");
            }
        }

        /// <summary>
        /// Starts at 0, a value the setter does not accept, so once changed the field cannot be set
        /// back to 0 through this property.
        /// </summary>
        private byte encryptionType = 0;
        public byte EncryptionType
        {
            get { return encryptionType; }
            set 
            {
                // Only 1 through 4 are stored; 0 or anything above 4 leaves the previous type in
                // place, yet the event still fires, so a bound control re-reads and shows the kept
                // value.
                if((value > 0)&&(value <= 4))
                    encryptionType = value;

                NotifyPropertyChanged("EncryptionType");
            }
        }

        /// <summary>
        /// Starts at 1, the lowest ID the setter accepts.
        /// </summary>
        private int radioID = 1;
        public int RadioID
        {
            get { return radioID; }
            set
            {
                // IDs 1 through 16776415 are stored; 0, negatives and larger numbers keep the old
                // ID while still raising the notification. For example, assigning 16776416 leaves
                // radioID at its prior value.
                if ((value > 0) && (value <= 16776415))
                    radioID = value;

                NotifyPropertyChanged("RadioID");
            }
        }

        /// <summary>
        /// Default 300, inside the 0 to 8640 band the setter keeps.
        /// </summary>
        private int txPreambleDuration = 300;
        public int TxPreambleDuration
        {
            get { return txPreambleDuration; }
            set 
            {
                // Values above 8640 reset to 0; negative ints are not tested and are stored as
                // given.
                if (value > 8640)
                {
                    value = 0;
                }
                txPreambleDuration = value;
                NotifyPropertyChanged("TxPreambleDuration");
            }
        }

        /// <summary>
        /// Default 60, inside the band the setter keeps.
        /// </summary>
        private int rxLowBatteryInterval = 60;
        public int RxLowBatteryInterval
        {
            get { return rxLowBatteryInterval; }
            set 
            {
                // Values above 635 reset to 0: assigning 636 stores 0 while 635 is kept. Negative
                // ints pass unchanged.
                if (value > 635)
                {
                    value = 0;
                }
                rxLowBatteryInterval = value;
                NotifyPropertyChanged("RxLowBatteryInterval");
            }
        }

        /// <summary>
        /// This and the next two save settings default to 1 and store any byte unchecked.
        /// </summary>
        private byte savePreamble = 1;
        public byte SavePreamble
        {
            get { return savePreamble; }
            set 
            {
                savePreamble = value;
                NotifyPropertyChanged("SavePreamble");
            }
        }

        private byte saveModeReceive = 1;
        public byte SaveModeReceive
        {
            get { return saveModeReceive; }
            set 
            {
                saveModeReceive = value;
                NotifyPropertyChanged("SaveModeReceive");
            }
        }

        private byte save = 1;
        public byte Save
        {
            get { return save; }
            set 
            {
                save = value;
                NotifyPropertyChanged("Save");
            }
        }

        /// <summary>
        /// Starts at 0, the same value over-range input resets to.
        /// </summary>
        private byte channelMode = 0;
        public byte ChannelMode
        {
            get { return channelMode; }
            set 
            {
                // Modes 0 to 2 are accepted; 3 or more becomes 0.
                if(value>2)
                {
                    value = 0;
                }
                channelMode = value;
                NotifyPropertyChanged("ChannelMode");
            }
        }

        private byte disableAllLeds = 0;
        public byte DisableAllLeds
        {
            get { return disableAllLeds; }
            set 
            {
                disableAllLeds = value;
                NotifyPropertyChanged("DisableAllLeds");
            }
        }

        /// <summary>
        /// Default 0, which is also where over-range input lands.
        /// </summary>
        private int callAlertToneDuration = 0;
        public int CallAlertToneDuration
        {
            get { return callAlertToneDuration; }
            set 
            {
                // Durations above 1200 reset to 0; negative ints are stored as given.
                if(value>1200)
                {
                    value = 0;
                }
                callAlertToneDuration = value;
                NotifyPropertyChanged("CallAlertToneDuration");
            }
        }

        /// <summary>
        /// Default 1000, inside the 500 to 10000 range the setter enforces.
        /// </summary>
        private int scanDigitalHangTime = 1000;
        public int ScanDigitalHangTime
        {
            get { return scanDigitalHangTime; }
            set 
            {
                // Clamps into 500 through 10000 instead of resetting: 12000 stores 10000, 200
                // stores 500, and 3000 is kept.
                if (value > 10000)
                {
                    value = 10000;
                }
                else if(value < 500)
                {
                    value = 500;
                }
                scanDigitalHangTime = value;
                NotifyPropertyChanged("ScanDigitalHangTime");
            }
        }

        /// <summary>
        /// Only the upper bound is enforced here, so unlike the digital hang time a value below
        /// 500, or a negative one, is stored as given.
        /// </summary>
        private int scanAnalogHangTime = 1000;//已废弃
        public int ScanAnalogHangTime
        {
            get { return scanAnalogHangTime; }
            set 
            {
                if (value > 10000)
                {
                    value = 10000;
                }
                scanAnalogHangTime = value;
                NotifyPropertyChanged("ScanAnalogHangTime");
            }
        }

        /// <summary>
        /// Defaults to 1 and stores any byte; the function announcement below follows the same
        /// rule.
        /// </summary>
        private byte chVoiceAnnouncement = 1;
        public byte ChVoiceAnnouncement
        {
            get { return chVoiceAnnouncement; }
            set 
            {
                chVoiceAnnouncement = value;
                NotifyPropertyChanged("ChVoiceAnnouncement");
            }
        }

        /// <summary>
        /// Starts at 0; the setter keeps only 0 and 1.
        /// </summary>
        private byte voiceAnnouncementType = 0;
        public byte VoiceAnnouncementType
        {
            get { return voiceAnnouncementType; }
            set 
            {
                // Only 0 and 1 survive; 2 or more becomes 0.
                if (value > 1)
                {
                    value = 0;
                }
                voiceAnnouncementType = value;
                NotifyPropertyChanged("VoiceAnnouncementType");
            }
        }

        private byte functionVoiceAnnouncement = 1;
        public byte FunctionVoiceAnnouncement
        {
            get { return functionVoiceAnnouncement; }
            set 
            {
                functionVoiceAnnouncement = value;
                NotifyPropertyChanged("FunctionVoiceAnnouncement");
            }
        }

        private byte voiceAnnouncement = 0;//已废弃
        public byte VoiceAnnouncement
        {
            get { return voiceAnnouncement; }
            set 
            {
                // Same 0-or-1 rule as VoiceAnnouncementType.
                if (value > 1)
                {
                    value = 0;
                }
                voiceAnnouncement = value;
                NotifyPropertyChanged("VoiceAnnouncement");
            }
        }

        /// <summary>
        /// Stored unchecked, unlike CallEndTone below, which is limited to 0 through 3.
        /// </summary>
        private byte callEndToneEn = 0;
        public byte CallEndToneEn
        {
            get { return callEndToneEn; }
            set 
            {
                callEndToneEn = value;
                NotifyPropertyChanged("CallEndToneEn");
            }
        }

        private byte powerOnAnnouncementSelect = 0;//开机语音 0:语音码; 1:asc码; 2:disable
        public byte PowerOnAnnouncementSelect
        {
            get { return powerOnAnnouncementSelect; }
            set 
            {
                // Values above 2 fall back to 0, the first selection.
                if (value > 2)
                {
                    value = 0;
                }
                powerOnAnnouncementSelect = value;
                NotifyPropertyChanged("PowerOnAnnouncementSelect");
            }
        }

        /// <summary>
        /// Any byte is stored; the notification uses the property name DisableAllTone, which is
        /// what bindings listen for.
        /// </summary>
        private byte diableAllTone = 0;
        public byte DisableAllTone
        {
            get { return diableAllTone; }
            set 
            {
                diableAllTone = value;
                NotifyPropertyChanged("DisableAllTone");
            }
        }

        private byte chFreeIndTone = 0;
        public byte ChFreeIndTone
        {
            get { return chFreeIndTone; }
            set 
            {
                chFreeIndTone = value;
                NotifyPropertyChanged("ChFreeIndTone");
            }
        }

        /// <summary>
        /// Starts at 0, the same value an out-of-range tone falls back to.
        /// </summary>
        private byte callTone = 0;
        public byte CallTone
        {
            get { return callTone; }
            set 
            {
                // Call tone choices are 0 through 3; 4 or more resets to 0.
                if (value > 3)
                {
                    value = 0;
                }
                callTone = value;
                NotifyPropertyChanged("CallTone");
            }
        }

        /// <summary>
        /// Defaults to 3, the top of the 0 to 3 range its setter keeps; an out-of-range value
        /// becomes 0, not this default.
        /// </summary>
        private byte callEndTone = 3;
        public byte CallEndTone
        {
            get { return callEndTone; }
            set 
            {
                if (value > 3)
                {
                    value = 0;
                }
                callEndTone = value;
                NotifyPropertyChanged("CallEndTone");
            }
        }

        /// <summary>
        /// The startup, forbidden and message tones default to 1 and store any byte unchecked.
        /// </summary>
        private byte startupTone = 1;
        public byte StartupTone
        {
            get { return startupTone; }
            set 
            {
                 startupTone = value;
                NotifyPropertyChanged("StartupTone");
            }
        }

        private byte forbiddenTone = 1;
        public byte ForbiddenTone
        {
            get { return forbiddenTone; }
            set 
            {
                forbiddenTone = value;
                NotifyPropertyChanged("ForbiddenTone");
            }
        }

        private byte messageTone = 1;
        public byte MessageTone
        {
            get { return messageTone; }
            set 
            {
                messageTone = value;
                NotifyPropertyChanged("MessageTone");
            }
        }

        /// <summary>
        /// Default 1, the lower edge of its clamp.
        /// </summary>
        private int loneWorkerResponseTime = 1;
        public int LoneWorkerResponseTime
        {
            get { return loneWorkerResponseTime; }
            set 
            {
                // Clamped into 1 through 255 rather than reset: 300 stores 255, and 0 or -5 stores
                // 1. The upper bound equals the largest value a single byte can hold, though the
                // property is an int.
                if (value > 255)
                    value = 255;
                else if (value < 1)
                    value = 1;
                loneWorkerResponseTime = value;
                NotifyPropertyChanged("LoneWorkerResponseTime");
            }
        }

        /// <summary>
        /// Default 10, inside the same 1 to 255 clamp used by the response time.
        /// </summary>
        private int loneWorkerReminderTime = 10;
        public int LoneWorkerReminderTime
        {
            get { return loneWorkerReminderTime; }
            set
            {
                // Same clamp as LoneWorkerResponseTime: 400 stores 255, 0 stores 1.
                if (value > 255)
                    value = 255;
                else if (value < 1)
                    value = 1;
                loneWorkerReminderTime = value;
                NotifyPropertyChanged("LoneWorkerReminderTime");
            }
        }

        /// <summary>
        /// Default 3, inside the 0 to 10 range its setter keeps.
        /// </summary>
        private byte callBackCallReset = 3;
        public byte CallBackCallReset
        {
            get { return callBackCallReset; }
            set 
            {
                // Values 0 through 10 are kept; 11 or more becomes 0.
                if (value > 10)
                {
                    value = 0;
                }
                callBackCallReset = value;
                NotifyPropertyChanged("CallBackCallReset");
            }
        }

        private int takaroundGrpCallHangTime = 3000; //(ms)
        public int TakaroundGrpCallHangTime
        {
            get { return takaroundGrpCallHangTime; }
            set 
            {
                // The two bounds act differently: above 7000 resets to 0, below 1000 raises to
                // 1000. So 8000 stores 0, 500 stores 1000, and 3000 stays 3000. Only one branch
                // runs per assignment, so a value reset to 0 is not then raised to 1000.
                if (value > 7000)
                {
                    value = 0;
                }
                else if (value < 1000)
                {
                    value = 1000;
                }
                takaroundGrpCallHangTime = value;
                NotifyPropertyChanged("TakaroundGrpCallHangTime");
            }
        }

        /// <summary>
        /// Same 1000 to 7000 handling as the group hang time, with a default of 4000.
        /// </summary>
        private int takaroundPriCallHangTime = 4000; //(ms)
        public int TakaroundPriCallHangTime
        {
            get { return takaroundPriCallHangTime; }
            set 
            {
                // Same rule: 9000 stores 0, 200 stores 1000.
                if (value > 7000)
                {
                    value = 0;
                }
                else if (value < 1000)
                {
                    value = 1000;
                }
                takaroundPriCallHangTime = value;
                NotifyPropertyChanged("TakaroundPriCallHangTime");
            }
        }

        /// <summary>
        /// The three talkaround hang times share one rule, so a change to it has to be made in all
        /// three setters to keep them consistent.
        /// </summary>
        private int takaroundMixCallHangTime = 3000; //(ms)
        public int TakaroundMixCallHangTime
        {
            get { return takaroundMixCallHangTime; }
            set 
            {
                if (value > 7000)
                {
                    value = 0;
                }
                else if (value < 1000)
                {
                    value = 1000;
                }
                takaroundMixCallHangTime = value;
                NotifyPropertyChanged("TakaroundMixCallHangTime");
            }
        }

        /// <summary>
        /// The recording and denoise flags default to 0 and take any byte.
        /// </summary>
        private byte recordEn = 0;
        public byte RecordEn
        {
            get { return recordEn; }
            set 
            {
                recordEn = value;
                NotifyPropertyChanged("RecordEn");
            }
        }

        private byte denoiseEn = 0;
        public byte DenoiseEn
        {
            get { return denoiseEn; }
            set 
            {
                denoiseEn = value;
                NotifyPropertyChanged("DenoiseEn");
            }
        }

        /// <summary>
        /// Any byte is stored; this setter makes no check against Zonecnt.
        /// </summary>
        private byte currentZone = 0;
        public byte CurrentZone
        {
            get { return currentZone; }
            set
            {
                currentZone = value;
                NotifyPropertyChanged("CurrentZone");
            }
        }

        /// <summary>
        /// An int index; 0 is both its default and the value over-range input resets to.
        /// </summary>
        private int mainCH = 0;
        public int MainCH
        {
            get { return mainCH; }
            set 
            {
                // Bounded by the shared Form1.MAX_CHANNEL_LIST_CNT: a value greater than that
                // count resets to 0, while a value equal to it is kept. Negative ints pass
                // unchanged.
                if (value > Form1.MAX_CHANNEL_LIST_CNT)
                {
                    value = 0;
                }
                mainCH = value;
                NotifyPropertyChanged("MainCH");
            }
        }

        /// <summary>
        /// Defaults to 1, yet out-of-range input becomes 0, not this default.
        /// </summary>
        private byte monitorType = 1;
        public byte MonitorType
        {
            get { return monitorType; }
            set 
            {
                // Only 0 or 1 are kept; anything larger resets to 0.
                if (value > 1)
                {
                    value = 0;
                }
                monitorType = value;
                NotifyPropertyChanged("MonitorType");
            }
        }

        /// <summary>
        /// Default 2, inside the 0 to 9 range.
        /// </summary>
        private byte voxSensitivity = 2;
        public byte VoxSensitivity
        {
            get { return voxSensitivity; }
            set 
            {
                // Clamped at 9 rather than reset: 12 stores 9, so the range is 0 through 9.
                if (value > 9)
                {
                    value = 9;
                }
                voxSensitivity = value;
                NotifyPropertyChanged("VoxSensitivity");
            }
        }

        private byte radioDisabled = 0;
        public byte RadioDisabled
        {
            get { return radioDisabled; }
            set 
            {
                radioDisabled = value;
                NotifyPropertyChanged("RadioDisabled");
            }
        }

        /// <summary>
        /// WorkInMainCH and Companding store any byte unchecked.
        /// </summary>
        private byte workInMainCH = 0;
        public byte WorkInMainCH
        {
            get { return workInMainCH; }
            set 
            {
                workInMainCH = value;
                NotifyPropertyChanged("WorkInMainCH");
            }
        }

        private byte companding = 0;
        public byte Companding
        {
            get { return companding; }
            set 
            {
                companding = value;
                NotifyPropertyChanged("Companding");
            }
        }

        /// <summary>
        /// Stored as given; this setter applies no length check.
        /// </summary>
        private string recordExportPWD = "";//抄频数据最多7字节
        public string RecordExportPWD
        {
            get { return recordExportPWD; }
            set 
            {
                recordExportPWD = value;
                NotifyPropertyChanged("RecordExportPWD");
            }
        }

        /// <summary>
        /// Any int is stored without bounds.
        /// </summary>
        private int errorRestart = 0;
        public int ErrorRestart
        {
            get { return errorRestart; }
            set
            {
                errorRestart = value;
                NotifyPropertyChanged("ErrorRestart");
            }
        }

        /// <summary>
        /// These counters are static fields, so every GeneralSetInfoData instance reads and writes
        /// the same values, and assigning them raises no PropertyChanged. The first five start at
        /// 1; CHcnt starts at 64 and Zonecnt at 4.
        /// </summary>
        public static int Emergencycnt = 1; //应急模式，如果没有数据从索引1开始，信道表格从索引0开始
        public static int Contactcnt = 1;//联系人，如果没有数据从索引1开始，信道表格从索引0开始
        public static int RxGroupcnt = 1;//接受组，接收组这个概念中没有组呼联系人，也就是说接收中有一部分是组，但是没有组呼联系人放到这里面。因此如果没有数据从索引1开始，信道表格从索引0开始
        public static int ScanListcnt = 1; //扫描列表，如果没有数据从索引1开始，信道表格从索引0开始
        public static int DTMFEncodecnt = 1;//信道中有数据，如果没有数据从索引1开始，信道表格从索引0开始
        public static int CHcnt = 64;//实际条目
        public static int Zonecnt = 4;//实际条目
        //////////////////////抄频信息
        private byte micGain = 0;
        /// <summary>
        /// Starts at 0; the setter caps it at 2.
        /// </summary>
        public byte MicGain
        {
            get { return micGain; }
            set
            {
                // Clamped to at most 2, so 0 to 2 are kept and 5 stores 2.
                if (value > 2)
                {
                    value = 2;
                }
                micGain = value;
                NotifyPropertyChanged("MicGain");
            }
        }

        private byte contextualModel = 0;
        public byte ContextualModel
        {
            get { return contextualModel; }
            set
            {
                // Anything above 1 clamps to 1, unlike most 0-or-1 settings in this class, which
                // reset to 0.
                if (value > 1)
                {
                    value = 1;
                }
                contextualModel = value;
                NotifyPropertyChanged("ContextualModel");
            }
        }

        /// <summary>
        /// Default 0, which is also where over-range input lands.
        /// </summary>
        private byte startCHNum = 0;
        public byte StartCHNum
        {
            get { return startCHNum; }
            set
            {
                // Start channel numbers 0 through 16 are kept; 17 or more reset to 0.
                if (value > 16)
                {
                    value = 0;
                }
                startCHNum = value;
                NotifyPropertyChanged("StartCHNum");
            }
        }

        /// <summary>
        /// Default 8, inside the 0 to 15 range the setter keeps.
        /// </summary>
        private byte bootVolume = 8;
        public byte BootVolume
        {
            get { return bootVolume; }
            set
            {
                // 16 or more resets to the lowest value, 0, rather than clamping to 15.
                if (value > 15)
                {
                    value = 0;
                }
                bootVolume = value;
                NotifyPropertyChanged("BootVolume");
            }
        }

        /// <summary>
        /// Stored as given with no length check; the power-on password below follows the same rule.
        /// </summary>
        private string menuItem_PowerOnMessage = "";
        public string MenuItem_PowerOnMessage
        {
            get { return menuItem_PowerOnMessage; }
            set 
            {
                menuItem_PowerOnMessage = value;
                NotifyPropertyChanged("MenuItem_PowerOnMessage");
            }
        }

        private string menuItem_PowerOnPWD = "";
        public string MenuItem_PowerOnPWD
        {
            get { return menuItem_PowerOnPWD; }
            set 
            {
                menuItem_PowerOnPWD = value;
                NotifyPropertyChanged("MenuItem_PowerOnPWD");
            }
        }

        /// <summary>
        /// Starts as a ten-element array of zeros. The setter replaces the reference with whatever
        /// array is passed, of any length, and writing to individual elements raises no
        /// notification.
        /// </summary>
        private int[] menuItem_KeyNumberContacts = new int[10];
        public int[] MenuItem_KeyNumberContacts
        {
            get { return menuItem_KeyNumberContacts; }
            set 
            {
                menuItem_KeyNumberContacts = value;
                NotifyPropertyChanged("MenuItem_KeyNumberContacts");
            }
        }

        private byte menuItem_PowerUpPWDEn = 0;
        public byte MenuItem_PowerUpPWDEn
        {
            get { return menuItem_PowerUpPWDEn; }
            set
            {
                menuItem_PowerUpPWDEn = value;
                NotifyPropertyChanged("MenuItem_PowerUpPWDEn");
            }
        }

        private byte menuItem_LanguageSelect = 0;
        /// <summary>
        /// Default 0; the setter caps it at 1.
        /// </summary>
        public byte MenuItem_LanguageSelect
        {
            get { return menuItem_LanguageSelect; }
            set 
            {
                // Clamped to at most 1, like ContextualModel.
                if (value > 1)
                {
                    value = 1;
                }
                menuItem_LanguageSelect = value;
                NotifyPropertyChanged("MenuItem_LanguageSelect");
            }
        }

        private byte menuItem_KeypadDisable = 0;
        public byte MenuItem_KeypadDisable
        {
            get { return menuItem_KeypadDisable; }
            set 
            {
                menuItem_KeypadDisable = value;
                NotifyPropertyChanged("MenuItem_KeypadDisable");
            }
        }

        /// <summary>
        /// Default 10, inside the 0 to 30 range kept.
        /// </summary>
        private byte menuItem_MenuHangTime = 10;
        public byte MenuItem_MenuHangTime
        {
            get { return menuItem_MenuHangTime; }
            set 
            {
                // Values 0 through 30 are kept; 31 or more reset to 0.
                if (value > 30)
                {
                    value = 0;
                }
                menuItem_MenuHangTime = value;
                NotifyPropertyChanged("MenuItem_MenuHangTime");
            }
        }

        private byte menuItem_BacklightTime = 10;
        public byte MenuItem_BacklightTime
        {
            get { return menuItem_BacklightTime; }
            set
            {
                // Values 0 through 65 are kept; 66 or more become 0. The power-up display and key
                // voice settings below apply the same 65 bound.
                if (value > 65)
                {
                    value = 0;
                }
                menuItem_BacklightTime = value;
                NotifyPropertyChanged("MenuItem_BacklightTime");
            }
        }

        private byte menuItem_powerupDisplay = 1;
        public byte MenuItem_powerupDisplay
        {
            get { return menuItem_powerupDisplay; }
            set
            {
                // Same bound as the backlight time: 66 or more stores 0.
                if (value > 65)
                {
                    value = 0;
                }
                menuItem_powerupDisplay = value;
                NotifyPropertyChanged("MenuItem_powerupDisplay");
            }
        }

        private byte menuItem_keyVoice = 1;
        public byte MenuItem_keyVoice
        {
            get { return menuItem_keyVoice; }
            set
            {
                // Same bound again: 70 stores 0, 65 is kept.
                if (value > 65)
                {
                    value = 0;
                }
                menuItem_keyVoice = value;
                NotifyPropertyChanged("MenuItem_keyVoice");
            }
        }

        /// <summary>
        /// From here to the text message setting, every menu item flag defaults to 1 and stores any
        /// byte unchecked.
        /// </summary>
        private byte menuItem_CallAlert = 1;
        public byte MenuItem_CallAlert
        {
            get { return menuItem_CallAlert; }
            set 
            {
                menuItem_CallAlert = value;
                NotifyPropertyChanged("MenuItem_CallAlert");
            }
        }

        private byte menuItem_ManualDial = 1;
        public byte MenuItem_ManualDial
        {
            get { return menuItem_ManualDial; }
            set 
            {
                menuItem_ManualDial = value;
                NotifyPropertyChanged("MenuItem_ManualDial");
            }
        }

        private byte menuItem_RemoteMonitor = 1;
        public byte MenuItem_RemoteMonitor
        {
            get { return menuItem_RemoteMonitor; }
            set 
            {
                menuItem_RemoteMonitor = value;
                NotifyPropertyChanged("MenuItem_RemoteMonitor");
            }
        }

        private byte menuItem_RadioEn = 1;
        public byte MenuItem_RadioEn
        {
            get { return menuItem_RadioEn; }
            set 
            {
                menuItem_RadioEn = value;
                NotifyPropertyChanged("MenuItem_RadioEn");
            }
        }

        private byte menuItem_Edit = 1;
        public byte MenuItem_Edit
        {
            get { return menuItem_Edit; }
            set
            {
                menuItem_Edit = value;
                NotifyPropertyChanged("MenuItem_Edit");
            }
        }

        private byte menuItem_RadioCheck = 1;
        public byte MenuItem_RadioCheck
        {
            get { return menuItem_RadioCheck; }
            set 
            {
                menuItem_RadioCheck = value;
                NotifyPropertyChanged("MenuItem_RadioCheck");
            }
        }

        private byte menuItem_ProgramKey = 1;
        public byte MenuItem_ProgramKey
        {
            get { return menuItem_ProgramKey; }
            set 
            {
                menuItem_ProgramKey = value;
                NotifyPropertyChanged("MenuItem_ProgramKey");
            }
        }

        private byte menuItem_RadioDisable = 1;
        public byte MenuItem_RadioDisable
        {
            get { return menuItem_RadioDisable; }
            set 
            {
                menuItem_RadioDisable = value;
                NotifyPropertyChanged("MenuItem_RadioDisable");
            }
        }

        private byte menuItem_Missed = 1;
        public byte MenuItem_Missed
        {
            get { return menuItem_Missed; }
            set 
            {
                menuItem_Missed = value;
                NotifyPropertyChanged("MenuItem_Missed");
            }
        }

        private byte menuItem_Answered = 1;
        public byte MenuItem_Answered
        {
            get { return menuItem_Answered; }
            set 
            {
                menuItem_Answered = value;
                NotifyPropertyChanged("MenuItem_Answered");
            }
        }

        private byte menuItem_OutgoingRadio = 1;
        public byte MenuItem_OutgoingRadio
        {
            get { return menuItem_OutgoingRadio; }
            set 
            {
                menuItem_OutgoingRadio = value;
                NotifyPropertyChanged("MenuItem_OutgoingRadio");
            }
        }

        private byte menuItem_Scan = 1;
        public byte MenuItem_Scan
        {
            get { return menuItem_Scan; }
            set 
            {
                menuItem_Scan = value;
                NotifyPropertyChanged("MenuItem_Scan");
            }
        }

        private byte menuItem_EditList = 1;
        public byte MenuItem_EditList
        {
            get { return menuItem_EditList; }
            set 
            {
                menuItem_EditList = value;
                NotifyPropertyChanged("MenuItem_EditList");
            }
        }

        private byte menuItem_Talkaround = 1;
        public byte MenuItem_Talkaround
        {
            get { return menuItem_Talkaround; }
            set 
            {
                menuItem_Talkaround = value;
                NotifyPropertyChanged("MenuItem_Talkaround");
            }
        }

        private byte menuItem_Power = 1;
        public byte MenuItem_Power
        {
            get { return menuItem_Power; }
            set 
            {
                menuItem_Power = value;
                NotifyPropertyChanged("MenuItem_Power");
            }
        }

        private byte menuItem_ToneorAlert = 1;
        public byte MenuItem_ToneorAlert
        {
            get { return menuItem_ToneorAlert; }
            set 
            {
                menuItem_ToneorAlert = value;
                NotifyPropertyChanged("MenuItem_ToneorAlert");
            }
        }

        private byte menuItem_Backlight = 1;
        public byte MenuItem_Backlight
        {
            get { return menuItem_Backlight; }
            set 
            {
                menuItem_Backlight = value;
                NotifyPropertyChanged("MenuItem_Backlight");
            }
        }

        private byte menuItem_IntroScreen = 1;
        public byte MenuItem_IntroScreen
        {
            get { return menuItem_IntroScreen; }
            set 
            {
                menuItem_IntroScreen = value;
                NotifyPropertyChanged("MenuItem_IntroScreen");
            }
        }

        private byte menuItem_KeyboardLock = 1;
        public byte MenuItem_KeyboardLock
        {
            get { return menuItem_KeyboardLock; }
            set 
            {
                menuItem_KeyboardLock = value;
                NotifyPropertyChanged("MenuItem_KeyboardLock");
            }
        }

        private byte menuItem_LEDIndicator = 1;
        public byte MenuItem_LEDIndicator
        {
            get { return menuItem_LEDIndicator; }
            set 
            {
                menuItem_LEDIndicator = value;
                NotifyPropertyChanged("MenuItem_LEDIndicator");
            }
        }

        private byte menuItem_Squelch = 1;
        public byte MenuItem_Squelch
        {
            get { return menuItem_Squelch; }
            set 
            {
                menuItem_Squelch = value;
                NotifyPropertyChanged("MenuItem_Squelch");
            }
        }

        private byte menuItem_PWDandLock = 1;
        public byte MenuItem_PWDandLock
        {
            get { return menuItem_PWDandLock; }
            set 
            {
                menuItem_PWDandLock = value;
                NotifyPropertyChanged("MenuItem_PWDandLock");
            }
        }

        private byte menuItem_Vox = 1;
        public byte MenuItem_Vox
        {
            get { return menuItem_Vox; }
            set 
            {
                menuItem_Vox = value;
                NotifyPropertyChanged("MenuItem_Vox");
            }
        }

        private byte menuItem_TextMessage = 1;
        public byte MenuItem_TextMessage
        {
            get { return menuItem_TextMessage; }
            set 
            {
                menuItem_TextMessage = value;
                NotifyPropertyChanged("MenuItem_TextMessage");
            }
        }
        //////////抄频完毕

        private byte pF1Short = 0;
        /// <summary>
        /// PF1 through PF8 each have a Short and a Long property, all defaulting to 0 and storing
        /// any byte unchecked.
        /// </summary>
        public byte PF1Short
        {
            get { return pF1Short; }
            set 
            {
                pF1Short = value;
                NotifyPropertyChanged("PF1Short");
            }
        }

        private byte pF1Long = 0;
        public byte PF1Long
        {
            get { return pF1Long; }
            set
            {
                pF1Long = value;
                NotifyPropertyChanged("PF1Long");
            }
        }

        private byte pF2Short = 0;
        public byte PF2Short
        {
            get { return pF2Short; }
            set 
            {
                pF2Short = value;
                NotifyPropertyChanged("PF2Short");
            }
        }

        private byte pF2Long = 0;
        public byte PF2Long
        {
            get { return pF2Long; }
            set 
            {
                pF2Long = value;
                NotifyPropertyChanged("PF2Long");
            }
        }

        private byte pF3Short = 0;
        public byte PF3Short
        {
            get { return pF3Short; }
            set 
            {
                pF3Short = value;
                NotifyPropertyChanged("PF3Short");
            }
        }

        private byte pF3Long = 0;
        public byte PF3Long
        {
            get { return pF3Long; }
            set 
            {
                pF3Long = value;
                NotifyPropertyChanged("PF3Long");
            }
        }

        private byte pF4Short = 0;
        public byte PF4Short
        {
            get { return pF4Short; }
            set 
            {
                pF4Short = value;
                NotifyPropertyChanged("PF4Short");
            }
        }

        private byte pF4Long = 0;
        public byte PF4Long
        {
            get { return pF4Long; }
            set 
            {
                pF4Long = value;
                NotifyPropertyChanged("PF4Long");
            }
        }

        private byte pF5Short = 0;
        public byte PF5Short
        {
            get { return pF5Short; }
            set 
            {
                pF5Short = value;
                NotifyPropertyChanged("PF5Short");
            }
        }

        private byte pF5Long = 0;
        public byte PF5Long
        {
            get { return pF5Long; }
            set 
            {
                pF5Long = value;
                NotifyPropertyChanged("PF5Long");
            }
        }

        private byte pF6Short = 0;
        public byte PF6Short
        {
            get { return pF6Short; }
            set 
            {
                pF6Short = value;
                NotifyPropertyChanged("PF6Short");
            }
        }

        private byte pF6Long = 0;
        public byte PF6Long
        {
            get { return pF6Long; }
            set 
            {
                pF6Long = value;
                NotifyPropertyChanged("PF6Long");
            }
        }

        private byte pF7Short = 0;
        public byte PF7Short
        {
            get { return pF7Short; }
            set 
            {
                pF7Short = value;
                NotifyPropertyChanged("PF7Short");
            }
        }

        private byte pF7Long = 0;
        public byte PF7Long
        {
            get { return pF7Long; }
            set 
            {
                pF7Long = value;
                NotifyPropertyChanged("PF7Long");
            }
        }

        private byte pF8Short = 0;
        public byte PF8Short
        {
            get { return pF8Short; }
            set 
            {
                pF8Short = value;
                NotifyPropertyChanged("PF8Short");
            }
        }

        private byte pF8Long = 0;
        public byte PF8Long
        {
            get { return pF8Long; }
            set 
            {
                pF8Long = value;
                NotifyPropertyChanged("PF8Long");
            }
        }
        /// <summary>
        /// PowerOn, Alarm, Receive and ReceiveMessage likewise default to 0 and accept any byte.
        /// </summary>
        private byte powerOn = 0;
        public byte PowerOn
        {
            get { return powerOn; }
            set 
            {
                powerOn = value;
                NotifyPropertyChanged("PowerOn");
            }
        }
        private byte alarm = 0;
        public byte Alarm
        {
            get { return alarm; }
            set 
            {
                alarm = value;
                NotifyPropertyChanged("Alarm");
            }
        }
        private byte receive = 0;
        public byte Receive
        {
            get { return receive; }
            set 
            {
                receive = value;
                NotifyPropertyChanged("Receive");
            }
        }

        private byte receiveMessage = 0;
        public byte ReceiveMessage
        {
            get { return receiveMessage; }
            set 
            {
                receiveMessage = value;
                NotifyPropertyChanged("ReceiveMessage");
            }
        }

        /// <summary>
        /// Defaults to 0, which is also where over-range input lands.
        /// </summary>
        private byte gPSSwitch = 0;
        public byte GPSSwitch
        {
            get { return gPSSwitch; }
            set 
            {
                // Only 0 or 1 are kept; 2 or more becomes 0.
                if (value > 1)
                {
                    value = 0;
                }
                gPSSwitch = value;
                NotifyPropertyChanged("GPSSwitch");
            }
        }

        private byte gPSTransfer = 0;
        public byte GPSTransfer
        {
            get { return gPSTransfer; }
            set 
            {
                // Same 0-or-1 rule as GPSSwitch.
                if (value > 1)
                {
                    value = 0;
                }
                gPSTransfer = value;
                NotifyPropertyChanged("GPSTransfer");
            }
        }

        /// <summary>
        /// Any byte is stored.
        /// </summary>
        private byte fallAlarm = 0;
        public byte FallAlarm
        {
            get { return fallAlarm; }
            set 
            {
                fallAlarm = value;
                NotifyPropertyChanged("FallAlarm");
            }
        }

        /// <summary>
        /// A char defaulting to 'M'; the setter stores any character without validating it.
        /// </summary>
        private char digFormat = 'M';
        public char DigFormat
        {
            get { return digFormat; }
            set 
            {
                digFormat = value;
                NotifyPropertyChanged("DigFormat");
            }
        }

    }
}

/*
 * Holds the editable settings of a radio configuration as property classes: emergency systems and
 * their shared base options, programmable keys, contacts, channels, zones, scan lists, receive
 * groups, and DTMF encode and decode entries. Each class implements INotifyPropertyChanged through
 * the same NotifyPropertyChanged helper, and most setters call it after storing the value so that
 * bound controls refresh. Before storing, many setters bound the value. Some clamp it to the
 * nearest end of a range, while others replace anything above a limit with 0 or another fixed
 * value. Child lists and arrays are created in constructors or field initializers, and the static
 * CurrentIdx fields each hold one index shared by every instance of their class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Options shared by every emergency system, plus the list of those systems. The two int
    /// settings are clamped into fixed ranges, while the byte settings are stored as given.
    /// </summary>
    public class DigitalEmergencySysBaseInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so a single index is shared by every instance rather than kept per object.
        /// </summary>
        public static int CurrentIdx;//当前配置号

        /// <summary>
        /// Starts at 10, the lower bound that its setter enforces.
        /// </summary>
        private int remoteMonitorDuration = 10;
        /// <summary>
        /// The default of 150 lies inside the 125 to 375 range that the setter keeps.
        /// </summary>
        private int txSyncWakeupTOT = 150;
        private byte txWakeupMsgLimit = 2;
        private byte radioDisableDecode = 1;
        private byte remoteMonitorDecode = 0;
        private byte emergencyRemoteMonitorDecede = 1; //应急远程监听解码

        /// <summary>
        /// The constructor seeds this list with one entry, so it is not empty on a new object.
        /// </summary>
        List<DigitalEmergencySysInfoData> emergencySysList = new List<DigitalEmergencySysInfoData>();

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the event delegate to a local first, so the null test and the call see the same
        /// invocation list even if a handler is removed in between. With no subscribers, nothing
        /// happens.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Seeds the list with one default system named System01, so a freshly built object never
        /// starts with an empty list.
        /// </summary>
        public DigitalEmergencySysBaseInfoData()
        {
            emergencySysList.Add(new DigitalEmergencySysInfoData());
            emergencySysList[0].SystemName = "System01";
        }

        /// <summary>
        /// The getter returns the live list, so callers that add or remove systems change this
        /// object directly. The setter swaps the whole list, accepts null and raises no
        /// PropertyChanged.
        /// </summary>
        public List<DigitalEmergencySysInfoData> EmergencySysList
        {
            get { return emergencySysList; }
            set { emergencySysList = value; }
        }

        /// <summary>
        /// Clamps into 10 to 120 instead of rejecting: 5 is stored as 10, 200 as 120, and 60
        /// unchanged. The event fires on every set, even when the stored value does not change.
        /// </summary>
        public int RemoteMonitorDuration
        {
            get { return remoteMonitorDuration; }
            set
            {
                if (value < 10)
                {
                    value = 10;
                }
                else if (value > 120)
                {
                    value = 120;
                }
                remoteMonitorDuration = value;
                this.NotifyPropertyChanged("RemoteMonitorDuration");
            }
        }

        /// <summary>
        /// Clamps into 125 to 375: 100 becomes 125, 400 becomes 375, and 200 is kept.
        /// </summary>
        public int TxSyncWakeupTOT
        {
            get { return txSyncWakeupTOT; }
            set
            {
                if (value < 125)
                {
                    value = 125;
                }
                else if (value > 375)
                {
                    value = 375;
                }
                txSyncWakeupTOT = value;
                this.NotifyPropertyChanged("TxSyncWakeupTOT");
            }
        }

        /// <summary>
        /// No range check, so any byte from 0 to 255 is stored and announced.
        /// </summary>
        public byte TxWakeupMsgLimit
        {
            get { return txWakeupMsgLimit; }
            set
            {    
                txWakeupMsgLimit = value;
                this.NotifyPropertyChanged("TxWakeupMsgLimit");
            }
        }

        /// <summary>
        /// This setter and the two decode flags below it accept any byte unchecked and always
        /// notify.
        /// </summary>
        public byte RadioDisableDecode
        {
            get { return radioDisableDecode; }
            set
            {
                radioDisableDecode = value;
                this.NotifyPropertyChanged("RadioDisableDecode");
            }
        }

        public byte RemoteMonitorDecode
        {
            get { return remoteMonitorDecode; }
            set
            {
                remoteMonitorDecode = value;
                this.NotifyPropertyChanged("RemoteMonitorDecode");
            }
        }

        public byte EmergencyRemoteMonitorDecede
        {
            get { return emergencyRemoteMonitorDecede; }
            set
            {
                emergencyRemoteMonitorDecede = value;
                this.NotifyPropertyChanged("EmergencyRemoteMonitorDecede");
            }
        }
    }

    /// <summary>
    /// Settings of one emergency system. Retry counts and the hot mic duration are bounded, and
    /// alarm codes above their limit fall back to 0.
    /// </summary>
    public class DigitalEmergencySysInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// Empty until a name is assigned, for example System01 from the base class constructor.
        /// </summary>
        private string systemName = "";
        private byte alarmType = 1;
        private byte alarmMode = 0;
        private int revertCh = 0;
        /// <summary>
        /// The defaults of 15 and 5 sit at or below the cap of 15 that both retry setters check.
        /// </summary>
        private int impoliteRetries = 15;
        private int politeRetries = 5;
        private int hotMicDuration = 10;
        private byte cycles = 3;
        private int txcycle = 10;
        private int rxcycle = 10;
        /// <summary>
        /// Held separately from revertCh. Nothing in this class keeps the two in step, so callers
        /// set both.
        /// </summary>
        private string revertChName = "无";

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Unlike most setters, this one raises no PropertyChanged, so bound controls see a new
        /// name only when they read it again.
        /// </summary>
        public string SystemName
        {
            get { return systemName; }
            set
            {
                systemName = value;
            }
        }

        /// <summary>
        /// Values 0 to 4 are kept. Anything above 4, such as 7, is stored as 0 rather than clamped
        /// to 4.
        /// </summary>
        public byte AlarmType
        {
            get { return alarmType; }
            set
            {
                if (value > 4)
                {
                    value = 0;
                }
                alarmType = value;
                this.NotifyPropertyChanged("AlarmType");
            }
        }

        /// <summary>
        /// Keeps 0 to 2. A value of 3 or more resets to 0.
        /// </summary>
        public byte AlarmMode
        {
            get { return alarmMode; }
            set
            {
                if (value > 2)
                {
                    value = 0;
                }
                alarmMode = value;
                this.NotifyPropertyChanged("AlarmMode");
            }
        }

        /// <summary>
        /// Any int is stored, negatives included, and RevertChName is not updated from it.
        /// </summary>
        public int RevertCh
        {
            get { return revertCh; }
            set
            {
                revertCh = value;
                this.NotifyPropertyChanged("RevertCh");
            }
        }

        public string RevertChName
        {
            get { return revertChName; }
            set
            {
                revertChName = value;
                this.NotifyPropertyChanged("RevertChName");
            }
        }

        /// <summary>
        /// Keeps 1 to 15. Both 16 and 0 become 1, so an out-of-range value lands on the low end
        /// from either side.
        /// </summary>
        public int ImpoliteRetries
        {
            get { return impoliteRetries; }
            set
            {
                if (value > 15)
                {
                    value = 1;
                }
                else if (value < 1)
                {
                    value = 1;
                }
                impoliteRetries = value;
                this.NotifyPropertyChanged("ImpoliteRetries");
            }
        }

        /// <summary>
        /// Values above 15 become 0. Because the property is an int, negative values pass through
        /// unchanged.
        /// </summary>
        public int PoliteRetries
        {
            get { return politeRetries; }
            set
            {
                if (value > 15)
                {
                    value = 0;
                }
                politeRetries = value;
                this.NotifyPropertyChanged("PoliteRetries");
            }
        }

        /// <summary>
        /// Clamps into 10 to 120, as RemoteMonitorDuration does: 9 becomes 10 and 121 becomes 120.
        /// </summary>
        public int HotMicDuration
        {
            get { return hotMicDuration; }
            set
            {
                if (value < 10)
                {
                    value = 10; 
                }
                else if (value > 120)
                {
                    value = 120;
                }
                hotMicDuration = value;
                this.NotifyPropertyChanged("HotMicDuration");
            }
        }

        /// <summary>
        /// Cycles, Txcycle and Rxcycle are stored unchecked, and each raises its own notification.
        /// </summary>
        public byte Cycles
        {
            get { return cycles; }
            set
            {
                cycles = value;
                this.NotifyPropertyChanged("Cycles");
            }
        }

        public int Txcycle
        {
            get { return txcycle; }
            set
            {
                txcycle = value;
                this.NotifyPropertyChanged("Txcycle");
            }
        }

        public int Rxcycle
        {
            get { return rxcycle; }
            set
            {
                rxcycle = value;
                this.NotifyPropertyChanged("Rxcycle");
            }
        }
    }

    /// <summary>
    /// Key timing, and the function code assigned to each button's short and long press, plus six
    /// one-key entries.
    /// </summary>
    public class FunctionKeyInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// The defaults of 1000 and 2000 both sit inside the 1000 to 3750 range that their setters
        /// enforce.
        /// </summary>
        private int longPressDuration = 1000;
        private int overlongPressDuration = 2000;
        /// <summary>
        /// Default function codes. The setters cap the top button and the first two side buttons,
        /// but not the third and fourth.
        /// </summary>
        private byte topButtonShort = 3;
        private byte topButtonLong = 2;
        private byte sideButton1Short = 18;
        private byte sideButton1Long = 5;
        private byte sideButton2Short = 4;
        private byte sideButton2Long = 20;
        private byte sideButton3Short = 0;
        private byte sideButton3Long = 0;
        private byte sideButton4Short = 0;
        private byte sideButton4Long = 0;

        /// <summary>
        /// Six slots, each filled by the constructor.
        /// </summary>
        private OneKeyFunckeyInfoData[] oneKeyFunckeyList = new OneKeyFunckeyInfoData[6];

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Fills every slot with a new entry, so indexing any of the six yields an object instead
        /// of null.
        /// </summary>
        public FunctionKeyInfoData()
        {
            for (int i = 0; i < oneKeyFunckeyList.Length; i++)
            {
                oneKeyFunckeyList[i] = new OneKeyFunckeyInfoData();
            }
        }

        /// <summary>
        /// The setter stores the array as given, of any length, without filling empty slots or
        /// notifying.
        /// </summary>
        public OneKeyFunckeyInfoData[] OneKeyFunckeyList
        {
            get { return oneKeyFunckeyList; }
            set { oneKeyFunckeyList = value; }
        }

        /// <summary>
        /// Clamps into 1000 to 3750: 500 becomes 1000 and 4000 becomes 3750.
        /// </summary>
        public int LongPressDuration
        {
            get { return longPressDuration; }
            set
            {
                if (value > 3750)
                {
                    value = 3750;
                }
                else if (value < 1000)
                {
                    value = 1000;
                }
                longPressDuration = value;
                this.NotifyPropertyChanged("LongPressDuration");
            }
        }

        /// <summary>
        /// Uses the same 1000 to 3750 clamp as LongPressDuration. Nothing here compares the two, so
        /// 1500 is stored even when the long press is set to 3000.
        /// </summary>
        public int OverlongPressDuration
        {
            get { return overlongPressDuration; }
            set
            {
                if (value > 3750)
                {
                    value = 3750;
                }
                else if (value < 1000)
                {
                    value = 1000;
                }
                overlongPressDuration = value;
                this.NotifyPropertyChanged("OverlongPressDuration");
            }
        }

        /// <summary>
        /// Keeps 0 to 41. Only 42 and above are replaced, and by 40, so 41 stays 41 while 42
        /// becomes 40. The next five button setters repeat this rule.
        /// </summary>
        public byte TopButtonShort
        {
            get { return topButtonShort; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                topButtonShort = value;
                this.NotifyPropertyChanged("TopButtonShort");
            }
        }

        public byte TopButtonLong
        {
            get { return topButtonLong; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                topButtonLong = value;
                this.NotifyPropertyChanged("TopButtonLong");
            }
        }

        public byte SideButton1Short
        {
            get { return sideButton1Short; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                sideButton1Short = value;
                this.NotifyPropertyChanged("SideButton1Short");
            }
        }

        public byte SideButton1Long
        {
            get { return sideButton1Long; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                sideButton1Long = value;
                this.NotifyPropertyChanged("SideButton1Long");
            }
        }

        public byte SideButton2Short
        {
            get { return sideButton2Short; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                sideButton2Short = value;
                this.NotifyPropertyChanged("SideButton2Short");
            }
        }

        public byte SideButton2Long
        {
            get { return sideButton2Long; }
            set
            {
                if (value > 41)
                {
                    value = 40;
                }
                sideButton2Long = value;
                this.NotifyPropertyChanged("SideButton2Long");
            }
        }

        /// <summary>
        /// The third and fourth side buttons take any byte unchecked, unlike the six setters above.
        /// </summary>
        public byte SideButton3Short
        {
            get { return sideButton3Short; }
            set
            {
                sideButton3Short = value;
                this.NotifyPropertyChanged("SideButton3Short");
            }
        }

        public byte SideButton3Long
        {
            get { return sideButton3Long; }
            set
            {
                sideButton3Long = value;
                this.NotifyPropertyChanged("SideButton3Long");
            }
        }

        public byte SideButton4Short
        {
            get { return sideButton4Short; }
            set
            {
                sideButton4Short = value;
                this.NotifyPropertyChanged("SideButton4Short");
            }
        }

        public byte SideButton4Long
        {
            get { return sideButton4Long; }
            set
            {
                sideButton4Long = value;
                this.NotifyPropertyChanged("SideButton4Long");
            }
        }
    }

    /// <summary>
    /// One contact: a name, a type code and a numeric id.
    /// </summary>
    public class ContactInfoData : INotifyPropertyChanged
    {
        private string name = "";
        private byte type = 0;
        private int id = 0;

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Sets the name without raising PropertyChanged, whereas Type and Id do notify.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public byte Type
        {
            get { return type; }
            set
            {
                type = value;
                this.NotifyPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Any int id is accepted, negatives included.
        /// </summary>
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                this.NotifyPropertyChanged("Id");
            }
        }
    }

    /// <summary>
    /// Per-channel settings. Most byte options are two-state flags reset to 0 when above 1, and
    /// multi-valued codes reset to 0 above their own limit. Frequencies, indexes and subaudio
    /// strings are stored as given.
    /// </summary>
    public class CHOptionInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all channel objects, like the same field in the other classes.
        /// </summary>
        public static int CurrentIdx;//当前配置号

        private string chAlias = "";
        /// <summary>
        /// Decimal keeps a frequency such as 403.00625 exact, with no binary rounding. Receive and
        /// transmit start equal.
        /// </summary>
        private decimal rxFreq = 403.00625M;
        private decimal txFreq = 403.00625M;
        private byte admitCriteria = 0;
        private int txTimeOut = 4;
        private byte txResumeTime = 3;
        private byte scanListIdx = 0;
        private string selectScanList = "";
        /// <summary>
        /// The initial type comes from the CHANNELTYPE constants, and the ChType setter measures
        /// against CH_NONE from the same set.
        /// </summary>
        private byte chType = CHANNELTYPE.CH_ANALOG;
        private byte sqlv = 3;
        private byte bandwidth = 0;
        private byte rxOnly = 0;
        private byte power = 1;
        private byte powerMiddle = 0;
        private byte voxEn = 0;
        private byte allowTalkaround = 0;
        private byte talkaround = 0;
        private byte autoScan = 0;
        private byte txMode = 0;
        private byte encryptionType = 0;
        /// <summary>
        /// The contact and receive group indexes start at 1 rather than 0.
        /// </summary>
        private ushort contactIdx = 1;
        private string selectContact = "";
        private byte rxGroupIdx = 1;
        private string selectRxGroup = "";
        private int colorCode = 1;
        private byte emergencySys = 0;
        private string selectEmergencySys = "";
        private byte loneWorker = 0;
        private byte indCallConfirm = 0;
        private byte emergencyAlarmAck = 0;
        private byte dCDMSw = 0;
        private byte leaderMS = 0;
        private byte repeaterSlot = 0;
        private byte inCallCriteria = 0;
        private byte messageFormat = 1;
        private byte keyList = 0;
        private byte pTTID = 0;
        private byte decode = 0;
        private byte toneList = 0;
        private byte rxSignalingSys  = 0;
        private byte txSignalingSys = 0;
        /// <summary>
        /// Both subaudio codes start with the same text as the default of revertChName.
        /// </summary>
        private string rxSubaudioCode = "无";
        private string txSubaudioCode = "无";
        /// <summary>
        /// QTReverse and NoQTReverse start at 2, within the 0 to 3 that their setters keep.
        /// </summary>
        private byte qTReverse = 2;
        private byte noQTReverse = 2;
        private byte dataPL = 0;
        private byte decode1 = 0;
        private byte decode2 = 0;
        private byte decode3 = 0;
        private byte decode4 = 0;
        private byte decode5 = 0;
        private byte decode6 = 0;
        private byte decode7 = 0;
        private byte decode8 = 0;
        private byte txIntrrrupt = 0;

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Keeps 0 to 8. A value of 9 or more becomes 0.
        /// </summary>
        public byte ToneList
        {
            get { return toneList; }
            set 
            {
                if (value > 8)
                {
                    value = 0;
                }
                toneList = value;
                this.NotifyPropertyChanged("ToneList");
            }
        }

        /// <summary>
        /// Decode and PTTID take any byte without a check.
        /// </summary>
        public byte Decode
        {
            get { return decode; }
            set
            {
                decode = value;
                this.NotifyPropertyChanged("Decode");
            }
        }

        public byte PTTID
        {
            get { return pTTID; }
            set
            {
                pTTID = value;
                this.NotifyPropertyChanged("PTTID");
            }
        }

        /// <summary>
        /// Keeps 0 to 16. A value of 17 or more becomes 0.
        /// </summary>
        public byte KeyList
        {
            get { return keyList; }
            set
            {
                if (value > 16)
                {
                    value = 0;
                }
                keyList = value;
                this.NotifyPropertyChanged("KeyList");
            }
        }

        /// <summary>
        /// Only 0 and 1 survive, so 2 resets to 0 even though the default is 1.
        /// </summary>
        public byte MessageFormat
        {
            get { return messageFormat; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                messageFormat = value;
                this.NotifyPropertyChanged("MessageFormat");
            }
        }

        /// <summary>
        /// A two-state flag: any value above 1 is stored as 0.
        /// </summary>
        public byte TxIntrrrupt
        {
            get { return txIntrrrupt; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                txIntrrrupt = value;
                this.NotifyPropertyChanged("TxIntrrrupt");
            }
        }
        
        /// <summary>
        /// Keeps 0 to 2. A value of 3 or more becomes 0.
        /// </summary>
        public byte TxMode
        {
            get { return txMode; }
            set
            {
                if (value > 2)
                {
                    value = 0;
                }
                txMode = value;
                this.NotifyPropertyChanged("TxMode");
            }
        }

        /// <summary>
        /// Keeps 0 to 4. A value of 5 or more becomes 0.
        /// </summary>
        public byte EncryptionType
        {
            get { return encryptionType; }
            set
            {
                if (value > 4)
                {
                    value = 0;
                }
                encryptionType = value;
                this.NotifyPropertyChanged("EncryptionType");
            }
        }

        /// <summary>
        /// A two-state flag: values above 1 reset to 0.
        /// </summary>
        public byte PowerMiddle
        {
            get { return powerMiddle; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                powerMiddle = value;
                this.NotifyPropertyChanged("PowerMiddle");
            }
        }
        
        /// <summary>
        /// Keeps 0 to 2, with a default of 1. A value of 3 resets to 0.
        /// </summary>
        public byte Power
        {
            get { return power; }
            set
            {
                if (value > 2)
                {
                    value = 0;
                }
                power = value;
                this.NotifyPropertyChanged("Power");
            }
        }

        public string ChAlias
        {
            get { return chAlias; }
            set
            {
                chAlias = value;
                this.NotifyPropertyChanged("ChAlias");
            }
        }

        /// <summary>
        /// Neither frequency has a range or step check, so any decimal is stored, including 0 or a
        /// negative.
        /// </summary>
        public decimal RxFreq
        {
            get { return rxFreq; }
            set
            {
                rxFreq = value;
                this.NotifyPropertyChanged("RxFreq");
            }
        }

        public decimal TxFreq
        {
            get { return txFreq; }
            set
            {
                txFreq = value;
                this.NotifyPropertyChanged("TxFreq");
            }
        }

        public byte AdmitCriteria
        {
            get { return admitCriteria; }
            set
            {
                admitCriteria = value;
                this.NotifyPropertyChanged("AdmitCriteria");
            }
        }

        /// <summary>
        /// The limit is 15 * 33 = 495: 500 becomes 0 while 495 is kept, and negative ints pass
        /// unchanged. The default is 4.
        /// </summary>
        public int TxTimeOut
        {
            get { return txTimeOut; }
            set
            {
                if (value > 15 * 33)
                {
                    value = 0;
                }
                txTimeOut = value;
                this.NotifyPropertyChanged("TxTimeOut");
            }
        }

        public byte TxResumeTime
        {
            get { return txResumeTime; }
            set
            {
                if (value > 15 * 17)
                {
                    value = 0;
                }
                txResumeTime = value;
                this.NotifyPropertyChanged("TxResumeTime");
            }
        }

        public byte ScanListIdx
        {
            get { return scanListIdx; }
            set
            {
                scanListIdx = value;
                this.NotifyPropertyChanged("ScanListIdx");
            }
        }

        /// <summary>
        /// Any code above CH_NONE is replaced by 0, while CH_NONE itself and every lower code are
        /// kept.
        /// </summary>
        public byte ChType
        {
            get { return chType; }
            set
            {
                if (value > CHANNELTYPE.CH_NONE)
                {
                    value = 0;
                }
                chType = value;
                this.NotifyPropertyChanged("ChType");
            }
        }

        /// <summary>
        /// Keeps 0 to 9. A value of 10 or more becomes 0.
        /// </summary>
        public byte Sqlv
        {
            get { return sqlv; }
            set
            {
                if (value > 9)
                {
                    value = 0;
                }
                sqlv = value;
                this.NotifyPropertyChanged("Sqlv");
            }
        }

        public byte Bandwidth
        {
            get { return bandwidth; }
            set
            {
                bandwidth = value;
                this.NotifyPropertyChanged("Bandwidth");
            }
        }

        /// <summary>
        /// RxOnly and the flags after it, through InCallCriteria, share one rule: 0 and 1 are kept,
        /// and anything higher becomes 0.
        /// </summary>
        public byte RxOnly
        {
            get { return rxOnly; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                rxOnly = value;
                this.NotifyPropertyChanged("RxOnly");
            }
        }

        public byte VoxEn
        {
            get { return voxEn; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                voxEn = value;
                this.NotifyPropertyChanged("VoxEn");
            }
        }

        public byte AllowTalkaround
        {
            get { return allowTalkaround; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                allowTalkaround = value;
                this.NotifyPropertyChanged("AllowTalkaround");
            }
        }

        public byte Talkaround
        {
            get { return talkaround; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                talkaround = value;
                this.NotifyPropertyChanged("Talkaround");
            }
        }

        public byte AutoScan
        {
            get { return autoScan; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                autoScan = value;
                this.NotifyPropertyChanged("AutoScan");
            }
        }

        /// <summary>
        /// This index and RxGroupIdx are stored without checking that the referenced contact or
        /// group exists.
        /// </summary>
        public ushort ContactIdx
        {
            get { return contactIdx; }
            set
            {
                contactIdx = value;
                this.NotifyPropertyChanged("ContactIdx");
            }
        }

        public byte RxGroupIdx
        {
            get { return rxGroupIdx; }
            set
            {
                rxGroupIdx = value;
                this.NotifyPropertyChanged("RxGroupIdx");
            }
        }

        /// <summary>
        /// Keeps 0 to 63, and 64 becomes 0. Because the property is an int, negative values are
        /// stored as given.
        /// </summary>
        public int ColorCode
        {
            get { return colorCode; }
            set
            {
                if (value > 63)
                {
                    value = 0;
                }
                colorCode = value;
                this.NotifyPropertyChanged("ColorCode");
            }
        }

        /// <summary>
        /// Stored unchecked, like the other index-style bytes.
        /// </summary>
        public byte EmergencySys
        {
            get { return emergencySys; }
            set
            {
                emergencySys = value;
                this.NotifyPropertyChanged("EmergencySys");
            }
        }

        public byte LoneWorker
        {
            get { return loneWorker; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                loneWorker = value;
                this.NotifyPropertyChanged("LoneWorker");
            }
        }

        public byte IndCallConfirm
        {
            get { return indCallConfirm; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                indCallConfirm = value;
                this.NotifyPropertyChanged("IndCallConfirm");
            }
        }

        public byte EmergencyAlarmAck
        {
            get { return emergencyAlarmAck; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                emergencyAlarmAck = value;
                this.NotifyPropertyChanged("EmergencyAlarmAck");
            }
        }

        public byte DCDMSw
        {
            get { return dCDMSw; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                dCDMSw = value;
                this.NotifyPropertyChanged("DCDMSw");
            }
        }

        public byte LeaderMS
        {
            get { return leaderMS; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                leaderMS = value;
                this.NotifyPropertyChanged("LeaderMS");
            }
        }

        public byte RepeaterSlot
        {
            get { return repeaterSlot; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                repeaterSlot = value;
                this.NotifyPropertyChanged("RepeaterSlot");
            }
        }

        public byte InCallCriteria
        {
            get { return inCallCriteria; }
            set
            {
                if (value > 1)
                {
                    value = 0;
                }
                inCallCriteria = value;
                this.NotifyPropertyChanged("InCallCriteria");
            }
        }

        /// <summary>
        /// Both signaling system setters keep 0 to 4 and reset larger values to 0.
        /// </summary>
        public byte RxSignalingSys
        {
            get { return rxSignalingSys; }
            set
            {
                if (value > 4)
                {
                    value = 0;
                }
                rxSignalingSys = value;
                this.NotifyPropertyChanged("RxSignalingSys");
            }
        }

        public byte TxSignalingSys
        {
            get { return txSignalingSys; }
            set
            {
                if (value > 4)
                {
                    value = 0;
                }
                txSignalingSys = value;
                this.NotifyPropertyChanged("TxSignalingSys");
            }
        }

        /// <summary>
        /// Free text, with no validation, for both subaudio codes.
        /// </summary>
        public string RxSubaudioCode
        {
            get { return rxSubaudioCode; }
            set
            {
                rxSubaudioCode = value;
                this.NotifyPropertyChanged("RxSubaudioCode");
            }
        }

        public string TxSubaudioCode
        {
            get { return txSubaudioCode; }
            set
            {
                txSubaudioCode = value;
                this.NotifyPropertyChanged("TxSubaudioCode");
            }
        }

        /// <summary>
        /// Keeps 0 to 3. A value of 4 or more becomes 0.
        /// </summary>
        public byte QTReverse
        {
            get { return qTReverse; }
            set 
            {
                if (value > 3)
                {
                    value = 0;
                }
                qTReverse = value;
                this.NotifyPropertyChanged("QTReverse");
            }
        }

        public byte NoQTReverse
        {
            get { return noQTReverse; }
            set
            {
                if (value > 3)
                {
                    value = 0;
                }
                noQTReverse = value;
                this.NotifyPropertyChanged("NoQTReverse");
            }
        }

        /// <summary>
        /// DataPL and Decode1 to Decode8 are stored unchecked, and each raises its own
        /// notification.
        /// </summary>
        public byte DataPL
        {
            get { return dataPL; }
            set
            {
                dataPL = value;
                this.NotifyPropertyChanged("DataPL");
            }
        }

        public byte Decode1
        {
            get { return decode1; }
            set 
            {
                decode1 = value;
                this.NotifyPropertyChanged("Decode1");
            }
        }

        public byte Decode2
        {
            get { return decode2; }
            set
            {
                decode2 = value;
                this.NotifyPropertyChanged("Decode2");
            }
        }

        public byte Decode3
        {
            get { return decode3; }
            set
            {
                decode3 = value;
                this.NotifyPropertyChanged("Decode3");
            }
        }

        public byte Decode4
        {
            get { return decode4; }
            set
            {
                decode4 = value;
                this.NotifyPropertyChanged("Decode4");
            }
        }

        public byte Decode5
        {
            get { return decode5; }
            set
            {
                decode5 = value;
                this.NotifyPropertyChanged("Decode5");
            }
        }

        public byte Decode6
        {
            get { return decode6; }
            set
            {
                decode6 = value;
                this.NotifyPropertyChanged("Decode6");
            }
        }

        public byte Decode7
        {
            get { return decode7; }
            set
            {
                decode7 = value;
                this.NotifyPropertyChanged("Decode7");
            }
        }

        public byte Decode8
        {
            get { return decode8; }
            set
            {
                decode8 = value;
                this.NotifyPropertyChanged("Decode8");
            }
        }
    }

    /// <summary>
    /// One zone: a name, a channel count and a fixed block of 16 channel slots.
    /// </summary>
    public class ZoneInfoData : INotifyPropertyChanged
    {
        private string zoneAlias = "";
        private byte chCnt = 0;
        /// <summary>
        /// Sixteen slots, zero-filled by the runtime. ChCnt is neither derived from this array nor
        /// checked against it.
        /// </summary>
        private int[] chInfo = new int[16];

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Raises no PropertyChanged.
        /// </summary>
        public string ZoneAlias
        {
            get { return zoneAlias; }
            set
            {
                zoneAlias = value;
            }
        }

        /// <summary>
        /// Stored as given, and nothing compares it with the length of ChInfo.
        /// </summary>
        public byte ChCnt
        {
            get { return chCnt; }
            set
            {
                chCnt = value;
                this.NotifyPropertyChanged("ChInfo");
            }
        }

        /// <summary>
        /// Replaces the array reference with an array of any length, or with null. Callers that
        /// still hold the old array keep seeing it.
        /// </summary>
        public int[] ChInfo
        {
            get { return chInfo; }
            set
            {
                chInfo = value;
                this.NotifyPropertyChanged("ChInfo");
            }
        }
    }

    //scan list
    public class ScanInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// A scan list holds a channel list, priority channels and two bounded timings. This static
        /// index is shared by every scan list object.
        /// </summary>
        public static int CurrentIdx;
        private string scanListAlias = "";
        private byte chCnt = 0;
        /// <summary>
        /// Starts empty. ChCnt is a separate count and is not kept in step with Count.
        /// </summary>
        private List<int> chInfo = new List<int>();
        /// <summary>
        /// The priority channels and the designated transmit channel are unchecked ushort values
        /// that default to 0.
        /// </summary>
        private ushort priorityCh1 = 0;
        private ushort priorityCh2 = 0;
        private ushort txDesignatedChannel = 0;
        private int signalingHoldTime = 500;
        private int prioritySampleTime = 2000;

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Raises no PropertyChanged.
        /// </summary>
        public string ScanListAlias
        {
            get { return scanListAlias; }
            set
            {
                scanListAlias = value;
            }
        }

        public byte ChCnt
        {
            get { return chCnt; }
            set
            {
                chCnt = value;
                this.NotifyPropertyChanged("ChCnt");
            }
        }

        /// <summary>
        /// Returns the live list, so adding to it through the getter raises no notification. Only
        /// assigning a new list does.
        /// </summary>
        public List<int> ChInfo
        {
            get { return chInfo; }
            set
            {
                chInfo = value;
                this.NotifyPropertyChanged("ChInfo");
            }
        }

        public ushort PriorityCh1
        {
            get { return priorityCh1; }
            set
            {
                priorityCh1 = value;
                this.NotifyPropertyChanged("PriorityCh1");
            }
        }

        public ushort PriorityCh2
        {
            get { return priorityCh2; }
            set
            {
                priorityCh2 = value;
                this.NotifyPropertyChanged("PriorityCh2");
            }
        }

        public ushort TxDesignatedChannel
        {
            get { return txDesignatedChannel; }
            set
            {
                txDesignatedChannel = value;
                this.NotifyPropertyChanged("TxDesignatedChannel");
            }
        }

        /// <summary>
        /// Clamps into 50 to 6375: 20 becomes 50 and 7000 becomes 6375. The default of 500 lies
        /// inside the range.
        /// </summary>
        public int SignalingHoldTime
        {
            get { return signalingHoldTime; }
            set
            {
                if (value > 6375)
                {
                    value = 6375;
                }
                else if (value < 50)
                {
                    value = 50;
                }
                signalingHoldTime = value;
                this.NotifyPropertyChanged("SignalingHoldTime");
            }
        }

        /// <summary>
        /// The bounds are 250 * 3 = 750 and 250 * 31 = 7750, so 500 becomes 750 and 8000 becomes
        /// 7750. The default of 2000 passes unchanged.
        /// </summary>
        public int PrioritySampleTime
        {
            get { return prioritySampleTime; }
            set
            {
                if (value > 250 * 31)
                {
                    value = 250 * 31;
                }
                else if (value < 250 * 3)
                {
                    value = 250 * 3;
                }
                prioritySampleTime = value;
                this.NotifyPropertyChanged("PrioritySampleTime");
            }
        }
    }

    /// <summary>
    /// A receive group: a name, a contact count and a list of contact indexes.
    /// </summary>
    public class RxGroupInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all receive group objects.
        /// </summary>
        public static int CurrentIdx;//当前配置号

        private string rxGroupAlias = "";
        private byte contactCnt = 0;
        /// <summary>
        /// Starts empty. ContactCnt is set separately and is not checked against this list.
        /// </summary>
        private List<ushort> contactInfo = new List<ushort>();

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Raises no PropertyChanged.
        /// </summary>
        public string RxGroupAlias
        {
            get { return rxGroupAlias; }
            set
            {
                rxGroupAlias = value;
            }
        }

        public byte ContactCnt
        {
            get { return contactCnt; }
            set
            {
                contactCnt = value;
                this.NotifyPropertyChanged("ContactCnt");
            }
        }

        /// <summary>
        /// The getter hands out the live list, so changes made through it are not announced.
        /// </summary>
        public List<ushort> ContactInfo
        {
            get { return contactInfo; }
            set
            {
                contactInfo = value;
                this.NotifyPropertyChanged("ContactInfo");
            }
        }
    }

    //DTMF Encode
    public class DTMFEncodeInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// A DTMF encode entry. The alias and id are strings stored without validation, and each
        /// raises a notification when set.
        /// </summary>
        private string alias = "";
        private string id = "";

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        public string Alias
        {
            get { return alias; }
            set
            {
                alias = value;
                this.NotifyPropertyChanged("Alias");
            }
        }

        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                this.NotifyPropertyChanged("Id");
            }
        }
    }

    //DTMF Decode
    public class DTMFDecodeInfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// A DTMF decode entry. The type starts at 1, and its setter keeps 0 to 5.
        /// </summary>
        private byte type = 1;
        private string id = "";


        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));//通知改变
            }
        }

        /// <summary>
        /// Six valid codes, 0 to 5. A value of 6 or more becomes 0.
        /// </summary>
        public byte Type
        {
            get { return type; }
            set
            {
                if (value > 5)
                {
                    value = 0;
                }
                type = value;
                this.NotifyPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Any string is stored, including an empty one or null.
        /// </summary>
        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                this.NotifyPropertyChanged("Id");
            }
        }
    }
}

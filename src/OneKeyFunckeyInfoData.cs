/*
 * Holds the settings for a single one-key action as change-notifying properties. Only the mode is
 * range-checked; the other values store anything their type can hold.
 */
namespace WelnoTix
{
    public class OneKeyFunckeyInfoData : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; otherwise nothing happens.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private byte callType = 0;
        public byte CallType
        {
            get { return callType; }
            set 
            {
                callType = value;
                NotifyPropertyChanged("CallType");
            }
        }

        /// <summary>
        /// Defaults to 1, but out-of-range input resets to 0, not to this default.
        /// </summary>
        private byte callMode = 1;//默认信道模式
        public byte CallMode
        {
            get { return callMode; }
            set 
            {
                // Modes 0 through 2 are kept, so assigning 5 stores 0.
                if (value > 2)
                {
                    value = 0;
                }
                callMode = value;
                NotifyPropertyChanged("CallMode");
            }
        }

        /// <summary>
        /// A ushort, so any index from 0 to 65535 is stored without checking.
        /// </summary>
        private ushort contactIdx = 0;
        public ushort ContactIdx
        {
            get { return contactIdx; }
            set 
            {
                contactIdx = value;
                NotifyPropertyChanged("ContactIdx");
            }
        }

        /// <summary>
        /// Any byte from 0 to 255 is stored without checking.
        /// </summary>
        private byte msgIdx = 0;
        public byte MsgIdx
        {
            get { return msgIdx; }
            set 
            {
                msgIdx = value;
                NotifyPropertyChanged("MsgIdx");
            }
        }
    }
}

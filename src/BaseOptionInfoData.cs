/*
 * Holds a small set of byte-valued radio options and implements INotifyPropertyChanged so bound
 * views refresh when one changes. Every setter stores the incoming value without any range check,
 * then announces the change under the property's own name.
 */
namespace WelnoTix
{
    public class BaseOptionInfoData : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is subscribed; with none attached
        /// the call does nothing. The name passed must match the property name exactly, or bindings
        /// listening for that property will not refresh.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Each option here starts at 0 and accepts any byte from 0 to 255 unchanged.
        /// </summary>
        private byte language = 0;
        public byte Language
        {
            get { return language; }
            set 
            {
                // The field is written before the event is raised, so a handler that reads
                // Language back sees the new value.
                language = value;
                NotifyPropertyChanged("Language");
            }
        }

        private byte radioDisable = 0; //Radio_disable
        public byte RadioDisable
        {
            get { return radioDisable; }
            set 
            {
                radioDisable = value;
                NotifyPropertyChanged("RadioDisable");
            }
        }

        private byte remoteMonitor = 0;
        public byte RemoteMonitor
        {
            get { return remoteMonitor; }
            set 
            {
                remoteMonitor = value;
                NotifyPropertyChanged("RemoteMonitor");
            }
        }

        private byte remoteAlerts = 0;
        public byte RemoteAlerts
        {
            get { return remoteAlerts; }
            set 
            {
                remoteAlerts = value;
                NotifyPropertyChanged("RemoteAlerts");
            }
        }

        private byte voxHeadset = 0;
        public byte VoxHeadset
        {
            get { return voxHeadset; }
            set 
            {
                voxHeadset = value;
                NotifyPropertyChanged("VoxHeadset");
            }
        }

        private byte cableHeadset = 0;
        public byte CableHeadset
        {
            get { return cableHeadset; }
            set 
            {
                cableHeadset = value;
                NotifyPropertyChanged("CableHeadset");
            }
        }

        private byte messageMode = 0;
        public byte MessageMode
        {
            get { return messageMode; }
            set 
            {
                // As with every setter in this class, the event fires even when the new value
                // equals the old one.
                messageMode = value;
                NotifyPropertyChanged("MessageMode");
            }
        }
    }
}

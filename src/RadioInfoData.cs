/*
 * Stores a radio's identity and version strings together with two numeric codes. It implements
 * INotifyPropertyChanged so listeners such as data bindings hear about every property assignment.
 * Each property wraps a backing field. The public lowercase fields can also be written directly,
 * which changes the value without any notification. FactoryCode and FreqArea replace out-of-range
 * input with 0 instead of rejecting it.
 */
using System;
using System.ComponentModel;

namespace WelnoTix
{
    public class RadioInfoData:INotifyPropertyChanged
    {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every setter calls this, even when the new value equals the old one, so listeners
            /// are notified on each assignment. The name passed must match the property name
            /// exactly for bindings to react.
            /// </summary>
            public void NotifyPropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        public string serialNumber = "";
        public string machInfo = "";
        public string basebandVer = "";
        public string hostVer = "";
        public string hardwareVer = "";
        /// <summary>
        /// Defaults to FormAbout.CPSVer as read when the instance is created; later changes to that
        /// value are not reflected here.
        /// </summary>
        public string softwareVer = FormAbout.CPSVer;

        /// <summary>
        /// These three back public properties and are private, so they change only through the
        /// setters, which always raise a notification.
        /// </summary>
        string lastProgramDate = "";

        string salesCity = "";
        string userSN = "";
        int factoryCode = 0;
        public int FactoryCode
        {
            get
            {
                return factoryCode;
            }
            set
            {
                // Only values above 2 are reset, so 3 becomes 0, while 0, 1, 2 and negative
                // numbers are stored as given.
                if(value > 2)
                {
                    value = 0;
                }
                factoryCode = value;
                NotifyPropertyChanged("FactoryCode");


            }
        }

        public string UserSN
        {
            get
            {
                return userSN;
            }
            set
            {
                userSN = value;
                NotifyPropertyChanged("UserSN");
            }
        }

        public string SalesCity
        {
            get
            {
                return salesCity;
            }
            set
            {
                salesCity = value;
                NotifyPropertyChanged("SalesCity");
            }
        }

        /// <summary>
        /// This is the upper bound for FreqArea. It is checked only when FreqArea is set, so
        /// lowering it later does not alter an area already stored.
        /// </summary>
        public int freqMaxIndex = 1;
        Byte freqArea = 0;
        public Byte FreqArea
        {
            get
            {
                return freqArea;
            }
            set
            {
                // The byte is compared against freqMaxIndex; with the default of 1, setting 2
                // stores 0.
                if(value > freqMaxIndex)
                {
                    value = 0; 
                }
                freqArea = value;
                NotifyPropertyChanged("FreqArea");
            }
        }

        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                serialNumber = value;
                NotifyPropertyChanged("SerialNumber");            
            }
        }
        public string MachInfo
        {
            get
            {
                return machInfo;
            }
            set
            {
                machInfo = value;
                NotifyPropertyChanged("MachInfo");
            }
        }

        public string BasebandVer
        {
            get
            {
                return basebandVer;
            }
            set
            {
                basebandVer = value;
                NotifyPropertyChanged("BasebandVer");
            }
        }

        public string HostVer
        {
            get
            {
                return hostVer;
            }
            set
            {
                hostVer = value;
                NotifyPropertyChanged("HostVer");
            }
        }

        public string HardwareVer
        {
            get
            {
                return hardwareVer;
            }
            set
            {
                hardwareVer = value;
                NotifyPropertyChanged("HardwareVer");
            }
        }


        public string SoftwareVer
        {
            get
            {
                return softwareVer;
            }
            set
            {
                softwareVer = value;
                NotifyPropertyChanged("SoftwareVer");
            }
        }


        public string LastProgramDate
        {
            get
            {
                return lastProgramDate;
            }
            set
            {
                lastProgramDate = value;
                NotifyPropertyChanged("LastProgramDate");
            }
        }


        /// <summary>
        /// The constructor is empty; all defaults come from the field initializers above.
        /// </summary>
        public RadioInfoData()
        {
        }
    }
}

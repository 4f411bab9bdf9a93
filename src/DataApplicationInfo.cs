/*
 * Holds one complete in-memory set of radio settings. It has single records for radio, general,
 * function-key and emergency settings, plus lists and fixed-size tables for contacts, channels,
 * zones, scan lists, receive groups, DTMF entries, encryption keys and text messages. Every member
 * is a public field that other code reads and writes directly. The constructor seeds these
 * collections with defaults, so a new instance has no null table slots and at least one contact,
 * scan list, receive group and message. Channel and zone counts come from
 * Form1.MAX_CHANNEL_LIST_CNT, which is read during construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WelnoTix
{
    public class DataApplicationInfo
    {
        public const int MAX_MSG_LIST_CNT         = 10;
        public const int MAX_CONTACT_LIST_CNT     = 1000;
        public const int MAX_ZONE_LIST_CNT        = 1;
        public const int MAX_SCAN_LIST_CNT        = 250;
        public const int MAX_SCANCH_CNT = 31;
        public const int MAX_DIGITALEMERGENCYLIST_LIST_CNT = 32;
        public const int MAX_RXGROUP_LIST_CNT = 250;
        public const int MAX_RXGROUP_CONTACT_LIST_CNT = 32;
        public const int MAX_MESSAGE_LIST_CNT = 50;

        /// <summary>
        /// The frequency bounds are static and writable rather than const, so other code can change
        /// them at run time and every instance sees the new value. The float literals convert
        /// exactly to 480 and 400.
        /// </summary>
        public static double MAX_FREQ = 480.0f;
        public static double MIN_FREQ = 400.0f;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name only when at least one handler is attached.
        /// </summary>
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
        }
        public RadioInfoData              RadioInfo = new RadioInfoData();
        public GeneralSetInfoData         GeneralSetInfo = new GeneralSetInfoData();
        public FunctionKeyInfoData FunctionKeyInfo = new FunctionKeyInfoData();
        public DigitalEmergencySysBaseInfoData DigitalEmergencySysBaseInfo = new DigitalEmergencySysBaseInfoData();
        public List<ContactInfoData> ContactsList = new List<ContactInfoData>();
        /// <summary>
        /// Left null here and allocated in the constructor, where the channel count from Form1 is
        /// read.
        /// </summary>
        public CHOptionInfoData[] ChList = null;
        public List<ZoneInfoData> ZoneList = new List<ZoneInfoData>();
        public List<ScanInfoData> ScanList = new List<ScanInfoData>();
        public List<RxGroupInfoData> RxGroupList = new List<RxGroupInfoData>();
        /// <summary>
        /// These arrays are created here with null slots, and the constructor fills every slot with
        /// a new object.
        /// </summary>
        public DTMFSysInfoData[]          DTMFSystemList     = new DTMFSysInfoData[4];
        public DTMFEncodeInfoData[]       DTMFEncodeList     = new DTMFEncodeInfoData[32];
        public DTMFDecodeInfoData[]       DTMFDecodeList     = new DTMFDecodeInfoData[8];
        /// <summary>
        /// The encryption tables take their sizes from the EncryptionAlg count members, except the
        /// DES table, which is fixed at 16.
        /// </summary>
        public ARCAlgorithm[]             ARCAlgorithmList   = new ARCAlgorithm[(int)EncryptionAlg.ARC4_COUNT];
        public DESAlgorithm[]             DESAlgorithmList   = new DESAlgorithm[16];
        public AES128Algorithm[]          AES128AlgorithmList = new AES128Algorithm[(int)EncryptionAlg.AES128_COUNT];
        public AES256Algorithm[]          AES256AlgorithmList = new AES256Algorithm[(int)EncryptionAlg.AES256_COUNT];
        public List<MessageInfoData> MessageInfoList = new List<MessageInfoData>();

        public DataApplicationInfo()
        {      
            // Adds a default scan list, receive group and contact, so each of these lists starts
            // with one entry whose name ends in 1.
            ScanList.Add(new ScanInfoData());
            ScanList[0].ScanListAlias = "ScanList1";

            RxGroupList.Add(new RxGroupInfoData());
            RxGroupList[0].RxGroupAlias = "GroupList1";
            // The default receive group starts with one member value, 0.
            RxGroupList[0].ContactInfo.Add(0);
            
            ContactsList.Add(new ContactInfoData());
            ContactsList[0].Name = "Contact1";
            ContactsList[0].Id = 1;
   
            // Creates one channel per slot, named from 1, so index 0 is "Channel1" and index 9 is
            // "Channel10".
            this.ChList = new CHOptionInfoData[Form1.MAX_CHANNEL_LIST_CNT];
            for(int i=0;i< Form1.MAX_CHANNEL_LIST_CNT;i++)
            {
                ChList[i] = new CHOptionInfoData();
                ChList[i].ChAlias = "Channel" + (i + 1).ToString();
            }

            MessageInfoList.Add(new MessageInfoData());
            MessageInfoList[0].MessageInfo = "Hello";
            // The stored length is twice the character count, so "Hello" gives 10.
            MessageInfoList[0].MessageLen = MessageInfoList[0].MessageInfo.Length * 2;


            // Integer division leaves channels past the last full block of 16 without a zone. With
            // 100 channels, 6 zones cover indices 0 to 95.
            int zoneCnt = Form1.MAX_CHANNEL_LIST_CNT / 16;
            for (int i = 0; i < zoneCnt; i++)
            {
                ZoneList.Add(new ZoneInfoData());
                ZoneList[i].ZoneAlias = "Zone" + (i + 1).ToString();

                for(int j= 0;j< ZoneList[i].ChInfo.Length;j++)
                {
                    ZoneList[i].ChInfo[j] = 0;
                    // Zone i holds consecutive channel indices starting at i*16, so slot 3 of
                    // Zone2 (i = 1) gets 19.
                    ZoneList[i].ChInfo[j] = j + i * 16;
                }
            }


            for (int i = 0; i < DTMFEncodeList.Length; i++)
            {
                DTMFEncodeList[i] = new DTMFEncodeInfoData();
            }
            
            // Only the first encode entry gets a default Id; the rest keep whatever
            // DTMFEncodeInfoData sets.
            DTMFEncodeList[0].Id = "1";


            for (int i = 0; i < DTMFDecodeList.Length; i++)
            {
                DTMFDecodeList[i] = new DTMFDecodeInfoData();
            }

            for(int i = 0; i < DTMFSystemList.Length; i++)
            {
                DTMFSystemList[i] = new DTMFSysInfoData();
            }

            // Every key-table entry gets a default Id of repeated F characters. The string is 10
            // characters for ARC, 14 for DES, 32 for AES-128 and 64 for AES-256.
            for (int i = 0; i < ARCAlgorithmList.Length; i++)
            {
                ARCAlgorithmList[i] = new ARCAlgorithm();
                ARCAlgorithmList[i].Id = "FFFFFFFFFF";
            }
            for (int i = 0; i < DESAlgorithmList.Length; i++)
            {
                DESAlgorithmList[i] = new DESAlgorithm();
                DESAlgorithmList[i].Id = "FFFFFFFFFFFFFF";
            }
            for(int i = 0; i < AES128AlgorithmList.Length; i++)
            {
                AES128AlgorithmList[i] = new AES128Algorithm();
                AES128AlgorithmList[i].Id = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            }

            for (int i = 0; i < AES256AlgorithmList.Length; i++)
            {
                AES256AlgorithmList[i] = new AES256Algorithm();
                AES256AlgorithmList[i].Id = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            }
        }
    }
}

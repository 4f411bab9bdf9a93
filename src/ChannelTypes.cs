namespace WelnoTix
{
    /// <summary>
    /// The channel type byte (CHOptionInfoData.ChType): 0 mixed, 1 analog, 2 digital, 3 none.
    /// </summary>
    static class CHANNELTYPE
    {
        public const byte CH_MIXED = 0;
        public const byte CH_ANALOG = 1;
        public const byte CH_DIGITAL = 2;
        public const byte CH_NONE = 3;
    }

    enum ContactType
    {
        GroupCall = 0,
        PrivateCall,
        AllCall
    }

    enum TxAdmitType
    {
        ALWAYS = 0,
        CHANNEL_FREE,
        COLOR_CODE
    }

    /// <summary>
    /// Number of key slots of each encryption algorithm.
    /// </summary>
    enum EncryptionAlg
    {
        ARC4_COUNT = 16,
        AES128_COUNT = 16,
        AES256_COUNT = 16
    }

    enum LanguageChangeInfo
    {
        CHINESE = 0,
        ENGLISH
    }
}

/*
 * Declares two int-backed enums: command indexes numbered from zero, and a two-value sub-audio
 * type.
 */
namespace WelnoTix
{
    enum SCT_CMD_IDX : int
    {
        SCT_CMD_IDX_MODELINFO = 0,
        SCT_CMD_IDX_GENERALSETTINGINFO,
        SCT_CMD_IDX_DIGEMERSYSINFO,
        SCT_CMD_IDX_DIGCONTACTINFO,
        SCT_CMD_IDX_DIGRXGRPINFO,
        SCT_CMD_IDX_SCANLISTINFO,
        SCT_CMD_IDX_DTMFINFO,
        SCT_CMD_IDX_CHANNELINFO,
        SCT_CMD_IDX_ZONEINFO,
        SCT_CMD_IDX_OTHERSETINFO1,
        SCT_CMD_IDX_MESSAGEINFO,
        SCT_CMD_IDX_ALGORITHMINFO,
        /// <summary>
        /// ALGORITHMINFO and PRODUCTIONINFO share the value 11, so both names compare equal and
        /// ToString may return either.
        /// </summary>
        SCT_CMD_IDX_PRODUCTIONINFO = SCT_CMD_IDX_ALGORITHMINFO,
    };

    enum SUBAUDIO_TYPE : int
    {
        CTCSS = 0,
        CDCSS
    };
}

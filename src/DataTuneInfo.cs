/*
 * Bundles five tuning and configuration data objects, each created along with the holder so that
 * every member starts out non-null.
 */
namespace WelnoTix
{
    public class DataTuneInfo
    {
        public DMRTuneInfoData DMRTuneData = new DMRTuneInfoData();
        public ANARADIOTuneInfoData ANATuneData = new ANARADIOTuneInfoData();
        public BK4819InfoData BK4819TuneData = new BK4819InfoData();
        public OtherTuneInfoData OtherTuneData = new OtherTuneInfoData();
        public CfgInfoData CFGTuneData = new CfgInfoData();
    }
}

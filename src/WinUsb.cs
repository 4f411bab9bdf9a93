/*
 * Declares structs for SetupAPI property-change requests, with fields typed DIF, DICS and
 * DICS_FLAG.
 */
namespace WelnoTix
{
    #region DFU 相關 
    public struct SP_CLASSINSTALL_HEADER
    {
        public uint cbSize;
        public DIF InstallFunction;
    }

    public struct SP_PROPCHANGE_PARAMS
    {
        /// <summary>
        /// This field must stay first so that a pointer to the whole struct also points to this
        /// header.
        /// </summary>
        public SP_CLASSINSTALL_HEADER ClassInstallHeader;
        public DICS StateChange;
        public DICS_FLAG Scope;
        public uint HwProfile;
    }

    #endregion
}

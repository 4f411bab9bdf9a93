/*
 * Declares a struct matching the SetupAPI SP_DEVINFO_DATA record; callers set cbSize to its
 * marshalled size before use.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelnoTix
{
    #region struct SP_DEVINFO_DATA
    public struct SP_DEVINFO_DATA
    {
        public uint cbSize;
        public System.Guid ClassGuid;
        public uint DevInst;
        public IntPtr Reserved;
    }
    #endregion
}

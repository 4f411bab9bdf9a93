using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelnoTix
{
    /// <summary>
    /// Helpers shared by the main window and the dialogs.
    /// </summary>
    public static class GeneralFunction
    {
        public static byte BoolToByte(bool value)
        {
            return value ? (byte)1 : (byte)0;
        }

        public static bool ByteToBool(byte value)
        {
            return value != 0;
        }

        /// <summary>
        /// The spinners keep Minimum and Maximum one Increment outside the legal range, so a value
        /// that reaches either end is pulled back to the nearest legal one, and every value is put
        /// on the Increment grid counted from Minimum.
        /// </summary>
        public static decimal NumericUpDownValueHandle(decimal value, decimal max, decimal min, decimal increment)
        {
            if (value <= min)
            {
                return min + increment;
            }
            if (value >= max)
            {
                return max - increment;
            }
            return min + Math.Round((value - min) / increment) * increment;
        }

        /// <summary>
        /// Copies every public read/write property of src to the property of the same name and
        /// type of dst. Lists and arrays are copied by reference.
        /// </summary>
        public static void TypePropertyCopy(object src, object dst)
        {
            foreach (PropertyInfo sp in src.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo dp = dst.GetType().GetProperty(sp.Name, BindingFlags.Public | BindingFlags.Instance);
                if (dp != null && sp.CanRead && dp.CanWrite && dp.PropertyType == sp.PropertyType && sp.GetIndexParameters().Length == 0)
                {
                    dp.SetValue(dst, sp.GetValue(src, null), null);
                }
            }
        }

        #region SetupAPI search of the radio's DFU device
        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVICE_INTERFACE_DATA
        {
            public uint cbSize;
            public Guid InterfaceClassGuid;
            public uint Flags;
            public IntPtr Reserved;
        }

        private const uint DIGCF_PRESENT = 0x02;
        private const uint DIGCF_DEVICEINTERFACE = 0x10;
        private static Guid GUID_DFU = new Guid("3FE809AB-FB91-4CB5-A643-69670D52366E");

        [DllImport("setupapi.dll", EntryPoint = "SetupDiGetClassDevsA", CharSet = CharSet.Ansi)]
        private static extern IntPtr SetupDiGetClassDevs(ref Guid classGuid, string enumerator, IntPtr hwndParent, uint flags);
        [DllImport("setupapi.dll", EntryPoint = "SetupDiEnumDeviceInterfaces")]
        private static extern bool SetupDiEnumDeviceInterfaces(IntPtr deviceInfoSet, IntPtr deviceInfoData, ref Guid interfaceClassGuid, uint memberIndex, ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData);
        [DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceInterfaceDetailA", CharSet = CharSet.Ansi)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr deviceInfoSet, ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData, IntPtr detailData, uint detailDataSize, out uint requiredSize, IntPtr deviceInfoData);
        [DllImport("setupapi.dll", EntryPoint = "SetupDiDestroyDeviceInfoList")]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

        /// <summary>
        /// Finds the radio's DFU device, sets Protocol.szDevicePath and USB.DFUTYPE (0 for the ST
        /// device, 1 otherwise) and returns whether one was found.
        /// </summary>
        public static bool SearchPort()
        {
            IntPtr devs = SetupDiGetClassDevs(ref GUID_DFU, null, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);
            if (devs == IntPtr.Zero || devs == new IntPtr(-1))
            {
                return false;
            }
            bool found = false;
            SP_DEVICE_INTERFACE_DATA ifData = new SP_DEVICE_INTERFACE_DATA();
            ifData.cbSize = (uint)Marshal.SizeOf(ifData);
            if (SetupDiEnumDeviceInterfaces(devs, IntPtr.Zero, ref GUID_DFU, 0, ref ifData))
            {
                uint size;
                SetupDiGetDeviceInterfaceDetail(devs, ref ifData, IntPtr.Zero, 0, out size, IntPtr.Zero);
                IntPtr detail = Marshal.AllocHGlobal((int)size);
                Marshal.WriteInt32(detail, IntPtr.Size == 8 ? 8 : 5);
                if (SetupDiGetDeviceInterfaceDetail(devs, ref ifData, detail, size, out size, IntPtr.Zero))
                {
                    Protocol.szDevicePath = Marshal.PtrToStringAnsi(detail + 4);
                    USB.DFUTYPE = Protocol.szDevicePath.ToLower().Contains("vid_0483&pid_df11") ? 0 : 1;
                    found = true;
                }
                Marshal.FreeHGlobal(detail);
            }
            SetupDiDestroyDeviceInfoList(devs);
            return found;
        }
        #endregion
    }
}

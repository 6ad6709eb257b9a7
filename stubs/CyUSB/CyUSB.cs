// Stand-in for the CyUSB HID library: only the members that HIDCommonClass and FindHIDBLL call.
// USBDeviceList finds the stand-in keyboard (StandInKeyboard.cs) unless STANDIN_KEYBOARD_UNPLUGGED
// is set; a CyHidDevice hands its output reports to it and reads its answers as input reports.
using System;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_HID = 0x08;
    }

    public class CyHidReport
    {
        public byte[] DataBuf;
        public int RptByteLen;

        internal CyHidReport(int length)
        {
            RptByteLen = length;
            DataBuf = new byte[length];
        }
    }

    public class CyHidDevice
    {
        private readonly StandInKeyboard _keyboard;

        public int VendorID { get { return StandInKeyboard.VendorID; } }
        public int ProductID { get { return StandInKeyboard.ProductID; } }
        public CyHidReport Inputs = new CyHidReport(64);
        public CyHidReport Outputs = new CyHidReport(64);

        /// <summary>How long ReadInput waits for a report, in milliseconds.</summary>
        public int TimeOut = 500;

        internal CyHidDevice(StandInKeyboard keyboard)
        {
            _keyboard = keyboard;
        }

        public bool WriteOutput()
        {
            _keyboard.Receive((byte[])Outputs.DataBuf.Clone());
            return true;
        }

        public bool ReadInput()
        {
            byte[] report = _keyboard.NextReport(TimeOut);
            if (report == null)
            {
                return false;
            }
            Array.Clear(Inputs.DataBuf, 0, Inputs.DataBuf.Length);
            Array.Copy(report, Inputs.DataBuf, Math.Min(report.Length, Inputs.DataBuf.Length));
            return true;
        }
    }

    public class USBDeviceList
    {
        private readonly CyHidDevice _device;

        public USBDeviceList(byte deviceMask)
        {
            if ((deviceMask & CyConst.DEVICES_HID) != 0 && StandInKeyboard.PluggedIn)
            {
                _device = new CyHidDevice(StandInKeyboard.Instance);
            }
        }

        public int Count { get { return _device == null ? 0 : 1; } }

        public CyHidDevice this[int vendorID, int productID]
        {
            get
            {
                return _device != null && _device.VendorID == vendorID && _device.ProductID == productID ? _device : null;
            }
        }
    }
}

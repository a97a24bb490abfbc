/*
 * Runs one pass of the SiUtil wrapper calls against real hardware and prints each call's result to
 * the console. Only the connection result decides the exit code: a failed ConnectUSB ends the
 * program with 1. Every later step just prints its code, and the program carries on and returns 0.
 */
using System;
using System.IO;
using SiUtilWrapper;

namespace SiUtilExample
{
    /// <summary>
    /// Lists the USB debug adapters, connects to the first, erases the target, downloads blink.hex,
    /// reads it back, runs and halts the target, prints the versions and the device name, and
    /// disconnects.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            uint devices = 0;
            int count = SiUtil.USBDebugDevices(ref devices);
            Console.WriteLine("USB debug adapters: {0}", count);
            string serial = "";
            // The int count is compared with the uint index. A device is printed only when its
            // serial read returns 1, and only index 0 supplies the serial, which stays empty if
            // that read fails.
            for (uint i = 0; i < count; i++)
            {
                string sn = "";
                if (SiUtil.GetUSBDeviceSN(i, ref sn) == 1)
                {
                    Console.WriteLine("  {0}: {1}", i, sn);
                    if (i == 0) serial = sn;
                }
            }

            SiUtil.ERROR_CODE result = SiUtil.ConnectUSB(serial, SiUtil.ECProtocol.C2_PROTOCOL, 1, 1);
            Console.WriteLine("ConnectUSB {0}: {1}", serial, result);
            if (result != SiUtil.ERROR_CODE.Success) return 1;

            Console.WriteLine("FLASHEraseUSB: {0}", SiUtil.FLASHEraseUSB(serial, 1, SiUtil.ECProtocol.C2_PROTOCOL));
            string hex = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "blink.hex");
            Console.WriteLine("Download {0}: {1}", hex, SiUtil.Download(hex, 1, 1, 0, 0, 0));

            byte[] code = new byte[16];
            // Passing the first element by reference hands the call the start of the array, and
            // the length argument tells it to fill all 16 bytes. BitConverter then prints them as
            // dash-separated hex pairs.
            Console.WriteLine("GetCodeMemory: {0}", SiUtil.GetCodeMemory(ref code[0], 0, (uint)code.Length));
            Console.WriteLine("  0000: {0}", BitConverter.ToString(code));
            byte[] routine = new byte[8];
            SiUtil.GetCodeMemory(ref routine[0], 0x100, (uint)routine.Length);
            Console.WriteLine("  0100: {0}", BitConverter.ToString(routine));

            Console.WriteLine("SetTargetGo: {0}", SiUtil.SetTargetGo());
            // The cast prints SetTargetHalt's numeric result by its ERROR_CODE name.
            Console.WriteLine("SetTargetHalt: {0}", (SiUtil.ERROR_CODE)SiUtil.SetTargetHalt());

            string version = "";
            SiUtil.GetUSBDLLVersion(ref version);
            string name = "";
            SiUtil.GetDeviceName(ref name);
            Console.WriteLine("DLL version: {0}; USB DLL version: {1}; device: {2}", SiUtil.GetDLLVersion(), version, name);

            Console.WriteLine("DisconnectUSB: {0}", SiUtil.DisconnectUSB());
            return 0;
        }
    }
}

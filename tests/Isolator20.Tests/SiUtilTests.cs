/*
 * Exercises the SiUtil wrapper against a small HEX file written to a unique temp path. Calls made
 * before ConnectUSB fail with set error codes, and connecting needs the serial the device list
 * returns. Once connected, a download can be read back with GetCodeMemory and wiped by
 * FLASHEraseUSB. DisconnectUSB ends the session, so Connected and a second disconnect fail
 * afterwards.
 */
using System;
using System.IO;
using SiUtilWrapper;
using Xunit;

namespace Isolator20.Tests
{
    public class SiUtilTests
    {
        [Fact]
        public void DownloadedHexIsReadBackAndCallsNeedAConnection()
        {
            // A Guid in the name keeps repeated or parallel runs from sharing the file; the
            // finally block deletes it.
            string hex = Path.Combine(Path.GetTempPath(), "siutil" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllLines(hex, new[] { ":0400100001020304E2", ":02001400AABB85", ":00000001FF" });
            try
            {
                // code[0] is passed by ref as the start of the eight-byte buffer that
                // GetCodeMemory fills from address 0x10.
                byte[] code = new byte[8];
                Assert.Equal(SiUtil.ERROR_CODE.Download_Sequence_Error, SiUtil.Download(hex, 1, 1, 0, 0, 0));
                Assert.Equal(SiUtil.ERROR_CODE.Target_State_Failure, SiUtil.GetCodeMemory(ref code[0], 0x10, 8));

                string serial = "";
                uint devices = 0;
                // One debug adapter is reported, and its serial is the one ConnectUSB accepts,
                // while "XX" is refused.
                Assert.Equal(1, SiUtil.USBDebugDevices(ref devices));
                Assert.Equal(1, SiUtil.GetUSBDeviceSN(0, ref serial));
                Assert.Equal(SiUtil.ERROR_CODE.USB_Debug_Adapter_Error, SiUtil.ConnectUSB("XX", SiUtil.ECProtocol.C2_PROTOCOL, 0, 1));
                Assert.Equal(SiUtil.ERROR_CODE.Success, SiUtil.ConnectUSB(serial, SiUtil.ECProtocol.C2_PROTOCOL, 0, 1));
                // The names handed back stay the library's.
                string name = "";
                Assert.Equal(0, SiUtil.GetDeviceName(ref name));
                Assert.NotEqual("", name);
                Assert.NotEqual("", SiUtil.GetDLLVersion());
                // Even while connected, a relative file name is refused with
                // File_Name_Or_Path_Error.
                Assert.Equal(SiUtil.ERROR_CODE.File_Name_Or_Path_Error, SiUtil.Download("relative.hex", 1, 1, 0, 0, 0));
                Assert.Equal(SiUtil.ERROR_CODE.Success, SiUtil.Download(hex, 1, 1, 0, 0, 0));
                Assert.Equal(SiUtil.ERROR_CODE.Success, SiUtil.GetCodeMemory(ref code[0], 0x10, 8));
                // Six of the eight bytes read come from the file; the last two stay at 0xFF.
                Assert.Equal(new byte[] { 1, 2, 3, 4, 0xAA, 0xBB, 0xFF, 0xFF }, code);

                Assert.Equal(SiUtil.ERROR_CODE.Success, SiUtil.FLASHEraseUSB(serial, 1, SiUtil.ECProtocol.C2_PROTOCOL));
                SiUtil.GetCodeMemory(ref code[0], 0x10, 8);
                // After the erase every byte reads 0xFF; the return code of this read is not
                // checked.
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, code);

                Assert.Equal(SiUtil.ERROR_CODE.Success, SiUtil.DisconnectUSB());
                Assert.Equal(SiUtil.ERROR_CODE.Target_State_Failure, SiUtil.Connected());
                Assert.Equal(SiUtil.ERROR_CODE.USB_Debug_Adapter_Error, SiUtil.DisconnectUSB());
            }
            finally
            {
                File.Delete(hex);
            }
        }
    }
}

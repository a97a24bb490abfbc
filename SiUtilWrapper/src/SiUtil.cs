using System;
using System.Runtime.InteropServices;	// Needed for DLLImport

namespace SiUtilWrapper
{
	// C# DLL Wrapper for SiUtil.dll
	// To be used by .NET projects
	public class SiUtil
	{
		// Baud rate used for the debugger to target communication
		public enum BaudRate
		{
			/// <summary>
			/// The values are indexes into the native library's list of serial baud rates, not the
			/// rates themselves. The enum's default int type is what crosses the Platform Invoke
			/// boundary, so the numbers must stay exactly as they are. 0 asks the library to detect
			/// the rate itself. Renaming a member is harmless, but renumbering or reordering
			/// silently selects a different rate.
			/// </summary>
			Autodetect = 0,
			/// <summary>
			/// Index 1, not 115200, is what Connect receives. The rates fall as the index rises, so
			/// a larger index means a slower link.
			/// </summary>
			baud_115200 = 1,
			/// <summary>
			/// Index 2. Any enum value is passed through to the library without checks on the
			/// managed side.
			/// </summary>
			baud_57600 = 2,
			/// <summary>
			/// Index 3.
			/// </summary>
			baud_38400 = 3,
			/// <summary>
			/// Index 4.
			/// </summary>
			baud_9600 = 4,
			/// <summary>
			/// Index 5 is the slowest rate listed. A cast such as (BaudRate)6 still compiles and is
			/// passed through unchanged, so range checks must be done before the call.
			/// </summary>
			baud_2400 = 5
		}

		// Error codes returned from the DLL functions
		public enum ERROR_CODE
		{
			/// <summary>
			/// The numbers mirror the native library's return codes and are compared directly
			/// against the marshalled int. They must never be renumbered. Failures use both
			/// negative and positive values, so a test like "result &gt; 0" misses these three;
			/// compare against Success instead.
			/// </summary>
			Flash_Write_Error = -3,
			/// <summary>
			/// There are two distinct codes for a target state failure, -2 and -1. Code that checks
			/// for one of them alone misses the other.
			/// </summary>
			Target_State_Failure = -2,
			/// <summary>
			/// This is the second target state code, kept as its own member so that a -1 from the
			/// library still maps to a named value.
			/// </summary>
			Target_State_Failure1 = -1,
			/// <summary>
			/// Zero is the only success value. SetTargetHalt, GetDeviceName and the USB helpers
			/// return a plain int, so their results are compared against (int)ERROR_CODE.Success,
			/// or for the USB helpers against 1, which they use for success.
			/// </summary>
			Success = 0,
			/// <summary>
			/// The file passed to Download must be a full absolute path to a HEX file, so a
			/// relative path is one way to reach this code.
			/// </summary>
			File_Name_Or_Path_Error = 1,
			/// <summary>
			/// This is the code for a problem with the COM port in the serial Connect, Disconnect
			/// and FLASHErase paths.
			/// </summary>
			Com_Port_Error = 2,
			/// <summary>
			/// Download is only valid after a successful Connect or ConnectUSB, so calling it out
			/// of order is one way to reach this code.
			/// </summary>
			Download_Sequence_Error = 3,
			Reset_Sequence_Error = 4,
			Device_Erase_Error = 5,
		    /// <summary>
		    /// No member has the value 6. If the library returns 6, the cast still succeeds without
		    /// an exception, ToString gives "6", and Enum.IsDefined returns false, so switch
		    /// statements over this enum need a default branch.
		    /// </summary>
		    Error_Closing_ComPort = 7,
            /// <summary>
            /// A parameter the library rejects, such as an out-of-range index or flag, is reported
            /// through this code and is not raised as a .NET exception.
            /// </summary>
            Invalid_Parameter = 8,
            /// <summary>
            /// This code covers the USB side of the native library, as opposed to a
            /// DllNotFoundException. That exception is raised by the runtime when SiUtil.dll itself
            /// cannot be loaded, and it is never returned through this enum.
            /// </summary>
            Missing_USB_Dll = 9,                  
            /// <summary>
            /// This is the last listed code. Values above 10 are not named here and reach callers
            /// as undefined enum values in the same way as 6 does.
            /// </summary>
            USB_Debug_Adapter_Error = 10
        }

		// Protocol to use
		public enum ECProtocol
		{
			/// <summary>
			/// The values are passed as int to Connect, ConnectUSB, FLASHErase and FLASHEraseUSB,
			/// so 0 and 1 must match the native library. Only JTAG and C2 are supported. For
			/// FLASHErase the protocol applies only to C8051 targets and is ignored for Si74xx
			/// targets. Multi-device JTAG chains use SetJTAGDeviceAndConnect, which takes chain
			/// layout parameters in place of this enum.
			/// </summary>
			JTAG_PROTOCOL = 0,
			/// <summary>
			/// A C8051 target must be reached with either C2 or JTAG, whichever it uses. Choosing
			/// the wrong one makes the connect or erase call fail rather than switch protocols on
			/// its own.
			/// </summary>
			C2_PROTOCOL = 1
		}

		//////////////////////////////////////////////////////////////////////////
		// Connect
		//
		// This function connects to the target via a com port using the specified 
		// protocol and baud rate.
		//
		// nComPort				: The com-port to be used when connecting to the generic
		//						: serial protocol used.
		//
		// nDisableDialogBoxes	: Boolean variable specifying whether dialog boxes should 
		//						  be enabled or disabled.
		//						  Setting this parameter to a non-zero number will disable
		//						  dialog boxes from being brought up from the DLL. This is useful 
		//						  when this function is to be called in the background or from 
		//						  COM-clients.
		//
		// nECprotocol			: The protocol to be used (JTAG / C2 / Serial). Currently only JTAG and
		//						  C2 are supported.
		//						  
		//
		// nBaudRateIndex		: Index into the valid serial port baud rates. 
		//
		// return value			: ERROR_CODE.Success if successful, else an unsuccessful code.
		//  
		[DllImport("SiUtil.dll")]
		public static extern ERROR_CODE Connect(int nComPort, int nDisableDialogBoxes,
										 ECProtocol nECprotocol, BaudRate nBaudRateIndex);

        //////////////////////////////////////////////////////////////////////////
        // ConnectUSB
        //
        // This function connects to the target via a debug adapter using the specified 
        // protocol.
        //
        // sSerialNum			: The serial number of the adapter to be used when connecting to the adapter.
        //                        Set to "" for USB Server adapter connections. (Max 24 chars)	
        //
        // nECprotocol			: The protocol to be used (JTAG / C2). 
        //
        // nPowerTarget			: Boolean variable specifying whether the adapter should 
        //						  supply power to the target device.
        //						  Setting this parameter to a non-zero number will supply target power.
        //                        
        // nDisableDialogBoxes	: Boolean variable specifying whether dialog boxes should 
        //						  be enabled or disabled.
        //						  Setting this parameter to a non-zero number will disable
        //						  dialog boxes from being brought up from the DLL. This is useful 
        //						  when this function is to be called in the background or from 
        //						  COM-clients.
        //
        // return value			: ERROR_CODE.Success if successful, else an unsuccessful code.
        //  
        [DllImport("SiUtil.dll")]
        public static extern ERROR_CODE ConnectUSB(string sSerialNum, ECProtocol nECprotocol,
                                                    int nPowerTarget, int nDisableDialogBoxes);

		//////////////////////////////////////////////////////////////////////////
		// Download
		//
		// This function downloads a file to the target device and must be called
		// AFTER successfully connecting to the target device. (i.e. only after a 
		// successful call to the Connect function)
		//
		// sDownloadFile	: The file to be downloaded. This must be a valid HEX file and
		//					  must be a full absolute path.
		//
		// bDeviceErase		: Boolean variable specifying whether the device should be erased 
		//					  before downloading the HEX file.
		//
		// bDisableDialogs	: Boolean variable specifying whether dialog boxes should be enabled or
		//					  disabled.
		//					  Setting this parameter to a non-zero number will disable dialog boxes
		//					  from being brought up from the DLL. This is useful when this function 
		//					  is to be called in the background or from COM-clients.
		//
		// bDownloadScratchPadSFLE		:	Boolean variable specifying that the user intends to
		//					  download data to the Scratchpad Sector. By default or if
		//					  this parameter is set to 0, the user is prompted with a 
		//					  warning before initiating the download to the Scratchpad
		//					  Sector. If this parameter is set to 1, the user is not
		//					  prompted with the warning before downloading to the 
		//					  Scratchpad Sector. 
		//					  The device library allows the user to download objects
		//					  dynamically to the Scratchpad Sector rather than
		//					  erasing the entire device flash at once.
		//
		// bBankSelect	:	Flag bank 0 or bank 1.
		//
		// bLockFlash		   :	Boolean variable specifying whether the user wants to 
		//					  lock (protect) the Flash contents. By default or if this 
		//					  parameter is set to 0, Flash is not locked by this function
		//					  call.
		//					  If this parameter is set to 1, the user is prompted with a
		//					  warning before the flash is actually locked. 
		//					  If this parameter is set to 2, user is not prompted by 
		//					  the dialog warning message. Use this value carefully. 
		//					  If you lock the Flash, you will not be able to download a 
		//					  hex file to the Flash again without kiling power to the
		//					  microcontroller. 
		//
		// returns			: ERROR_CODE.Success if successful, else an unsuccessful code.
		//  
		[DllImport("SiUtil.dll")]
		public static extern ERROR_CODE Download(string sDownloadFile, int nDeviceErase, int nDisableDialogBoxes, int nDownloadScratchPadSFLE,int nBankSelect, int nLockFlash );

		//////////////////////////////////////////////////////////////////////////
		// Disconnect
		// This function allows the user to close the COM port.
		// nComPort		: Com-port to close
		// return value : ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll")]
		public static extern ERROR_CODE Disconnect(int nComPort);


        //////////////////////////////////////////////////////////////////////////
        // DisconnectUSB
        // This function allows the user to close the connection to the debug adapter.
        // return value : ERROR_CODE.Success if successful, else an unsuccessful code.
        [DllImport("SiUtil.dll")]
        public static extern ERROR_CODE DisconnectUSB();

		//////////////////////////////////////////////////////////////////////////
		// GetRAMMemory
		// This function retrieves the contents of the RAM memory of a selected device.
		// ptrMem		 :	Pointer to location where the contents of RAM memory are
		//					to be stored.
		// wStartAddress :	The memory address to begin the read operation at.
		// nLength		 :	Number of bytes to be read. Length should be within the boundaries of the 
		//					address location specified.
		//					For example, calling GetRAMMemory(p,0x20,5) will work properly only if
		//					the size of RAM is minimum 0x24.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="GetRAMMemory")] 
		private static extern ERROR_CODE GetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

		//////////////////////////////////////////////////////////////////////////
		// SetRAMMemory
		// This function allows the user to modify the contents of the Code (RAM) 
		// memory of the selected device.
		// ptrMem		 :	Location where the user wants to read contents of the 
		//					RAM memory beginning at 'wStartAddress'.
		// wStartAddress :	The memory address to begin storing data at.
		// nLength		 :	Number of bytes to be read. Length should be within the boundaries of the
		//					address location specified.
		//					For example, calling SetRAMMemory(p,0x20,5) will work properly only if
		//					the size of RAM is minimum 0x24.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="SetRAMMemory")] 
		private static extern ERROR_CODE SetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

		//////////////////////////////////////////////////////////////////////////
		// GetXRAMMemory
		// This function retrieves the contents of the XRAM memory of a selected device.
		// ptrMem		 :	Pointer to location where the contents of XRAM memory are
		//					to be stored.
		// wStartAddress :	The memory address to begin the read operation at.
		// nLength		 :	Number of bytes to be read. Length should be within the boundaries of the
		//					address location specified.
		//					For example, calling GetXRAMMemory(p,0x0,5) will work properly only if
		//					the size of XRAM is minimum 0x6.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="GetXRAMMemory")] 
		private static extern ERROR_CODE GetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);


		//////////////////////////////////////////////////////////////////////////
		// SetXRAMMemory
		// This function allows the user to modify the contents of the XRAM (extended) 
		// memory of the selected device.
		// ptrMem		 :	Location to read contents of the XRAM memory beginning at 'wStartAddress'.
		// wStartAddress :	The memory address to begin storing data at.
		// nLength		 :	Number of bytes to be read.	Length should be within the boundaries 
		//					of the address location specified.
		//					For example, calling SetXRAMMemory(p,0x0,5) will work properly only if 
		//					the size of XRAM is minimum 0x6. If the size of XRAM is 2KBytes then 
		//					calling SetXRAMMemory(p,0x0,7FF) will work properly as the length
		//					of bytes(0x07FF) is with in the boundaries of valid XRAM start addresses.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code. 
		[DllImport("SiUtil.dll", EntryPoint="SetXRAMMemory")] 
		private static extern ERROR_CODE SetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

		//////////////////////////////////////////////////////////////////////////
		// GetCodeMemory
		// This function retrieves the contents of the non-volatile memory of the
		// selected device.
		// ptrMem		 :	Pointer to location where the contents of the Code memory are
		//					to be stored.
		// wStartAddress :	The memory address to begin the read operation at.
		// nLength		 :	Number of bytes to be read. Length should be within the boundaries of the
		//					address location specified.
		//					For example, calling GetCodeMemory(p,0x0,5) will work properly only if
		//					the size of Code memory is minimum 0x6.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="GetCodeMemory")] 
		public static extern ERROR_CODE GetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

		//////////////////////////////////////////////////////////////////////////
		// SetCodeMemory
		// This function allows the user to modify the content of the non-volatile 
		// Code (FLASH) memory of a device connected through a selected COM port.
		// ptrMem		 :	Pointer containing the data to be written to the Code (FLASH) memory
		//					beginning at 'wStartAddress'.
		// wStartAddress :	The memory address to begin storing data at.
		// nLength		 :	Number of bytes to be written to the Code (FLASH) memory.
		// bDisableDialogs :	Boolean variable specifying whether dialog boxes should be enabled or
		//					disabled.
		//					Setting this parameter to a non-zero number will disable dialog boxes
		//					from being brought up from the DLL. This is useful when this function 
		//					is to be called in the background or from COM-clients.
		// return value  :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="SetCodeMemory")] 
		public static extern ERROR_CODE SetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength, int bDisableDialogs);

		//////////////////////////////////////////////////////////////////////////
		// Connected
		// This function allows the user to check whether a device is attached - either on the COM port or through a debug adapter.
		// return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="Connected")] 
		public static extern ERROR_CODE Connected();

		//////////////////////////////////////////////////////////////////////////
		// SetTargetGo
		// This function releases the reset pin of the target from target GND. This 
		// is to ensure that all the memory on the debugged target device is accessible
		// i.e. such as the reserved 768 points incase of Si74xx device.
		// return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="SetTargetGo")] 
		public static extern ERROR_CODE SetTargetGo();
		
		//////////////////////////////////////////////////////////////////////////
		// SetTargetHalt
		// This function halts the debugged target. This function helps to halt the 
		// target without resetting the contents of the target's memory. The contents 
		// of the Flash / Code memory are modified while resetting the target.
		// return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="SetTargetHalt")]
		public static extern int SetTargetHalt();

		//////////////////////////////////////////////////////////////////////////
		// FLASHErase
		// Erases the entire program memory for the attatched device.
		// Please note that ECProtocol is only applicable when connecting to a C8051 device.
		// It will be ignored when connecting to a Si74xx device. And, only C2 or JTAG can be 
		// used when connecting to a C8051 device.
		// nComPort		: COM port for which to erase flash
		// nECProtocol	: Protocol to use (JTAG/C2)
		// return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="FLASHErase")]
		public static extern ERROR_CODE FLASHErase(int nComPort, int nDisableDialogBoxes, ECProtocol nECprotocol);

        //////////////////////////////////////////////////////////////////////////
        // FLASHEraseUSB
        // Erases the entire program memory for the attatched device.
        //
        // sSerialNum	: The serial number of the adapter being used when erasing the flash (max 24 chars)
        //
        // nECProtocol	: Protocol to use (JTAG/C2)
        // return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
        [DllImport("SiUtil.dll", EntryPoint="FLASHEraseUSB")]
        public static extern ERROR_CODE FLASHEraseUSB(string sSerialNum, int nDisableDialogBoxes, ECProtocol nECprotocol);

		//////////////////////////////////////////////////////////////////////////
		// SetJTAGDeviceAndConnect
		// This function connects to the target via a com port using the jtag 
		// protocol.
		// nComPort				: The com-port to be used when connecting to the 
		//						  JTAG target device.
		//
		// nDisableDialogBoxes	: Boolean variable specifying whether dialog boxes 
		//						  should be enabled or disabled.
		//						  Setting this parameter to a non-zero number will 
		//						  disable dialog boxes from being brought up from 
		//						  the DLL. This is useful when this function is to 
		//						  be called in the background or from COM-clients.
		//
		// DevicesBeforeTarget  : Number of devices which precede the
		//						  target device in the JTAG chain.
		//
		// DevicesAfterTarget	: Number of devices which follow the 
		//						  target device in the JTAG chain.

		// IRBitsBeforeTarget	: The number of IR shift register bits in all devices 
		//						  preceding the target device in the JTAG chain.
		//
		// IRBitsAfterTarget	: The number of IR shift register bits in all devices
		//						  following the target device in the JTAG chain.
		//
		// return value			: ERROR_CODE.Success if successful, else an 
		//						  unsuccessful code.
		//  
		[DllImport("SiUtil.dll", EntryPoint="SetJTAGDeviceAndConnect")]
		public static extern ERROR_CODE SetJTAGDeviceAndConnect(int nComPort, int nDisableDialogBoxes,
			byte DevicesBeforeTarget, byte DevicesAfterTarget,
			Int16 IRBitsBeforeTarget, Int16 IRBitsAfterTarget);

        //////////////////////////////////////////////////////////////////////////
        // SetJTAGDeviceAndConnectUSB
        // This function connects to the target via a debug adapter using the JTAG 
        // protocol.
        //
        // sSerialNum			: The serial number of the adapter being used when downloading
        //
        // nDisableDialogBoxes	: Boolean variable specifying whether dialog boxes should 
        //						  be enabled or disabled.
        //						  Setting this parameter to a non-zero number will disable
        //						  dialog boxes from being brought up from the DLL. This is useful 
        //						  when this function is to be called in the background or from 
        //						  COM-clients.
        //
        // DevicesBeforeTarget  : Number of devices which precede the target device in the JTAG chain.
        //
        // DevicesAfterTarget	: Number of devices which follow the target device in the JTAG chain.

        // IRBitsBeforeTarget	: The number of IR shift register bits in all devices 
        //						  preceding the target device in the JTAG chain.
        //
        // IRBitsAfterTarget	: The number of IR shift register bits in all devices
        //						  following the target device in the JTAG chain.
        //
        // return value			: ERROR_CODE.Success if successful, else an unsuccessful code.
        //  
        [DllImport("SiUtil.dll", EntryPoint = "SetJTAGDeviceAndConnectUSB")]
        public static extern ERROR_CODE SetJTAGDeviceAndConnectUSB(string sSerialNum, int nPowerTarget, int nDisableDialogBoxes,
                                                                    byte DevicesBeforeTarget, byte DevicesAfterTarget,
                                                                    Int16 IRBitsBeforeTarget, Int16 IRBitsAfterTarget);

		//////////////////////////////////////////////////////////////////////////
		// ISupportBanking
		// This function allows the user to check whether a device supports Banking or not.
		// parameter	nSupportedBanks	where the function stores the number of banks 
		//	on the device. If the device supports banking the nSupport Banks is set to 2 and
		// 1 otherwise.
		// return value :	ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="ISupportBanking")]
		public static extern ERROR_CODE ISupportBanking(
			ref int nSupportedBanks
			);

		//////////////////////////////////////////////////////////////////////////
		// GetDLLVersion
		// Gets the version number of the SiUtil.dll
		// return value : version string for the SiUtil.dll
		// The string stays the library's: it is copied, not freed.
		[DllImport("SiUtil.dll", EntryPoint="GetDLLVersion")] 
		private static extern IntPtr DLLVersion();

		public static string GetDLLVersion()
		{
			return Marshal.PtrToStringAnsi(DLLVersion());
		}


        //////////////////////////////////////////////////////////////////////////
        // USBDebugDevices
        // This function will list all devices attached to the USB and return the number
        // of devices.
        // dwDevices : Receives the enumerated device information
        // return value : The number of debug devices detected.
        [DllImport("SiUtil.dll", EntryPoint = "USBDebugDevices")]
        public static extern int USBDebugDevices(ref uint dwDevices);

        private delegate int StringCall(ref IntPtr text);

        // A string the library hands back stays the library's: it is copied, not freed. Where
        // the library hands none back, the caller's string is kept.
        private static int CopyString(StringCall call, ref string kept)
        {
            IntPtr text = IntPtr.Zero;
            int result = call(ref text);
            if (text != IntPtr.Zero)
            {
                kept = Marshal.PtrToStringAnsi(text);
            }
            return result;
        }

        // Get the serial number for a given device at the USB
        // return value : 0 on failure, 1 on success
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBDeviceSN")]
        private static extern int GetUSBDeviceSN(uint dwDeviceNum, ref IntPtr psSerialNum);

        public static int GetUSBDeviceSN(uint dwDeviceNum, ref string psSerialNum)
        {
            return CopyString((ref IntPtr text) => GetUSBDeviceSN(dwDeviceNum, ref text), ref psSerialNum);
        }

        // Get the USB library (SiLibUSB.dll) version number
        // returns 0 on failure, 1 on success
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBDLLVersion")]
        private static extern int GetUSBDLLVersion(ref IntPtr pVersionString);

        public static int GetUSBDLLVersion(ref string pVersionString)
        {
            return CopyString(GetUSBDLLVersion, ref pVersionString);
        }

        // returns 0 on failure, 1 on success
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBFirmwareVersion")]
        public static extern int GetUSBFirmwareVersion();

		//////////////////////////////////////////////////////////////////////////
		// GetDeviceName
		// This function retrieves the device name that is currently attached through 
		// either the COM port or USB connection.
		// psDeviceName		: Pointer to location where the device name should be stored.;
		// return value  : ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint = "GetDeviceName")]
		private static extern int GetDeviceName(ref IntPtr psDeviceName);

		public static int GetDeviceName(ref string psDeviceName)
		{
			return CopyString(GetDeviceName, ref psDeviceName);
		}

		//////////////////////////////////////////////////////////////////////////
		// GetSAFirmwareVersion
		// This function helps to retrieve the firmware on debuggers that have 
		// the ability to load firmware at runtime (i.e. 'Stand Alone Adaptors', 'Boot Loader').
		// ERROR_CODE.Success if successful, else an unsuccessful code.
		[DllImport("SiUtil.dll", EntryPoint="GetSAFirmwareVersion")] 
		public static extern ERROR_CODE GetSAFirmwareVersion();
	}
}

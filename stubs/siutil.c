/* Stand-in for the native debug-adapter library SiUtil.dll that SiUtilWrapper declares (no
 * adapter and no target exist here). It exports the public calls of SiUtil with the signatures the
 * wrapper marshals, and keeps a target of its own: one USB adapter with a serial number (or a COM
 * port), connected or not, running or halted, and a 64 KiB flash code memory that starts erased
 * (0xFF). Download parses an Intel HEX file into the flash, FLASHErase clears it, Get/SetCodeMemory
 * read and write it. Calls that need a connection fail when there is none: Download with
 * Download_Sequence_Error, the COM-port calls with Com_Port_Error / Error_Closing_ComPort, the USB
 * calls with USB_Debug_Adapter_Error, the calls on the target with Target_State_Failure.
 * Strings handed back are the library's own, as the caller only reads them. */
#include <stdio.h>
#include <string.h>

enum {
    Flash_Write_Error = -3, Target_State_Failure = -2, Success = 0, File_Name_Or_Path_Error = 1,
    Com_Port_Error = 2, Download_Sequence_Error = 3, Device_Erase_Error = 5,
    Error_Closing_ComPort = 7, Invalid_Parameter = 8, USB_Debug_Adapter_Error = 10
};

#define FLASH_SIZE 0x10000
#define ADAPTER_SN "EC30000A17"
#define DEVICE_NAME "C8051F340"
#define VERSION "SiUtil stand-in 1.0"

static int connected;   /* 0: no, 1: through the COM port com_port, 2: through the USB adapter */
static int com_port;
static int running;
static unsigned char flash[FLASH_SIZE];
static int flash_ready;

static unsigned char *code(void)
{
    if (!flash_ready) {
        memset(flash, 0xFF, sizeof flash);
        flash_ready = 1;
    }
    return flash;
}

static int adapter(const char *sn)
{
    return sn && (sn[0] == '\0' || strcmp(sn, ADAPTER_SN) == 0);
}

int Connect(int nComPort, int nDisableDialogBoxes, int nECprotocol, int nBaudRateIndex)
{
    if (nECprotocol < 0 || nECprotocol > 1 || nBaudRateIndex < 0 || nBaudRateIndex > 5)
        return Invalid_Parameter;
    if (nComPort < 1)
        return Com_Port_Error;
    connected = 1;
    com_port = nComPort;
    running = 0;
    return Success;
}

int ConnectUSB(const char *sSerialNum, int nECprotocol, int nPowerTarget, int nDisableDialogBoxes)
{
    if (nECprotocol < 0 || nECprotocol > 1)
        return Invalid_Parameter;
    if (!adapter(sSerialNum))
        return USB_Debug_Adapter_Error;
    connected = 2;
    running = 0;
    return Success;
}

int SetJTAGDeviceAndConnect(int nComPort, int nDisableDialogBoxes, unsigned char DevicesBeforeTarget,
                            unsigned char DevicesAfterTarget, short IRBitsBeforeTarget, short IRBitsAfterTarget)
{
    return Connect(nComPort, nDisableDialogBoxes, 0, 0);
}

int SetJTAGDeviceAndConnectUSB(const char *sSerialNum, int nPowerTarget, int nDisableDialogBoxes,
                               unsigned char DevicesBeforeTarget, unsigned char DevicesAfterTarget,
                               short IRBitsBeforeTarget, short IRBitsAfterTarget)
{
    return ConnectUSB(sSerialNum, 0, nPowerTarget, nDisableDialogBoxes);
}

int Disconnect(int nComPort)
{
    if (connected != 1 || nComPort != com_port)
        return Error_Closing_ComPort;
    connected = 0;
    return Success;
}

int DisconnectUSB(void)
{
    if (connected != 2)
        return USB_Debug_Adapter_Error;
    connected = 0;
    return Success;
}

int Connected(void)
{
    return connected ? Success : Target_State_Failure;
}

static int hex(const char *text, int digits)
{
    int value = 0;
    for (int i = 0; i < digits; i++) {
        char c = text[i];
        int d = c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'F' ? c - 'A' + 10 : c >= 'a' && c <= 'f' ? c - 'a' + 10 : -1;
        if (d < 0)
            return -1;
        value = value * 16 + d;
    }
    return value;
}

int Download(const char *sDownloadFile, int nDeviceErase, int nDisableDialogBoxes,
             int nDownloadScratchPadSFLE, int nBankSelect, int nLockFlash)
{
    char line[600];
    unsigned char data[256];
    unsigned long base = 0;
    int result = File_Name_Or_Path_Error;
    FILE *file;

    if (!connected)
        return Download_Sequence_Error;
    if (!sDownloadFile || sDownloadFile[0] != '/' || !(file = fopen(sDownloadFile, "r")))
        return File_Name_Or_Path_Error;
    if (nDeviceErase)
        memset(code(), 0xFF, FLASH_SIZE);
    while (fgets(line, sizeof line, file)) {
        int length, address, type, sum, i;
        if (line[0] != ':' || (length = hex(line + 1, 2)) < 0 || strlen(line) < 11 + 2 * (size_t)length)
            break;
        address = hex(line + 3, 4);
        type = hex(line + 7, 2);
        sum = length + (address >> 8) + (address & 0xFF) + type;
        for (i = 0; i <= length; i++) {
            int b = hex(line + 9 + 2 * i, 2);
            if (b < 0)
                break;
            if (i < length)
                data[i] = (unsigned char)b;
            sum += b;
        }
        if (i <= length || (sum & 0xFF) != 0)
            break;
        if (type == 0) {
            if (base + address + length > FLASH_SIZE) {
                result = Flash_Write_Error;
                break;
            }
            memcpy(code() + base + address, data, length);
        } else if (type == 1) {
            result = Success;
            break;
        } else if (type == 2 && length == 2) {
            base = ((unsigned long)data[0] << 12) | ((unsigned long)data[1] << 4);
        } else if (type == 4 && length == 2) {
            base = ((unsigned long)data[0] << 24) | ((unsigned long)data[1] << 16);
        }
    }
    fclose(file);
    return result;
}

int GetCodeMemory(unsigned char *ptrMem, unsigned int wStartAddress, unsigned int nLength)
{
    if (!connected)
        return Target_State_Failure;
    if (wStartAddress > FLASH_SIZE || nLength > FLASH_SIZE - wStartAddress)
        return Invalid_Parameter;
    memcpy(ptrMem, code() + wStartAddress, nLength);
    return Success;
}

int SetCodeMemory(unsigned char *ptrMem, unsigned int wStartAddress, unsigned int nLength, int bDisableDialogs)
{
    if (!connected)
        return Target_State_Failure;
    if (wStartAddress > FLASH_SIZE || nLength > FLASH_SIZE - wStartAddress)
        return Flash_Write_Error;
    memcpy(code() + wStartAddress, ptrMem, nLength);
    return Success;
}

int FLASHErase(int nComPort, int nDisableDialogBoxes, int nECprotocol)
{
    if (nECprotocol < 0 || nECprotocol > 1)
        return Invalid_Parameter;
    if (connected != 1 || nComPort != com_port)
        return Com_Port_Error;
    memset(code(), 0xFF, FLASH_SIZE);
    return Success;
}

int FLASHEraseUSB(const char *sSerialNum, int nDisableDialogBoxes, int nECprotocol)
{
    if (nECprotocol < 0 || nECprotocol > 1)
        return Invalid_Parameter;
    if (connected != 2 || !adapter(sSerialNum))
        return USB_Debug_Adapter_Error;
    memset(code(), 0xFF, FLASH_SIZE);
    return Success;
}

int SetTargetGo(void)
{
    if (!connected)
        return Target_State_Failure;
    running = 1;
    return Success;
}

int SetTargetHalt(void)
{
    if (!connected || !running)
        return Target_State_Failure;
    running = 0;
    return Success;
}

int ISupportBanking(int *nSupportedBanks)
{
    if (!connected)
        return Target_State_Failure;
    *nSupportedBanks = 1;
    return Success;
}

const char *GetDLLVersion(void)
{
    return VERSION;
}

int USBDebugDevices(unsigned int *dwDevices)
{
    *dwDevices = 1;
    return 1;
}

int GetUSBDeviceSN(unsigned int dwDeviceNum, const char **psSerialNum)
{
    if (dwDeviceNum != 0)
        return 0;
    *psSerialNum = ADAPTER_SN;
    return 1;
}

int GetUSBDLLVersion(const char **pVersionString)
{
    *pVersionString = VERSION;
    return 1;
}

int GetUSBFirmwareVersion(void)
{
    return connected == 2 ? 1 : 0;
}

int GetDeviceName(const char **psDeviceName)
{
    if (!connected)
        return Target_State_Failure;
    *psDeviceName = DEVICE_NAME;
    return Success;
}

int GetSAFirmwareVersion(void)
{
    return connected ? Success : Target_State_Failure;
}

// Stand-in for the return codes of the FANUC FOCAS library (a device is not rebuilt here).
// The CNC's state is the JSON file named by the environment variable FANUC_STANDIN; see Focas1.cs.

/// <summary>
/// FOCAS return codes. Every Focas1 function returns one of these as a short.
/// </summary>
public class ReturnCodes
{
    public enum Code
    {
        EW_PROTOCOL = -17,  // protocol error
        EW_SOCKET = -16,    // socket error: CNC not reachable, connection lost
        EW_NODLL = -15,     // DLL for the CNC series missing
        EW_BUS = -11,       // bus error
        EW_SYSTEM2 = -10,   // system error
        EW_HSSB = -9,       // HSSB communication error
        EW_HANDLE = -8,     // unknown library handle
        EW_VERSION = -7,    // CNC/PMC version mismatch
        EW_UNEXP = -6,      // abnormal library state
        EW_SYSTEM = -5,     // system error
        EW_PARITY = -4,     // shared RAM parity error
        EW_MMCSYS = -3,     // FOCAS driver not installed
        EW_RESET = -2,      // reset or stop occurred
        EW_BUSY = -1,       // CNC busy
        EW_OK = 0,
        EW_FUNC = 1,        // function not executable / no PMC
        EW_LENGTH = 2,      // data block length error
        EW_NUMBER = 3,      // data number or range error
        EW_ATTRIB = 4,      // data attribute or type error
        EW_DATA = 5,        // data error
        EW_NOOPT = 6,       // option missing
        EW_PROT = 7,        // write protected
        EW_OVRFLOW = 8,     // memory overflow
        EW_PARAM = 9,       // CNC parameter error
        EW_BUFFER = 10,     // buffer empty or full
        EW_PATH = 11,       // path number error
        EW_MODE = 12,       // CNC mode error
        EW_REJECT = 13,     // execution rejected
        EW_DTSRVR = 14,     // data server error
        EW_ALARM = 15,      // alarm state
        EW_STOP = 16,       // stopped
        EW_PASSWD = 17      // data protected by password
    }
}

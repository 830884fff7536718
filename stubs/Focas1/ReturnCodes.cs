// Stand-in for the return codes of the FANUC FOCAS library (a device is not rebuilt here).
// The CNC's state is the JSON file named by the environment variable FANUC_STANDIN; see Focas1.cs.

/// <summary>
/// FOCAS return codes. Every Focas1 function returns one of these as a short.
/// </summary>
public class ReturnCodes
{
    public enum Code
    {
        EW_SOCKET = -16,    // socket error: CNC not reachable, connection lost
        EW_HANDLE = -8,     // unknown library handle
        EW_OK = 0,
        EW_LENGTH = 2,      // data block length error
        EW_NUMBER = 3,      // data number or range error
        EW_ATTRIB = 4       // data attribute or type error
    }
}

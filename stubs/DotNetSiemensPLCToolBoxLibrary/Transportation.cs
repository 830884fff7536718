// Replacement for DotNetSiemensPLCToolBoxLibrary (not served by any registry).
// The address parsing and big-endian decoding are the library's real work; the PLC itself is a
// stand-in (a device is not rebuilt): a JSON memory image named by the environment variable SIEMENS_STANDIN.

namespace DotNetSiemensPLCToolBoxLibrary.Communication.Transportation
{
    /// <summary>How the PC reaches the PLC.</summary>
    public enum LibNodaveConnectionTypes
    {
        ISO_over_TCP,
        Netlink_Pro,
        MPI_over_Serial_Adapter
    }

    /// <summary>MPI/Profibus bus speed.</summary>
    public enum LibNodaveConnectionBusSpeed
    {
        Speed_19k,
        Speed_187k,
        Speed_1500k
    }
}

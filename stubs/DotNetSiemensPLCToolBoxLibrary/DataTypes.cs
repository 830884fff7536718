// Replacement for DotNetSiemensPLCToolBoxLibrary (not served by any registry).
// The address parsing and big-endian decoding are the library's real work; the PLC itself is a
// stand-in (a device is not rebuilt): a JSON memory image named by the environment variable SIEMENS_STANDIN.

namespace DotNetSiemensPLCToolBoxLibrary.DataTypes
{
    /// <summary>Size of a tag: bit, byte (8), word (16) or double word (32).</summary>
    public enum TagDataType
    {
        Bool,
        Byte,
        Word,
        DWord
    }

    /// <summary>PLC memory area: E/I, A/Q, M, DB.</summary>
    public enum MemoryArea
    {
        Inputs,
        Outputs,
        Flags,
        Datablock
    }

    /// <summary>Operating state of the CPU.</summary>
    public enum PLCState
    {
        Unknown,
        Starting,
        Running,
        Stopped
    }
}

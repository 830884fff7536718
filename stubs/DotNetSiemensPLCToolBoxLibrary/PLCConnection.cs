// Replacement for DotNetSiemensPLCToolBoxLibrary (not served by any registry).
// The address parsing and big-endian decoding are the library's real work; the PLC itself is a
// stand-in (a device is not rebuilt): a JSON memory image named by the environment variable SIEMENS_STANDIN.

using System.Globalization;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using DotNetSiemensPLCToolBoxLibrary.Communication.Transportation;
using DotNetSiemensPLCToolBoxLibrary.DataTypes;

namespace DotNetSiemensPLCToolBoxLibrary.Communication
{
    /// <summary>Connection settings (IP/rack/slot for TCP, COM port/MPI address for serial).</summary>
    public class PLCConnectionConfiguration
    {
        public string ConnectionName { get; set; } = "";
        public LibNodaveConnectionTypes ConnectionType { get; set; } = LibNodaveConnectionTypes.ISO_over_TCP;
        public string CpuIP { get; set; } = "";
        public int Port { get; set; } = 102;
        public int CpuRack { get; set; }
        public int CpuSlot { get; set; } = 2;
        public int CpuMpi { get; set; } = 2;
        public string ComPort { get; set; } = "";
        public LibNodaveConnectionBusSpeed BusSpeed { get; set; } = LibNodaveConnectionBusSpeed.Speed_187k;
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(5);
    }

    /// <summary>One S7 address (e.g. E1.5, MW4, DB10.DBW210) and its last read value.</summary>
    public class PLCTag
    {
        private static readonly Regex AreaBit = new Regex(@"^([EIAQM])([0-9]+)\.([0-9]+)$");
        private static readonly Regex AreaSized = new Regex(@"^([EIAQM])([BWD])([0-9]+)$");
        private static readonly Regex DbBit = new Regex(@"^DB([0-9]+)\.DBX([0-9]+)\.([0-9]+)$");
        private static readonly Regex DbSized = new Regex(@"^DB([0-9]+)\.DB([BWD])([0-9]+)$");

        public PLCTag(string address)
        {
            S7FormatAddress = (address ?? "").Trim().ToUpperInvariant();
            string a = S7FormatAddress;
            Match m;
            if ((m = AreaBit.Match(a)).Success)
            {
                TagDataSource = AreaOf(m.Groups[1].Value);
                ByteAddress = Number(m.Groups[2].Value, address);
                BitAddress = Bit(m.Groups[3].Value, address);
                TagDataType = TagDataType.Bool;
            }
            else if ((m = AreaSized.Match(a)).Success)
            {
                TagDataSource = AreaOf(m.Groups[1].Value);
                TagDataType = SizeOf(m.Groups[2].Value);
                ByteAddress = Number(m.Groups[3].Value, address);
            }
            else if ((m = DbBit.Match(a)).Success)
            {
                TagDataSource = MemoryArea.Datablock;
                DataBlockNumber = DbNumber(m.Groups[1].Value, address);
                ByteAddress = Number(m.Groups[2].Value, address);
                BitAddress = Bit(m.Groups[3].Value, address);
                TagDataType = TagDataType.Bool;
            }
            else if ((m = DbSized.Match(a)).Success)
            {
                TagDataSource = MemoryArea.Datablock;
                DataBlockNumber = DbNumber(m.Groups[1].Value, address);
                TagDataType = SizeOf(m.Groups[2].Value);
                ByteAddress = Number(m.Groups[3].Value, address);
            }
            else
            {
                throw new FormatException($"Invalid S7 address '{address}' (expected e.g. E1.5, MB0, AW2, MD8, DB10.DBX2.3, DB10.DBW210)");
            }
        }

        public string S7FormatAddress { get; }
        public MemoryArea TagDataSource { get; }
        public int DataBlockNumber { get; }
        public int ByteAddress { get; }
        public int BitAddress { get; }
        public TagDataType TagDataType { get; }
        public object Value { get; set; }

        /// <summary>Bytes the tag occupies in the PLC: 1, 1, 2, 4.</summary>
        public int ByteLength => TagDataType == TagDataType.Word ? 2 : TagDataType == TagDataType.DWord ? 4 : 1;

        public override string ToString() => S7FormatAddress;

        private static MemoryArea AreaOf(string s) =>
            s == "M" ? MemoryArea.Flags : (s == "A" || s == "Q") ? MemoryArea.Outputs : MemoryArea.Inputs;

        private static TagDataType SizeOf(string s) =>
            s == "B" ? TagDataType.Byte : s == "W" ? TagDataType.Word : TagDataType.DWord;

        private static int Number(string s, string address)
        {
            if (!int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out int n))
                throw new FormatException($"Invalid S7 address '{address}': number {s} too large");
            return n;
        }

        private static int DbNumber(string s, string address)
        {
            int n = Number(s, address);
            if (n < 1)
                throw new FormatException($"Invalid S7 address '{address}': data block number must be 1 or more");
            return n;
        }

        private static int Bit(string s, string address)
        {
            if (s.Length > 1 || s[0] > '7')
                throw new FormatException($"Invalid S7 address '{address}': bit must be 0..7");
            return s[0] - '0';
        }
    }

    /// <summary>Connection to one CPU. Stand-in: the memory comes from the JSON image in SIEMENS_STANDIN.</summary>
    public class PLCConnection : IDisposable
    {
        private readonly object sync = new object();
        private StandinImage image;

        public PLCConnection(PLCConnectionConfiguration configuration)
        {
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public PLCConnectionConfiguration Configuration { get; }
        public bool Connected { get; private set; }

        public void Connect()
        {
            lock (sync)
            {
                var c = Configuration;
                string timeout = c.Timeout.TotalSeconds.ToString("0.#", CultureInfo.InvariantCulture);
                string where;
                bool reachable;
                if (c.ConnectionType == LibNodaveConnectionTypes.MPI_over_Serial_Adapter)
                {
                    string speed = c.BusSpeed == LibNodaveConnectionBusSpeed.Speed_19k ? "19.2 kbit/s"
                        : c.BusSpeed == LibNodaveConnectionBusSpeed.Speed_1500k ? "1.5 Mbit/s" : "187.5 kbit/s";
                    where = $"{c.ComPort} (MPI address {c.CpuMpi}, {speed})";
                    reachable = SerialPortExists(c.ComPort);
                }
                else
                {
                    where = $"{c.CpuIP}:{(c.Port > 0 ? c.Port : 102)} (rack {c.CpuRack}, slot {c.CpuSlot})";
                    string ip = (c.CpuIP ?? "").Trim();
                    reachable = ip.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                        || (IPAddress.TryParse(ip, out var addr) && IPAddress.IsLoopback(addr));
                }
                if (!reachable)
                    throw new Exception($"PLC not reachable at {where} (timeout {timeout} s)");
                try
                {
                    image = StandinImage.Load(image);
                }
                catch (Exception ex)
                {
                    throw new Exception($"PLC not reachable at {where} (timeout {timeout} s): {ex.Message}", ex);
                }
                Connected = true;
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                Connected = false;
            }
        }

        public void Dispose() => Disconnect();

        /// <summary>Reads tag.ByteLength bytes and decodes them big-endian into tag.Value.</summary>
        public void ReadValue(PLCTag tag)
        {
            if (tag == null)
                throw new ArgumentNullException(nameof(tag));
            byte[] b = Fetch(tag);
            switch (tag.TagDataType)
            {
                case TagDataType.Bool: tag.Value = ((b[0] >> tag.BitAddress) & 1) != 0; break;
                case TagDataType.Byte: tag.Value = b[0]; break;
                case TagDataType.Word: tag.Value = (ushort)((b[0] << 8) | b[1]); break;
                default: tag.Value = ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3]; break;
            }
        }

        public PLCState PLCGetState()
        {
            string s = Current().State;
            return s.Equals("Running", StringComparison.OrdinalIgnoreCase) ? PLCState.Running
                : s.Equals("Stopped", StringComparison.OrdinalIgnoreCase) ? PLCState.Stopped
                : s.Equals("Starting", StringComparison.OrdinalIgnoreCase) ? PLCState.Starting
                : PLCState.Unknown;
        }

        /// <summary>The PLC clock; the stand-in's CPU runs on this machine's clock.</summary>
        public DateTime PLCReadTime()
        {
            Current();
            return DateTime.Now;
        }

        public string PLCGetMLFB() => Current().Mlfb;

        private byte[] Fetch(PLCTag tag)
        {
            StandinImage img = Current();
            byte[] area;
            string name;
            switch (tag.TagDataSource)
            {
                case MemoryArea.Inputs: area = img.E; name = "inputs"; break;
                case MemoryArea.Outputs: area = img.A; name = "outputs"; break;
                case MemoryArea.Flags: area = img.M; name = "flags"; break;
                default:
                    name = "DB" + tag.DataBlockNumber;
                    if (!img.DB.TryGetValue(tag.DataBlockNumber, out area))
                        throw new Exception($"PLC refused {tag.S7FormatAddress}: {name} does not exist");
                    break;
            }
            if ((long)tag.ByteAddress + tag.ByteLength > area.Length)
                throw new Exception($"PLC refused {tag.S7FormatAddress}: outside {name} ({area.Length} bytes)");
            var b = new byte[tag.ByteLength];
            Array.Copy(area, tag.ByteAddress, b, 0, b.Length);
            return b;
        }

        /// <summary>The image as it is now; a vanished or broken file drops the connection.</summary>
        private StandinImage Current()
        {
            lock (sync)
            {
                if (!Connected)
                    throw new InvalidOperationException("PLC not connected");
                try
                {
                    image = StandinImage.Load(image);
                    return image;
                }
                catch (Exception ex)
                {
                    Connected = false;
                    throw new Exception("connection lost to PLC: " + ex.Message, ex);
                }
            }
        }

        private static bool SerialPortExists(string port)
        {
            if (string.IsNullOrWhiteSpace(port))
                return false;
            port = port.Trim();
            try
            {
                if (SerialPort.GetPortNames().Any(p => string.Equals(p, port, StringComparison.OrdinalIgnoreCase)))
                    return true;
            }
            catch (Exception)
            {
                // no serial support on this machine: fall back to the device path
            }
            return port.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.IsPathRooted(port) && File.Exists(port);
        }
    }

    /// <summary>Parsed JSON memory image, re-read when the file's write time or length changes.</summary>
    internal sealed class StandinImage
    {
        private const int MaxSize = 65536;

        public string FilePath = "";
        public DateTime WriteTime;
        public long Length;
        public string State = "";
        public string Mlfb = "";
        public byte[] E = new byte[0], A = new byte[0], M = new byte[0];
        public Dictionary<int, byte[]> DB = new Dictionary<int, byte[]>();

        public static StandinImage Load(StandinImage previous)
        {
            string path = Environment.GetEnvironmentVariable("SIEMENS_STANDIN");
            if (string.IsNullOrWhiteSpace(path))
                throw new Exception("no PLC image (SIEMENS_STANDIN is not set)");
            var info = new FileInfo(path);
            if (!info.Exists)
                throw new Exception($"PLC image {path} not found");
            if (previous != null && previous.FilePath == path && previous.WriteTime == info.LastWriteTimeUtc && previous.Length == info.Length)
                return previous;
            var img = new StandinImage { FilePath = path, WriteTime = info.LastWriteTimeUtc, Length = info.Length };
            try
            {
                var options = new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };
                using (var doc = JsonDocument.Parse(File.ReadAllText(path), options))
                {
                    JsonElement root = doc.RootElement;
                    img.State = Prop(root, "state")?.GetString() ?? "";
                    img.Mlfb = Prop(root, "mlfb")?.GetString() ?? "";
                    img.E = ReadArea(Prop(root, "E") ?? Prop(root, "I"));
                    img.A = ReadArea(Prop(root, "A") ?? Prop(root, "Q"));
                    img.M = ReadArea(Prop(root, "M"));
                    JsonElement? dbs = Prop(root, "DB");
                    if (dbs.HasValue)
                        foreach (JsonProperty db in dbs.Value.EnumerateObject())
                            img.DB[int.Parse(db.Name, CultureInfo.InvariantCulture)] = ReadArea(db.Value);
                }
            }
            catch (Exception ex) when (ex is not IOException)
            {
                throw new Exception($"PLC image {path} is not valid: {ex.Message}", ex);
            }
            return img;
        }

        /// <summary>{ "size": n, "bytes": { "offset": [values or "ASCII text", ...] } }</summary>
        private static byte[] ReadArea(JsonElement? area)
        {
            if (!area.HasValue)
                return new byte[0];
            int size = Prop(area.Value, "size")?.GetInt32() ?? 0;
            if (size < 0 || size > MaxSize)
                throw new FormatException($"size {size} out of range 0..{MaxSize}");
            var data = new byte[size];
            JsonElement? bytes = Prop(area.Value, "bytes");
            if (!bytes.HasValue)
                return data;
            foreach (JsonProperty run in bytes.Value.EnumerateObject())
            {
                int at = int.Parse(run.Name, CultureInfo.InvariantCulture);
                foreach (JsonElement v in run.Value.EnumerateArray())
                {
                    byte[] values = v.ValueKind == JsonValueKind.String ? Encoding.ASCII.GetBytes(v.GetString()) : new[] { v.GetByte() };
                    foreach (byte b in values)
                    {
                        if (at < 0 || at >= size)
                            throw new FormatException($"byte at offset {at} lies outside size {size}");
                        data[at++] = b;
                    }
                }
            }
            return data;
        }

        private static JsonElement? Prop(JsonElement obj, string name)
        {
            foreach (JsonProperty p in obj.EnumerateObject())
                if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                    return p.Value;
            return null;
        }
    }
}

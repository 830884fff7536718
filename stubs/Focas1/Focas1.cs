// Stand-in for the FANUC CNC and its FOCAS library (a device is not rebuilt here).
// The CNC's state is the JSON file named by the environment variable FANUC_STANDIN; it is
// re-read whenever its write time or length changes, so it can be edited while the program
// watches. Deleting it or making it unreadable acts as a lost connection (EW_SOCKET).
// See stubs/fanuc-standin.json for the file's shape.
#nullable enable
using System.Globalization;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using static ReturnCodes;

public class Focas1
{
    // Status information (cnc_statinfo).
    public class ODBST
    {
        public short aut;        // 0 MDI, 1 MEM, 3 EDIT, 4 HND, 5 JOG, ...
        public short run;        // 0 reset, 1 stop, 2 hold, 3 start
        public short emergency;  // 0 off, 1 emergency, 2 reset, 3 wait
    }

    // One element of ODBSPEED: actual feed or spindle speed.
    public class SPEEDELM
    {
        public int data;
        public byte name;
    }

    // Actual feed rate and spindle speed (cnc_rdspeed).
    public class ODBSPEED
    {
        public SPEEDELM actf = new SPEEDELM();
        public SPEEDELM acts = new SPEEDELM();
    }

    // Name of the executing program (cnc_exeprgname).
    public class ODBEXEPRG
    {
        public char[] name = new char[36];
    }

    // Sequence number (cnc_rdseqnum).
    public class ODBSEQ
    {
        public int data;
    }

    // Parameter value (cnc_rdparam).
    public class IODBPSD
    {
        public IODBPSD_U u = new IODBPSD_U();
    }

    // Union part of IODBPSD, as a whole number.
    public class IODBPSD_U
    {
        public int idata;
    }

    // Custom macro variable (cnc_rdmacro): value = mcr_val / 10^dec_val.
    public class ODBM
    {
        public int mcr_val;
        public short dec_val;    // -1 with mcr_val 0 means "vacant"
    }

    // Timer value (cnc_rdtimer).
    public class IODBTIME
    {
        public int minute, msec;
    }

    // PMC byte range. The program creates one but reads through pmc_rdpmcrng's byte buffer.
    public class IODBPMC0
    {
    }

    // ---- Stand-in state ----

    private const string StateVariable = "FANUC_STANDIN";
    // PMC area letters by adr_type number (G 0, F 1, ... Z 13).
    private const string PmcAreas = "GFYXARTKCDMNEZ";
    // Highest address accepted in any PMC area; real areas differ in size by PMC model.
    private const int PmcAreaSize = 9999;

    private static readonly object Gate = new object();
    private static readonly HashSet<ushort> Handles = new HashSet<ushort>();
    private static ushort lastHandle;
    private static JsonObject? state;
    private static string? statePath;
    private static DateTime stateTime;
    private static long stateLength;

    /// <summary>
    /// Returns the CNC state from the file, re-reading it when it changed, or null when the
    /// file is missing or cannot be read or parsed.
    /// </summary>
    private static JsonObject? ReadState()
    {
        string? path = Environment.GetEnvironmentVariable(StateVariable);
        if (string.IsNullOrEmpty(path))
            return null;
        try
        {
            var info = new FileInfo(path);
            if (!info.Exists)
            {
                state = null;
                return null;
            }
            if (state == null || path != statePath || info.LastWriteTimeUtc != stateTime || info.Length != stateLength)
            {
                string text;
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var reader = new StreamReader(stream))
                    text = reader.ReadToEnd();
                var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
                state = JsonNode.Parse(text, null, options) as JsonObject;
                statePath = path;
                stateTime = info.LastWriteTimeUtc;
                stateLength = info.Length;
            }
            return state;
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is JsonException || ex is ArgumentException)
        {
            state = null;
            return null;
        }
    }

    /// <summary>
    /// Runs one read under the lock: an unknown handle gives EW_HANDLE, a missing or unreadable
    /// state file EW_SOCKET, otherwise the read's own code.
    /// </summary>
    private static short Read(ushort handle, Func<JsonObject, Code> read)
    {
        lock (Gate)
        {
            if (handle == 0 || !Handles.Contains(handle))
                return (short)Code.EW_HANDLE;
            var cnc = ReadState();
            return cnc == null ? (short)Code.EW_SOCKET : (short)read(cnc);
        }
    }

    // Entry of a keyed section, e.g. Entry(cnc, "parameters", 6711).
    private static JsonNode? Entry(JsonObject cnc, string section, int key) =>
        (cnc[section] as JsonObject)?[key.ToString(CultureInfo.InvariantCulture)];

    // A number from the file; missing or not a number reads as 0.
    private static long Num(JsonNode? node)
    {
        if (node is JsonValue value)
        {
            if (value.TryGetValue(out long whole))
                return whole;
            if (value.TryGetValue(out double real))
                return (long)Math.Round(real);
            if (value.TryGetValue(out string? text) && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out whole))
                return whole;
            if (value.TryGetValue(out bool flag))
                return flag ? 1 : 0;
        }
        return 0;
    }

    // A string from the file; missing reads as empty, a number as its digits.
    private static string Text(JsonNode? node) =>
        node is JsonValue value && value.TryGetValue(out string? text) ? text ?? "" : node?.ToString() ?? "";

    // A character code: "F" gives 'F', a number is taken as the code itself.
    private static byte Letter(JsonNode? node)
    {
        if (node is JsonValue value && value.TryGetValue(out string? text))
            return string.IsNullOrEmpty(text) ? (byte)0 : (byte)text![0];
        return (byte)Num(node);
    }

    // Zero-padded copy that always leaves a terminating zero, like the C strings of the library.
    private static void CopyText(string text, char[] buffer)
    {
        if (buffer == null)
            return;
        int count = Math.Min(text.Length, buffer.Length - 1);
        for (int i = 0; i < buffer.Length; i++)
            buffer[i] = i < count ? text[i] : '\0';
    }

    private static void FillSpeed(JsonObject? node, SPEEDELM element)
    {
        element.data = (int)Num(node?["data"]);
        element.name = Letter(node?["name"]);
    }

    /// <summary>
    /// Connects to the CNC. Only a loopback address reaches the stand-in (any port, any
    /// timeout), and only while its state file exists and parses.
    /// </summary>
    public static short cnc_allclibhndl3(string ip, ushort port, int timeout, out ushort FlibHndl)
    {
        lock (Gate)
        {
            FlibHndl = 0;
            bool loopback = ip != null && (string.Equals(ip.Trim(), "localhost", StringComparison.OrdinalIgnoreCase)
                || (IPAddress.TryParse(ip.Trim(), out IPAddress? address) && IPAddress.IsLoopback(address)));
            if (!loopback || ReadState() == null)
                return (short)Code.EW_SOCKET;
            do
                lastHandle++;
            while (lastHandle == 0 || Handles.Contains(lastHandle));
            Handles.Add(lastHandle);
            FlibHndl = lastHandle;
            return (short)Code.EW_OK;
        }
    }

    public static short cnc_freelibhndl(ushort FlibHndl)
    {
        lock (Gate)
            return Handles.Remove(FlibHndl) ? (short)Code.EW_OK : (short)Code.EW_HANDLE;
    }

    public static short cnc_statinfo(ushort FlibHndl, ODBST a)
    {
        return Read(FlibHndl, cnc =>
        {
            var status = cnc["status"] as JsonObject;
            a.aut = (short)Num(status?["aut"]);
            a.run = (short)Num(status?["run"]);
            a.emergency = (short)Num(status?["emergency"]);
            return Code.EW_OK;
        });
    }

    /// <summary>Type 0 = feed, 1 = spindle, -1 = both.</summary>
    public static short cnc_rdspeed(ushort FlibHndl, short type, ODBSPEED a)
    {
        return Read(FlibHndl, cnc =>
        {
            if (type < -1 || type > 1)
                return Code.EW_ATTRIB;
            if (type != 1)
                FillSpeed(cnc["feed"] as JsonObject, a.actf);
            if (type != 0)
                FillSpeed(cnc["spindle"] as JsonObject, a.acts);
            return Code.EW_OK;
        });
    }

    public static short cnc_exeprgname(ushort FlibHndl, ODBEXEPRG a)
    {
        return Read(FlibHndl, cnc =>
        {
            CopyText(Text(cnc["program"]), a.name);
            return Code.EW_OK;
        });
    }

    /// <summary>Full path of the main program into a zero-padded buffer (244 chars).</summary>
    public static short cnc_pdf_rdmain(ushort FlibHndl, char[] prog)
    {
        return Read(FlibHndl, cnc =>
        {
            CopyText(Text(cnc["mainProgram"]), prog);
            return Code.EW_OK;
        });
    }

    /// <summary>Current directory: type 1 = foreground, 2 = background (212 chars).</summary>
    public static short cnc_rdpdf_curdir(ushort FlibHndl, short type, char[] dir)
    {
        return Read(FlibHndl, cnc =>
        {
            if (type != 1 && type != 2)
                return Code.EW_ATTRIB;
            CopyText(Text(cnc[type == 1 ? "foregroundDir" : "backgroundDir"]), dir);
            return Code.EW_OK;
        });
    }

    public static short cnc_rdseqnum(ushort FlibHndl, ODBSEQ a)
    {
        return Read(FlibHndl, cnc =>
        {
            a.data = (int)Num(cnc["sequence"]);
            return Code.EW_OK;
        });
    }

    /// <summary>Alarm state as a bit mask (bit 0 = P/S 100, bit 1 = P/S 000, ...).</summary>
    public static short cnc_alarm2(ushort FlibHndl, out int alarm)
    {
        int mask = 0;
        short result = Read(FlibHndl, cnc =>
        {
            mask = (int)Num(cnc["alarm"]);
            return Code.EW_OK;
        });
        alarm = mask;
        return result;
    }

    /// <summary>Parameter by number; the axis is not simulated (one value per parameter).</summary>
    public static short cnc_rdparam(ushort FlibHndl, short number, short axis, short length, IODBPSD a)
    {
        return Read(FlibHndl, cnc =>
        {
            if (length < 5)
                return Code.EW_LENGTH;
            var node = Entry(cnc, "parameters", number);
            if (node == null)
                return Code.EW_NUMBER;
            a.u.idata = (int)Num(node);
            return Code.EW_OK;
        });
    }

    /// <summary>
    /// PMC range, byte data only. The buffer gets an 8-byte header (type_a, type_d, s_number,
    /// e_number, little-endian) and one byte per address; only what fits in both length and
    /// buf is written.
    /// </summary>
    public static short pmc_rdpmcrng(ushort FlibHndl, short adr_type, short data_type, ushort s_number, ushort e_number, ushort length, byte[] buf)
    {
        return Read(FlibHndl, cnc =>
        {
            if (adr_type < 0 || adr_type >= PmcAreas.Length || data_type != 0)
                return Code.EW_ATTRIB;
            if (s_number > e_number || e_number > PmcAreaSize)
                return Code.EW_NUMBER;
            int count = e_number - s_number + 1;
            if (length < 8 + count)
                return Code.EW_LENGTH;

            var area = (cnc["pmc"] as JsonObject)?[PmcAreas[adr_type].ToString()] as JsonObject;
            var data = new byte[8 + count];
            ushort[] header = { (ushort)adr_type, (ushort)data_type, s_number, e_number };
            for (int i = 0; i < 4; i++)
            {
                data[2 * i] = (byte)header[i];
                data[2 * i + 1] = (byte)(header[i] >> 8);
            }
            // Values above 255 in the file keep their low byte.
            for (int i = 0; i < count; i++)
                data[8 + i] = (byte)(Num(area?[(s_number + i).ToString(CultureInfo.InvariantCulture)]) & 0xFF);

            int room = Math.Min(Math.Min((int)length, buf?.Length ?? 0), data.Length);
            if (room > 0)
                Array.Copy(data, buf!, room);
            return Code.EW_OK;
        });
    }

    /// <summary>Macro variable; one that is not in the file reads as vacant (0, dec_val -1).</summary>
    public static short cnc_rdmacro(ushort FlibHndl, short number, short length, ODBM a)
    {
        return Read(FlibHndl, cnc =>
        {
            if (length < 10)
                return Code.EW_LENGTH;
            if (number < 0)
                return Code.EW_NUMBER;
            // A macro is {"value", "decimals"} or a plain whole number.
            var node = Entry(cnc, "macros", number);
            var macro = node as JsonObject;
            a.mcr_val = (int)Num(macro != null ? macro["value"] : node);
            a.dec_val = node == null ? (short)-1 : (short)Num(macro?["decimals"]);
            return Code.EW_OK;
        });
    }

    /// <summary>Timer by type 0..4 (power-on, operating, cutting, cycle, free purpose).</summary>
    public static short cnc_rdtimer(ushort FlibHndl, short type, IODBTIME a)
    {
        return Read(FlibHndl, cnc =>
        {
            if (type < 0 || type > 4)
                return Code.EW_NUMBER;
            var timer = Entry(cnc, "timers", type) as JsonObject;
            a.minute = (int)Num(timer?["minute"]);
            a.msec = (int)Num(timer?["msec"]);
            return Code.EW_OK;
        });
    }
}

using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CNCMonitoring.Tests
{
    /// <summary>
    /// Builds Form1 as Program does and reaches its designer fields and handlers, which are
    /// private. Every form gets a web root of its own; the saved settings are removed first so
    /// that each form starts from the designer defaults.
    /// </summary>
    internal static class Pruefstand
    {
        // The repository's stubs/ folder (sample CNC and PLC files), seen from
        // tests/CNCMonitoring.Tests/bin/Debug/net48/.
        public static readonly string Stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/");

        public static string NeuerOrdner()
        {
            string pfad = Path.Combine(Path.GetTempPath(), "cncmo-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(pfad);
            return pfad;
        }

        public static Form1 NeuesForm(string webPath = null, bool einstellungenLoeschen = true)
        {
            Environment.SetEnvironmentVariable("CNCMONITORING_WEBPATH", webPath ?? NeuerOrdner());
            string config = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/TL/CNCMonitoringSys.json";
            if (einstellungenLoeschen && File.Exists(config))
                File.Delete(config);
            Form1 form = new Form1();
            form.Show();
            Warte(() => false, 300);
            return form;
        }

        public static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        public static void Setze(object o, string name, object wert)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, wert);
        }

        public static object Rufe(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs the form's message loop (timers, async continuations) until bis is true or ms
        /// have passed; returns bis().
        /// </summary>
        public static bool Warte(Func<bool> bis, int ms = 5000)
        {
            DateTime ende = DateTime.Now.AddMilliseconds(ms);
            while (!bis() && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return bis();
        }

        public static string Text(Form1 form, string feld)
        {
            return Feld<Control>(form, feld).Text;
        }
    }
}

using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using DotNetSiemensPLCToolBoxLibrary.Communication;

namespace CNCMonitoring.Tests
{
    /// <summary>
    /// Debian's aiosmtpd on a free local port for one test class; it stores each mail it
    /// accepts as a file in Ordner/new.
    /// </summary>
    public sealed class SmtpServer : IDisposable
    {
        /// <summary>
        /// NeuerOrdner returns a path ending in "/", so plain concatenation such as Ordner + "new"
        /// yields a valid subfolder path.
        /// </summary>
        public readonly string Ordner = Pruefstand.NeuerOrdner();
        public readonly int Port = FreierPort();
        private readonly Process server;

        public SmtpServer()
        {
            // aiosmtpd's Mailbox handler writes a maildir, which needs these three subfolders to
            // exist before the first message arrives.
            foreach (string sub in new[] { "tmp", "new", "cur" })
                Directory.CreateDirectory(Ordner + sub);
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{Port} -c aiosmtpd.handlers.Mailbox {Ordner}") { UseShellExecute = false });
            // Blocks for up to 15 s until a TCP connect succeeds, so no test sends mail before the
            // server listens; if it never does, building the fixture fails.
            Assert.True(Pruefstand.Warte(() => { try { using (new TcpClient("127.0.0.1", Port)) return true; } catch (SocketException) { return false; } }, 15000));
        }

        public static int FreierPort()
        {
            // Binding to port 0 lets the OS choose an unused port, which is read back and released
            // so that another socket can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Reads the content of every delivered message; the count of files equals the number of
        /// mails accepted since the folder was last cleared.
        /// </summary>
        public string[] Mails => Directory.GetFiles(Ordner + "new").Select(File.ReadAllText).ToArray();

        public void Dispose()
        {
            // The process is killed and awaited before its mail folder is deleted.
            server.Kill();
            server.WaitForExit();
            Directory.Delete(Ordner, true);
        }
    }

    /// <summary>
    /// Because the server is a class fixture, mails from earlier tests remain in its folder, so the
    /// constructor empties "new" before each test.
    /// </summary>
    public class EmailTests : IClassFixture<SmtpServer>, IDisposable
    {
        private readonly SmtpServer smtp;
        private readonly string ordner = Pruefstand.NeuerOrdner();
        private readonly JsonObject cnc;
        private readonly Form1 form;

        public EmailTests(SmtpServer smtp)
        {
            this.smtp = smtp;
            Form1.FlibHndl = 0;
            foreach (string mail in Directory.GetFiles(smtp.Ordner + "new"))
                File.Delete(mail);
            // The parsed sample stays in memory as the single source that Pmc edits and writes out
            // in full each time.
            cnc = JsonNode.Parse(File.ReadAllText(Pruefstand.Stubs + "fanuc-standin.json")).AsObject();
            Environment.SetEnvironmentVariable("FANUC_STANDIN", ordner + "fanuc.json");
            // This first Pmc call creates this test's CNC file, with X0 clear, before the form
            // reads anything.
            Pmc("X", 0, 0);
            // A private copy is used so that one test can delete it without touching the sample.
            File.Copy(Pruefstand.Stubs + "siemens-standin.json", ordner + "siemens.json");
            Environment.SetEnvironmentVariable("SIEMENS_STANDIN", ordner + "siemens.json");

            form = Pruefstand.NeuesForm(ordner);
            Box("txtEmail_HOST").Text = "127.0.0.1";
            Box("txtEmail_P_String").Text = smtp.Port.ToString();
            Box("IPAdress").Text = "127.0.0.1";
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(ordner, true);
        }

        /// <summary>A control by its designer Name string, as the settings screen shows it.</summary>
        private Control Box(string name) => form.Controls.Find(name, true).Single();

        /// <summary>
        /// Rows are numbered from 1, while EmailFunktion is indexed from 0: row 7 maps to
        /// EmailFunktion[6].
        /// </summary>
        private void Zeile(int n, string adresse, string funktion)
        {
            Box("txtEmail_Signal" + n).Text = adresse;
            Box("txtEmailFunktion" + n).Text = funktion;
        }

        /// <summary>Sets one PMC byte of the stand-in CNC; the later write time makes it re-read.</summary>
        private void Pmc(string bereich, int adresse, int wert)
        {
            string datei = Environment.GetEnvironmentVariable("FANUC_STANDIN");
            // Each write gets a time one second after the previous one, not the clock time.
            // Example: a file stamped T becomes T+1s, then T+2s, so every change has a strictly
            // later stamp, even for writes in the same instant.
            DateTime vorher = File.Exists(datei) ? File.GetLastWriteTimeUtc(datei) : DateTime.UtcNow;
            cnc["pmc"][bereich][adresse.ToString()] = wert;
            File.WriteAllText(datei, cnc.ToJsonString());
            File.SetLastWriteTimeUtc(datei, vorher.AddSeconds(1));
        }

        /// <summary>One Fanuc e-mail check as the poll makes it, on a handle of the stand-in.</summary>
        private void FanucPruefen()
        {
            // The handle is opened, and the rows are read, only on the first call; rows set with
            // Zeile must therefore be entered before that call.
            if (Form1.FlibHndl == 0)
            {
                Assert.Equal(0, Focas1.cnc_allclibhndl3("127.0.0.1", 8193, 5, out ushort handle));
                Form1.FlibHndl = handle;
                form.EmailZeilenLesen();
            }
            form.FanucCheckEmailSignal();
            Application.DoEvents();
        }

        /// <summary>
        /// The event log is named after the current day as ddMMyy and sits in cncinfo under the
        /// test's web root.
        /// </summary>
        private string Ereignisse() => File.ReadAllText(ordner + @"cncinfo/events_" + DateTime.Now.ToString("ddMMyy") + ".csv");

        [Fact]
        public void FanucSignal_EineMailJeAktivierung_ErneutErstNachSperrminute()
        {
            Zeile(1, "X0.2", "1");
            Pruefstand.Feld<Button>(form, "btnStartFanuc").PerformClick();
            Assert.True(Pruefstand.Warte(() => Form1.ersterStart == 1));
            // 4 is binary 100, so bit 2 of X0 is set and row X0.2 becomes active.
            Pmc("X", 0, 4);
            Assert.True(Pruefstand.Warte(() => smtp.Mails.Length == 1));
            Assert.Contains("CNCMonitoring Body", smtp.Mails[0]);
            Assert.Contains("CNCMonitoring Message1", smtp.Mails[0]);
            Assert.Contains("Email sent: CNCMonitoring Message1 Signal: 1", Box("lblEmailSent").Text);
            Assert.Contains("X0.2,CNCMonitoring Message1,name@provider.com,,Fanuc", Ereignisse());

            // Still active for some ticks, then reset while the minute's lock holds: no re-arm.
            Pruefstand.Warte(() => false, 1500);
            Pmc("X", 0, 0);
            Pruefstand.Warte(() => false, 1500);
            // Mailsend[0] stays 1 after the signal drops, so no second mail can go out until the
            // timer handler clears it.
            Assert.Equal(1, form.Mailsend[0]);
            Assert.Single(smtp.Mails);

            // Calls the private timer handler directly with a null sender, as one tick would.
            Pruefstand.Rufe(form, "ResetEmailTimer", null, EventArgs.Empty);
            Assert.True(Pruefstand.Warte(() => form.Mailsend[0] == 0));
            Pmc("X", 0, 4);
            Assert.True(Pruefstand.Warte(() => smtp.Mails.Length == 2));
        }

        [Fact]
        public void FanucSignal_Funktion2InvertiertUndVerzoegerungHaeltZurueck()
        {
            // Function 2 treats a clear bit as active, so setting X0.2 below holds row 1 back.
            Zeile(1, "X0.2", "2");
            Zeile(2, "Y0.0", "1");
            Box("txtSignalTimer2").Text = "1";
            // Raising OnLeave commits the delay value as if focus had left the box.
            Pruefstand.Rufe(Box("txtSignalTimer2"), "OnLeave", EventArgs.Empty);
            Pmc("X", 0, 4);
            FanucPruefen();
            Assert.Empty(smtp.Mails);

            Pmc("X", 0, 0);
            // 1.3 s exceeds the one-second delay entered above, so the next check sends both rows'
            // mails.
            Pruefstand.Warte(() => false, 1300);
            FanucPruefen();
            Assert.Equal(2, smtp.Mails.Length);
            Assert.Contains(smtp.Mails, m => m.Contains("CNCMonitoring Message1"));
            Assert.Contains(smtp.Mails, m => m.Contains("CNCMonitoring Message2"));
        }

        [Fact]
        public void FanucSignal_FalscheAdresseSchaltetZeileAb()
        {
            Zeile(7, "X10000.1", "1");
            Zeile(8, "Xab.c", "1");
            FanucPruefen();
            Assert.Equal("0", form.EmailFunktion[6]);
            Assert.Contains("Signal 7", Box("lblErrorCode2").Text);
            Assert.Contains("CNCMonitoring Message7Error in FOCAS: 3", Box("lblErrorCode2").Text);

            FanucPruefen();
            Assert.Equal("0", form.EmailFunktion[7]);
            Assert.Contains("CNCMonitoring Message8Setting error in adress: Signal 8", Box("lblErrorCode2").Text);
            Assert.Empty(smtp.Mails);
        }

        [Fact]
        public void SiemensSignal_BitMeldetFalscheAdresseSchaltetAbVerbindungsverlustNicht()
        {
            PLCConnection plc = new PLCConnection(new PLCConnectionConfiguration { CpuIP = "127.0.0.1" });
            plc.Connect();
            Pruefstand.Setze(form, "plcConnection", plc);
            Zeile(1, "MW4", "1");
            Zeile(2, "E99.0", "1");
            Zeile(3, "E0.7", "1");
            Zeile(4, "E0.6", "2");
            form.EmailZeilenLesen();
            form.SiemensCheckEmailSignal();
            Assert.Equal("0", form.EmailFunktion[0]);
            Assert.Contains("CNCMonitoring Message1MW4 is not a bit address", Box("lblErrorCode2").Text);
            form.SiemensCheckEmailSignal();
            Assert.Equal("0", form.EmailFunktion[1]);
            Assert.Contains("Signal 2", Box("lblErrorCode2").Text);
            Assert.Empty(smtp.Mails);

            // E0 is 133: bit 7 set, bit 6 clear (function 2 makes that active).
            form.SiemensCheckEmailSignal();
            Assert.Equal(2, smtp.Mails.Length);
            Assert.Contains(smtp.Mails, m => m.Contains("CNCMonitoring Message3"));
            Assert.Contains(smtp.Mails, m => m.Contains("CNCMonitoring Message4"));

            // Setting the target and the shown count to the same value, 5, is expected to add one
            // "pieces reached" mail.
            Box("txtPartCounterPieces").Text = "5";
            Box("lblPartsSiemens").Text = "5";
            form.SiemensCheckEmailSignal();
            Assert.Equal(3, smtp.Mails.Length);
            Assert.Contains(smtp.Mails, m => m.Contains("Number of pieces reached"));

            File.Delete(ordner + "siemens.json");
            form.SiemensCheckEmailSignal();
            Assert.Equal("1", form.EmailFunktion[2]);
        }

        [Fact]
        public void Stueckzahl_EineMailJeErreichen_ImEreignisprotokoll()
        {
            // With a target of 3, the expected result is one mail when 3 is first reached and
            // another after the count falls to 0 and reaches 3 again; 4 and the repeated 3 add
            // none.
            foreach (int teile in new[] { 2, 3, 4, 3, 0, 3 })
                form.CheckPartCounter(teile, 3);
            Assert.Equal(2, smtp.Mails.Length);
            Assert.All(smtp.Mails, m => Assert.Contains("Number of pieces reached", m));
            Assert.Equal(2, Ereignisse().Split('\n').Count(z => z.Contains("Partcounter,Number of pieces reached")));
        }

        [Fact]
        public void TestEmail_SendetEine_VerweigerteVerbindungZeigtFehler()
        {
            ((Button)Box("btnEmailTest")).PerformClick();
            Assert.Single(smtp.Mails);
            Assert.Contains("Subject: CNCMonitoring Subject", smtp.Mails[0]);
            Assert.Contains(",Test E-Mail,", Ereignisse());

            // A freshly released port has no listener, so the connection is refused, the mail
            // count stays at one and the error label is filled.
            Box("txtEmail_P_String").Text = SmtpServer.FreierPort().ToString();
            ((Button)Box("btnEmailTest")).PerformClick();
            Assert.Single(smtp.Mails);
            Assert.NotEqual("", Box("lblErrorCode3").Text);
        }
    }
}

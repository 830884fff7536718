/*
 * Runs the form's update against a local HTTP listener that serves byte arrays from dateien by
 * request path and answers 404 to everything else. UpdateDateien fills the served files with one
 * zip, used as both web and program archive, plus a small updater file; a test that skips it gets
 * only 404 answers. StarteUpdate points the form's three download addresses at the listener and
 * presses the update button, and the tests then wait on the web version or the error label.
 * Dispose closes the listener, which also ends the serving loop.
 */
using System.IO.Compression;
using System.Net;

namespace CNCMonitoring.Tests
{
    /// <summary>
    /// "Start update" against a local HTTP server on 127.0.0.1 that serves files the test made.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly HttpListener server = new HttpListener();
        private readonly Dictionary<string, byte[]> dateien = new Dictionary<string, byte[]>();
        private readonly string basis;

        public UpdateTests()
        {
            // The port is picked at random between 18000 and 19999, so listeners in parallel test
            // classes rarely collide.
            int port = 18000 + new Random().Next(2000);
            basis = "http://127.0.0.1:" + port + "/";
            server.Prefixes.Add(basis);
            server.Start();
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is closed, and the loop then ends.
                    try { ctx = server.GetContext(); } catch { return; }
                    byte[] inhalt;
                    // Lookup uses only the path, such as "/web.zip".
                    if (dateien.TryGetValue(ctx.Request.Url.AbsolutePath, out inhalt))
                        ctx.Response.OutputStream.Write(inhalt, 0, inhalt.Length);
                    else
                        ctx.Response.StatusCode = 404;
                    // Closing the response sends it, with or without a body.
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            server.Close();
        }

        private void UpdateDateien()
        {
            MemoryStream zip = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable. The archive must be disposed before ToArray
            // so that the zip's central directory gets written.
            using (ZipArchive archiv = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                using (StreamWriter w = new StreamWriter(archiv.CreateEntry("index.html").Open()))
                    w.Write("<html>neu</html>");
                using (StreamWriter w = new StreamWriter(archiv.CreateEntry("static/app.js").Open()))
                    w.Write("// neu");
                using (StreamWriter w = new StreamWriter(archiv.CreateEntry("css/site.css").Open()))
                    w.Write("/* neu */");
            }
            // The same bytes serve as both web and program archive; ToArray gives each key its own
            // array.
            dateien["/web.zip"] = zip.ToArray();
            dateien["/program.zip"] = zip.ToArray();
            dateien["/UpdateNet.exe"] = new byte[] { 77, 90 };
        }

        /// <summary>
        /// Points the three downloads at the test server, offers web version 1.1 over 1.0 and
        /// presses "Start update".
        /// </summary>
        private Button StarteUpdate(Form1 form, string programm)
        {
            form.DownLoadWeb = basis + "web.zip";
            form.DownLoadProgram = basis + programm;
            form.UpdateFileDownload = basis + "UpdateNet.exe";
            form.webversion = "1.0";
            form.newwebversion = "1.1";
            // The offered program version equals the running one; only the web version is newer.
            form.newversion = form.version;
            Button start = Pruefstand.Feld<Button>(form, "btnStartUpdate");
            // The button is shown by hand because no version check has run.
            start.Visible = true;
            start.PerformClick();
            return start;
        }

        [Fact]
        public void StartUpdate_LaedtUndEntpacktDieWebDateien()
        {
            UpdateDateien();

            string web = Pruefstand.NeuerOrdner();
            File.WriteAllText(web + "index.html", "<html>alt</html>");
            using (Form1 form = Pruefstand.NeuesForm(web))
            {
                Button start = StarteUpdate(form, "program.zip");

                // Allows up to 10000 for download and unpacking; on failure, the update's error
                // label becomes the assertion message.
                Assert.True(Pruefstand.Warte(() => form.webversion == "1.1", 10000), Pruefstand.Text(form, "lblErrorCode3"));
                Assert.Equal("<html>neu</html>", File.ReadAllText(web + "index.html"));
                Assert.Equal("// neu", File.ReadAllText(web + "static/app.js"));
                // Replaced files are kept under _old.
                Assert.Equal("<html>alt</html>", File.ReadAllText(web + "_old/index.html"));
                Assert.False(start.Visible);
                // The new web version is also written to the settings file.
                Assert.Contains("\"webVersion\": \"1.1\"", File.ReadAllText(form.appDataConfigFile));
            }
        }

        /// <summary>
        /// A failed download ends the update: the web files stay where they are.
        /// </summary>
        [Fact]
        public void StartUpdate_Fehler404_ZeigtDownloadFailedUndLaesstWebDateien()
        {
            string web = Pruefstand.NeuerOrdner();
            File.WriteAllText(web + "index.html", "<html>alt</html>");
            using (Form1 form = Pruefstand.NeuesForm(web))
            {
                // No files are served in this test, so every download answers 404.
                StarteUpdate(form, "fehlt.zip");

                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode3").StartsWith("Download failed."), 10000));
                Assert.Contains("404", Pruefstand.Text(form, "lblErrorCode3"));
                // A condition that never holds only pauses, letting later update steps run before
                // the files are checked.
                Pruefstand.Warte(() => false, 300);
                Assert.Equal("<html>alt</html>", File.ReadAllText(web + "index.html"));
                // No _old folder means unpacking never started.
                Assert.False(Directory.Exists(web + "_old"));
                Assert.Equal("1.0", form.webversion);
            }
        }

        /// <summary>
        /// A web file that cannot be written (still open elsewhere) ends the web update with its
        /// message.
        /// </summary>
        [Fact]
        public void StartUpdate_WebDateiGesperrt_ZeigtUpdateFailed()
        {
            UpdateDateien();
            string web = Pruefstand.NeuerOrdner();
            Directory.CreateDirectory(web + "css");
            File.WriteAllText(web + "css/site.css", "/* alt */");
            using (Form1 form = Pruefstand.NeuesForm(web))
            using (new FileStream(web + "css/site.css", FileMode.Open, FileAccess.Read, FileShare.None))
            {
                StarteUpdate(form, "program.zip");

                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblErrorCode3").StartsWith("Update failed."), 10000), Pruefstand.Text(form, "lblErrorCode3"));
                // The version stays 1.0 because the web update did not finish.
                Assert.Equal("1.0", form.webversion);
            }
        }
    }
}

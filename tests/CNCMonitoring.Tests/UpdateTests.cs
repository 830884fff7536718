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
            int port = 18000 + new Random().Next(2000);
            basis = "http://127.0.0.1:" + port + "/";
            server.Prefixes.Add(basis);
            server.Start();
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = server.GetContext(); } catch { return; }
                    byte[] inhalt;
                    if (dateien.TryGetValue(ctx.Request.Url.AbsolutePath, out inhalt))
                        ctx.Response.OutputStream.Write(inhalt, 0, inhalt.Length);
                    else
                        ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            server.Close();
        }

        [Fact]
        public void StartUpdate_LaedtUndEntpacktDieWebDateien()
        {
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archiv = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                using (StreamWriter w = new StreamWriter(archiv.CreateEntry("index.html").Open()))
                    w.Write("<html>neu</html>");
                using (StreamWriter w = new StreamWriter(archiv.CreateEntry("static/app.js").Open()))
                    w.Write("// neu");
            }
            dateien["/web.zip"] = zip.ToArray();
            dateien["/program.zip"] = zip.ToArray();
            dateien["/UpdateNet.exe"] = new byte[] { 77, 90 };

            string web = Pruefstand.NeuerOrdner();
            File.WriteAllText(web + "index.html", "<html>alt</html>");
            using (Form1 form = Pruefstand.NeuesForm(web))
            {
                form.DownLoadWeb = basis + "web.zip";
                form.DownLoadProgram = basis + "program.zip";
                form.UpdateFileDownload = basis + "UpdateNet.exe";
                form.webversion = "1.0";
                form.newwebversion = "1.1";
                form.newversion = form.version;
                Button start = Pruefstand.Feld<Button>(form, "btnRegister");
                start.Visible = true;
                start.PerformClick();

                Assert.True(Pruefstand.Warte(() => form.webversion == "1.1", 10000), Pruefstand.Text(form, "lblMpiError"));
                Assert.Equal("<html>neu</html>", File.ReadAllText(web + "index.html"));
                Assert.Equal("// neu", File.ReadAllText(web + "static/app.js"));
                Assert.Equal("<html>alt</html>", File.ReadAllText(web + "_old/index.html"));
                Assert.False(start.Visible);
                Assert.Contains("\"webVersion\": \"1.1\"", File.ReadAllText(form.appDataConfigFile));
            }
        }

        [Fact]
        public void StartUpdate_Fehler404_ZeigtDownloadFailed()
        {
            using (Form1 form = Pruefstand.NeuesForm())
            {
                form.DownLoadProgram = basis + "fehlt.zip";
                form.webversion = form.newwebversion = "1.0";
                form.newversion = form.version;
                Button start = Pruefstand.Feld<Button>(form, "btnRegister");
                start.Visible = true;
                start.PerformClick();

                Assert.True(Pruefstand.Warte(() => Pruefstand.Text(form, "lblMpiError").StartsWith("Download failed."), 10000));
                Assert.Contains("404", Pruefstand.Text(form, "lblMpiError"));
            }
        }
    }
}

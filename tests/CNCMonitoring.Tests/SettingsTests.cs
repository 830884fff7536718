/*
 * Checks that settings written by the save button come back in a new form on the same web root,
 * and the rules the form keeps while settings are typed. NeuesForm with einstellungenLoeschen
 * false keeps the saved file, while the default starts from scratch. Private handlers are called
 * by name through Pruefstand.Rufe, with the sender and event arguments the event would pass.
 */
namespace CNCMonitoring.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Speichern_UndNeustart_StelltAllesWiederHer()
        {
            // Both forms share this web root, which also holds the saved settings.
            string web = Pruefstand.NeuerOrdner();
            using (Form1 form = Pruefstand.NeuesForm(web))
            {
                Pruefstand.Feld<TextBox>(form, "txtMachineName").Text = "Fraese1";
                Pruefstand.Feld<TextBox>(form, "emailHostTextBox").Text = "mail.example.test";
                Pruefstand.Feld<TextBox>(form, "emailPasswordTextBox").Text = "geheim";
                Pruefstand.Feld<TextBox>(form, "csvTimerTextBox").Text = "30";
                Pruefstand.Feld<TextBox>(form, "iPAddressTextBox").Text = "192.0.2.10";
                Pruefstand.Feld<CheckBox>(form, "chkSignalB").Checked = false;
                form.comboMPIIP.Text = "NetlinkPro";
                form.RegisterUserName = "Anwender";
                form.RegisterUserKey = "7654321";
                // Monitoring is started before saving so the running state is saved too; the click
                // after saving stops it before the form is disposed.
                form.btnStartSiemens.PerformClick();
                Pruefstand.Feld<Button>(form, "btnJsonSchreiben").PerformClick();
                form.btnStartSiemens.PerformClick();
            }
            // Saving also creates a machine folder named after the machine name.
            Assert.True(Directory.Exists(web + "cncmonitoring/Fraese1"));

            using (Form1 form = Pruefstand.NeuesForm(web, einstellungenLoeschen: false))
            {
                Assert.Equal("Fraese1", form.machineName);
                Assert.Equal("Fraese1", Pruefstand.Text(form, "txtMachineName"));
                Assert.Equal("mail.example.test", Pruefstand.Text(form, "emailHostTextBox"));
                Assert.Equal("geheim", Pruefstand.Text(form, "emailPasswordTextBox"));
                Assert.Equal("30", Pruefstand.Text(form, "csvTimerTextBox"));
                Assert.Equal("192.0.2.10", Pruefstand.Text(form, "iPAddressTextBox"));
                Assert.False(Pruefstand.Feld<CheckBox>(form, "chkSignalB").Checked);
                Assert.Equal("NetlinkPro", form.comboMPIIP.Text);
                // 7777 was never typed; it follows from the NetlinkPro choice restored above.
                Assert.Equal("7777", Pruefstand.Text(form, "siemensPortTextBox"));
                Assert.Equal("Anwender", form.RegisterUserName);
                Assert.Equal("7654321", form.RegisterUserKey);
                // 30 seconds in the box become an interval of 30000 ms.
                Assert.Equal(30000, Pruefstand.Feld<Timer>(form, "csvTimer").Interval);
                // The Siemens monitoring ran when saved, so it runs again.
                Assert.Equal(Color.SpringGreen, form.btnStartSiemens.BackColor);
                Assert.True(Pruefstand.Feld<Timer>(form, "timerUpdate").Enabled);
                // Stops the monitoring that the restart started, so no timer runs on after the
                // test.
                form.btnStartSiemens.PerformClick();
            }
        }

        [Fact]
        public void Einstellungsregeln_PortsLeereFelderCsvZyklusTastenfilter()
        {
            using (Form1 form = Pruefstand.NeuesForm())
            {
                // The interface sets its default port while "changed" is off.
                form.comboMPIIP.Text = "NetlinkPro";
                Assert.Equal("7777", Pruefstand.Text(form, "siemensPortTextBox"));
                form.comboMPIIP.Text = "IP";
                Assert.Equal("102", Pruefstand.Text(form, "siemensPortTextBox"));

                // An empty delay box becomes "0"; a delay sets its e-mail timer in ms.
                TextBox verzoegerung = Pruefstand.Feld<TextBox>(form, "txtTimeA");
                verzoegerung.Text = "";
                // The handler is called as its event would call it, with the box as sender.
                Pruefstand.Rufe(form, "ApplyDelayInterval0", verzoegerung, EventArgs.Empty);
                Assert.Equal("0", verzoegerung.Text);
                verzoegerung.Text = "3";
                Pruefstand.Rufe(form, "ApplyDelayInterval0", verzoegerung, EventArgs.Empty);
                // 3 seconds become 3000 ms on the first e-mail timer.
                Assert.Equal(3000, form.emailTimers[0].Interval);

                // The CSV cycle is at least 5 s.
                TextBox csv = Pruefstand.Feld<TextBox>(form, "csvTimerTextBox");
                csv.Text = "2";
                Pruefstand.Rufe(form, "CsvIntervalLeave", csv, EventArgs.Empty);
                // 2 is below the floor, so the box is rewritten to 5 and the timer is set to 5000
                // ms.
                Assert.Equal("5", csv.Text);
                Assert.Equal(5000, Pruefstand.Feld<Timer>(form, "csvTimer").Interval);

                // A function box takes 0, 1 and 2 only.
                KeyPressEventArgs taste = new KeyPressEventArgs('5');
                Pruefstand.Rufe(form, "FilterCodeKeyPress", form, taste);
                // Handled true keeps the key out of the box; '2' passes through.
                Assert.True(taste.Handled);
                taste = new KeyPressEventArgs('2');
                Pruefstand.Rufe(form, "FilterCodeKeyPress", form, taste);
                Assert.False(taste.Handled);
            }
        }
    }
}

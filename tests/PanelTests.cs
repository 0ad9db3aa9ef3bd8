/*
 * Runs the form and its serial link against panel.py, a Python script started on a serial device
 * path. Panel starts the script with pages packed from Start and collects its log lines for the
 * tests to check. Bar wraps the form's UI synchronization context to record every progress bar
 * value. Connect, Press, Read and Linked carry the steps the tests share. Together the tests cover
 * connecting, baud rate, reading and writing with progress, a read timeout followed by the link
 * dropping, and locator generation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MBSEMINI.Config_1052_33R;

namespace MBSEMINI.Tests
{
    public class PanelTests
    {
        private const string Port = "/dev/ttyUSB9";
        /// <summary>
        /// The script answers pings with these values, which the ping reply test checks byte by
        /// byte.
        /// </summary>
        private const int Address = 7, Firmware = 203, Serial = 4711;
        private static readonly Translation.polish pl = new Translation.polish();

        /// <summary>The stand-in on Port, started from Conf; its -v log is kept.</summary>
        private sealed class Panel : IDisposable
        {
            /// <summary>
            /// Field initialisers run before the constructor body, so Conf is packed before its
            /// pages are written to file.
            /// </summary>
            public readonly DownloadedConfiguration Conf = Start();
            private readonly List<string> log = new List<string>();
            private readonly Process process;
            private readonly string file = Path.GetTempFileName();

            public Panel()
            {
                // This file holds pages 1 to 511 of Conf back to back, the same layout the form
                // saves.
                File.WriteAllBytes(file, Enumerable.Range(1, 511).SelectMany(n => Conf.pages[n].data).ToArray());
                string root = Path.GetDirectoryName(typeof(PanelTests).Assembly.Location);
                while (!File.Exists(Path.Combine(root, "stubs", "panel.py"))) root = Path.GetDirectoryName(root);
                process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --address {2} --firmware {3} --serial {4} -v \"{5}\"",
                    Path.Combine(root, "stubs", "panel.py"), Port, Address, Firmware, Serial, file))
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Output and error lines arrive on other threads, so every use of log takes its
                // lock. The null line that ends a stream is skipped.
                DataReceivedEventHandler add = (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
                process.OutputDataReceived += add;
                process.ErrorDataReceived += add;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // Without the ready line within 10 seconds, the process is stopped and the
                // exception carries everything the script printed.
                if (!Has("panel ready on " + Port, 10000)) { Dispose(); throw new Exception("no stand-in: " + string.Join("\n", log)); }
            }

            public bool Has(string line, int ms = 5000)
            {
                // An exact line match, polled until ms runs out.
                return Ui.Until(() => { lock (log) return log.Contains(line); }, ms);
            }

            public int[] Stored()
            {
                // Lines ending in " stored" carry a number as their third word. The write test
                // compares these numbers, in order, with the pages CompareConfiguration marks for
                // writing.
                lock (log) return log.Where(l => l.EndsWith(" stored")).Select(l => int.Parse(l.Split(' ')[2])).ToArray();
            }

            public void Signal(string name)
            {
                // Sends the named signal through the kill command and waits for it; after USR1 the
                // script logs "panel muted".
                Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
            }

            public void Dispose()
            {
                // TERM comes first, then a hard kill after 3 seconds. The final wait makes sure
                // the process is gone before its files are deleted.
                if (!process.HasExited) Signal("TERM");
                if (!process.WaitForExit(3000)) process.Kill();
                process.WaitForExit();
                File.Delete(Port);
                File.Delete(file);
            }
        }

        /// <summary>Keeps each value the progress bar takes, as the posts of the program set it.</summary>
        private sealed class Bar : SynchronizationContext
        {
            /// <summary>
            /// Starts at 0 and records a value only when it differs from the last one, so repeated
            /// posts of the same value leave a single entry.
            /// </summary>
            public readonly List<int> Values = new List<int> { 0 };
            private readonly SynchronizationContext inner;
            private readonly ProgressBar bar;

            public Bar(App app)
            {
                // Reflection swaps the form's private uiContext for this wrapper and keeps the
                // original as inner, so Bar sees only work the program posts through that field.
                FieldInfo f = typeof(MBSEmini).GetField("uiContext", BindingFlags.Instance | BindingFlags.NonPublic);
                inner = (SynchronizationContext)f.GetValue(app.Form);
                bar = app.C<ProgressBar>("progressBar_info");
                f.SetValue(app.Form, this);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // The callback runs on the original context first, so the bar value read
                // afterwards is the one the callback just set.
                inner.Post(x => { d(x); if (Values.Last() != bar.Value) Values.Add(bar.Value); }, state);
            }
        }

        private static DownloadedConfiguration Start()
        {
            DownloadedConfiguration c = new DownloadedConfiguration();
            c.SetDefaultConfiguration();
            ref MATIBUS_configuration m = ref c.configuration;
            m.konf_lu.p001_stop_time = 75;
            m.konfig.p010_typ_lua = 3;
            m.konfig.p101_haslo = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            m.konfig.p105_glosnosc = 6;
            m.konfig.p702_adres_exi_d = 17;
            m.konfig.p704_max_adres_lua = 3;
            m.konfig.p705_max_adres_lub = 2;
            m.konfig.p714_sprzezenie_ei_oca_ocb = 5;
            // The read test expects these entries as two locator rows, one key, two general code
            // rows and one digitizer row.
            m.kld_lua[0] = 101; m.iko_lua[0] = 1234;
            m.kld_lub[4] = 205; m.klg_lub[4] = 7; m.iko_lub[4] = 42;
            m.ibutton_a[0] = new IBUTTON { kod_logiczny = 12, data = new byte[] { 1, 2, 3, 4, 5, 6 } };
            m.oko_adr[0] = 0x105; m.oko_dat[0] = 4321;
            m.oko_adr[1] = 0xFFFF; m.oko_dat[1] = 1111;
            m.dig_adr[0] = 3; m.dig_dat[0] = new DIG_DAT { pion = 1, klawisz = 2, citofono_address = 7 };
            c.PackData();
            return c;
        }

        /// <summary>The form's configuration as a write packs it.</summary>
        private static DownloadedConfiguration Form(App app)
        {
            // Packs exactly what a write would send, so it can be compared with the pages the
            // script holds.
            DownloadedConfiguration c = new DownloadedConfiguration { configuration = ParameterTests.Get(app) };
            c.PackData();
            return c;
        }

        private static void Connect(App app, bool auto, bool ping = true)
        {
            ComboBox list = app.C<ComboBox>("ComboBox_comList");
            // Opening and closing the drop-down refreshes the port list, which must then contain
            // the script's device path.
            list.DroppedDown = true;
            list.DroppedDown = false;
            Assert.Contains(Port, list.Items.Cast<string>());
            // Auto takes index 0. Either way, once connected the chosen item must be the device
            // path itself.
            list.SelectedIndex = auto ? 0 : list.Items.IndexOf(Port);
            app.Click("Button_connect");
            Assert.Equal(Port, list.SelectedItem);
            Assert.True(Ui.Until(() => app.C<Button>("Button_readDevice").Enabled, 3000));
            // A filled serial label shows a ping was answered; tests that press read at once skip
            // this wait.
            if (ping) Assert.True(Ui.Until(() => app.C<Label>("label_device_sn").Text != "", 7000));
        }

        /// <summary>Clicks outside a ping's second, so no ping answer runs into the pages.</summary>
        private static void Press(App app, string button)
        {
            // Waits while the current second is a multiple of 5 or the millisecond is 900 or more.
            // At 10.300 s it waits until 11.000, at 12.950 until 13.000, and it gives up after 2
            // seconds.
            Ui.Until(() => DateTime.UtcNow.Second % 5 != 0 && DateTime.UtcNow.Millisecond < 900, 2000);
            app.Click(button);
        }

        private static void Read(App app)
        {
            Press(app, "Button_readDevice");
            // Reading must be under way right after the click and must end within 5 seconds. A
            // filled page 511 shows the whole range arrived, and any messages shown go into the
            // failure text.
            Assert.True(app.C<DownloadedConfiguration>("LastConfiguration").NowReading());
            Assert.True(Ui.Until(() => !app.C<DownloadedConfiguration>("LastConfiguration").NowReading(), 5000));
            Ui.Pump(200);
            Assert.True(app.C<DownloadedConfiguration>("LastConfiguration").pages[511] != null, string.Join("; ", app.Messages));
        }

        private static void Linked(App app, bool on)
        {
            // When linked, the labels show the values the script was started with; otherwise they
            // are empty and read and write are disabled.
            Assert.Equal(on ? Address.ToString() : "", app.C<Label>("label_device_addr").Text);
            Assert.Equal(on ? Serial.ToString() : "", app.C<Label>("label_device_sn").Text);
            Assert.Equal(on ? Firmware.ToString() : "", app.C<Label>("label_device_fw").Text);
            Assert.Equal(on, app.C<Button>("Button_readDevice").Enabled);
            Assert.Equal(on, app.C<Button>("Button_writeDevice").Enabled);
            Assert.Equal(on ? pl.disconnect : pl.connect, app.C<Button>("Button_connect").Text);
        }

        [Fact]
        public void ConnectsByAutoAndByTheChosenPortAndDisconnectsOnTheButtonAndOnClosing()
        {
            Ui.Run(() =>
            {
                // The panel is plugged in after the window is up: the port list finds it on opening.
                using (App app = new App())
                using (new Panel())
                {
                    Linked(app, false);
                    // Connects automatically, disconnects by the button, then connects by choosing
                    // the port by name.
                    Connect(app, true);
                    Linked(app, true);
                    app.Click("Button_connect");
                    Assert.True(Ui.Until(() => !app.C<Button>("Button_readDevice").Enabled, 3000));
                    Linked(app, false);
                    Connect(app, false);
                    Linked(app, true);

                    Thread thread = app.C<Thread>("comunicationThread");
                    SerialDataLink link = app.C<SerialDataLink>("MatibusSerialDataLink");
                    // Closing the form must end the communication thread and leave the link
                    // disconnected and stopped.
                    app.Form.Close();
                    Assert.False(thread.IsAlive);
                    Assert.False(link.IsConnected());
                    Assert.False(link.IsRunning());
                }
            });
        }

        [Fact]
        public void TheLinkRunsAtTheBaudRateItIsGivenAndStartsAgainAfterAStop()
        {
            Ui.Run(() =>
            {
                using (new Panel())
                {
                    // The link is used here without the form, and stty reads the device path's
                    // speed to show 9600 was really set.
                    SerialDataLink link = new SerialDataLink(9600, Parity.None, 8, StopBits.One);
                    Assert.Equal(SerialDataLink.CONNECTION_STATUS.OPEN_SUCCESS, link.Connect(Port));
                    Process stty = Process.Start(new ProcessStartInfo("stty", "-F " + Port + " speed") { UseShellExecute = false, RedirectStandardOutput = true });
                    Assert.Equal("9600", stty.StandardOutput.ReadToEnd().Trim());
                    // A ping answered after the second start shows the link can start again after
                    // a stop.
                    link.StartDataLink();
                    link.StopDataLink();
                    link.StartDataLink();
                    byte[] ping = CMD_ping.Select(c => (byte)c).ToArray();
                    link.TxFIFO_put(new DataPacket(ping, 0, ping.Length));
                    Assert.True(Ui.Until(() => link.RxFIFO_size() > 0, 3000));
                    // The reply is 0x33, the address, then firmware and serial low byte first.
                    // Firmware 203 gives 203, 0, and serial 4711 gives 103, 18, since 18 * 256 +
                    // 103 = 4711.
                    Assert.Equal(new byte[] { 0x33, Address, Firmware & 0xFF, Firmware >> 8, Serial & 0xFF, Serial >> 8, 0, 1 }, link.RxFIFO_get().data);
                    link.StopDataLink();
                    link.Disconnect();
                }
            });
        }

        [Fact]
        public void ReadShowsThePanelsConfigurationInEveryControlAndTable()
        {
            Ui.Run(() =>
            {
                using (Panel panel = new Panel())
                using (App app = new App())
                {
                    // Bar is installed just before the read, so every progress post is recorded.
                    Connect(app, false, false);
                    Bar bar = new Bar(app);
                    Read(app);
                    // During a read the bar peaks at 510, and it is back at 0 when the read ends.
                    Assert.Equal(510, bar.Values.Max());
                    Assert.Equal(0, app.C<ProgressBar>("progressBar_info").Value);
                    Assert.Equal(2, app.C<DataGridView>("locators_dataGridView").Rows.Count);
                    Assert.Equal(1, app.C<DataGridView>("keys_dataGrid").Rows.Count);
                    Assert.Equal(2, app.C<DataGridView>("oko_dataGridView").Rows.Count);
                    Assert.Equal(1, app.C<DataGridView>("digi_dataGridView").Rows.Count);
                    Assert.Empty(ParameterTests.Diff(panel.Conf.configuration, Form(app).configuration));
                }
            });
        }

        [Fact]
        public void WriteSendsOnlyThePagesThatDifferAndReadsBackWhatWasWritten()
        {
            Ui.Run(() =>
            {
                using (Panel panel = new Panel())
                using (App app = new App())
                {
                    Connect(app, false, false);
                    app.C<NumericUpDown>("p001_numericUpDown").Value = 90;
                    app.C<NumericUpDown>("p705_numericUpDown").Value = 9;
                    // The expected write set is computed apart from the form. The script's pages
                    // go into a fresh configuration, and comparing it with the form's packed pages
                    // fills toWrite.
                    DownloadedConfiguration written = Form(app), device = new DownloadedConfiguration();
                    for (ushort n = 1; n <= 511; n++) device.AddPage(panel.Conf.pages[n].data, n);
                    device.CompareConfiguration(written);
                    int[] differ = device.toWrite.ToArray();
                    // Two changed parameters must touch between 2 and 20 of the 511 pages.
                    Assert.InRange(differ.Length, 2, 20);

                    Bar bar = new Bar(app);
                    // Yes answers the single Question_4 confirmation that comes before the write.
                    app.AnswerMessage(DialogResult.Yes);
                    Press(app, "Button_writeDevice");
                    Assert.True(app.Answered);
                    Assert.Equal(pl.Question_4, app.Messages.Single());
                    DownloadedConfiguration last = app.C<DownloadedConfiguration>("LastConfiguration");
                    Assert.True(Ui.Until(() => !last.NowWriting(), 5000));
                    Assert.True(panel.Has("panel: write: end"));
                    // The script must store exactly the differing pages, in the same order.
                    Assert.Equal(differ, panel.Stored());
                    Ui.Pump(100);
                    // During a write the bar reaches 511 and passes 256.
                    Assert.Equal(511, bar.Values.Max());
                    Assert.Contains(256, bar.Values);

                    // Defaults set p001 back to 60, so reading 90 afterwards proves the value came
                    // from the panel.
                    app.Call("Default_configuration", false);
                    Ui.Pump(100);
                    Assert.Equal(60, app.C<NumericUpDown>("p001_numericUpDown").Value);
                    Read(app);
                    Assert.Equal(90, app.C<NumericUpDown>("p001_numericUpDown").Value);
                    Assert.Empty(ParameterTests.Diff(written.configuration, Form(app).configuration));
                }
            });
        }

        [Fact]
        public void ReadTimesOutWithAMessageAndThreeUnansweredPingsDropTheLink()
        {
            Ui.Run(() =>
            {
                using (Panel panel = new Panel())
                using (App app = new App())
                {
                    Connect(app, false);
                    // USR1 mutes the script. The clock starts here, so the link drop is timed from
                    // when pings stop being answered.
                    panel.Signal("USR1");
                    Stopwatch clock = Stopwatch.StartNew();
                    Assert.True(panel.Has("panel muted"));
                    app.AnswerMessage(DialogResult.OK);
                    Press(app, "Button_readDevice");
                    Assert.True(Ui.Until(() => app.Answered, 5000));
                    // The read ends with one message, the Polish read-error text. Reading is off,
                    // the bar is at 0 and the link is still up.
                    Assert.Equal("Błąd odczytu danych", app.Messages.Single());
                    Assert.False(app.C<DownloadedConfiguration>("LastConfiguration").NowReading());
                    Assert.Equal(0, app.C<ProgressBar>("progressBar_info").Value);
                    Linked(app, true);

                    // Unanswered pings then drop the link within 20 seconds, and the time since
                    // muting must lie between 13.5 and 21 seconds.
                    Assert.True(Ui.Until(() => !app.C<Button>("Button_readDevice").Enabled, 20000));
                    Assert.InRange(clock.Elapsed.TotalSeconds, 13.5, 21);
                    Linked(app, false);
                    Assert.False(app.C<SerialDataLink>("MatibusSerialDataLink").IsConnected());
                }
            });
        }

        [Fact]
        public void GeneratesLocatorsForBothRisersOnlyWithTheSerialNumber()
        {
            Ui.Run(() =>
            {
                using (new Panel())
                using (App app = new App())
                {
                    DataGridView rows = app.C<DataGridView>("locators_dataGridView");
                    // Without a connection the generator refuses with info_locators_offline and
                    // adds no rows.
                    app.AnswerMessage(DialogResult.OK);
                    app.Click("button_generateDefaultLocators");
                    Assert.True(app.Answered);
                    Assert.Equal(pl.info_locators_offline, app.Messages.Last());
                    Assert.Equal(0, rows.Rows.Count);

                    Connect(app, false);
                    // These values give three addresses on riser 1 and two on riser 2.
                    app.C<NumericUpDown>("p704_numericUpDown").Value = 3;
                    app.C<NumericUpDown>("p705_numericUpDown").Value = 2;
                    // The Generator window is filled when it opens: riser 1 logical numbers from
                    // 10 with mains from 500, riser 2 logical numbers from 20. Then generate is
                    // pressed.
                    app.AnswerWindow("Generator", f =>
                    {
                        ((NumericUpDown)f.Controls.Find("numericUpDown_LU1_logical", true)[0]).Value = 10;
                        ((NumericUpDown)f.Controls.Find("numericUpDown_LU1_main", true)[0]).Value = 500;
                        ((NumericUpDown)f.Controls.Find("numericUpDown_LU2_logical", true)[0]).Value = 20;
                        ((Button)f.Controls.Find("button_generate", true)[0]).PerformClick();
                    });
                    app.AnswerMessage(DialogResult.Yes);
                    app.Click("button_generateDefaultLocators");
                    Assert.True(app.Answered);
                    Assert.Equal(pl.Question_1, app.Messages.Last());
                    // Logical and main numbers count up per address, and riser 2 has no main. Each
                    // code is Codes[logical - 1], so logical 10 gives Codes[9] = 7063 and logical
                    // 20 gives Codes[19] = 5283.
                    Assert.Equal(new[] { "1.1|10|500|7063", "1.2|11|501|1327", "1.3|12|502|7242", "2.1|20||5283", "2.2|21||8158" }, Cells(rows));
                }
            });
        }

        [Fact]
        public void GeneratesTwentyFiveLocatorsPerRiserAndTheGeneralCode()
        {
            Ui.Run(() =>
            {
                using (new Panel())
                using (App app = new App())
                {
                    Connect(app, false);
                    app.Form.GenerateDefault_25Locators();
                    DataGridView rows = app.C<DataGridView>("locators_dataGridView"), oko = app.C<DataGridView>("oko_dataGridView");
                    Assert.True(Ui.Until(() => oko.Rows.Count == 1, 2000));
                    // Row n gets riser 1 up to n = 25 and riser 2 after, physical (n - 1) % 25 +
                    // 1, local n and Codes[n - 1]. For n = 26 that is 2.1, local 26, code 2448.
                    Assert.Equal(Enumerable.Range(1, 50).Select(n => (n > 25 ? "2." : "1.") + ((n - 1) % 25 + 1) + "|" + n + "||" + Codes[n - 1]), Cells(rows));
                    // One general code for all panels, shown as panel 255 with both sides and
                    // stored as oko_adr 0xFFFF with code 1234.
                    Assert.Equal(new[] { "1|255|1234|" + pl.additional_and_main }, Cells(oko));
                    DownloadedConfiguration conf = Form(app);
                    Assert.Equal(new[] { 0xFFFF, 1234 }, new int[] { conf.configuration.oko_adr[0], conf.configuration.oko_dat[0] });
                }
            });
        }

        /// <summary>The open codes of logical codes 1..50 for the stand-in's serial number 4711.</summary>
        private static readonly string[] Codes = ("7702 7823 3321 1684 5518 9950 9361 5148 4218 7063 1327 7242 3887 2599 8235 2145 4034 " +
            "6791 6480 5283 8158 5831 4850 6733 7193 2448 7416 6074 0790 2786 1764 0751 0704 6025 0490 9985 9741 3941 4233 1821 2224 " +
            "6067 7202 0898 1553 8436 2576 0230 9785 4790").Split(' ');

        private static IEnumerable<string> Cells(DataGridView grid)
        {
            // Cells are joined by "|", and string.Join prints a null value as nothing, which is
            // how an empty main shows as "||".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
        }
    }
}

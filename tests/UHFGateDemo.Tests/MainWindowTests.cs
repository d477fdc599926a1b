/*
 * Tests the main window on its own: the connect dialog, which toolbar buttons are enabled,
 * scanning, and the device commands on the toolbar. Messages queued with GateStandIn.Messages are
 * handed out while scanning; Scan runs until the gate's log shows an empty poll and then stops.
 * Results are read from the grid's first seven cells, named text controls, the status bar's first
 * panel and the GateStandIn log after a mark. Dispose stops any scan that is still running before
 * it disconnects.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UHFGateDemo.Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly MainForm main = new MainForm();
        /// <summary>
        /// The grid is looked up once after the window is shown and is reused by Row and the
        /// assertions.
        /// </summary>
        readonly DataGridView grid;

        public MainWindowTests()
        {
            main.Show();
            Application.DoEvents();
            grid = Ui.Get<DataGridView>(main, "dataGridView1");
        }

        public void Dispose()
        {
            // A test may fail while scanning; stopping first and waiting for btStop to turn off
            // ends the scan before the disconnect click.
            if (Enabled("btStop"))
            {
                Ui.Click(main, "btStop");
                Ui.WaitFor(() => !Enabled("btStop"));
            }
            Ui.Click(main, "btDisConnect");
            main.Close();
            main.Dispose();
        }

        bool Enabled(string button)
        {
            return Ui.Get<ToolStripButton>(main, button).Enabled;
        }

        string[] EnabledButtons()
        {
            string[] buttons = { "btConnect", "btDisConnect", "btConfig", "btStart", "btStop", "btLoaddefault", "btRestart" };
            // Keeps the fixed list's order, so the assertions compare the enabled buttons in
            // exactly this order.
            return buttons.Where(Enabled).ToArray();
        }

        string Text(string control)
        {
            return Ui.Get<Control>(main, control).Text;
        }

        string Status()
        {
            return Ui.Get<StatusBar>(main, "StatusBar1").Panels[0].Text;
        }

        void ConnectNetwork(string ip)
        {
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Ui.Get<RadioButton>(dialog, "rbNetwork").Checked = true;
                Ui.Get<TextBox>(dialog, "txtIp").Text = ip;
                Ui.Click(dialog, "btOK");
            });
        }

        void ConnectSerial()
        {
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Ui.Get<RadioButton>(dialog, "rbSerial").Checked = true;
                Ui.Get<TextBox>(dialog, "txtComPort").Text = "1";
                Ui.Click(dialog, "btOK");
            });
        }

        /// <summary>Scans until the gate has handed out every message, then stops.</summary>
        void Scan()
        {
            int mark = GateStandIn.Mark();
            Ui.Click(main, "btStart");
            // An empty poll, with messages=0, means every queued message has been handed out.
            Ui.WaitFor(() => GateStandIn.Log(mark).Any(line => line.Contains("GetChannelAdvMessage") && line.Contains("messages=0")));
            Application.DoEvents();
            // Pumping messages before and after a short pause lets grid and counter updates from
            // the last poll reach the controls before Stop is clicked.
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();
            Ui.Click(main, "btStop");
            // btStart enabled again marks that scanning has fully stopped.
            Ui.WaitFor(() => Enabled("btStart"));
        }

        /// <summary>Answers the confirmation box that the next click opens.</summary>
        void Confirm(string button, string answer)
        {
            // The confirmation box is picked out by its type name, and then the button whose
            // caption equals the answer is clicked.
            Ui.Dialog(() => Ui.Click(main, button), form => form.GetType().Name == "MessageBoxForm",
                box => box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick());
        }

        string Row(int row)
        {
            // Convert.ToString turns empty cells into "", so a row with missing values reads as
            // consecutive bars.
            return string.Join("|", Enumerable.Range(0, 7).Select(c => Convert.ToString(grid.Rows[row].Cells[c].Value)));
        }

        [Fact]
        public void StartShowsTheEnglishWindowWithOnlyConnectEnabled()
        {
            Assert.Equal("UHFGate DS902 Demo", main.Text);
            Assert.Equal(new[] { "No.", "EPC/TID", "RSSI", "Phase", "Frequency", "Antenna No.", "Count", "Time" },
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("Disconnect", Ui.Get<ToolStripButton>(main, "btDisConnect").Text);
            Assert.Equal("Tag Count:", Text("lbNum"));
            Assert.Equal("On-site:", Text("label4"));
            Assert.Equal(new[] { "btConnect" }, EnabledButtons());
        }

        [Fact]
        public void ConnectDialogRefusesAnEmptyFieldThenWritesTheChoice()
        {
            // mType is reset to 0 first, so reading 1 afterwards proves the network choice wrote
            // it.
            MainForm.man.mType = 0;
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Assert.Equal("6000", Ui.Get<TextBox>(dialog, "txtNetPort").Text);
                Ui.Get<RadioButton>(dialog, "rbNetwork").Checked = true;
                Ui.Get<TextBox>(dialog, "txtIp").Text = "";
                Ui.Click(dialog, "btOK");
                // An empty IP keeps the dialog open and shows a message instead of closing.
                Assert.True(dialog.Visible);
                Assert.NotEqual("", Ui.Get<Label>(dialog, "lbMessage").Text);

                Ui.Get<TextBox>(dialog, "txtIp").Text = "127.0.0.1";
                Ui.Get<TextBox>(dialog, "txtNetPort").Text = "6001";
                Ui.Click(dialog, "btOK");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            });
            Assert.Equal(1, MainForm.man.mType);
            Assert.Equal("127.0.0.1", MainForm.man.ipAddr);
            Assert.Equal(6001, MainForm.man.tPort);
            Ui.Click(main, "btDisConnect");

            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Ui.Get<RadioButton>(dialog, "rbSerial").Checked = true;
                Ui.Get<TextBox>(dialog, "txtComPort").Text = "3";
                // The baud combo's index, 3, is stored as the baud setting, not a rate.
                Ui.Get<ComboBox>(dialog, "cbbBaud").SelectedIndex = 3;
                Ui.Click(dialog, "btOK");
            });
            Assert.Equal(0, MainForm.man.mType);
            Assert.Equal(3, MainForm.man.Port);
            Assert.Equal(3, MainForm.man.BaudRate);
        }

        [Fact]
        public void ConnectReadsTheWorkModeAndVersionAndEnablesTheButtons()
        {
            ConnectNetwork("127.0.0.1");
            Assert.Equal(new[] { "btDisConnect", "btConfig", "btStart", "btLoaddefault", "btRestart" }, EnabledButtons());
            Assert.Equal("版本:2-01.00-00000001 1.2", Text("lbVersion"));
            // The work mode is changed straight through Manager. The next connect reads it, and
            // the grid's column 6 header follows.
            Assert.Equal(0, MainForm.man.SetWorkMode(1));
            Ui.Click(main, "btDisConnect");

            ConnectSerial();
            Assert.Equal("Alarm Status", grid.Columns[6].HeaderText);
            Assert.Equal(0, MainForm.man.SetWorkMode(0));
            Ui.Click(main, "btDisConnect");

            ConnectSerial();
            Assert.Equal("Count", grid.Columns[6].HeaderText);
            Assert.EndsWith("Operation successful", Status());
        }

        [Fact]
        public void ARefusedOpenOrACancelledDialogLeavesTheWindowAsItWas()
        {
            // Opening this address fails, so only Connect stays enabled and the status reports the
            // error.
            ConnectNetwork("192.0.2.1");
            Assert.Equal(new[] { "btConnect" }, EnabledButtons());
            Assert.EndsWith("Communication error", Status());

            // Cancelling the connect dialog must leave the buttons as they were.
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog => Ui.Click(dialog, "btCancel"));
            Assert.Equal(new[] { "btConnect" }, EnabledButtons());
        }

        [Fact]
        public void ScanningShowsEachKindOfMessage()
        {
            // Each string is one message whose first field is its type. The last of the three
            // per-tag fields of a type-09 message is the only one that differs between its two
            // messages.
            GateStandIn.Messages(
                "01 0F0A1E2D01F4 02 04 E2001111 04 E2002222",
                "05 0F0A1E2D01F4 01 04 E2003333 C8",
                "07 0F0A1E2D01F4 01 04 E2004444 C8 04000000 0DC2A8",
                "09 0F0A1E2D01F4 01 04 E2001111 B0 04000000 0DC2A8 02",
                "09 0F0A1E2D01F4 01 04 E2001111 B0 04000000 0DC2A8 00",
                "02 0F0A1E2D01F5 02 04 E2005555",
                "0A 0F0A1E2D01F5 01",
                "03 0F0A1E2D01F6 01 00000005 00000003 00000002",
                "04 0F0A1E2D01F7 01 00",
                "04 0F0A1E2D01F7 02 01");
            ConnectSerial();
            Scan();

            // Messages that repeat an EPC update that tag's existing row instead of adding one, so
            // row 0 ends with count 3.
            Assert.Equal("1|E2 00 11 11 |176|89.999|901800|3,1|3", Row(0));
            Assert.Equal("2|E2 00 22 22 |||||1", Row(1));
            Assert.Equal("3|E2 00 33 33 |200||||1", Row(2));
            Assert.Equal("4|E2 00 44 44 |200|89.999|901800||1", Row(3));
            Assert.Equal("5|E2 00 55 55 |||||Simulated EAS Alarm", Row(4));
            Assert.Equal("6|None|||||Standard EAS Alarm (NXP)", Row(5));
            Assert.Equal("4", Text("txtNum"));
            Assert.Equal(new[] { "5", "3", "2", "Exiting" }, new[] { "txtIn", "txtOut", "txtOnline", "txtStatus" }.Select(Text));
            // The infrared indicators use the red and gray images; their corner pixel tells which
            // one is shown.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ((Bitmap)Ui.Get<PictureBox>(main, "pic_ir2").BackgroundImage).GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), ((Bitmap)Ui.Get<PictureBox>(main, "pic_ir3").BackgroundImage).GetPixel(0, 0).ToArgb());
            Assert.Equal(new[] { "btDisConnect", "btConfig", "btStart", "btLoaddefault", "btRestart" }, EnabledButtons());
        }

        [Fact]
        public void PhaseKeepsItsPointUnderACommaCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma, so this checks that the phase cell still shows
            // "89.999".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                GateStandIn.Messages("09 0F0A1E2D01F4 01 04 E2001111 B0 04000000 0DC2A8 02");
                ConnectSerial();
                Scan();
                Assert.Equal("1|E2 00 11 11 |176|89.999|901800|3|1", Row(0));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EveryBatchIsAcknowledgedWhenTheTransferSettingAsks()
        {
            GateStandIn.Messages("01 0F0A1E2D01F4 01 04 E2001111");
            ConnectSerial();
            // The second argument 1 turns on acknowledgement; the single non-empty poll must be
            // followed by exactly one Acknowledge.
            Assert.Equal(0, MainForm.man.SetMsgTran(1, 1));
            int mark = GateStandIn.Mark();
            Scan();
            string[] log = GateStandIn.Log(mark);
            Assert.Equal(1, log.Count(line => line.StartsWith("GetChannelAdvMessage") && !line.Contains("messages=0")));
            Assert.Equal(1, log.Count(line => line.StartsWith("Acknowledge")));

            GateStandIn.Messages("01 0F0A1E2D01F4 01 04 E2001111");
            // With the second argument 0, the same scan must send no Acknowledge.
            Assert.Equal(0, MainForm.man.SetMsgTran(1, 0));
            mark = GateStandIn.Mark();
            Scan();
            Assert.DoesNotContain(GateStandIn.Log(mark), line => line.StartsWith("Acknowledge"));
        }

        [Fact]
        public void ATruncatedInventoryKeepsTheTagsBeforeItAndAnUnknownTypeIsIgnored()
        {
            // The 0B type is not handled, and the third tag in the inventory claims 4 bytes but
            // has only 2.
            GateStandIn.Messages(
                "0B 0F0A1E2D01F4 01 04 E2009999",
                "01 0F0A1E2D01F4 03 04 E2001111 04 E2002222 04 E200");
            ConnectSerial();
            Scan();
            // Only the two complete tags make rows; the truncated tag and the unknown message add
            // none.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("E2 00 22 22 ", grid.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void ClearDisplayResetsTheGridAndCounters()
        {
            GateStandIn.Messages("01 0F0A1E2D01F4 01 04 E2001111", "03 0F0A1E2D01F6 00 00000005 00000003 00000002");
            ConnectSerial();
            Scan();
            Ui.Click(main, "btrefresh");
            Assert.Equal(0, grid.Rows.Count);
            // Clearing resets the counters and time, and empties the status text.
            Assert.Equal(new[] { "0", "00:00:00", "0", "0", "0", "" },
                new[] { "txtNum", "txtTime", "txtIn", "txtOut", "txtOnline", "txtStatus" }.Select(Text));
        }

        [Fact]
        public void RestoreFactorySettingsAfterConfirmingForgetsTheParameters()
        {
            ConnectSerial();
            byte filter = 0;
            Assert.Equal(0, MainForm.man.SetFilterTime(7));
            // Cancel must leave the filter time of 7 in place, and OK must reset it to 0.
            Confirm("btLoaddefault", "Cancel");
            MainForm.man.GetFilterTime(ref filter);
            Assert.Equal(7, filter);

            Confirm("btLoaddefault", "OK");
            MainForm.man.GetFilterTime(ref filter);
            Assert.Equal(0, filter);
            Assert.EndsWith("Restore Factory Settings: Operation successful", Status());
        }

        [Fact]
        public void RestartDeviceAfterConfirming()
        {
            ConnectSerial();
            int mark = GateStandIn.Mark();
            Confirm("btRestart", "OK");
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("ControllerRestart"));
            Assert.EndsWith("Restart Device: Operation successful", Status());
        }

        [Fact]
        public void FirmwareReachesTheGateWhole()
        {
            byte[] firmware = new byte[1000];
            // A fixed seed keeps the firmware bytes the same on every run.
            new Random(1).NextBytes(firmware);
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, firmware);
            // FNV-1a over the file bytes, with the standard 32-bit offset basis and prime. The
            // gate's log line must report the same checksum, which proves all 1000 bytes arrived
            // in order.
            uint hash = 2166136261;
            foreach (byte b in firmware)
                hash = (hash ^ b) * 16777619;

            ConnectSerial();
            int mark = GateStandIn.Mark();
            Ui.Dialog<updateForm>(() => Ui.Click(main, "btUpdate"), update =>
            {
                Ui.Get<TextBox>(update, "txtFile").Text = path;
                Ui.Click(update, "btUpgrade");
                Assert.Equal("Upgrade successful: 1000 bytes", Ui.Get<Label>(update, "lbResult").Text);
            });
            // The last log line reports length, checksum and the gate's result code, 0x00.
            Assert.EndsWith(string.Format("firmware length=1000 checksum=0x{0:X8} -> 0x00", hash), GateStandIn.Log(mark).Last());
        }

        [Fact]
        public void DisconnectClosesThePortAndLaterCallsAreRefused()
        {
            GateStandIn.Messages("01 0F0A1E2D01F4 01 04 E2001111");
            ConnectNetwork("127.0.0.1");
            Scan();
            int mark = GateStandIn.Mark();
            Ui.Click(main, "btDisConnect");
            // Disconnecting must close the network port with result 0x00, enable only Connect and
            // empty the grid.
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("CloseNetPort") && line.EndsWith("0x00"));
            Assert.Equal(new[] { "btConnect" }, EnabledButtons());
            Assert.Equal(0, grid.Rows.Count);
            byte mode = 0;
            // After disconnecting, a Manager call returns 0x37 instead of 0.
            Assert.Equal(0x37, MainForm.man.GetWorkMode(ref mode));
        }
    }
}

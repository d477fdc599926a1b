/*
 * Tests the controller command dialog end to end, from the main window's controls to the gate and
 * back. The constructor connects over serial port 1 before every test, and Dispose disconnects
 * afterwards. Each test types or checks values, clicks a set button, and then clicks the matching
 * get button in a later opening of the dialog. Assertions read the controls, the status bar's
 * first panel, or the command lines GateStandIn.Log returns after a GateStandIn.Mark taken
 * earlier. MainForm.man is static and is also called directly, so tests that change the work mode
 * or controller address set them back before they end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace UHFGateDemo.Tests
{
    /// <summary>
    /// The controller command dialog as the main window opens it, connected to the gate stand-in.
    /// Each group is set in one opening of the dialog and read back in a fresh one.
    /// </summary>
    public class ConfigDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own MainForm
        /// and its own connection.
        /// </summary>
        readonly MainForm main = new MainForm();

        public ConfigDialogTests()
        {
            // The window is shown and pending messages are pumped so that it has finished loading
            // before any toolbar button is clicked.
            main.Show();
            Application.DoEvents();
            // Every test assumes this serial connection on port "1" is already open when its body
            // starts.
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Ui.Get<RadioButton>(dialog, "rbSerial").Checked = true;
                Ui.Get<TextBox>(dialog, "txtComPort").Text = "1";
                Ui.Click(dialog, "btOK");
            });
        }

        public void Dispose()
        {
            // Disconnecting before the window closes leaves the connection closed, so the next
            // test's constructor can open it again.
            Ui.Click(main, "btDisConnect");
            main.Close();
            main.Dispose();
        }

        void WithConfig(Action<ConfigForm> act)
        {
            // Each call is a separate opening of ConfigForm from the main window's btConfig
            // button, so a value seen in a later call has to come from the gate and not from a
            // control left as it was.
            Ui.Dialog<ConfigForm>(() => Ui.Click(main, "btConfig"), act);
        }

        static T Get<T>(Form form, string name)
        {
            return Ui.Get<T>(form, name);
        }

        static void Check(Form form, string name, bool value)
        {
            Get<CheckBox>(form, name).Checked = value;
        }

        static void Type(Form form, string name, string text)
        {
            Get<TextBox>(form, name).Text = text;
        }

        static string[] Texts(Form form, params string[] names)
        {
            // Uses each control's Text, so a ComboBox gives its shown item text, such as "S2", and
            // a NumericUpDown gives its number as text.
            return names.Select(name => Get<Control>(form, name).Text).ToArray();
        }

        static string Status(Form form)
        {
            return Get<StatusBar>(form, "StatusBar1").Panels[0].Text;
        }

        /// <summary>The status line a command leaves: its button's caption and the result.</summary>
        static void Logged(Form form, string button, string result = "操作成功")
        {
            // Only the end of the status line is compared, so whatever comes before the caption is
            // ignored. The button's current caption is used rather than its name, so renaming a
            // button's text changes what is expected here.
            Assert.EndsWith(" " + Get<Button>(form, button).Text + ": " + result, Status(form));
        }

        [Fact]
        public void WorkModeClearsTheBufferRelabelsTheGridAndReadsBack()
        {
            // The mark is taken before the dialog opens so that the buffer-clear command sent
            // while setting the mode falls inside the log window checked below.
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                // Index 1 is the mode under which the main grid's column 6 is headed "Alarm
                // Status", as the assertions below show.
                Get<ComboBox>(config, "com_mode").SelectedIndex = 1;
                Ui.Click(config, "bt_ModeSet");
                Logged(config, "bt_ModeSet");
            });
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("ClearBuffer"));
            Assert.Equal("Alarm Status", Ui.Get<DataGridView>(main, "dataGridView1").Columns[6].HeaderText);
            WithConfig(config =>
            {
                // The combo is first moved to 0 so that reading 1 after bt_ModeGet proves the
                // value came back from the gate.
                Get<ComboBox>(config, "com_mode").SelectedIndex = 0;
                Ui.Click(config, "bt_ModeGet");
                Assert.Equal(1, Get<ComboBox>(config, "com_mode").SelectedIndex);
                // Mode 0 is set again so the gate and later tests see the default mode; the header
                // check at the end depends on it.
                Get<ComboBox>(config, "com_mode").SelectedIndex = 0;
                Ui.Click(config, "bt_ModeSet");
            });
            // Under mode 0 the grid goes back to its eight default headers, with "Count" in column
            // 6.
            Assert.Equal(new[] { "No.", "EPC/TID", "RSSI", "Phase", "Frequency", "Antenna No.", "Count", "Time" },
                Ui.Get<DataGridView>(main, "dataGridView1").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        [Fact]
        public void ControllerAddressIsTypedInHexAndLaterCommandsGoToIt()
        {
            WithConfig(config =>
            {
                TextBox address = Get<TextBox>(config, "TextNewConAddr");
                // OnKeyPress is protected, so it is called through reflection. A key counts as
                // rejected when the handler sets Handled to true.
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                // Hex digits such as 'a' and '7' are let through, while 'g' and space are refused.
                Assert.Equal(new[] { false, false, true, true },
                    new[] { 'a', '7', 'g', ' ' }.Select(key =>
                    {
                        KeyPressEventArgs press = new KeyPressEventArgs(key);
                        keyPress.Invoke(address, new object[] { press });
                        return press.Handled;
                    }));

                // "0A" is hex for address 10.
                address.Text = "0A";
                int mark = GateStandIn.Mark();
                Ui.Click(config, "SetControAddr");
                Ui.Click(config, "ControAddr");
                // The address reads back in lower case, "0a", so the comparison is exact on case.
                Assert.Equal("0a", Get<TextBox>(config, "TextCulConAddr").Text);
                // The set command is still sent to the old address 0x01. The next command goes to
                // 0x0A, so Manager switches its address after a successful set.
                Assert.StartsWith("ConfigureController(addr=0x01, id=1, len=1, data=0A)", GateStandIn.Log(mark)[0]);
                Assert.StartsWith("GetControllerConfig(addr=0x0A, id=1)", GateStandIn.Log(mark)[1]);

                // Address 01 is restored because MainForm.man is static; leaving 0x0A would send
                // later tests' commands to the wrong controller.
                address.Text = "01";
                Ui.Click(config, "SetControAddr");
                Logged(config, "SetControAddr");
            });
            // Checked after the dialog closes to confirm the restore reached the shared Manager.
            Assert.Equal(1, MainForm.man.ComAddr);
        }

        [Fact]
        public void PersonDirectionAndInfraredTriggerReadBack()
        {
            WithConfig(config =>
            {
                Get<RadioButton>(config, "rb_L").Checked = true;
                Get<RadioButton>(config, "rb_irenable").Checked = true;
                Get<NumericUpDown>(config, "num_irdelay").Value = 30;
                Ui.Click(config, "btSetIR");
                Ui.Click(config, "btSetIrDelay");
                Logged(config, "btSetIrDelay");
            });
            WithConfig(config =>
            {
                // Both radio pairs are moved to the opposite choice before reading, so the passing
                // asserts prove that the gets overwrote them.
                Get<RadioButton>(config, "rb_r").Checked = true;
                Get<RadioButton>(config, "rb_irdisable").Checked = true;
                Ui.Click(config, "btGetIR");
                Ui.Click(config, "btGetIrDelay");
                Assert.True(Get<RadioButton>(config, "rb_L").Checked);
                Assert.True(Get<RadioButton>(config, "rb_irenable").Checked);
                Assert.Equal(30, Get<NumericUpDown>(config, "num_irdelay").Value);
                Logged(config, "btGetIrDelay");
            });
        }

        [Fact]
        public void CustomAlarmRuleTakesTheBitEditorsBitsToTheGate()
        {
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                Get<RadioButton>(config, "radioButton_AFI").Checked = true;
                Get<RadioButton>(config, "rb_custom").Checked = true;
                Ui.Dialog<BinaryForm>(() => Ui.Click(config, "btBinary"), bits =>
                {
                    // Two bytes give two rows in each bit grid. In each row, cell 1 is the high
                    // bit and cell 8 is the low bit.
                    Get<NumericUpDown>(bits, "numBytes").Value = 2;
                    DataGridView mask = Get<DataGridView>(bits, "dgvMaskEn");
                    mask.Rows[0].Cells[1].Value = true;
                    mask.Rows[1].Cells[8].Value = true;
                    Get<DataGridView>(bits, "dgvAlarm").Rows[0].Cells[8].Value = true;
                    Ui.Click(bits, "btOK");
                });
                // Worked example: mask row 0 cell 1 gives 0x80 and row 1 cell 8 gives 0x01, so the
                // text is "80 01 ". Alarm row 0 cell 8 gives 0x01 and row 1 is empty, so the text
                // is "01 00 ". Each byte is followed by a space.
                Assert.Equal(new[] { "80 01 ", "01 00 " }, Texts(config, "textMaskEn", "txtAlarmBit"));
                Type(config, "txtMinlen", "4");
                Type(config, "txtMaxlen", "12");
                Ui.Click(config, "btSetEAS");
                Logged(config, "btSetEAS");
            });
            // The rule goes out as two configuration commands. Id 3 carries two bytes, and id 5
            // carries a 128-byte payload that starts with the mask bytes.
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("ConfigureController(addr=0x01, id=3, len=2, data=01 03)"));
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("ConfigureController(addr=0x01, id=5, len=128, data=80 01 00"));
            WithConfig(config =>
            {
                Ui.Click(config, "btGetEAS");
                Assert.True(Get<RadioButton>(config, "radioButton_AFI").Checked);
                Assert.True(Get<RadioButton>(config, "rb_custom").Checked);
                Assert.Equal(new[] { "4", "12" }, Texts(config, "txtMinlen", "txtMaxlen"));
                // The read-back text holds more bytes than the two entered, padded with zeros, so
                // only its start is compared.
                Assert.StartsWith("80 01 00 00 ", Get<TextBox>(config, "textMaskEn").Text);
                Assert.StartsWith("01 00 00 00 ", Get<TextBox>(config, "txtAlarmBit").Text);
            });
        }

        [Fact]
        public void ActionEnablesAndEachEventsActionsReadBack()
        {
            string[] values = { "nums_bzon", "nums_bzoff", "nums_bzcount", "nums_bzvol", "nums_ledon", "nums_ledoff", "nums_ledcount", "nums_relay1", "nums_relay2", "nums_beep" };
            // The EAS and person-leave actions are seeded straight through Manager, so reading
            // them in the dialog has known values without opening their editors.
            Assert.Equal(0, MainForm.man.SetAlarmEventAction(1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1));
            // The only 0 here, the fifth argument, is what makes the leave row's chk_led read
            // False below; the other ten values all read back as 2.
            Assert.Equal(0, MainForm.man.SetPersionLeaveEventAction(2, 2, 2, 2, 0, 2, 2, 2, 2, 2, 2));
            WithConfig(config =>
            {
                Check(config, "check_acteas", false);
                Check(config, "check_actonline", true);
                Check(config, "check_actoffline", true);
                Ui.Click(config, "btSetAction");
                Ui.Dialog<ActionForm>(() => Ui.Click(config, "btAction_onLine"), action =>
                {
                    for (int i = 0; i < values.Length; i++)
                        Get<NumericUpDown>(action, values[i]).Value = 10 + i;
                    Check(action, "chk_led", true);
                    Ui.Click(action, "btSet");
                    Logged(action, "btSet");
                });
            });
            WithConfig(config =>
            {
                Ui.Click(config, "btGetAction");
                Assert.Equal(new[] { false, true, true }, new[] { "check_acteas", "check_actonline", "check_actoffline" }.Select(name => Get<CheckBox>(config, name).Checked));
                // Each row starts with the ActionForm's title, which differs per event. It is
                // followed by the ten numeric fields and then chk_led's state.
                string[][] expected = {
                    new[] { "人员进入动作", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "True" },
                    new[] { "EAS报警动作", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "True" },
                    new[] { "人员离开动作", "2", "2", "2", "2", "2", "2", "2", "2", "2", "2", "False" } };
                // The buttons are in the same order as the expected rows: person entry, EAS,
                // person leave.
                string[] buttons = { "btAction_onLine", "btAction_EAS", "btAction_offLine" };
                for (int i = 0; i < 3; i++)
                {
                    Ui.Dialog<ActionForm>(() => Ui.Click(config, buttons[i]), action =>
                    {
                        Ui.Click(action, "btGet");
                        Assert.Equal(expected[i], new[] { action.Text }.Concat(Texts(action, values))
                            .Concat(new[] { Get<CheckBox>(action, "chk_led").Checked.ToString() }));
                    });
                }
            });
        }

        [Fact]
        public void MessageEnablesAndTransferReadBack()
        {
            WithConfig(config =>
            {
                Check(config, "chk_persion", true);
                Check(config, "chk_ir", false);
                Check(config, "chk_noalarm", true);
                Get<RadioButton>(config, "rb_cmd").Checked = true;
                Check(config, "chk_ack", true);
                Ui.Click(config, "btSetmsgEn");
                Ui.Click(config, "btSetmsgTranType");
            });
            WithConfig(config =>
            {
                // chk_ir and the transfer radio are flipped before reading, so the asserts show
                // the gets restored the stored values.
                Check(config, "chk_ir", true);
                Get<RadioButton>(config, "rb_auto").Checked = true;
                Ui.Click(config, "btGetmsgEn");
                Ui.Click(config, "btGetmsgTranType");
                Assert.Equal(new[] { true, false, true, true }, new[] { "chk_persion", "chk_ir", "chk_noalarm", "chk_ack" }.Select(name => Get<CheckBox>(config, name).Checked));
                Assert.True(Get<RadioButton>(config, "rb_cmd").Checked);
                Logged(config, "btGetmsgTranType");
            });
        }

        [Fact]
        public void InventorySettingsReadBack()
        {
            WithConfig(config =>
            {
                Get<RadioButton>(config, "rb_tid").Checked = true;
                Get<ComboBox>(config, "com_qvalue").SelectedIndex = 7;
                Get<ComboBox>(config, "com_session").SelectedIndex = 2;
                Type(config, "txtTidAddr", "2");
                Type(config, "txtTidLen", "6");
                Get<NumericUpDown>(config, "num_filterTime").Value = 9;
                foreach (string button in new[] { "btSetIvtType", "btSetIvtParam", "btSetTidParam", "btSetFilterTime" })
                    Ui.Click(config, button);
            });
            WithConfig(config =>
            {
                foreach (string button in new[] { "btGetIvtType", "btGetIvtParam", "btGetTidParam", "btGetFilterTime" })
                    Ui.Click(config, button);
                Assert.True(Get<RadioButton>(config, "rb_tid").Checked);
                // Combos are read by shown text: q-value index 7 shows "7", and session index 2
                // shows "S2".
                Assert.Equal(new[] { "7", "S2", "2", "6", "9" }, Texts(config, "com_qvalue", "com_session", "txtTidAddr", "txtTidLen", "num_filterTime"));
                Logged(config, "btGetFilterTime");
            });
        }

        [Fact]
        public void MaskRegionAndPowerReadBack()
        {
            string[] powers = { "txtPower1", "txtPower2", "txtPower3", "txtPower4", "txtPower5", "txtPower6", "txtPower7", "txtPower8" };
            WithConfig(config =>
            {
                Check(config, "chk_masken", true);
                Get<RadioButton>(config, "RBM_TID").Checked = true;
                Type(config, "txt_Maddr", "300");
                Type(config, "txt_Mlen", "16");
                Type(config, "txt_Mdata", "12 34");
                Get<RadioButton>(config, "radioButton_band3").Checked = true;
                // The maximum and minimum frequency combos are checked back by index, not by text.
                Get<ComboBox>(config, "ComboBox_dmaxfre").SelectedIndex = 10;
                Get<ComboBox>(config, "ComboBox_dminfre").SelectedIndex = 2;
                for (int i = 0; i < 8; i++)
                    Type(config, powers[i], (20 + i).ToString());
                foreach (string button in new[] { "btSetMask", "btSetWork", "btSetPower" })
                    Ui.Click(config, button);
            });
            WithConfig(config =>
            {
                foreach (string button in new[] { "btGetMask", "btGetWork", "btGetPower" })
                    Ui.Click(config, button);
                Assert.True(Get<CheckBox>(config, "chk_masken").Checked);
                Assert.True(Get<RadioButton>(config, "RBM_TID").Checked);
                Assert.Equal(new[] { "300", "16" }, Texts(config, "txt_Maddr", "txt_Mlen"));
                // Mask data comes back zero-padded past the two bytes typed, so only its start is
                // compared.
                Assert.StartsWith("12 34 00 ", Get<TextBox>(config, "txt_Mdata").Text);
                Assert.True(Get<RadioButton>(config, "radioButton_band3").Checked);
                Assert.Equal(new[] { 10, 2 }, new[] { "ComboBox_dmaxfre", "ComboBox_dminfre" }.Select(name => Get<ComboBox>(config, name).SelectedIndex));
                Assert.Equal(Enumerable.Range(20, 8).Select(p => p.ToString()), Texts(config, powers));
                Logged(config, "btGetPower");
            });
        }

        [Fact]
        public void AntennasReturnLossRssiAndModuleVersions()
        {
            WithConfig(config =>
            {
                for (int ant = 1; ant <= 8; ant++)
                    Check(config, "chk_ant" + ant, ant == 1 || ant == 3 || ant == 8);
                Get<ComboBox>(config, "com_phase").SelectedIndex = 2;
                Ui.Click(config, "btSetAntenna");
                Ui.Click(config, "btSetRssiAndPhase");
            });
            WithConfig(config =>
            {
                Ui.Click(config, "btGetAntenna");
                Assert.Equal(new[] { 1, 3, 8 }, Enumerable.Range(1, 8).Where(ant => Get<CheckBox>(config, "chk_ant" + ant).Checked));
                Ui.Click(config, "btGetRssiAndPhase");
                Assert.Equal(2, Get<ComboBox>(config, "com_phase").SelectedIndex);
                Ui.Click(config, "btGetReturnloss");
                // The return-loss values 10 to 17 for antennas 1 to 8 are not set by this test;
                // they are what the gate reports.
                Assert.Equal(Enumerable.Range(10, 8).Select(loss => loss.ToString()), Texts(config, Enumerable.Range(1, 8).Select(ant => "txtloss" + ant).ToArray()));
                Logged(config, "btGetReturnloss");
                Ui.Click(config, "btGetRfidVersion");
                // Both RF modules are expected to report the same type and version string.
                Assert.Equal(new[] { "类型:01——版本：01.00", "类型:01——版本：01.00" }, Texts(config, "txt_rf1", "txt_rf2"));
            });
        }

        [Fact]
        public void NetworkSettingsReadBack()
        {
            WithConfig(config =>
            {
                // The address fields are typed while static is selected, and then DHCP is chosen.
                // The read-back expects DHCP with the typed addresses still stored.
                Get<RadioButton>(config, "rb_static").Checked = true;
                Type(config, "txtIpaddr", "10.1.2.3");
                Type(config, "txtSubnet", "255.255.0.0");
                Type(config, "txtGateway", "10.1.0.1");
                Get<RadioButton>(config, "rb_dhcp").Checked = true;
                Type(config, "txtSvrIp", "10.1.0.9");
                Type(config, "txtSvrPort", "6000");
                Type(config, "txtLoclPort", "7001");
                Get<ComboBox>(config, "com_contype").SelectedIndex = 1;
                Type(config, "txtTimeout", "300");
                Get<ComboBox>(config, "cbb_Reconnect").SelectedIndex = 1;
                foreach (string button in new[] { "btSetIp", "btSetconnect", "btSetTimeout" })
                    Ui.Click(config, button);
            });
            WithConfig(config =>
            {
                foreach (string button in new[] { "btGetIp", "btGetTimeout", "btGetMac", "btGetconnect" })
                    Ui.Click(config, button);
                Assert.True(Get<RadioButton>(config, "rb_dhcp").Checked);
                // The connection type and reconnect combos are compared by their shown item text
                // for index 1.
                Assert.Equal(new[] { "10.1.2.3", "255.255.0.0", "10.1.0.1", "10.1.0.9", "6000", "7001", "客户端", "300", "有数据连接" },
                    Texts(config, "txtIpaddr", "txtSubnet", "txtGateway", "txtSvrIp", "txtSvrPort", "txtLoclPort", "com_contype", "txtTimeout", "cbb_Reconnect"));
                Assert.Equal(new[] { "2", "0", "0", "0", "0", "1" }, Texts(config, "txtMac1", "txtMac2", "txtMac3", "txtMac4", "txtMac5", "txtMac6"));
                Logged(config, "btGetconnect");
            });
        }

        [Fact]
        public void ClockAndCountersReadBackAndClear()
        {
            string[] clock = { "Text_year", "Text_month", "Text_day", "Text_hour", "Text_min", "Text_sec" };
            string[] counters = { "txtOnline", "txtIncount", "txtOutcount", "txtAlarmcount" };
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                // "1A" is not a decimal hour, so the first set is refused.
                string[] time = { "26", "12", "16", "1A", "30", "45" };
                for (int i = 0; i < 6; i++)
                    Type(config, clock[i], time[i]);
                Ui.Click(config, "btSetCLock");
                // The refusal is reported in the status line with the range-error text instead of
                // the default result.
                Logged(config, "btSetCLock", "操作数范围错误");
                // A refused clock value must not produce any SetClock command at the gate.
                Assert.DoesNotContain(GateStandIn.Log(mark), line => line.StartsWith("SetClock"));
                // With the hour corrected to 10, the same button goes through.
                Type(config, "Text_hour", "10");
                string[] counts = { "2", "5", "300", "9" };
                for (int i = 0; i < 4; i++)
                    Type(config, counters[i], counts[i]);
                Ui.Click(config, "btSetCLock");
                Ui.Click(config, "btSetPersonAlarm");
                Logged(config, "btSetPersonAlarm");
            });
            WithConfig(config =>
            {
                Ui.Click(config, "btGetClock");
                Ui.Click(config, "btGetPersonAlarm");
                Assert.Equal(new[] { "26", "12", "16", "10", "30", "45" }, Texts(config, clock));
                Assert.Equal(new[] { "2", "5", "300", "9" }, Texts(config, counters));
                // Clearing sets all four counters to zero, as the second read shows.
                Ui.Click(config, "btClearPersonAlarm");
                Ui.Click(config, "btGetPersonAlarm");
                Assert.Equal(new[] { "0", "0", "0", "0" }, Texts(config, counters));
            });
        }

        [Fact]
        public void GpioReaderStatusAndClearingMessages()
        {
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                Check(config, "chk_gpo1", true);
                Check(config, "chk_gpo2", false);
                Check(config, "chk_gpo3", true);
                Check(config, "chk_gpo4", false);
                // Outputs 1 and 3 set are bits 0 and 2, so the output byte is 1 + 4 = 0x05, as
                // checked after the dialog closes.
                Ui.Click(config, "btSetGPIO");
                Ui.Click(config, "btGetGPIO");
                // The inputs are expected to read back the same on/off pattern as the outputs just
                // set.
                Assert.Equal(new[] { true, false, true, false }, new[] { "chk_gp11", "chk_gp12", "chk_gp13", "chk_gp14" }.Select(name => Get<CheckBox>(config, name).Checked));
                Ui.Click(config, "btGetReaderState");
                Assert.Equal(new[] { "连接正常", "连接正常" }, Texts(config, "txt_reader1", "txt_reader2"));
                Ui.Click(config, "btClearControl");
                Logged(config, "btClearControl");
            });
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("SetGPIO(addr=0x01, output=0x05)"));
            Assert.Contains(GateStandIn.Log(mark), line => line.StartsWith("ClearBuffer"));
        }

        [Fact]
        public void BuzzerLedRelayAndBaudRateReachTheGate()
        {
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                string[] values = { "nums_bzon", "nums_bzoff", "nums_bzcount", "nums_bzvol", "nums_ledon", "nums_ledoff", "nums_ledcount" };
                // Fields get 1 to 7 in order, so the logged on/off/count/volume values 1 to 4 and
                // LED values 5 to 7 show each field's place in the command.
                for (int i = 0; i < values.Length; i++)
                    Get<NumericUpDown>(config, values[i]).Value = 1 + i;
                Get<ComboBox>(config, "cbb_ch1").SelectedIndex = 0;
                Get<ComboBox>(config, "cbb_relayNum").SelectedIndex = 1;
                Get<NumericUpDown>(config, "nums_relay").Value = 5;
                Get<ComboBox>(config, "com_baudrate").SelectedIndex = 3;
                foreach (string button in new[] { "btBeepAndLed", "btSetRelay", "btSetBaudRate" })
                    Ui.Click(config, button);
                Logged(config, "btSetBaudRate");
            });
            // The log is read once after the dialog closes and holds every command sent since the
            // mark.
            string[] log = GateStandIn.Log(mark);
            Assert.Contains(log, line => line.StartsWith("SetBuzzer(addr=0x01, on=1, off=2, count=3, volume=4)"));
            Assert.Contains(log, line => line.StartsWith("SetLED(addr=0x01, on=5, off=6, count=7, model=0x09)"));
            Assert.Contains(log, line => line.StartsWith("SetRelay(addr=0x01, relay=1, action=1, time=5)"));
            Assert.Contains(log, line => line.StartsWith("SetBaudRate(addr=0x01, baud=3)"));
        }

        [Fact]
        public void ManagerCallsWithoutAScreenReadBack()
        {
            // These Manager calls have no dialog controls, so each is set and read back directly.
            Manager man = MainForm.man;
            byte sync = 0, area = 0, access = 0, before = 0, after = 0, relay = 0, range = 0, length = 0;
            byte[] dns1 = new byte[4], dns2 = new byte[4], name = new byte[16];
            Assert.Equal(0, man.SetSyncMode(1, 2));
            Assert.Equal(0, man.SetGateLinkage(1, 3, 4, 5));
            Assert.Equal(0, man.SetRangeControll(6));
            Assert.Equal(0, man.SetDNS(new byte[] { 8, 8, 4, 4 }, new byte[] { 1, 1, 1, 1 }));
            // The bytes are the ASCII codes for "gate", with length 4, as the final assert reads
            // them back.
            Assert.Equal(0, man.SetHostDoname(new byte[] { 103, 97, 116, 101 }, 4));
            man.GetSyncMode(ref sync, ref area);
            man.GetGateLinkage(ref access, ref before, ref after, ref relay);
            man.GetRangeControll(ref range);
            man.GetDNS(dns1, dns2);
            man.GetHostDoname(name, ref length);
            // The expected order matches the variables: sync, area, the four linkage values, and
            // then range.
            Assert.Equal(new byte[] { 1, 2, 1, 3, 4, 5, 6 }, new[] { sync, area, access, before, after, relay, range });
            Assert.Equal(new byte[] { 8, 8, 4, 4, 1, 1, 1, 1 }, dns1.Concat(dns2));
            Assert.Equal("gate", System.Text.Encoding.ASCII.GetString(name, 0, length));
        }

        [Fact]
        public void AnEmptyFieldSendsNothing()
        {
            int mark = GateStandIn.Mark();
            WithConfig(config =>
            {
                // Each emptied field belongs to one of the set buttons clicked below, so every
                // button finds its input blank.
                foreach (string field in new[] { "TextNewConAddr", "txtTidAddr", "Text_day", "txtIncount", "txtPower3", "txtSubnet", "txtSvrPort", "txtTimeout", "txt_Mlen", "txtMinlen" })
                    Type(config, field, "");
                foreach (string button in new[] { "SetControAddr", "btSetTidParam", "btSetCLock", "btSetPersonAlarm", "btSetPower", "btSetIp", "btSetconnect", "btSetTimeout", "btSetMask", "btSetEAS" })
                    Ui.Click(config, button);
            });
            // No line at all after the mark: an empty field stops its command before anything is
            // sent.
            Assert.Empty(GateStandIn.Log(mark));
        }

        [Fact]
        public void AValueOutsideAListsRangeLeavesTheControlAsItWas()
        {
            // These values are outside the index ranges of the combos that show them.
            Assert.Equal(0, MainForm.man.SetWorkMode(5));
            Assert.Equal(0, MainForm.man.SetInventoryParam(20, 9));
            Assert.Equal(0, MainForm.man.SetRSSIAndPhase(7, 0));
            WithConfig(config =>
            {
                // The mode and phase combos are preset to 1 so that an unchanged selection can be
                // told apart from a reset to 0.
                Get<ComboBox>(config, "com_mode").SelectedIndex = 1;
                Get<ComboBox>(config, "com_phase").SelectedIndex = 1;
                Ui.Click(config, "bt_ModeGet");
                Ui.Click(config, "btGetIvtParam");
                Ui.Click(config, "btGetRssiAndPhase");
                // Mode and phase keep their preset 1, and the q-value and session combos keep what
                // the dialog opened with, 4 and 0.
                Assert.Equal(new[] { 1, 4, 0, 1 }, new[] { "com_mode", "com_qvalue", "com_session", "com_phase" }.Select(name => Get<ComboBox>(config, name).SelectedIndex));
            });
            // Work mode 0 is restored so the shared gate does not open other tests in mode 5.
            Assert.Equal(0, MainForm.man.SetWorkMode(0));
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UHFGateDemo.Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly MainForm main = new MainForm();

        public MainWindowTests()
        {
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void StartShowsTheEnglishWindowWithOnlyConnectEnabled()
        {
            Assert.Equal("UHFGate DS902 Demo", main.Text);
            DataGridView grid = Ui.Get<DataGridView>(main, "dataGridView1");
            Assert.Equal(new[] { "No.", "EPC/TID", "RSSI", "Phase", "Frequency", "Antenna No.", "Count", "Time" },
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("Disconnect", Ui.Get<ToolStripButton>(main, "btDisConnect").Text);
            Assert.Equal("Tag Count:", Ui.Get<Label>(main, "lbNum").Text);
            Assert.Equal("On-site:", Ui.Get<Label>(main, "label4").Text);

            string[] buttons = { "btConnect", "btDisConnect", "btConfig", "btStart", "btStop", "btLoaddefault", "btRestart" };
            Assert.Equal(new[] { "btConnect" }, buttons.Where(b => Ui.Get<ToolStripButton>(main, b).Enabled));
        }

        [Fact]
        public void ConnectDialogRefusesAnEmptyFieldThenWritesTheChoice()
        {
            MainForm.man.mType = 0;
            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Assert.Equal("6000", Ui.Get<TextBox>(dialog, "txtNetPort").Text);
                Ui.Get<RadioButton>(dialog, "rbNetwork").Checked = true;
                Ui.Get<TextBox>(dialog, "txtIp").Text = "";
                Ui.Click(dialog, "btOK");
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

            Ui.Dialog<ConnectType>(() => Ui.Click(main, "btConnect"), dialog =>
            {
                Ui.Get<RadioButton>(dialog, "rbSerial").Checked = true;
                Ui.Get<TextBox>(dialog, "txtComPort").Text = "3";
                Ui.Get<ComboBox>(dialog, "cbbBaud").SelectedIndex = 3;
                Ui.Click(dialog, "btOK");
            });
            Assert.Equal(0, MainForm.man.mType);
            Assert.Equal(3, MainForm.man.Port);
            Assert.Equal(3, MainForm.man.BaudRate);
        }
    }
}

using System;
using System.Windows.Forms;
using Xunit;

namespace UHFGateDemo.Tests
{
    public class ConfigDialogTests : IDisposable
    {
        readonly ConfigForm config = new ConfigForm();

        public ConfigDialogTests()
        {
            config.gbView1 = new DataGridView();
            config.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            config.Close();
            config.Dispose();
        }

        void ShowTab(string page)
        {
            Ui.Get<TabControl>(config, "tabControl1").SelectedTab = Ui.Get<TabPage>(config, page);
            Application.DoEvents();
        }

        [Fact]
        public void BitEditorFillsTheMaskAndAlarmBits()
        {
            ShowTab("tabPage1");
            Ui.Dialog<BinaryForm>(() => Ui.Click(config, "button1"), bits =>
            {
                Ui.Get<NumericUpDown>(bits, "numBytes").Value = 2;
                DataGridView mask = Ui.Get<DataGridView>(bits, "dgvMaskEn");
                DataGridView alarm = Ui.Get<DataGridView>(bits, "dgvAlarm");
                mask.Rows[0].Cells[1].Value = true;
                mask.Rows[1].Cells[8].Value = true;
                alarm.Rows[0].Cells[8].Value = true;
                Ui.Click(bits, "btOK");
            });
            Assert.Equal("80 01 ", Ui.Get<TextBox>(config, "textMaskEn").Text);
            Assert.Equal("01 00 ", Ui.Get<TextBox>(config, "txtAlarmBit").Text);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Puts English in place of the Chinese texts that the designer gives a form's toolbar
    /// buttons, grid column headers and labels. A text it does not know stays as it is, and the
    /// form's own title is never touched: MainForm finds its window by that title.
    /// </summary>
    public static class EnglishLocalization
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "连接设备", "Connect" },
            { "关闭连接", "Disconnect" },
            { "控制器命令", "Controller Commands" },
            { "开始", "Start" },
            { "停止", "Stop" },
            { "清空显示", "Clear Display" },
            { "恢复出厂设置", "Restore Factory Settings" },
            { "设备重启", "Restart Device" },
            { "固件升级", "Firmware Upgrade" },
            { "序号", "No." },
            { "相位", "Phase" },
            { "频点", "Frequency" },
            { "天线号", "Antenna No." },
            { "次数", "Count" },
            { "时间", "Time" },
            { "扫描张数:", "Tag Count:" },
            { "扫描时间:", "Scan Time:" },
            { "在馆人数:", "On-site:" },
            { "进馆人数:", "In:" },
            { "出馆人数:", "Out:" },
            { "进出状态:", "Direction:" },
            { "红外状态:", "Infrared:" },
        };

        public static void Apply(Form form)
        {
            ApplyTo(form.Controls);
        }

        private static void ApplyTo(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.Text = Translate(control.Text);
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    foreach (ToolStripItem item in strip.Items)
                        item.Text = Translate(item.Text);
                }
                DataGridView grid = control as DataGridView;
                if (grid != null)
                {
                    foreach (DataGridViewColumn column in grid.Columns)
                        column.HeaderText = Translate(column.HeaderText);
                }
                ApplyTo(control.Controls);
            }
        }

        // The designer pads some captions with spaces, so they are matched without them.
        private static string Translate(string text)
        {
            string english;
            if (text != null && Texts.TryGetValue(text.Trim(), out english))
                return english;
            return text;
        }
    }
}

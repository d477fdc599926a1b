using System;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Bit editor for the custom EAS alarm rule: one grid row per byte, one check box per bit,
    /// bit 7 first. On OK the mask-enable grid and the alarm grid are left in btMaskEn and
    /// btAlarm, at most 62 bytes each, the size SetCustomAlarmRules sends.
    /// </summary>
    public partial class BinaryForm : Form
    {
        public byte[] btMaskEn = new byte[0];
        public byte[] btAlarm = new byte[0];

        public BinaryForm()
        {
            InitializeComponent();
            AddBitColumns(dgvMaskEn);
            AddBitColumns(dgvAlarm);
            numBytes_ValueChanged(null, null);
        }

        private static void AddBitColumns(DataGridView grid)
        {
            grid.Columns.Add("colByte", "字节");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].Width = 40;
            for (int bit = 7; bit >= 0; bit--)
            {
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                column.HeaderText = bit.ToString();
                column.Width = 28;
                grid.Columns.Add(column);
            }
        }

        private void numBytes_ValueChanged(object sender, EventArgs e)
        {
            SetRowCount(dgvMaskEn, (int)numBytes.Value);
            SetRowCount(dgvAlarm, (int)numBytes.Value);
        }

        private static void SetRowCount(DataGridView grid, int count)
        {
            while (grid.Rows.Count > count)
                grid.Rows.RemoveAt(grid.Rows.Count - 1);
            while (grid.Rows.Count < count)
            {
                int row = grid.Rows.Add();
                grid.Rows[row].Cells[0].Value = row.ToString();
            }
        }

        /// <summary>
        /// Column 1 holds bit 7 (0x80) and column 8 bit 0 (0x01). An unset cell counts as 0.
        /// </summary>
        private static byte[] ReadBits(DataGridView grid)
        {
            byte[] bytes = new byte[grid.Rows.Count];
            for (int row = 0; row < bytes.Length; row++)
            {
                for (int bit = 0; bit < 8; bit++)
                {
                    if (Convert.ToBoolean(grid.Rows[row].Cells[1 + bit].Value))
                        bytes[row] |= (byte)(0x80 >> bit);
                }
            }
            return bytes;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // A check box still being edited is committed first.
            dgvMaskEn.EndEdit();
            dgvAlarm.EndEdit();
            btMaskEn = ReadBits(dgvMaskEn);
            btAlarm = ReadBits(dgvAlarm);
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Sends a firmware file to the device through Gate.Device.Upgrade. The file goes in frames
    /// of FrameSize bytes: each call carries one frame, its length, the frame counter and the
    /// number of bytes sent before it, and the device answers with the counter of the frame it
    /// expects next. A last call with no data ends the transfer.
    /// </summary>
    public partial class updateForm : Form
    {
        private const int FrameSize = 256;

        public updateForm()
        {
            InitializeComponent();
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Firmware (*.bin)|*.bin|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = dialog.FileName;
        }

        private void btUpgrade_Click(object sender, EventArgs e)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(txtFile.Text);
            }
            catch (Exception ex)
            {
                lbResult.Text = "Cannot read the firmware file: " + ex.Message;
                return;
            }

            btUpgrade.Enabled = false;
            progressBar1.Maximum = data.Length;
            progressBar1.Value = 0;
            byte frame = 0;
            int sent = 0;
            int len;
            int ret;
            do
            {
                len = Math.Min(FrameSize, data.Length - sent);
                byte[] buffer = new byte[len];
                Array.Copy(data, sent, buffer, 0, len);
                ret = Gate.Device.Upgrade(MainForm.man.ComAddr, buffer, len, ref frame, sent, MainForm.man.FrmHandle);
                if (ret == 0)
                {
                    sent += len;
                    progressBar1.Value = sent;
                    lbResult.Text = "Sent " + sent + " of " + data.Length + " bytes";
                    lbResult.Update();
                }
            } while (ret == 0 && len > 0);

            lbResult.Text = ret == 0 ? "Upgrade successful: " + data.Length + " bytes"
                : "Upgrade failed after " + sent + " bytes: " + MainForm.GetReturnCodeDesc(ret);
            btUpgrade.Enabled = true;
        }
    }
}

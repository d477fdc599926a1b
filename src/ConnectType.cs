using System;
using System.Net;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Chooses how MainForm opens the device: a serial port with a baud code, or a network
    /// address. OK writes the choice into MainForm.man and closes with DialogResult.OK; a field
    /// that is empty or malformed keeps the dialog open and says which.
    /// </summary>
    public partial class ConnectType : Form
    {
        public ConnectType()
        {
            InitializeComponent();
            // Starts from the settings in use, so a reconnect needs no retyping.
            Manager man = MainForm.man;
            rbNetwork.Checked = man.mType != 0;
            rbSerial.Checked = man.mType == 0;
            txtComPort.Text = man.Port.ToString();
            if (man.BaudRate < cbbBaud.Items.Count)
                cbbBaud.SelectedIndex = man.BaudRate;
            txtIp.Text = man.ipAddr;
            txtNetPort.Text = man.tPort.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Manager man = MainForm.man;
            int port;
            if (rbSerial.Checked)
            {
                if (!int.TryParse(txtComPort.Text, out port) || port < 1)
                {
                    lbMessage.Text = "Enter the serial port number, for example 1 for COM1.";
                    return;
                }
                if (cbbBaud.SelectedIndex < 0)
                {
                    lbMessage.Text = "Choose a baud rate.";
                    return;
                }
                man.mType = 0;
                man.Port = port;
                // The baud code is the list position: 0 for 19200 up to 3 for 115200.
                man.BaudRate = (byte)cbbBaud.SelectedIndex;
            }
            else
            {
                IPAddress address;
                if (txtIp.Text.Split('.').Length != 4 || !IPAddress.TryParse(txtIp.Text, out address))
                {
                    lbMessage.Text = "Enter the device's IP address, for example 192.168.1.200.";
                    return;
                }
                if (!int.TryParse(txtNetPort.Text, out port) || port < 1 || port > 65535)
                {
                    lbMessage.Text = "Enter a network port from 1 to 65535.";
                    return;
                }
                man.mType = 1;
                man.ipAddr = txtIp.Text;
                man.tPort = port;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

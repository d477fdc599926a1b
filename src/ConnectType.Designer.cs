namespace UHFGateDemo
{
    partial class ConnectType
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rbSerial = new System.Windows.Forms.RadioButton();
            this.rbNetwork = new System.Windows.Forms.RadioButton();
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.lbComPort = new System.Windows.Forms.Label();
            this.txtComPort = new System.Windows.Forms.TextBox();
            this.lbBaud = new System.Windows.Forms.Label();
            this.cbbBaud = new System.Windows.Forms.ComboBox();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.lbIp = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lbNetPort = new System.Windows.Forms.Label();
            this.txtNetPort = new System.Windows.Forms.TextBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.grpSerial.SuspendLayout();
            this.grpNetwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbSerial
            // 
            this.rbSerial.AutoSize = true;
            this.rbSerial.Location = new System.Drawing.Point(20, 12);
            this.rbSerial.Name = "rbSerial";
            this.rbSerial.Size = new System.Drawing.Size(90, 16);
            this.rbSerial.TabIndex = 0;
            this.rbSerial.Text = "Serial Port";
            // 
            // rbNetwork
            // 
            this.rbNetwork.AutoSize = true;
            this.rbNetwork.Location = new System.Drawing.Point(150, 12);
            this.rbNetwork.Name = "rbNetwork";
            this.rbNetwork.Size = new System.Drawing.Size(70, 16);
            this.rbNetwork.TabIndex = 1;
            this.rbNetwork.Text = "Network";
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.lbComPort);
            this.grpSerial.Controls.Add(this.txtComPort);
            this.grpSerial.Controls.Add(this.lbBaud);
            this.grpSerial.Controls.Add(this.cbbBaud);
            this.grpSerial.Location = new System.Drawing.Point(12, 36);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(290, 80);
            this.grpSerial.TabIndex = 2;
            this.grpSerial.TabStop = false;
            this.grpSerial.Text = "Serial Port";
            // 
            // lbComPort
            // 
            this.lbComPort.Location = new System.Drawing.Point(10, 22);
            this.lbComPort.Name = "lbComPort";
            this.lbComPort.Size = new System.Drawing.Size(100, 20);
            this.lbComPort.Text = "COM Port No.:";
            // 
            // txtComPort
            // 
            this.txtComPort.Location = new System.Drawing.Point(120, 19);
            this.txtComPort.Name = "txtComPort";
            this.txtComPort.Size = new System.Drawing.Size(150, 21);
            this.txtComPort.TabIndex = 0;
            // 
            // lbBaud
            // 
            this.lbBaud.Location = new System.Drawing.Point(10, 50);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new System.Drawing.Size(100, 20);
            this.lbBaud.Text = "Baud Rate:";
            // 
            // cbbBaud
            // 
            this.cbbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBaud.Items.AddRange(new object[] {
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbbBaud.Location = new System.Drawing.Point(120, 47);
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.Size = new System.Drawing.Size(150, 20);
            this.cbbBaud.TabIndex = 1;
            // 
            // grpNetwork
            // 
            this.grpNetwork.Controls.Add(this.lbIp);
            this.grpNetwork.Controls.Add(this.txtIp);
            this.grpNetwork.Controls.Add(this.lbNetPort);
            this.grpNetwork.Controls.Add(this.txtNetPort);
            this.grpNetwork.Location = new System.Drawing.Point(12, 124);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(290, 80);
            this.grpNetwork.TabIndex = 3;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "Network";
            // 
            // lbIp
            // 
            this.lbIp.Location = new System.Drawing.Point(10, 22);
            this.lbIp.Name = "lbIp";
            this.lbIp.Size = new System.Drawing.Size(100, 20);
            this.lbIp.Text = "IP Address:";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(120, 19);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(150, 21);
            this.txtIp.TabIndex = 0;
            // 
            // lbNetPort
            // 
            this.lbNetPort.Location = new System.Drawing.Point(10, 50);
            this.lbNetPort.Name = "lbNetPort";
            this.lbNetPort.Size = new System.Drawing.Size(100, 20);
            this.lbNetPort.Text = "Port:";
            // 
            // txtNetPort
            // 
            this.txtNetPort.Location = new System.Drawing.Point(120, 47);
            this.txtNetPort.Name = "txtNetPort";
            this.txtNetPort.Size = new System.Drawing.Size(150, 21);
            this.txtNetPort.TabIndex = 1;
            // 
            // lbMessage
            // 
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(12, 212);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(290, 30);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(60, 248);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 25);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(170, 248);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 25);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            // 
            // ConnectType
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 285);
            this.Controls.Add(this.rbSerial);
            this.Controls.Add(this.rbNetwork);
            this.Controls.Add(this.grpSerial);
            this.Controls.Add(this.grpNetwork);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.grpSerial.ResumeLayout(false);
            this.grpSerial.PerformLayout();
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbSerial;
        private System.Windows.Forms.RadioButton rbNetwork;
        private System.Windows.Forms.GroupBox grpSerial;
        private System.Windows.Forms.Label lbComPort;
        private System.Windows.Forms.TextBox txtComPort;
        private System.Windows.Forms.Label lbBaud;
        private System.Windows.Forms.ComboBox cbbBaud;
        private System.Windows.Forms.GroupBox grpNetwork;
        private System.Windows.Forms.Label lbIp;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label lbNetPort;
        private System.Windows.Forms.TextBox txtNetPort;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}

namespace UHFGateDemo
{
    partial class ActionForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label_bzon = new System.Windows.Forms.Label();
            this.nums_bzon = new System.Windows.Forms.NumericUpDown();
            this.label_bzoff = new System.Windows.Forms.Label();
            this.nums_bzoff = new System.Windows.Forms.NumericUpDown();
            this.label_bzcount = new System.Windows.Forms.Label();
            this.nums_bzcount = new System.Windows.Forms.NumericUpDown();
            this.label_bzvol = new System.Windows.Forms.Label();
            this.nums_bzvol = new System.Windows.Forms.NumericUpDown();
            this.label_leden = new System.Windows.Forms.Label();
            this.chk_led = new System.Windows.Forms.CheckBox();
            this.label_ledon = new System.Windows.Forms.Label();
            this.nums_ledon = new System.Windows.Forms.NumericUpDown();
            this.label_ledoff = new System.Windows.Forms.Label();
            this.nums_ledoff = new System.Windows.Forms.NumericUpDown();
            this.label_ledcount = new System.Windows.Forms.Label();
            this.nums_ledcount = new System.Windows.Forms.NumericUpDown();
            this.label_relay1 = new System.Windows.Forms.Label();
            this.nums_relay1 = new System.Windows.Forms.NumericUpDown();
            this.label_relay2 = new System.Windows.Forms.Label();
            this.nums_relay2 = new System.Windows.Forms.NumericUpDown();
            this.label_beep = new System.Windows.Forms.Label();
            this.nums_beep = new System.Windows.Forms.NumericUpDown();
            this.btSet = new System.Windows.Forms.Button();
            this.btGet = new System.Windows.Forms.Button();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBPCmdInfo = new System.Windows.Forms.StatusBarPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzvol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_beep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_bzon
            // 
            this.label_bzon.Location = new System.Drawing.Point(12, 18);
            this.label_bzon.Name = "label_bzon";
            this.label_bzon.Size = new System.Drawing.Size(150, 16);
            this.label_bzon.Text = "蜂鸣器响时间:";
            // 
            // nums_bzon
            // 
            this.nums_bzon.Location = new System.Drawing.Point(170, 15);
            this.nums_bzon.Name = "nums_bzon";
            this.nums_bzon.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzon.Size = new System.Drawing.Size(100, 21);
            this.nums_bzon.TabIndex = 0;
            // 
            // label_bzoff
            // 
            this.label_bzoff.Location = new System.Drawing.Point(12, 46);
            this.label_bzoff.Name = "label_bzoff";
            this.label_bzoff.Size = new System.Drawing.Size(150, 16);
            this.label_bzoff.Text = "蜂鸣器停时间:";
            // 
            // nums_bzoff
            // 
            this.nums_bzoff.Location = new System.Drawing.Point(170, 43);
            this.nums_bzoff.Name = "nums_bzoff";
            this.nums_bzoff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzoff.Size = new System.Drawing.Size(100, 21);
            this.nums_bzoff.TabIndex = 1;
            // 
            // label_bzcount
            // 
            this.label_bzcount.Location = new System.Drawing.Point(12, 74);
            this.label_bzcount.Name = "label_bzcount";
            this.label_bzcount.Size = new System.Drawing.Size(150, 16);
            this.label_bzcount.Text = "蜂鸣次数:";
            // 
            // nums_bzcount
            // 
            this.nums_bzcount.Location = new System.Drawing.Point(170, 71);
            this.nums_bzcount.Name = "nums_bzcount";
            this.nums_bzcount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzcount.Size = new System.Drawing.Size(100, 21);
            this.nums_bzcount.TabIndex = 2;
            // 
            // label_bzvol
            // 
            this.label_bzvol.Location = new System.Drawing.Point(12, 102);
            this.label_bzvol.Name = "label_bzvol";
            this.label_bzvol.Size = new System.Drawing.Size(150, 16);
            this.label_bzvol.Text = "蜂鸣音量:";
            // 
            // nums_bzvol
            // 
            this.nums_bzvol.Location = new System.Drawing.Point(170, 99);
            this.nums_bzvol.Name = "nums_bzvol";
            this.nums_bzvol.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzvol.Size = new System.Drawing.Size(100, 21);
            this.nums_bzvol.TabIndex = 3;
            // 
            // label_leden
            // 
            this.label_leden.Location = new System.Drawing.Point(12, 130);
            this.label_leden.Name = "label_leden";
            this.label_leden.Size = new System.Drawing.Size(150, 16);
            this.label_leden.Text = "LED使能:";
            // 
            // chk_led
            // 
            this.chk_led.Location = new System.Drawing.Point(170, 127);
            this.chk_led.Name = "chk_led";
            this.chk_led.Size = new System.Drawing.Size(100, 21);
            this.chk_led.TabIndex = 4;
            // 
            // label_ledon
            // 
            this.label_ledon.Location = new System.Drawing.Point(12, 158);
            this.label_ledon.Name = "label_ledon";
            this.label_ledon.Size = new System.Drawing.Size(150, 16);
            this.label_ledon.Text = "LED亮时间:";
            // 
            // nums_ledon
            // 
            this.nums_ledon.Location = new System.Drawing.Point(170, 155);
            this.nums_ledon.Name = "nums_ledon";
            this.nums_ledon.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledon.Size = new System.Drawing.Size(100, 21);
            this.nums_ledon.TabIndex = 5;
            // 
            // label_ledoff
            // 
            this.label_ledoff.Location = new System.Drawing.Point(12, 186);
            this.label_ledoff.Name = "label_ledoff";
            this.label_ledoff.Size = new System.Drawing.Size(150, 16);
            this.label_ledoff.Text = "LED灭时间:";
            // 
            // nums_ledoff
            // 
            this.nums_ledoff.Location = new System.Drawing.Point(170, 183);
            this.nums_ledoff.Name = "nums_ledoff";
            this.nums_ledoff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledoff.Size = new System.Drawing.Size(100, 21);
            this.nums_ledoff.TabIndex = 6;
            // 
            // label_ledcount
            // 
            this.label_ledcount.Location = new System.Drawing.Point(12, 214);
            this.label_ledcount.Name = "label_ledcount";
            this.label_ledcount.Size = new System.Drawing.Size(150, 16);
            this.label_ledcount.Text = "LED闪烁次数:";
            // 
            // nums_ledcount
            // 
            this.nums_ledcount.Location = new System.Drawing.Point(170, 211);
            this.nums_ledcount.Name = "nums_ledcount";
            this.nums_ledcount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledcount.Size = new System.Drawing.Size(100, 21);
            this.nums_ledcount.TabIndex = 7;
            // 
            // label_relay1
            // 
            this.label_relay1.Location = new System.Drawing.Point(12, 242);
            this.label_relay1.Name = "label_relay1";
            this.label_relay1.Size = new System.Drawing.Size(150, 16);
            this.label_relay1.Text = "继电器1时间:";
            // 
            // nums_relay1
            // 
            this.nums_relay1.Location = new System.Drawing.Point(170, 239);
            this.nums_relay1.Name = "nums_relay1";
            this.nums_relay1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_relay1.Size = new System.Drawing.Size(100, 21);
            this.nums_relay1.TabIndex = 8;
            // 
            // label_relay2
            // 
            this.label_relay2.Location = new System.Drawing.Point(12, 270);
            this.label_relay2.Name = "label_relay2";
            this.label_relay2.Size = new System.Drawing.Size(150, 16);
            this.label_relay2.Text = "继电器2时间:";
            // 
            // nums_relay2
            // 
            this.nums_relay2.Location = new System.Drawing.Point(170, 267);
            this.nums_relay2.Name = "nums_relay2";
            this.nums_relay2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_relay2.Size = new System.Drawing.Size(100, 21);
            this.nums_relay2.TabIndex = 9;
            // 
            // label_beep
            // 
            this.label_beep.Location = new System.Drawing.Point(12, 298);
            this.label_beep.Name = "label_beep";
            this.label_beep.Size = new System.Drawing.Size(150, 16);
            this.label_beep.Text = "提示音时间:";
            // 
            // nums_beep
            // 
            this.nums_beep.Location = new System.Drawing.Point(170, 295);
            this.nums_beep.Name = "nums_beep";
            this.nums_beep.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_beep.Size = new System.Drawing.Size(100, 21);
            this.nums_beep.TabIndex = 10;
            // 
            // btSet
            // 
            this.btSet.Location = new System.Drawing.Point(60, 331);
            this.btSet.Name = "btSet";
            this.btSet.Size = new System.Drawing.Size(75, 25);
            this.btSet.TabIndex = 11;
            this.btSet.Text = "设置";
            this.btSet.Click += new System.EventHandler(this.btSet_Click);
            // 
            // btGet
            // 
            this.btGet.Location = new System.Drawing.Point(160, 331);
            this.btGet.Name = "btGet";
            this.btGet.Size = new System.Drawing.Size(75, 25);
            this.btGet.TabIndex = 12;
            this.btGet.Text = "查询";
            this.btGet.Click += new System.EventHandler(this.btGet_Click);
            // 
            // StatusBar1
            // 
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBPCmdInfo});
            this.StatusBar1.ShowPanels = true;
            this.StatusBar1.Size = new System.Drawing.Size(294, 20);
            this.StatusBar1.SizingGrip = false;
            // 
            // statusBPCmdInfo
            // 
            this.statusBPCmdInfo.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBPCmdInfo.Name = "statusBPCmdInfo";
            // 
            // ActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 391);
            this.Controls.Add(this.label_bzon);
            this.Controls.Add(this.nums_bzon);
            this.Controls.Add(this.label_bzoff);
            this.Controls.Add(this.nums_bzoff);
            this.Controls.Add(this.label_bzcount);
            this.Controls.Add(this.nums_bzcount);
            this.Controls.Add(this.label_bzvol);
            this.Controls.Add(this.nums_bzvol);
            this.Controls.Add(this.label_leden);
            this.Controls.Add(this.chk_led);
            this.Controls.Add(this.label_ledon);
            this.Controls.Add(this.nums_ledon);
            this.Controls.Add(this.label_ledoff);
            this.Controls.Add(this.nums_ledoff);
            this.Controls.Add(this.label_ledcount);
            this.Controls.Add(this.nums_ledcount);
            this.Controls.Add(this.label_relay1);
            this.Controls.Add(this.nums_relay1);
            this.Controls.Add(this.label_relay2);
            this.Controls.Add(this.nums_relay2);
            this.Controls.Add(this.label_beep);
            this.Controls.Add(this.nums_beep);
            this.Controls.Add(this.btSet);
            this.Controls.Add(this.btGet);
            this.Controls.Add(this.StatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ActionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzvol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_beep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_bzon;
        private System.Windows.Forms.NumericUpDown nums_bzon;
        private System.Windows.Forms.Label label_bzoff;
        private System.Windows.Forms.NumericUpDown nums_bzoff;
        private System.Windows.Forms.Label label_bzcount;
        private System.Windows.Forms.NumericUpDown nums_bzcount;
        private System.Windows.Forms.Label label_bzvol;
        private System.Windows.Forms.NumericUpDown nums_bzvol;
        private System.Windows.Forms.Label label_leden;
        private System.Windows.Forms.CheckBox chk_led;
        private System.Windows.Forms.Label label_ledon;
        private System.Windows.Forms.NumericUpDown nums_ledon;
        private System.Windows.Forms.Label label_ledoff;
        private System.Windows.Forms.NumericUpDown nums_ledoff;
        private System.Windows.Forms.Label label_ledcount;
        private System.Windows.Forms.NumericUpDown nums_ledcount;
        private System.Windows.Forms.Label label_relay1;
        private System.Windows.Forms.NumericUpDown nums_relay1;
        private System.Windows.Forms.Label label_relay2;
        private System.Windows.Forms.NumericUpDown nums_relay2;
        private System.Windows.Forms.Label label_beep;
        private System.Windows.Forms.NumericUpDown nums_beep;
        private System.Windows.Forms.Button btSet;
        private System.Windows.Forms.Button btGet;
        private System.Windows.Forms.StatusBar StatusBar1;
        private System.Windows.Forms.StatusBarPanel statusBPCmdInfo;
    }
}

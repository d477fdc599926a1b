/*
 * Event handlers for the configuration form that send reader and gate settings to the device and
 * read them back. Each button handler reads the form's controls, packs their values into bytes or
 * bit masks, and calls a command through MainForm.man or Gate.Device, passing MainForm.man.ComAddr
 * and MainForm.man.FrmHandle to the Gate.Device calls. Results are written back to the controls
 * only when the command returns zero. Almost every handler then logs the command name, the button
 * text and the shared fCmdRet field through AddCmdLog; in the return-loss handler that call sits
 * inside the loop. The radio-button handlers only enable or disable related input groups.
 */
using System;
using System.Windows.Forms;

namespace UHFGateDemo
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Opens ActionForm with ActionType 2; ShowDialog is modal, so this handler does not return
        /// until that form is closed.
        /// </summary>
        private void btAction_offLine_Click(object sender, EventArgs e)
        {
            ActionForm frmAction = new ActionForm();
            frmAction.ActionType = 2;
            frmAction.ShowDialog();
        }

        /// <summary>
        /// Enables the IP address, subnet and gateway boxes. Like its DHCP counterpart it does not
        /// look at whether its button became checked or unchecked.
        /// </summary>
        private void rb_static_CheckedChanged(object sender, EventArgs e)
        {
            this.txtIpaddr.Enabled = true;
            this.txtSubnet.Enabled = true;
            this.txtGateway.Enabled = true;
        }

        /// <summary>
        /// Disables the same three boxes that the static handler enables, so the two handlers set
        /// the same controls in opposite ways.
        /// </summary>
        private void rb_dhcp_CheckedChanged(object sender, EventArgs e)
        {
            this.txtIpaddr.Enabled = false;
            this.txtSubnet.Enabled = false;
            this.txtGateway.Enabled = false;
        }
                
        /// <summary>
        /// Zero is sent as the enable flag when the disable radio button is checked, and one in
        /// every other case.
        /// </summary>
        private void btSetIrDelay_Click(object sender, EventArgs e)
        {
            byte isEnable=0;
            byte DelayMs=0; 
            try
            {
                if (rb_irdisable.Checked == true)
                    isEnable=0 ;
                else
                    isEnable=1;

                // The numeric value goes through a string and is parsed as a base-10 byte. A value
                // above 255 or one with a fractional part throws, the catch below takes it, and
                // SetIrTriggerEn is not called.
                DelayMs = Convert.ToByte(num_irdelay.Value.ToString(), 10);

                fCmdRet = MainForm.man.SetIrTriggerEn(isEnable, DelayMs);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            // The log call sits after the try/catch, so it runs whether or not the command threw.
            AddCmdLog("SetIrTriggerEn", btSetIrDelay.Text, fCmdRet); 
        }

        /// <summary>
        /// Reads the IR trigger state and delay from the device into the two ref bytes, which start
        /// at zero.
        /// </summary>
        private void btGetIrDelay_Click(object sender, EventArgs e)
        {
            byte pEnable=0x00;
            byte pDelayMs=0x00;
            try
            {
                fCmdRet = MainForm.man.GetIrTriggerEn(ref pEnable,ref pDelayMs);
                // Controls change only on a zero return code, so after a failure they keep what
                // the user last set.
                if (fCmdRet == 0)
                {
                    // Setting Value outside the control's Minimum and Maximum throws; the
                    // exception skips the radio-button update as well.
                    num_irdelay.Value = pDelayMs;
                    // Only an enable byte of exactly zero selects disable; any other value selects
                    // enable.
                    if (pEnable == 0x00) this.rb_irdisable.Checked = true;
                    else this.rb_irenable.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetIrTriggerEn", btGetIrDelay.Text, fCmdRet); 
        }

        /// <summary>
        /// Each counter is split into four bytes, most significant first. For example, 0x01020304
        /// would become {0x01, 0x02, 0x03, 0x04}. The casts keep only the low 32 bits of each
        /// ulong.
        /// </summary>
        private void btClearPersonAlarm_Click(object sender, EventArgs e)
        {
            try
            {
                ulong onlineCount = 0ul;
                ulong inCount = 0ul;
                ulong outCount = 0ul;
                ulong alarmCount = 0ul;
                byte[] btBufOnlineCount = new byte[4];
                byte[] btBufInCount = new byte[4];
                byte[] btBufOutCount = new byte[4];
                byte[] btBufAlarmCount = new byte[4];
                btBufOnlineCount[0] = (byte)(onlineCount >> 24);
                btBufOnlineCount[1] = (byte)((onlineCount >> 16) & 0xFF);
                btBufOnlineCount[2] = (byte)((onlineCount >> 8) & 0xFF);
                btBufOnlineCount[3] = (byte)(onlineCount & 0xFF);
                btBufInCount[0] = (byte)(inCount >> 24);
                btBufInCount[1] = (byte)((inCount >> 16) & 0xFF);
                btBufInCount[2] = (byte)((inCount >> 8) & 0xFF);
                btBufInCount[3] = (byte)(inCount & 0xFF);
                btBufOutCount[0] = (byte)(outCount >> 24);
                btBufOutCount[1] = (byte)((outCount >> 16) & 0xFF);
                btBufOutCount[2] = (byte)((outCount >> 8) & 0xFF);
                btBufOutCount[3] = (byte)(outCount & 0xFF);
                btBufAlarmCount[0] = (byte)(alarmCount >> 24);
                btBufAlarmCount[1] = (byte)((alarmCount >> 16) & 0xFF);
                btBufAlarmCount[2] = (byte)((alarmCount >> 8) & 0xFF);
                btBufAlarmCount[3] = (byte)(alarmCount & 0xFF);
                // The four counters are written as zero, which clears them on the device. The
                // device takes them in the order in, out, online, alarm, not the order they are
                // built in.
                fCmdRet = Gate.Device.SetPersionAndAlarmInfo(MainForm.man.ComAddr, btBufInCount, btBufOutCount, btBufOnlineCount, btBufAlarmCount, MainForm.man.FrmHandle);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetPersionAndAlarmInfo", btClearPersonAlarm.Text, fCmdRet);  
        }

        /// <summary>
        /// Each checkbox sets one bit, with antenna 1 at bit 0 through antenna 8 at bit 7. For
        /// example, checking antennas 1 and 3 gives 0x01 | 0x04 = 0x05. With no box checked, zero
        /// is sent.
        /// </summary>
        private void btSetAntenna_Click(object sender, EventArgs e)
        {
            try
            {
                byte antennaConfig = 0;
                if (chk_ant1.Checked == true) antennaConfig |= 0x01;
                if (chk_ant2.Checked == true) antennaConfig |= 0x02;
                if (chk_ant3.Checked == true) antennaConfig |= 0x04;
                if (chk_ant4.Checked == true) antennaConfig |= 0x08;
                if (chk_ant5.Checked == true) antennaConfig |= 0x10;
                if (chk_ant6.Checked == true) antennaConfig |= 0x20;
                if (chk_ant7.Checked == true) antennaConfig |= 0x40;
                if (chk_ant8.Checked == true) antennaConfig |= 0x80;

                fCmdRet = MainForm.man.SetActiveAntenna(antennaConfig);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetActiveAntenna", btSetAntenna.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the mask back, using the same bit order as the set handler.
        /// </summary>
        private void btGetAntenna_Click(object sender, EventArgs e)
        {
            try
            {
                byte antennaConfig=0;
                fCmdRet = MainForm.man.GetActiveAntenna(ref antennaConfig);
                // Each box is set from its own bit in both directions, so antennas the device
                // reports as inactive are unchecked rather than left as they were.
                if (fCmdRet == 0)
                {
                    if ((antennaConfig & 0x01) == 0x01) chk_ant1.Checked = true;
                    else chk_ant1.Checked = false;

                    if ((antennaConfig & 0x02) == 0x02) chk_ant2.Checked = true;
                    else chk_ant2.Checked = false;

                    if ((antennaConfig & 0x04) == 0x04) chk_ant3.Checked = true;
                    else chk_ant3.Checked = false;

                    if ((antennaConfig & 0x08) == 0x08) chk_ant4.Checked = true;
                    else chk_ant4.Checked = false;

                    if ((antennaConfig & 0x10) == 0x10) chk_ant5.Checked = true;
                    else chk_ant5.Checked = false;

                    if ((antennaConfig & 0x20) == 0x20) chk_ant6.Checked = true;
                    else chk_ant6.Checked = false;

                    if ((antennaConfig & 0x40) == 0x40) chk_ant7.Checked = true;
                    else chk_ant7.Checked = false;

                    if ((antennaConfig & 0x80) == 0x80) chk_ant8.Checked = true;
                    else chk_ant8.Checked = false;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetActiveAntenna", btGetAntenna.Text, fCmdRet); 
        }

        /// <summary>
        /// Queries return loss for each of the eight antennas one at a time and fills one text box
        /// per antenna.
        /// </summary>
        private void btGetReturnloss_Click(object sender, EventArgs e)
        {
            try
            {
                txtloss1.Text = "";
                txtloss2.Text = "";
                txtloss3.Text = "";
                txtloss4.Text = "";
                txtloss5.Text = "";
                txtloss6.Text = "";
                txtloss7.Text = "";
                txtloss8.Text = "";
                // Update forces an immediate repaint. Without it the cleared boxes would not
                // redraw until the whole blocking loop below finished.
                this.txtloss1.Update();
                this.txtloss2.Update();
                this.txtloss3.Update();
                this.txtloss4.Update();
                this.txtloss5.Update();
                this.txtloss6.Update();
                this.txtloss7.Update();
                this.txtloss8.Update();

                // Loop index 0 to 7 is sent as the antenna number, and index ant shows in
                // txtloss(ant + 1).
                for (int ant = 0; ant < 8; ant++)
                {                   
                    byte btrlAnt = (byte)ant; 
                    byte btrlLoss=0;

                    fCmdRet = Gate.Device.GetRerurnLoss(MainForm.man.ComAddr, btrlAnt, ref btrlLoss, MainForm.man.FrmHandle);

                    // When an antenna's query fails, its box stays empty because every box was
                    // cleared first.
                    if (fCmdRet == 0)
                    {
                        switch (ant)
                        {
                            case 0:
                                txtloss1.Text = Convert.ToString(btrlLoss);
                                this.txtloss1.Update();
                                break;
                            case 1:
                                txtloss2.Text = Convert.ToString(btrlLoss);
                                this.txtloss2.Update();
                                break;
                            case 2:
                                txtloss3.Text = Convert.ToString(btrlLoss);
                                this.txtloss3.Update();
                                break;
                            case 3:
                                txtloss4.Text = Convert.ToString(btrlLoss);
                                this.txtloss4.Update();
                                break;
                            case 4:
                                txtloss5.Text = Convert.ToString(btrlLoss);
                                this.txtloss5.Update();
                                break;
                            case 5:
                                txtloss6.Text = Convert.ToString(btrlLoss);
                                this.txtloss6.Update();
                                break;
                            case 6:
                                txtloss7.Text = Convert.ToString(btrlLoss);
                                this.txtloss7.Update();
                                break;
                            case 7:
                                txtloss8.Text = Convert.ToString(btrlLoss);
                                this.txtloss8.Update();
                                break;
                            default:
                                break;
                        }
                    }
                    // One log entry is written per antenna queried, not one per click.
                    AddCmdLog("GetRerurnLoss", btGetReturnloss.Text, fCmdRet);
                    // A return code of 48 ends the loop, so the remaining antennas are not
                    // queried. Any other nonzero code moves on to the next antenna.
                    if (fCmdRet == 48)
                        break;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Disables both the alarm-type group and the custom group.
        /// </summary>
        private void radioButton_EAS_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_alarmtype.Enabled = false;
            this.gbp_custom.Enabled = false;
        }

        /// <summary>
        /// Re-enables the alarm-type group. The custom group is enabled only if the custom alarm
        /// type is already selected, which matches what rb_custom_CheckedChanged would set.
        /// </summary>
        private void radioButton_AFI_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_alarmtype.Enabled = true;
            if (this.rb_custom.Checked == true)
            {
                this.gbp_custom.Enabled = true;
            }
            else
            {
                this.gbp_custom.Enabled = false;
            }
        }

        /// <summary>
        /// This handler and the next two disable the custom group for the non-custom alarm types.
        /// Only rb_custom_CheckedChanged enables it.
        /// </summary>
        private void rb_sh_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_custom.Enabled = false;
        }

        private void rb_ct_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_custom.Enabled = false;
        }

        private void rb_open_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_custom.Enabled = false;
        }

        private void rb_custom_CheckedChanged(object sender, EventArgs e)
        {
            this.gbp_custom.Enabled = true;
        }

        /// <summary>
        /// Clears the six boxes first, so a failed read leaves them blank instead of showing an
        /// earlier MAC.
        /// </summary>
        private void btGetMac_Click(object sender, EventArgs e)
        {
            try
            {
                txtMac1.Text = "";
                txtMac2.Text = "";
                txtMac3.Text = "";
                txtMac4.Text = "";
                txtMac5.Text = "";
                txtMac6.Text = "";

                byte[] MAC = new byte[6];
                fCmdRet = Gate.Device.GetDeviceMAC(MainForm.man.ComAddr, MAC, MainForm.man.FrmHandle);
                if (fCmdRet == 0)
                {
                    // Each byte is shown in decimal, not hex. For example, 0xAB appears as "171".
                    txtMac1.Text = MAC[0].ToString();
                    txtMac2.Text = MAC[1].ToString();
                    txtMac3.Text = MAC[2].ToString();
                    txtMac4.Text = MAC[3].ToString();
                    txtMac5.Text = MAC[4].ToString();
                    txtMac6.Text = MAC[5].ToString();
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetDeviceMAC", btGetMac.Text, fCmdRet);
        }

        private void Label54_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The combo box's selected index is sent directly as the phase byte. If nothing is
        /// selected, the index is -1, which the cast in the default unchecked context turns into
        /// 255.
        /// </summary>
        private void btSetRssiAndPhase_Click(object sender, EventArgs e)
        {
            try
            {
                byte phase = 0;
                byte RSSI = 0;

                phase = (byte)com_phase.SelectedIndex;
                // Only the phase comes from the form. The RSSI argument is the local zero declared
                // above.
                fCmdRet = MainForm.man.SetRSSIAndPhase(phase, RSSI);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetRSSIAndPhase", btSetRssiAndPhase.Text, fCmdRet);
        }

        /// <summary>
        /// Reads phase and RSSI from the device. Only the phase is shown, as the combo box's
        /// selected index.
        /// </summary>
        private void btGetRssiAndPhase_Click(object sender, EventArgs e)
        {
            try
            {
                byte phase = 0;
                byte RSSI=0; 
                fCmdRet = MainForm.man.GetRSSIAndPhase(ref phase,ref RSSI);
                if (fCmdRet == 0)
                {
                    // A phase at or beyond the number of combo items throws on assignment, and the
                    // catch below takes it.
                    com_phase.SelectedIndex = phase;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetRSSIAndPhase", btGetRssiAndPhase.Text, fCmdRet);
        }

        /// <summary>
        /// The six version bytes form two groups of three. In each group the first byte is a type
        /// shown in lowercase hex, and the next two are shown in decimal, padded to two digits and
        /// joined by a dot. For example, {0x1A, 1, 5} shows the type as "1a" and the version as
        /// "01.05".
        /// </summary>
        private void btGetRfidVersion_Click(object sender, EventArgs e)
        {
            try
            {
                txt_rf1.Text = "";
                txt_rf2.Text = "";
                byte[] version = new byte[6];
                fCmdRet = Gate.Device.GetReaderVersion(MainForm.man.ComAddr, version, MainForm.man.FrmHandle);

                if (fCmdRet == 0)
                {
                    txt_rf1.Text = "类型:" + Convert.ToString(version[0], 16).PadLeft(2, '0') + "——版本：" +
                    Convert.ToString(version[1], 10).PadLeft(2, '0') + "." +
                    Convert.ToString(version[2], 10).PadLeft(2, '0');

                    txt_rf2.Text = "类型:" + Convert.ToString(version[3], 16).PadLeft(2, '0') + "——版本：" +
                    Convert.ToString(version[4], 10).PadLeft(2, '0') + "." + Convert.ToString(version[5], 10).PadLeft(2, '0');
                }
            }
            catch (System.Exception ex) 
            {
                ex.ToString(); 
            }
            AddCmdLog("GetReaderVersion", btGetRfidVersion.Text, fCmdRet);
        }

        private void btSetBaudRate_Click(object sender, EventArgs e)
        {
            // The selected index itself is sent as the baud-rate code, so the order of the list's
            // items decides which code each entry sends.
            byte btBaud = (byte)com_baudrate.SelectedIndex;
            fCmdRet = Gate.Device.SetBaudRate(MainForm.man.ComAddr, btBaud, MainForm.man.FrmHandle);
            AddCmdLog("SetBaudRate", btSetBaudRate.Text, fCmdRet);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On the finalizer path,
            // where disposing is false, they are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

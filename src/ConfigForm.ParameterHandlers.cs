/*
 * Handles the configuration form's buttons, which read and write the gate device's settings:
 * people and alarm counters, clock, alarm rules, relay, buzzer and LED, inventory, TID, filter,
 * mask, region, power, network and action flags. Each setter turns text boxes, combo indexes and
 * radio buttons into bytes or ints and calls either Gate.Device with MainForm.man.ComAddr and
 * FrmHandle, or a wrapper method on MainForm.man. Each getter usually clears its fields first,
 * then fills the controls only when the return code is 0. The shared field fCmdRet holds the last
 * return code, and AddCmdLog records it with the command name and the button text. An early return
 * on empty or malformed input leaves the method before AddCmdLog, so nothing is logged for it.
 */
using System;
using System.Windows.Forms;
using static UHFGateDemo.Gate;

namespace UHFGateDemo
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Reads four 4-byte counters from the device and shows each one as a decimal number; the
        /// fields stay empty if the call fails.
        /// </summary>
        private void btGetPersonAlarm_Click(object sender, EventArgs e)
        {
            try
            {
                // The device fills these four buffers. Each is read as a big-endian unsigned
                // count.
                Byte[] btBufInCount = new Byte[4];
                Byte[] btBufOutCount = new Byte[4];
                Byte[] btBufAlarmCount = new Byte[4];
                Byte[] btBufOnlineCount = new Byte[4];
                // The boxes are cleared before the call, so a failed or throwing read leaves them
                // empty instead of showing stale counts.
                txtOnline.Text = "";
                txtIncount.Text = "";
                txtOutcount.Text = "";
                txtAlarmcount.Text = "";
                fCmdRet = Gate.Device.GetPersionAndAlarmInfo(MainForm.man.ComAddr, btBufInCount, btBufOutCount, btBufOnlineCount, btBufAlarmCount, MainForm.man.FrmHandle);
                if (fCmdRet == 0)
                {
                    // Byte 0 is the most significant. For example, {0x00,0x00,0x01,0x02} gives 256
                    // + 2 = 258. The argument 10 selects decimal output.
                    txtOnline.Text = Convert.ToString((btBufOnlineCount[0] << 24) + (btBufOnlineCount[1] << 16) + (btBufOnlineCount[2] << 8) + btBufOnlineCount[3], 10);
                    txtIncount.Text = Convert.ToString((btBufInCount[0] << 24) + (btBufInCount[1] << 16) + (btBufInCount[2] << 8) + btBufInCount[3], 10);
                    txtOutcount.Text = Convert.ToString((btBufOutCount[0] << 24) + (btBufOutCount[1] << 16) + (btBufOutCount[2] << 8) + btBufOutCount[3], 10);
                    txtAlarmcount.Text = Convert.ToString((btBufAlarmCount[0] << 24) + (btBufAlarmCount[1] << 16) + (btBufAlarmCount[2] << 8) + btBufAlarmCount[3], 10);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed. AddCmdLog below still runs and logs whatever fCmdRet
                // holds at that point.
                ex.ToString();
            }
            AddCmdLog("GetPersionAndAlarmInfo", btGetPersonAlarm.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the six clock fields to the device. Nothing is sent, and nothing is logged, while
        /// any field is blank.
        /// </summary>
        private void ClockCMD_Click(object sender, EventArgs e)
        {
            if (
                Text_year.Text.Length == 0 ||
                Text_month.Text.Length == 0 ||
                Text_day.Text.Length == 0 ||
                Text_hour.Text.Length == 0 ||
                Text_min.Text.Length == 0 || 
                Text_sec.Text.Length == 0
                )
            {
                return;
            }
            try
            {
                // The buffer order is year, month, day, hour, minute, second. Each field is one
                // byte, so a value must be in 0–255 and a four-digit year is refused.
                Byte[] btCLockBuf = new Byte[6];
                btCLockBuf[0] = Convert.ToByte(Text_year.Text, 10);
                btCLockBuf[1] = Convert.ToByte(Text_month.Text, 10);
                btCLockBuf[2] = Convert.ToByte(Text_day.Text, 10);
                btCLockBuf[3] = Convert.ToByte(Text_hour.Text, 10);
                btCLockBuf[4] = Convert.ToByte(Text_min.Text, 10);
                btCLockBuf[5] = Convert.ToByte(Text_sec.Text, 10);
                // This runs only if all six conversions succeed. A non-numeric or out-of-range
                // field throws before the call.
                fCmdRet = Gate.Device.SetClock(MainForm.man.ComAddr, btCLockBuf, MainForm.man.FrmHandle);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetClock", btSetCLock.Text, fCmdRet);
        }

        /// <summary>
        /// Sets the starting selection of the form's combos and radios when the form loads; the
        /// device work mode picks the mode combo.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            try
            {
                cbb_relayNum.SelectedIndex = 0;
                // Index 1 for the relay action and the two LED channels matches the bit that
                // btBeepAndLed_Click sets for index 1.
                cbb_relayAction.SelectedIndex = 1;
                cbb_ch1.SelectedIndex = 1;
                cbb_ch2.SelectedIndex = 1;
                // The starting Q value is index 4 of com_qvalue, and btSetIvtParam_Click sends
                // that index as the Q value.
                com_qvalue.SelectedIndex = 4;
                com_session.SelectedIndex = 0;
                // Band 2 starts checked, which matches the 50-entry list that
                // radioButton_band2_CheckedChanged builds.
                radioButton_band2.Checked = true;
                com_contype.SelectedIndex = 0;
                cbb_Reconnect.SelectedIndex = 0;
                com_phase.SelectedIndex = 0;
                // The device work mode is used directly as a combo index. If it is out of range,
                // this throws, the catch skips the last line, and com_baudrate keeps its designer
                // value.
                com_mode.SelectedIndex = MainForm.man.WorkMode;
                com_baudrate.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Writes the alarm type, the alarm in/out mode and the custom alarm rule to the device, as
        /// two separate calls.
        /// </summary>
        private void btSetEAS_Click(object sender, EventArgs e)
        {
            Byte btAlarmType = 0x00;
            Byte btAlarmInOut = 0x00;
            // The mask and alarm buffers have a fixed size of 62 bytes. Bytes not covered by the
            // parsed hex stay zero.
            Byte[] btMaskEn = new Byte[62];
            Byte[] btAlarm = new Byte[62];
            Byte btMinLen = 0x00, btMaxLen = 0x00;
            try
            {
                // Blank length fields, or mask and alarm text made only of spaces, return before
                // anything is sent or logged.
                if (txtMaxlen.Text.Length == 0 ||
                    txtMinlen.Text.Length == 0 ||
                    textMaskEn.Text.Replace(" ", "").Length == 0 ||
                    txtAlarmBit.Text.Replace(" ", "").Length == 0                    )
                {
                    return;
                }

                // Alarm type is 0x00 when radioButton_EAS is checked and 0x01 otherwise.
                if (radioButton_EAS.Checked == true)
                    btAlarmType = 0x00;
                else
                    btAlarmType = 0x01;
                // The in/out mode is 0x00 for rb_sh, 0x01 for rb_ct, 0x02 for rb_open, and 0x03
                // when none of these three is checked.
                if (rb_sh.Checked == true)
                    btAlarmInOut = 0x00;
                else if (rb_ct.Checked == true)
                    btAlarmInOut = 0x01;
                else if (rb_open.Checked == true)
                    btAlarmInOut = 0x02;
                else
                    btAlarmInOut = 0x03;
                // Min and max lengths must be decimal 0–255, or Convert.ToByte throws and the
                // catch records code 3.
                btMinLen = Convert.ToByte(txtMinlen.Text, 10);
                btMaxLen = Convert.ToByte(txtMaxlen.Text, 10);


                Byte[] btArrayMask = HexStringToByteArray(textMaskEn.Text);
                // If the parsed hex is longer than 62 bytes, Array.Copy throws ArgumentException,
                // which also ends in code 3 with nothing sent.
                System.Array.Copy(btArrayMask, 0, btMaskEn, 0, btArrayMask.Length);
                btArrayMask = HexStringToByteArray(txtAlarmBit.Text);
                System.Array.Copy(btArrayMask, 0, btAlarm, 0, btArrayMask.Length);
                

                // fCmdRet is overwritten by the next call, so the logged code is the rule call's
                // result only.
                fCmdRet = MainForm.man.SetAlarmType(btAlarmType, btAlarmInOut);
                fCmdRet = MainForm.man.SetCustomAlarmRules(btMaskEn, btAlarm, btMinLen, btMaxLen);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetCustomAlarmRules", btSetEAS.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the alarm type and mode, then the custom alarm rule, and writes each into the same
        /// controls that btSetEAS_Click reads.
        /// </summary>
        private void btGetEAS_Click(object sender, EventArgs e)
        {
            Byte btAlarmType = 0x00;
            Byte btAlarmInOut = 0x00;
            Byte[] btMaskEn = new Byte[62];
            Byte[] btAlarm = new Byte[62];
            Byte btMinLen = 0x00, btMaxLen = 0x00;
            try
            {
                txtMaxlen.Text = "";
                txtMinlen.Text = "";
                textMaskEn.Text = "";
                txtAlarmBit.Text = "";
                // The type and mode radios change only if this read returns 0. Otherwise they keep
                // their earlier state.
                fCmdRet = MainForm.man.GetAlarmType(ref btAlarmType, ref btAlarmInOut);
                if (fCmdRet == 0)
                {
                    // Any type other than 0x00 selects the AFI radio.
                    if (btAlarmType == 0x00)
                        radioButton_EAS.Checked = true;
                    else
                        radioButton_AFI.Checked = true;
                    // Any mode of 0x03 or above selects rb_custom.
                    if (btAlarmInOut == 0x00)
                        rb_sh.Checked = true;
                    else if (btAlarmInOut == 0x01)
                        rb_ct.Checked = true;
                    else if (btAlarmInOut == 0x02)
                        rb_open.Checked = true;
                    else
                        rb_custom.Checked = true;
                }
                // The rule read runs even if the type read failed, and its return code replaces
                // the earlier one in fCmdRet.
                fCmdRet = MainForm.man.GetCustomAlarmRules(btMaskEn, btAlarm, ref btMinLen, ref btMaxLen);
                if (fCmdRet == 0)
                {
                    txtMaxlen.Text = Convert.ToString(btMaxLen);
                    txtMinlen.Text = Convert.ToString(btMinLen);
                    // All 62 bytes are shown, including trailing zeros, because the buffers have a
                    // fixed size.
                    textMaskEn.Text = ByteArrayToHexString(btMaskEn);
                    txtAlarmBit.Text = ByteArrayToHexString(btAlarm);

                }

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetCustomAlarmRules", btGetEAS.Text, fCmdRet);
        }

        /// <summary>
        /// Opens BinaryForm as a modal dialog. On OK, the form's mask and alarm byte arrays are
        /// copied into the hex text boxes as hex text.
        /// </summary>
        private void btBinary_Click(object sender, EventArgs e)
        {
            BinaryForm bin = new BinaryForm();
            DialogResult dr = bin.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The boxes are only filled here. Nothing is sent until btSetEAS_Click runs.
                textMaskEn.Text = ByteArrayToHexString(bin.btMaskEn);
                txtAlarmBit.Text = ByteArrayToHexString(bin.btAlarm);
            }
        }

        /// <summary>
        /// Sends the relay number, the action and the on time straight from the combo indexes and
        /// the numeric box.
        /// </summary>
        private void btSetRelay_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btRelaynumber = 0x00;
                Byte btRelayaction = 0x00;
                Byte btRelayTime = 0x00;
                // If nothing is selected, SelectedIndex is -1, and the unchecked cast turns it
                // into 255.
                btRelaynumber = (Byte)cbb_relayNum.SelectedIndex;
                btRelayaction = (Byte)cbb_relayAction.SelectedIndex;
                // The numeric value goes through its string form, so a fractional value such as
                // "1.5" or a value over 255 makes Convert.ToByte throw.
                btRelayTime = Convert.ToByte(nums_relay.Value.ToString(), 10);
                fCmdRet = Gate.Device.SetRelay(MainForm.man.ComAddr, btRelaynumber, btRelayaction, btRelayTime, MainForm.man.FrmHandle);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetRelay", btSetRelay.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the buzzer settings, then the LED settings, using the numeric boxes and the two
        /// channel combos.
        /// </summary>
        private void btBeepAndLed_Click(object sender, EventArgs e)
        {
            try
            {
                // All eight values go through the same string-to-byte path, so each numeric box
                // must hold a whole number from 0 to 255.
                Byte btBuzzerOntime = 0x00, btBuzzerOfftime = 0x00, btBuzzerCount = 0x00, btBuzzerVolume = 0x00;
                Byte btLedOntime = 0x00, btLedOfftime = 0x00, btLedCount = 0x00, btLedModel = 0x00;
                btBuzzerOntime = Convert.ToByte(nums_bzon.Value.ToString(), 10);
                btBuzzerOfftime = Convert.ToByte(nums_bzoff.Value.ToString(), 10);
                btBuzzerCount = Convert.ToByte(nums_bzcount.Value.ToString(), 10);
                btBuzzerVolume = Convert.ToByte(nums_bzvol.Value.ToString(), 10);
                btLedOntime = Convert.ToByte(nums_ledon.Value.ToString(), 10);
                btLedOfftime = Convert.ToByte(nums_ledoff.Value.ToString(), 10);
                btLedCount = Convert.ToByte(nums_ledcount.Value.ToString(), 10);
                // Each channel combo sets one of two bits. ch1 index 0 sets 0x01 and index 1 sets
                // 0x02; ch2 index 0 sets 0x04 and index 1 sets 0x08. For example, ch1=1 and ch2=0
                // give 0x02|0x04 = 0x06. Any other index leaves that channel's bits clear.
                if (cbb_ch1.SelectedIndex == 0)
                    btLedModel |= 0x01;
                if (cbb_ch1.SelectedIndex == 1)
                    btLedModel |= 0x02;
                if (cbb_ch2.SelectedIndex == 0)
                    btLedModel |= 0x04;
                if (cbb_ch2.SelectedIndex == 1)
                    btLedModel |= 0x08;
                // The buzzer result is overwritten by the LED call, and only the LED result is
                // logged, under the name SetLED.
                fCmdRet = Gate.Device.SetBuzzer(MainForm.man.ComAddr, btBuzzerOntime, btBuzzerOfftime, btBuzzerCount, btBuzzerVolume, MainForm.man.FrmHandle);
                fCmdRet = Gate.Device.SetLED(MainForm.man.ComAddr, btLedOntime, btLedOfftime, btLedCount, btLedModel, MainForm.man.FrmHandle);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetLED", btBeepAndLed.Text, fCmdRet);
        }

        /// <summary>
        /// Accepts only hex digits, backspace and space in the mask text. Lowercase a–f pass
        /// because of ToUpper, and any other key is suppressed by setting Handled.
        /// </summary>
        private void textMaskEn_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = "0123456789ABCDEF\b ".IndexOf(char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Sends inventory type 0 when rb_epc is checked and 1 otherwise.
        /// </summary>
        private void btSetIvtType_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btInventoryType = 0;
                if (rb_epc.Checked == true)
                    btInventoryType = 0;
                else
                    btInventoryType = 1;
                fCmdRet = MainForm.man.SetInventoryType(btInventoryType);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetInventoryType", btSetIvtType.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the inventory type. 0 checks rb_epc, and any other value checks rb_tid; on failure
        /// the radios are left as they were.
        /// </summary>
        private void btGetIvtType_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btInventoryType = 0;
                fCmdRet = MainForm.man.GetInventoryType(ref btInventoryType);
                if (fCmdRet == 0)
                {
                    if (btInventoryType == 0)
                        rb_epc.Checked = true;
                    else
                        rb_tid.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetInventoryType", btGetIvtType.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the selected combo indexes as the Q value and the session. For example, index 4
        /// sends Q value 4.
        /// </summary>
        private void btSetIvtParam_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btQValue = 0;
                Byte btSession = 0;
                btQValue = (Byte)com_qvalue.SelectedIndex;
                btSession = (Byte)com_session.SelectedIndex;
                fCmdRet = MainForm.man.SetInventoryParam(btQValue, btSession);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetInventoryParam", btSetIvtParam.Text, fCmdRet);
        }

        /// <summary>
        /// Selects the returned Q value and session as combo indexes. An index past the end of a
        /// combo throws ArgumentOutOfRangeException, which is caught, and the call's return code is
        /// still logged.
        /// </summary>
        private void btGetIvtParam_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btQValue = 0;
                Byte btSession = 0;
                fCmdRet = MainForm.man.GetInventoryParam(ref btQValue, ref btSession);
                if (fCmdRet == 0)
                {
                    com_qvalue.SelectedIndex = btQValue;
                    com_session.SelectedIndex = btSession;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetInventoryParam", btGetIvtParam.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the TID start address and length, each as a decimal byte in 0–255. Blank fields
        /// return without logging.
        /// </summary>
        private void btSetTidParam_Click(object sender, EventArgs e)
        {
            if (txtTidAddr.Text == "" || txtTidLen.Text == "")
            {
                return;
            }
            try
            {
                Byte btAddr = 0, btLen = 0;
                btAddr = Convert.ToByte(txtTidAddr.Text, 10);
                btLen = Convert.ToByte(txtTidLen.Text, 10);
                fCmdRet = MainForm.man.SetTIDParam(btAddr, btLen);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetTIDParam", btSetTidParam.Text, fCmdRet);
        }

        /// <summary>
        /// The TID boxes are cleared before the read, so they stay empty unless it returns 0.
        /// </summary>
        private void btGetTidParam_Click(object sender, EventArgs e)
        {
            txtTidAddr.Text = "";
            txtTidLen.Text = "";
            try
            {
                Byte btAddr = 0, btLen = 0;
                fCmdRet = MainForm.man.GetTIDParam(ref btAddr, ref btLen);
                if (fCmdRet == 0)
                {
                    txtTidAddr.Text = btAddr.ToString();
                    txtTidLen.Text = btLen.ToString();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetTIDParam", btGetTidParam.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the filter time taken from the numeric box.
        /// </summary>
        private void btSetFilterTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The explicit decimal-to-byte cast drops any fraction and throws
                // OverflowException for values outside 0–255.
                Byte btFilterTime = (byte)num_filterTime.Value;
                fCmdRet = MainForm.man.SetFilterTime(btFilterTime);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetFilterTime", btSetFilterTime.Text, fCmdRet);
        }

        /// <summary>
        /// Puts the returned filter time into the numeric box.
        /// </summary>
        private void btGetFilterTime_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btFilterTime = 0;
                fCmdRet = MainForm.man.GetFilterTime(ref btFilterTime);
                if (fCmdRet == 0)
                {
                    // A value outside the box's Minimum–Maximum range throws
                    // ArgumentOutOfRangeException. The catch swallows it, and the read's own
                    // return code is logged.
                    num_filterTime.Value = btFilterTime;
                }

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetFilterTime", btGetFilterTime.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the mask settings: the enable flag, the memory bank, a 16-bit start address, a
        /// length, and up to 32 bytes of mask data.
        /// </summary>
        private void btSetMask_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank address or length, or mask data that is only spaces, returns before
                // anything is sent or logged.
                if (txt_Maddr.Text == "" || txt_Mlen.Text == "" || txt_Mdata.Text.Replace(" ","") == "")
                {
                    return;
                }
                Byte btMaskEn=0, btMaskMem=0;
                Byte[] btMaskAdr = new Byte[2];
                Byte btMaskLen = 0;
                Byte[] btMaskDta = new Byte[32];
                Byte[] btMaskDtaTemp;
                int temp;
                // The enable flag is 1 when the box is checked and 0 otherwise.
                if (chk_masken.Checked == true)
                    btMaskEn = 1;
                // The memory bank code is 1 for RBM_EPC, 2 for RBM_TID, and 3 when neither is
                // checked.
                if (RBM_EPC.Checked==true)
                    btMaskMem = 1;
                else if (RBM_TID.Checked == true)
                    btMaskMem = 2;
                else
                    btMaskMem = 3;
                // The decimal address is split into a big-endian pair. For example, 300 gives
                // [0x01, 0x2C]. The casts keep only the low 16 bits of larger values.
                temp = Convert.ToInt32(txt_Maddr.Text, 10);
                btMaskAdr[0] = (byte)(temp >> 8);
                btMaskAdr[1] = (byte)(temp & 255);
                // The length is a separate decimal byte, and nothing here checks it against the
                // number of hex bytes supplied.
                btMaskLen = Convert.ToByte(txt_Mlen.Text, 10);
                // Spaces are removed before parsing, so "AB CD" and "ABCD" give the same bytes.
                btMaskDtaTemp = HexStringToByteArray(txt_Mdata.Text.Replace(" ", ""));
                // Only the first 32 bytes are kept. Shorter data is zero-padded to 32 bytes in
                // btMaskDta.
                if (btMaskDtaTemp.Length > 32)
                {
                    Array.Copy(btMaskDtaTemp, 0, btMaskDta, 0, 32);
                }
                else
                {
                    Array.Copy(btMaskDtaTemp, 0, btMaskDta, 0, btMaskDtaTemp.Length);
                }
                fCmdRet = MainForm.man.SetMaskParam(btMaskEn, btMaskMem, btMaskAdr, btMaskLen, btMaskDta);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetMaskParam", btSetMask.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the mask settings back into the enable box, the bank radios, the address, the
        /// length and the data boxes.
        /// </summary>
        private void btGetMask_Click(object sender, EventArgs e)
        {
            try
            {
                txt_Maddr.Text = "";
                txt_Mlen.Text = "";
                txt_Mdata.Text = "";
                Byte btMaskEn=0, btMaskMem=0;
                Byte[] btMaskAdr = new Byte[2];
                Byte btMaskLen = 0;
                Byte[] btMaskDta = new Byte[32];
                fCmdRet = MainForm.man.GetMaskParam(ref btMaskEn, ref btMaskMem, btMaskAdr, ref btMaskLen, btMaskDta);
                if (fCmdRet == 0)
                {
                    if (btMaskEn == 1)
                        chk_masken.Checked = true;
                    else
                        chk_masken.Checked = false;
                    // Bank codes other than 1–3 leave the radios as they were.
                    if (btMaskMem == 1)
                        RBM_EPC.Checked = true;
                    else if (btMaskMem == 2)
                        RBM_TID.Checked = true;
                    else if (btMaskMem == 3)
                        RBM_USER.Checked = true;
                    // The big-endian pair is joined back together. For example, [0x01, 0x2C] gives
                    // 1*256 + 44 = 300.
                    txt_Maddr.Text = Convert.ToString(btMaskAdr[0] * 256 + btMaskAdr[1], 10);
                    txt_Mlen.Text = Convert.ToString(btMaskLen,10);
                    // All 32 bytes of the buffer are shown, whatever the returned length is.
                    txt_Mdata.Text = ByteArrayToHexString(btMaskDta);
                }

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetMaskParam", btGetMask.Text, fCmdRet);
        }

        private void groupBox26_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills both frequency combos with the 20 channels 920.125 to 924.875 MHz in 0.25 MHz
        /// steps, then selects the full range.
        /// </summary>
        private void radioButton_band1_CheckedChanged(object sender, EventArgs e)
        {
            /*the maximum frequence of the dense reader*/
            ComboBox_dmaxfre.Items.Clear();
            /*the minimum frequence of the dense reader*/
            ComboBox_dminfre.Items.Clear();
            // Both lists hold the same entries, so each combo index is the channel number that
            // btSetWork_Click sends. For example, i=3 gives 920.125 + 0.75 = 920.875 MHz.
            for (int i = 0; i < 20; i++)
            {
                ComboBox_dminfre.Items.Add(Convert.ToString(920.125 + i * 0.25) + " MHz");
                ComboBox_dmaxfre.Items.Add(Convert.ToString(920.125 + i * 0.25) + " MHz");
            }
            // Max defaults to the last channel and min to the first. The indexes must stay within
            // 0–19 for this band.
            ComboBox_dmaxfre.SelectedIndex = 19;
            ComboBox_dminfre.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both frequency combos with the 50 channels 902.75 to 927.25 MHz in 0.5 MHz steps,
        /// then selects the full range.
        /// </summary>
        private void radioButton_band2_CheckedChanged(object sender, EventArgs e)
        {
            /*the maximum frequence of the dense reader*/
            ComboBox_dmaxfre.Items.Clear();
            /*the minimum frequence of the dense reader*/
            ComboBox_dminfre.Items.Clear();
            // For example, i=49 gives 902.75 + 24.5 = 927.25 MHz, the top entry.
            for (int i = 0; i < 50; i++)
            {
                ComboBox_dminfre.Items.Add(Convert.ToString(902.75 + i * 0.5) + " MHz");
                ComboBox_dmaxfre.Items.Add(Convert.ToString(902.75 + i * 0.5) + " MHz");
            }
            // Max is the last index, 49, and min is 0.
            ComboBox_dmaxfre.SelectedIndex = 49;
            ComboBox_dminfre.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both frequency combos with the 32 channels 917.1 to 923.3 MHz in 0.2 MHz steps,
        /// then selects the full range.
        /// </summary>
        private void radioButton_band3_CheckedChanged(object sender, EventArgs e)
        {
            /*the maximum frequence of the dense reader*/
            ComboBox_dmaxfre.Items.Clear();
            /*the minimum frequence of the dense reader*/
            ComboBox_dminfre.Items.Clear();
            // For example, i=31 gives 917.1 + 6.2 = 923.3 MHz.
            for (int i = 0; i < 32; i++)
            {
                ComboBox_dminfre.Items.Add(Convert.ToString(917.1 + i * 0.2) + " MHz");
                ComboBox_dmaxfre.Items.Add(Convert.ToString(917.1 + i * 0.2) + " MHz");
            }
            // Max is the last index, 31, and min is 0.
            ComboBox_dmaxfre.SelectedIndex = 31;
            ComboBox_dminfre.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both frequency combos with the 15 channels 865.1 to 867.9 MHz in 0.2 MHz steps,
        /// then selects the full range.
        /// </summary>
        private void radioButton_band4_CheckedChanged(object sender, EventArgs e)
        {
            /*the maximum frequence of the dense reader*/
            ComboBox_dmaxfre.Items.Clear();
            /*the minimum frequence of the dense reader*/
            ComboBox_dminfre.Items.Clear();
            // For example, i=14 gives 865.1 + 2.8 = 867.9 MHz.
            for (int i = 0; i < 15; i++)
            {
                ComboBox_dminfre.Items.Add(Convert.ToString(865.1 + i * 0.2) + " MHz");
                ComboBox_dmaxfre.Items.Add(Convert.ToString(865.1 + i * 0.2) + " MHz");
            }
            // Max is the last index, 14, and min is 0.
            ComboBox_dmaxfre.SelectedIndex = 14;
            ComboBox_dminfre.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends the region as a band code from 1 to 4, plus the max and min channel indexes, not
        /// MHz values.
        /// </summary>
        private void btSetWork_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btBand = 0;
                Byte btMaxFre = 0;
                Byte btMinFre = 0;
                // The band stays 0 if no band radio is checked. If more than one were checked, the
                // later test would win.
                if (radioButton_band1.Checked == true)
                    btBand = 1;
                if (radioButton_band2.Checked == true)
                    btBand = 2;
                if (radioButton_band3.Checked == true)
                    btBand = 3;
                if (radioButton_band4.Checked == true)
                    btBand = 4;
                // The combo indexes are sent as they are. An empty selection, -1, becomes 255
                // through the unchecked cast.
                btMaxFre = (Byte)(ComboBox_dmaxfre.SelectedIndex);
                btMinFre = (Byte)(ComboBox_dminfre.SelectedIndex);
                fCmdRet = MainForm.man.SetRegion(btBand, btMaxFre, btMinFre);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetRegion", btSetWork.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the band and the channel indexes, checks the band's radio first, then selects the
        /// indexes.
        /// </summary>
        private void btGetWork_Click(object sender, EventArgs e)
        {
            try
            {
                Byte btBand = 0;
                Byte btMaxFre = 0;
                Byte btMinFre = 0;
                fCmdRet = MainForm.man.GetRegion(ref btBand, ref btMaxFre, ref btMinFre);
                if (fCmdRet == 0)
                {
                    // The band radio is set before the indexes, so the indexes are applied to
                    // whatever list is in the combos at that moment. A band outside 1–4 leaves the
                    // radios unchanged.
                    if (btBand == 1)
                        radioButton_band1.Checked = true;
                    else if (btBand == 2)
                        radioButton_band2.Checked = true;
                    else if (btBand == 3)
                        radioButton_band3.Checked = true;
                    else if (btBand == 4)
                        radioButton_band4.Checked = true;
                    // An index beyond the current list throws ArgumentOutOfRangeException, which
                    // is swallowed, and the read's return code is logged.
                    ComboBox_dmaxfre.SelectedIndex = btMaxFre;
                    ComboBox_dminfre.SelectedIndex = btMinFre;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetRegion", btGetWork.Text, fCmdRet);
        }

        /// <summary>
        /// Sends eight power bytes, in text box order from txtPower1 to txtPower8. Any blank box
        /// returns without sending or logging.
        /// </summary>
        private void btSetPower_Click(object sender, EventArgs e)
        {
            if (txtPower1.Text == "" || txtPower2.Text == "" || txtPower3.Text == "" ||
                txtPower4.Text == "" || txtPower5.Text == "" || txtPower6.Text == "" ||
                txtPower7.Text == "" || txtPower8.Text == "")
            {
                return;
            }
            try
            {
                // The buffer position matches the box number minus one. Each box must hold a
                // decimal 0–255, or the catch records code 3.
                Byte[] btPowerBuf = new Byte[8];
                btPowerBuf[0] = Convert.ToByte(txtPower1.Text, 10);
                btPowerBuf[1] = Convert.ToByte(txtPower2.Text, 10);
                btPowerBuf[2] = Convert.ToByte(txtPower3.Text, 10);
                btPowerBuf[3] = Convert.ToByte(txtPower4.Text, 10);
                btPowerBuf[4] = Convert.ToByte(txtPower5.Text, 10);
                btPowerBuf[5] = Convert.ToByte(txtPower6.Text, 10);
                btPowerBuf[6] = Convert.ToByte(txtPower7.Text, 10);
                btPowerBuf[7] = Convert.ToByte(txtPower8.Text, 10);
                fCmdRet = MainForm.man.SetReaderPower(btPowerBuf);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetReaderPower", btSetPower.Text, fCmdRet);
        }

        /// <summary>
        /// Clears the eight power boxes, then fills them from the returned buffer only if the read
        /// returns 0.
        /// </summary>
        private void btGetPower_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] btPowerBuf = new Byte[8];
                txtPower1.Text = "";
                txtPower2.Text = "";
                txtPower3.Text = "";
                txtPower4.Text = "";
                txtPower5.Text = "";
                txtPower6.Text = "";
                txtPower7.Text = "";
                txtPower8.Text = "";
                fCmdRet = MainForm.man.GetReaderPower(btPowerBuf);
                if (fCmdRet == 0)
                {
                    txtPower1.Text = Convert.ToString(btPowerBuf[0]);
                    txtPower2.Text = Convert.ToString(btPowerBuf[1]);
                    txtPower3.Text = Convert.ToString(btPowerBuf[2]);
                    txtPower4.Text = Convert.ToString(btPowerBuf[3]);
                    txtPower5.Text = Convert.ToString(btPowerBuf[4]);
                    txtPower6.Text = Convert.ToString(btPowerBuf[5]);
                    txtPower7.Text = Convert.ToString(btPowerBuf[6]);
                    txtPower8.Text = Convert.ToString(btPowerBuf[7]);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetReaderPower", btGetPower.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the IP address, subnet mask, gateway and DHCP flag, each address as four bytes.
        /// </summary>
        private void btSetIp_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank fields, or an address that does not split into exactly four dot-separated
                // parts, return without logging.
                if (txtIpaddr.Text == "" || txtSubnet.Text == "" || txtGateway.Text == "")
                {
                    return;
                }
                string[] ipstr;
                string[] maskstr;
                string[] gatewaystr;
                ipstr = txtIpaddr.Text.Split('.');
                maskstr = txtSubnet.Text.Split('.');
                gatewaystr = txtGateway.Text.Split('.');
                if (ipstr.Length != 4 || maskstr.Length != 4 || gatewaystr.Length != 4)
                {
                    return;
                }
                Byte[] btIpAddr, btMask, btGateway;
                Byte btDhcp = 0;
                btIpAddr = new byte[4];
                btMask = new byte[4];
                btGateway = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    btIpAddr[i] = Convert.ToByte(ipstr[i], 10);
                    btMask[i] = Convert.ToByte(maskstr[i], 10);
                    btGateway[i] = Convert.ToByte(gatewaystr[i], 10);
                }
                // The DHCP flag is 1 when rb_dhcp is checked and 0 otherwise, for example when
                // rb_static is chosen.
                if (rb_dhcp.Checked == true)
                    btDhcp = 1;
                fCmdRet = MainForm.man.SetNetWorkIP(btIpAddr, btMask, btGateway, btDhcp);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetNetWorkIP", btSetIp.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the network settings and shows each address as dotted decimal.
        /// </summary>
        private void btGetIp_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] btIpAddr, btMask, btGateway;
                Byte btDhcp = 0;
                btIpAddr = new byte[4];
                btMask = new byte[4];
                btGateway = new byte[4];
                txtIpaddr.Text = "";
                txtSubnet.Text = "";
                txtGateway.Text = "";
                fCmdRet = MainForm.man.GetNetWorkIP(btIpAddr, btMask, btGateway, ref btDhcp);
                if (fCmdRet == 0)
                {
                    txtIpaddr.Text = btIpAddr[0] + "." + btIpAddr[1] + "." + btIpAddr[2] + "." + btIpAddr[3];
                    txtSubnet.Text = btMask[0] + "." + btMask[1] + "." + btMask[2] + "." + btMask[3];
                    txtGateway.Text = btGateway[0] + "." + btGateway[1] + "." + btGateway[2] + "." + btGateway[3];
                    // Any DHCP value other than 1 checks rb_static.
                    if (btDhcp == 1)
                        rb_dhcp.Checked = true;
                    else
                        rb_static.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetNetWorkIP", btGetIp.Text, fCmdRet);
        }

        /// <summary>
        /// Accepts only digits, backspace and dot in the gateway box.
        /// </summary>
        private void txtGateway_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = "0123456789\b.".IndexOf(char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Sends the server IP, the server port, the connection type index and the local port.
        /// </summary>
        private void btSetconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank fields, or a server IP that is not four dot-separated parts, return
                // without logging.
                if (txtSvrIp.Text == "" || txtSvrPort.Text == "" || txtLoclPort.Text=="")
                {
                    return;
                }
                string[] ipstr;
                ipstr = txtSvrIp.Text.Split('.');
                if (ipstr.Length != 4)
                {
                    return;
                }
                Byte[] btDesIp;
                btDesIp = new Byte[4];
                int iDesPort = 0;
                Byte btType = 0;
                int iLocalPort = 0;
                for (int i = 0; i < 4; i++)
                {
                    btDesIp[i] = Convert.ToByte(ipstr[i], 10);
                }
                // The ports are parsed as Int32, so they are not limited to 0–65535 at this point;
                // only non-numeric text or Int32 overflow throws.
                iDesPort = Convert.ToInt32(txtSvrPort.Text,10);
                iLocalPort = Convert.ToInt32(txtLoclPort.Text, 10);
                // The connection type is the combo index, and com_contype starts at index 0 on
                // load.
                btType = (byte)com_contype.SelectedIndex;
                fCmdRet = MainForm.man.SetNetWorkConnection(btDesIp, iDesPort, btType, iLocalPort);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetNetWorkConnection", btSetconnect.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the connection settings back into the server IP, the ports and the type combo.
        /// </summary>
        private void btGetconnect_Click(object sender, EventArgs e)
        {
            try
            {
                txtSvrIp.Text = "";
                txtSvrPort.Text = "";
                txtLoclPort.Text = "";
                Byte[] btDesIp = new Byte[4];
                int iDesPort = 0;
                Byte btType = 0;
                int iLocalPort = 0;
                fCmdRet = MainForm.man.GetNetWorkConnection(btDesIp, ref iDesPort, ref btType, ref iLocalPort);
                if (fCmdRet == 0)
                {
                    txtSvrIp.Text = btDesIp[0] + "." + btDesIp[1] + "." + btDesIp[2] + "." + btDesIp[3];
                    txtSvrPort.Text = Convert.ToString(iDesPort, 10);
                    txtLoclPort.Text = Convert.ToString(iLocalPort, 10);
                    // A type index past the end of the combo throws, and the catch swallows it.
                    // The text boxes set just before keep their new values.
                    com_contype.SelectedIndex = btType;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetNetWorkConnection", btGetconnect.Text, fCmdRet);
        }

        /// <summary>
        /// Sends the timeout, parsed as Int32, and the reconnect combo index. A blank timeout
        /// returns without logging.
        /// </summary>
        private void btSetTimeout_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTimeout.Text == "")
                    return;
                int iTimeout = Convert.ToInt32(txtTimeout.Text, 10);
                Byte btReconnect = (Byte)cbb_Reconnect.SelectedIndex;
                fCmdRet = MainForm.man.SetTimeoutAndReconnect(iTimeout, btReconnect);
            }
            catch (Exception ex)
            {
                ex.ToString();
                fCmdRet = 3;//操作数范围错误: nothing was sent
            }
            AddCmdLog("SetTimeoutAndReconnect", btSetTimeout.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the timeout and the reconnect index, and selects the reconnect combo by that
        /// index.
        /// </summary>
        private void btGetTimeout_Click(object sender, EventArgs e)
        {
            try
            {
                int iTimeout = 0;
                Byte btReconnect = 0;
                txtTimeout.Text = "";
                fCmdRet = MainForm.man.GetTimeoutAndReconnect(ref iTimeout, ref btReconnect);
                if (fCmdRet == 0)
                {
                    txtTimeout.Text = iTimeout.ToString();
                    cbb_Reconnect.SelectedIndex = btReconnect;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetTimeoutAndReconnect", btGetTimeout.Text, fCmdRet);
        }

        /// <summary>
        /// Sends a 4-byte action mask. Only byte 0 is filled, and bytes 1–3 stay zero.
        /// </summary>
        private void btSetAction_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] btAction = new Byte[4];
                btAction[0] = 0x00;
                // check_acteas sets 0x01, check_actonline sets 0x02, and check_actoffline sets
                // 0x04. For example, all three give 0x07.
                if (check_acteas.Checked == true)
                    btAction[0] |= 0x01;
                if (check_actonline.Checked == true)
                    btAction[0] |= 0x02;
                if (check_actoffline.Checked == true)
                    btAction[0] |= 0x04;
                fCmdRet = MainForm.man.SetActionEn(btAction);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("SetActionEn", btSetAction.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the action mask and ticks one box for each set bit in byte 0.
        /// </summary>
        private void btGetAction_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] btAction = new Byte[4];
                // All three boxes are cleared first, so a failed read leaves them unticked.
                check_acteas.Checked = false;
                check_actonline.Checked = false;
                check_actoffline.Checked = false;
                fCmdRet = MainForm.man.GetActionEn(btAction);
                if (fCmdRet == 0)
                {
                    // Each box is tested on its own bit, so 0x05 ticks the EAS and offline boxes
                    // but not the online box.
                    if ((btAction[0] & 0x01) == 0x01)
                        check_acteas.Checked = true;
                    if ((btAction[0] & 0x02) == 0x02)
                        check_actonline.Checked = true;
                    if ((btAction[0] & 0x04) == 0x04)
                        check_actoffline.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            AddCmdLog("GetActionEn", btGetAction.Text, fCmdRet);
        }

        /// <summary>
        /// Reads the six clock bytes and shows each one as two decimal digits. For example, 5 shows
        /// as "05".
        /// </summary>
        private void btGetClock_Click(object sender, EventArgs e)
        {
            Text_year.Text = "";
            Text_month.Text = "";
            Text_day.Text = "";
            Text_hour.Text = "";
            Text_min.Text = "";
            Text_sec.Text = "";
            Byte[] btGetCLockBuf = new Byte[6];
            // This call is not inside a try block, unlike the other handlers.
            fCmdRet = Gate.Device.GetClock(MainForm.man.ComAddr, btGetCLockBuf, MainForm.man.FrmHandle);
            if (fCmdRet == 0)
            {
                // PadLeft only adds zeros. A value of 100 or more stays three digits long.
                Text_year.Text = Convert.ToString(btGetCLockBuf[0], 10).PadLeft(2, '0');
                Text_month.Text = Convert.ToString(btGetCLockBuf[1], 10).PadLeft(2, '0');
                Text_day.Text = Convert.ToString(btGetCLockBuf[2], 10).PadLeft(2, '0');
                Text_hour.Text = Convert.ToString(btGetCLockBuf[3], 10).PadLeft(2, '0');
                Text_min.Text = Convert.ToString(btGetCLockBuf[4], 10).PadLeft(2, '0');
                Text_sec.Text = Convert.ToString(btGetCLockBuf[5], 10).PadLeft(2, '0');
            }
            AddCmdLog("GetClock", btGetClock.Text, fCmdRet);
        }
        /// <summary>
        /// Opens ActionForm modally with ActionType 0x00, and ignores the dialog result.
        /// </summary>
        private void btAction_EAS_Click(object sender, EventArgs e)
        {
            ActionForm actform = new ActionForm();
            actform.ActionType = 0x00;
            actform.ShowDialog();
        }

        /// <summary>
        /// Opens ActionForm modally with ActionType 0x01, and ignores the dialog result.
        /// </summary>
        private void btAction_onLine_Click(object sender, EventArgs e)
        {
            ActionForm actform = new ActionForm();
            actform.ActionType = 0x01;
            actform.ShowDialog();
        }
    }
}

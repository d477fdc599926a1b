/*
 * A settings window whose button handlers each read or write one device setting and report the
 * outcome on the status bar. A Get handler calls a method on MainForm.man or Device and copies the
 * returned values into the controls only when the call returns zero. A Set handler builds its
 * arguments from control state, makes one call and passes the return code to AddCmdLog. Every
 * handler writes the shared field fCmdRet, and AddCmdLog prints it. A handler whose call throws
 * before assigning that field therefore reports whatever code the previous command left.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using static UHFGateDemo.Gate;

namespace UHFGateDemo
{
	public partial class ConfigForm : Form
	{
		/// <summary>
		/// Public grid whose column 6 header is rewritten by bt_ModeSet_Click after a successful
		/// mode change, so it must have at least seven columns by then.
		/// </summary>
		public DataGridView gbView1;

		internal StatusBar StatusBar1;

		internal StatusBarPanel statusBPCmdInfo;

		internal StatusBarPanel statusBPBacklogStatu;

		internal StatusBarPanel IR1;

		private StatusBarPanel IR2;

		private StatusBarPanel IR3;

		private StatusBarPanel IR4;

		private StatusBarPanel statusBarPanel1;

		private TabControl tabControl1;

		private TabPage tabPage1;

		internal GroupBox GroupBox13;

		internal TextBox TextCulConAddr;

		internal Label Label55;

		internal Button ControAddr;

		internal Button SetControAddr;

		internal TextBox TextNewConAddr;

		internal Label Label54;

		private TabPage tabPage3;

		private GroupBox grp_mode;

		private Button bt_ModeGet;

		private Button bt_ModeSet;

		private ComboBox com_mode;

		private GroupBox groupBox1;

		private GroupBox gbp_alarmtype;

		private RadioButton rb_custom;

		private RadioButton rb_ct;

		private RadioButton rb_open;

		private RadioButton rb_sh;

		private GroupBox groupBox2;

		private RadioButton radioButton_AFI;

		private RadioButton radioButton_EAS;

		private GroupBox gbp_custom;

		internal Label label2;

		private TextBox textMaskEn;

		internal Label label1;

		private TextBox txtMaxlen;

		internal Label label6;

		private TextBox txtMinlen;

		internal Label label5;

		internal Label label3;

		private TextBox txtAlarmBit;

		internal Label label4;

		private GroupBox groupBox5;

		private Button btGetAction;

		private Button btSetAction;

		private GroupBox groupBox19;

		private CheckBox chk_persion;

		internal GroupBox groupBox18;

		internal Button btGetIR;

		internal RadioButton rb_L;

		internal RadioButton rb_r;

		internal Button btSetIR;

		private Button btGetmsgEn;

		private Button btSetmsgEn;

		private CheckBox chk_noalarm;

		private CheckBox chk_ir;

		private TabPage tabPage2;

		private GroupBox groupBox25;

		private GroupBox groupBox30;

		private RadioButton radioButton_band4;

		private RadioButton radioButton_band3;

		private RadioButton radioButton_band2;

		private RadioButton radioButton_band1;

		internal Button btGetWork;

		internal Button btSetWork;

		private ComboBox ComboBox_dmaxfre;

		private ComboBox ComboBox_dminfre;

		private Label label50;

		private Label label52;

		private GroupBox groupBox34;

		private Button btGetMask;

		private Button btSetMask;

		private CheckBox chk_masken;

		private TextBox txt_Mdata;

		private Label label100;

		private TextBox txt_Mlen;

		private Label label101;

		private TextBox txt_Maddr;

		private Label label102;

		private RadioButton RBM_USER;

		private RadioButton RBM_TID;

		private RadioButton RBM_EPC;

		private GroupBox groupBox24;

		private Label label51;

		private Button btGetFilterTime;

		private Button btSetFilterTime;

		private GroupBox groupBox23;

		private TextBox txtTidLen;

		private TextBox txtTidAddr;

		private Label label48;

		private Label label49;

		private Button btGetTidParam;

		private Button btSetTidParam;

		private GroupBox groupBox22;

		private ComboBox com_session;

		private Label label45;

		private ComboBox com_qvalue;

		private Label label44;

		private Button btGetIvtParam;

		private Button btSetIvtParam;

		private GroupBox groupBox21;

		private Button btGetIvtType;

		private Button btSetIvtType;

		private RadioButton rb_tid;

		private RadioButton rb_epc;

		private GroupBox groupBox26;

		private TextBox txtPower4;

		private Label label59;

		private TextBox txtPower3;

		private Label label58;

		private TextBox txtPower2;

		private Label label56;

		private TextBox txtPower1;

		private Label label53;

		private Button btGetPower;

		private Button btSetPower;

		private TextBox txtPower8;

		private Label label57;

		private TextBox txtPower7;

		private Label label60;

		private TextBox txtPower6;

		private Label label62;

		private TextBox txtPower5;

		private Label label61;

		private GroupBox groupBox27;

		private TextBox txtGateway;

		private Label label66;

		private TextBox txtSubnet;

		private Label label68;

		private TextBox txtIpaddr;

		private Label label70;

		private Button btGetIp;

		private Button btSetIp;

		private GroupBox groupBox28;

		private Label label67;

		private TextBox txtLoclPort;

		private Label label63;

		private TextBox txtSvrPort;

		private Label label64;

		private TextBox txtSvrIp;

		private Label label65;

		private Button btGetconnect;

		private Button btSetconnect;

		private RadioButton rb_dhcp;

		private RadioButton rb_static;

		private ComboBox com_contype;

		private GroupBox groupBox29;

		private ComboBox cbb_Reconnect;

		private Label label69;

		private TextBox txtTimeout;

		private Label label73;

		private Button btGetTimeout;

		private Button btSetTimeout;

		private Label label71;

		private Button btGetEAS;

		private Button btSetEAS;

		private Button btBinary;

		private CheckBox check_acteas;

		private Label label74;

		private NumericUpDown num_filterTime;

		private Label label75;

		private TabPage tabPage4;

		private Button btClearControl;

		private GroupBox groupBox17;

		private Button btGetReaderState;

		private TextBox txt_reader2;

		private TextBox txt_reader1;

		private Label label46;

		private Label label47;

		private GroupBox groupBox16;

		private CheckBox chk_gp14;

		private CheckBox chk_gp13;

		private CheckBox chk_gp12;

		private CheckBox chk_gp11;

		private CheckBox chk_gpo4;

		private CheckBox chk_gpo3;

		private CheckBox chk_gpo2;

		private CheckBox chk_gpo1;

		private Button btGetGPIO;

		private Button btSetGPIO;

		private GroupBox groupBox15;

		private Button btGetPersonAlarm;

		private Button btSetPersonAlarm;

		private TextBox txtAlarmcount;

		private TextBox txtOutcount;

		private Label label40;

		private Label label43;

		private TextBox txtIncount;

		private TextBox txtOnline;

		private Label label41;

		private Label label42;

		internal GroupBox groupBox14;

		internal Button btSetCLock;

		internal Label label34;

		internal Label label35;

		internal Label label36;

		internal Label label37;

		internal Label label38;

		internal TextBox Text_sec;

		internal TextBox Text_min;

		internal TextBox Text_hour;

		internal TextBox Text_day;

		internal TextBox Text_month;

		internal Label label39;

		internal TextBox Text_year;

		internal TextBox textBox7;

		private GroupBox groupBox12;

		private Label label87;

		private NumericUpDown nums_relay;

		private Label label29;

		private Button btSetRelay;

		private ComboBox cbb_relayAction;

		private Label label9;

		private ComboBox cbb_relayNum;

		private Label label23;

		private GroupBox groupBox9;

		private Button btBeepAndLed;

		private GroupBox groupBox10;

		private NumericUpDown nums_ledcount;

		private Label label85;

		private NumericUpDown nums_ledoff;

		private Label label86;

		private NumericUpDown nums_ledon;

		private ComboBox cbb_ch2;

		private Label label20;

		private ComboBox cbb_ch1;

		private Label label21;

		private Label label22;

		private Label label27;

		private Label label28;

		private GroupBox groupBox11;

		private NumericUpDown nums_bzvol;

		private NumericUpDown nums_bzcount;

		private Label label83;

		private Label label84;

		private NumericUpDown nums_bzoff;

		private NumericUpDown nums_bzon;

		private Label label72;

		private Label label30;

		private Label label31;

		private Label label32;

		internal Button btGetClock;

		private CheckBox check_actoffline;

		private CheckBox check_actonline;

		private GroupBox groupBox20;

		private CheckBox chk_ack;

		private RadioButton rb_auto;

		private RadioButton rb_cmd;

		private Button btGetmsgTranType;

		private Button btSetmsgTranType;

		private Button btAction_offLine;

		private Button btAction_onLine;

		private Button btAction_EAS;

		internal GroupBox groupBox6;

		internal Button btGetIrDelay;

		internal RadioButton rb_irenable;

		internal RadioButton rb_irdisable;

		internal Button btSetIrDelay;

		private Label label7;

		private NumericUpDown num_irdelay;

		private Label label8;

		private Button btClearPersonAlarm;

		private GroupBox groupBox7;

		private CheckBox chk_ant4;

		private CheckBox chk_ant3;

		private CheckBox chk_ant2;

		private CheckBox chk_ant1;

		private Button btGetAntenna;

		private Button btSetAntenna;

		private CheckBox chk_ant8;

		private CheckBox chk_ant7;

		private CheckBox chk_ant6;

		private CheckBox chk_ant5;

		private GroupBox groupBox8;

		private TextBox txtloss8;

		private Label label10;

		private TextBox txtloss7;

		private Label label11;

		private TextBox txtloss6;

		private Label label12;

		private TextBox txtloss5;

		private Label label13;

		private TextBox txtloss4;

		private Label label14;

		private TextBox txtloss3;

		private Label label15;

		private TextBox txtloss2;

		private Label label16;

		private TextBox txtloss1;

		private Label label17;

		private Button btGetReturnloss;

		private GroupBox groupBox31;

		private TextBox txtMac1;

		private TextBox txtMac6;

		private Label label26;

		private TextBox txtMac5;

		private Label label25;

		private TextBox txtMac4;

		private Label label24;

		private TextBox txtMac3;

		private Label label19;

		private TextBox txtMac2;

		private Label label18;

		private Button btGetMac;

		private GroupBox groupBox3;

		private Button btGetRfidVersion;

		private TextBox txt_rf2;

		private Label label76;

		private TextBox txt_rf1;

		private Label label33;

		private GroupBox groupBox4;

		private Button btSetRssiAndPhase;

		private Button btGetRssiAndPhase;

		private ComboBox com_phase;

		private GroupBox groupBox32;

		private ComboBox com_baudrate;

		private Button btSetBaudRate;

		/// <summary>
		/// Return code of the most recent device call, shared by all handlers. It starts at 48, one
		/// of the codes GetReturnCodeDesc lists, so a log written before any call assigns it shows
		/// that code's text. When a handler catches an exception without assigning it, the value
		/// left from the earlier command is what gets logged.
		/// </summary>
		private int fCmdRet = 48;

		private IContainer components = null;

		public ConfigForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Strips spaces and pads an odd-length string with a trailing '0', then parses each
		/// two-character pair as one byte. Example: "A 1B" becomes "A1B", then "A1B0", giving
		/// {0xA1, 0xB0}, so a lone last digit ends up as a high nibble. A pair that is not hex
		/// makes Convert.ToByte throw, and an empty string gives an empty array.
		/// </summary>
		private byte[] HexStringToByteArray(string s)
		{
			s = s.Replace(" ", "");
			if (s.Length % 2 != 0)
			{
				s += "0";
			}
			byte[] bytes = new byte[s.Length / 2];
			int i = 0;
			while (i < s.Length)
			{
				bytes[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
				i += 2;
			}
			return bytes;
		}

		/// <summary>
		/// Writes each byte as two hex digits followed by a space, then upper-cases the whole
		/// result. Example: {0x0A, 0xFF} gives "0A FF ", with the trailing space kept, and an empty
		/// array gives "". The builder's capacity of three characters per byte matches this width.
		/// </summary>
		private string ByteArrayToHexString(byte[] data)
		{
			StringBuilder stringBuilder = new StringBuilder(data.Length * 3);
			foreach (byte b in data)
			{
				stringBuilder.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
			}
			return stringBuilder.ToString().ToUpper();
		}

		/// <summary>
		/// Maps a device return code to a fixed Chinese description. Codes not listed, such as 5,
		/// fall through to the default text. Being static and internal, it needs no form instance.
		/// </summary>
		internal static string GetReturnCodeDesc(int cmdRet)
		{
			switch (cmdRet)
			{
			case 0:
				return "操作成功";
			case 1:
				return "命令操作数长度错误";
			case 2:
				return "操作命令不支持";
			case 3:
				return "操作数范围错误";
			case 4:
				return "操作命令当前无法执行";
			case 6:
				return "FLASH操作出错";
			case 7:
				return "命令执行出错";
			case 48:
				return "通讯错误";
			case 49:
				return "CRC校验错误";
			case 55:
				return "无效的句柄";
			case 238:
				return "命令码错误";
			default:
				return "未知错误";
			}
		}

		/// <summary>
		/// Only the current time, the caption passed as cmdStr and the description of cmdRet reach
		/// panel 0. The CMD argument is accepted but not displayed. Each call overwrites the
		/// previous message, so the bar shows only the latest command.
		/// </summary>
		private void AddCmdLog(string CMD, string cmdStr, int cmdRet)
		{
			StatusBar1.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet);
		}

		/// <summary>
		/// Does nothing when the new-address box is empty. The text is parsed as hex, so "1F" sends
		/// 31. Text over FF or with non-hex characters throws before anything is sent and is logged
		/// with code 3.
		/// </summary>
		private void SetControAddr_Click(object sender, EventArgs e)
		{
			byte newAddr = 0;
			if (TextNewConAddr.Text.Length != 0)
			{
				try
				{
					newAddr = Convert.ToByte(TextNewConAddr.Text, 16);
					fCmdRet = MainForm.man.SetControllAddr(newAddr);
					if (fCmdRet == 0)
					{
						// Keeps the stored address in step with the device, because later Device
						// calls pass MainForm.man.ComAddr and would otherwise target the old
						// address.
						MainForm.man.ComAddr = newAddr;
					}
				}
				catch (Exception ex)
				{
					ex.ToString();
					fCmdRet = 3;//操作数范围错误: nothing was sent
				}
				AddCmdLog("SetControllAddr", SetControAddr.Text, fCmdRet);
			}
		}

		private void ControAddr_Click(object sender, EventArgs e)
		{
			byte address = 0;
			try
			{
				// Cleared first so a failed read leaves the box empty rather than showing an
				// address from an earlier read.
				TextCulConAddr.Text = "";
				fCmdRet = MainForm.man.GetControllAddr(ref address);
				if (fCmdRet == 0)
				{
					// Shown as two hex digits, e.g. address 5 appears as "05", the same base that
					// SetControAddr_Click parses.
					TextCulConAddr.Text = Convert.ToString(address, 16).PadLeft(2, '0');
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetControllAddr", ControAddr.Text, fCmdRet);
		}

		private void bt_ModeSet_Click(object sender, EventArgs e)
		{
			// The combo index is sent directly as the mode byte, so the item order must match the
			// device's mode numbers. With nothing selected the index is -1, which this cast turns
			// into 255.
			byte mode = (byte)com_mode.SelectedIndex;
			try
			{
				fCmdRet = MainForm.man.SetWorkMode(mode);
				if (fCmdRet == 0)
				{
					// Reuses the clear-buffer handler, whose null arguments it ignores. That
					// handler writes its own status message and overwrites fCmdRet, and the
					// SetWorkMode log at the end then replaces both.
					btClearControl_Click(null, null);
					// Column 6 of the main grid shows a read count in mode 0 and the alarm state in
					// every other mode, as the main window labels it on connecting.
					if (mode == 0)
					{
						gbView1.Columns[6].HeaderText = "Count";
					}
					else
					{
						gbView1.Columns[6].HeaderText = "Alarm Status";
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("SetWorkMode", bt_ModeSet.Text, fCmdRet);
		}

		private void bt_ModeGet_Click(object sender, EventArgs e)
		{
			byte mode = 0;
			try
			{
				fCmdRet = MainForm.man.GetWorkMode(ref mode);
				if (fCmdRet == 0)
				{
					// A returned mode with no matching combo item makes the SelectedIndex setter
					// throw. The exception is caught, and the zero already in fCmdRet is what gets
					// logged.
					com_mode.SelectedIndex = mode;
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetWorkMode", bt_ModeGet.Text, fCmdRet);
		}

		private void btSetIR_Click(object sender, EventArgs e)
		{
			byte direction = 0;
			try
			{
				// rb_r sends 0 and anything else sends 1, the same mapping btGetIR_Click applies
				// when reading back.
				if (rb_r.Checked)
				{
					direction = 0;
				}
				else
				{
					direction = 1;
				}
				fCmdRet = MainForm.man.SetDirection(direction);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("SetDirection", btSetIR.Text, fCmdRet);
		}

		private void btGetIR_Click(object sender, EventArgs e)
		{
			byte ComDirection = 0;
			try
			{
				fCmdRet = MainForm.man.GetDirection(ref ComDirection);
				if (fCmdRet == 0)
				{
					// Only zero selects rb_r. Every nonzero direction selects rb_L.
					if (ComDirection == 0)
					{
						rb_r.Checked = true;
					}
					else
					{
						rb_L.Checked = true;
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetDirection", btGetIR.Text, fCmdRet);
		}

		private void btSetmsgEn_Click(object sender, EventArgs e)
		{
			byte PersonEn = 0;
			byte ir1234En = 0;
			byte Noalarm = 0;
			try
			{
				if (chk_persion.Checked)
				{
					PersonEn = 1;
				}
				if (chk_ir.Checked)
				{
					ir1234En = 1;
				}
				if (chk_noalarm.Checked)
				{
					Noalarm = 1;
				}
				// Each checkbox becomes a 0 or 1 flag, passed in the order person, IR, no-alarm.
				fCmdRet = MainForm.man.SetMsgEn(PersonEn, ir1234En, Noalarm);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("SetMsgEn", btSetmsgEn.Text, fCmdRet);
		}

		private void btGetmsgEn_Click(object sender, EventArgs e)
		{
			byte ComPersonEn = 0;
			byte Ir1234En = 0;
			byte Noalarm = 0;
			try
			{
				fCmdRet = MainForm.man.GetMsgEn(ref ComPersonEn, ref Ir1234En, ref Noalarm);
				if (fCmdRet == 0)
				{
					// Only the value 1 checks a box. Any other value, including 2, unchecks it,
					// which is stricter than the zero test btGetIR_Click uses.
					if (ComPersonEn == 1)
					{
						chk_persion.Checked = true;
					}
					else
					{
						chk_persion.Checked = false;
					}
					if (Ir1234En == 1)
					{
						chk_ir.Checked = true;
					}
					else
					{
						chk_ir.Checked = false;
					}
					if (Noalarm == 1)
					{
						chk_noalarm.Checked = true;
					}
					else
					{
						chk_noalarm.Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetMsgEn", btGetmsgEn.Text, fCmdRet);
		}

		private void btSetmsgTranType_Click(object sender, EventArgs e)
		{
			byte Msgtran_act = 0;
			byte ack_en = 0;
			try
			{
				// Only rb_auto sends 1. rb_cmd, or neither option checked, sends 0.
				if (rb_auto.Checked)
				{
					Msgtran_act = 1;
				}
				if (chk_ack.Checked)
				{
					ack_en = 1;
				}
				fCmdRet = MainForm.man.SetMsgTran(Msgtran_act, ack_en);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("SetMsgTran", btSetmsgTranType.Text, fCmdRet);
		}

		private void btGetmsgTranType_Click(object sender, EventArgs e)
		{
			byte ComMsgtran_act = 0;
			byte Ack_en = 0;
			try
			{
				fCmdRet = MainForm.man.GetMsgTran(ref ComMsgtran_act, ref Ack_en);
				if (fCmdRet == 0)
				{
					// A returned 1 selects rb_auto, and every other value selects rb_cmd.
					if (ComMsgtran_act == 1)
					{
						rb_auto.Checked = true;
					}
					else
					{
						rb_cmd.Checked = true;
					}
					if (Ack_en == 1)
					{
						chk_ack.Checked = true;
					}
					else
					{
						chk_ack.Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetMsgTran", btGetmsgTranType.Text, fCmdRet);
		}

		private void btClearControl_Click(object sender, EventArgs e)
		{
			// Goes straight to Device with the address and handle held by MainForm.man instead of
			// through a method on MainForm.man. This is the pattern used by the GPIO, reader-state
			// and counter handlers too.
			fCmdRet = Device.ClearBuffer(MainForm.man.ComAddr, MainForm.man.FrmHandle);
			AddCmdLog("ClearBuffer", btClearControl.Text, fCmdRet);
		}

		/// <summary>
		/// Unlike the other handlers, this one has no try/catch and writes no status message. A
		/// nonzero return leaves both boxes empty and the status bar unchanged.
		/// </summary>
		private void btGetReaderState_Click(object sender, EventArgs e)
		{
			byte ReaderState = 0;
			txt_reader1.Text = "";
			txt_reader2.Text = "";
			fCmdRet = Device.GetControllerReaderConnectionStatus(MainForm.man.ComAddr, ref ReaderState, MainForm.man.FrmHandle);
			if (fCmdRet == 0)
			{
				// The low nibble reports reader 1. It counts as connected only when it equals
				// exactly 1, so 0x11 shows both readers connected and 0x12 shows reader 1 as
				// faulty.
				if ((ReaderState & 0xF) == 1)
				{
					txt_reader1.Text = "连接正常";
				}
				else
				{
					txt_reader1.Text = "连接异常";
				}
				// The high nibble reports reader 2, compared whole against 1. Example: 0x21 shifts
				// to 2 and is shown as abnormal.
				if ((ReaderState >> 4) == 1)
				{
					txt_reader2.Text = "连接正常";
				}
				else
				{
					txt_reader2.Text = "连接异常";
				}
			}
		}

		private void btSetGPIO_Click(object sender, EventArgs e)
		{
			// Bit layout: gpo1 is bit 0 (1), gpo2 bit 1 (2), gpo3 bit 2 (4), gpo4 bit 3 (8).
			// Checking gpo1 and gpo3 sends 5, and none checked sends 0.
			byte outputs = 0;
			if (chk_gpo1.Checked)
			{
				outputs |= 1;
			}
			if (chk_gpo2.Checked)
			{
				outputs |= 2;
			}
			if (chk_gpo3.Checked)
			{
				outputs |= 4;
			}
			if (chk_gpo4.Checked)
			{
				outputs |= 8;
			}
			try
			{
				fCmdRet = Device.SetGPIO(MainForm.man.ComAddr, outputs, MainForm.man.FrmHandle);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("SetGPIO", btSetGPIO.Text, fCmdRet);
		}

		private void btGetGPIO_Click(object sender, EventArgs e)
		{
			byte GPIOStatus = 0;
			try
			{
				fCmdRet = Device.GetGPIO(MainForm.man.ComAddr, ref GPIOStatus, MainForm.man.FrmHandle);
				if (fCmdRet == 0)
				{
					// Reads back the same four-bit layout into the gp1x boxes and ignores bits
					// above 3. Example: a status of 0x0A checks gp12 and gp14 and clears the other
					// two.
					if ((GPIOStatus & 1) == 1)
					{
						chk_gp11.Checked = true;
					}
					else
					{
						chk_gp11.Checked = false;
					}
					if ((GPIOStatus & 2) == 2)
					{
						chk_gp12.Checked = true;
					}
					else
					{
						chk_gp12.Checked = false;
					}
					if ((GPIOStatus & 4) == 4)
					{
						chk_gp13.Checked = true;
					}
					else
					{
						chk_gp13.Checked = false;
					}
					if ((GPIOStatus & 8) == 8)
					{
						chk_gp14.Checked = true;
					}
					else
					{
						chk_gp14.Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			AddCmdLog("GetGPIO", btGetGPIO.Text, fCmdRet);
		}

		private void btSetPersonAlarm_Click(object sender, EventArgs e)
		{
			// Does nothing unless all four boxes contain text, so a partly filled form sends
			// nothing and logs nothing.
			if (txtOnline.Text.Length != 0 && txtIncount.Text.Length != 0 && txtOutcount.Text.Length != 0 && txtAlarmcount.Text.Length != 0)
			{
				try
				{
					// Text that is negative, not a number, or too large for ulong throws and is
					// caught. Nothing is sent, and the status bar shows the range error.
					ulong onlineCount = Convert.ToUInt64(txtOnline.Text, 10);
					ulong inCount = Convert.ToUInt64(txtIncount.Text, 10);
					ulong outCount = Convert.ToUInt64(txtOutcount.Text, 10);
					ulong alarmCount = Convert.ToUInt64(txtAlarmcount.Text, 10);
					// Each counter is split into four bytes, most significant first. Example:
					// 12345 is 0x3039 and becomes {0x00, 0x00, 0x30, 0x39}. The byte casts keep
					// only bits 0 to 31, so 4294967296 (0x100000000) is sent as four zero bytes.
					byte[] btBufOnlineCount = new byte[4]
					{
						(byte)(onlineCount >> 24),
						(byte)((onlineCount >> 16) & 0xFF),
						(byte)((onlineCount >> 8) & 0xFF),
						(byte)((onlineCount >> 0) & 0xFF)
					};
					byte[] btBufInCount = new byte[4]
					{
						(byte)(inCount >> 24),
						(byte)((inCount >> 16) & 0xFF),
						(byte)((inCount >> 8) & 0xFF),
						(byte)((inCount >> 0) & 0xFF)
					};
					byte[] btBufOutCount = new byte[4]
					{
						(byte)(outCount >> 24),
						(byte)((outCount >> 16) & 0xFF),
						(byte)((outCount >> 8) & 0xFF),
						(byte)((outCount >> 0) & 0xFF)
					};
					byte[] btBufAlarmCount = new byte[4]
					{
						(byte)(alarmCount >> 24),
						(byte)((alarmCount >> 16) & 0xFF),
						(byte)((alarmCount >> 8) & 0xFF),
						(byte)((alarmCount >> 0) & 0xFF)
					};
					// The device takes the counters in the order in, out, online, alarm. This is
					// not the order the text boxes are read above.
					fCmdRet = Device.SetPersionAndAlarmInfo(MainForm.man.ComAddr, btBufInCount, btBufOutCount, btBufOnlineCount, btBufAlarmCount, MainForm.man.FrmHandle);
				}
				catch (Exception ex)
				{
					ex.ToString();
					fCmdRet = 3;//操作数范围错误: nothing was sent
				}
				AddCmdLog("SetPersionAndAlarmInfo", btSetPersonAlarm.Text, fCmdRet);
			}
		}

		private void TextNewConAddr_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepts hex digits in either case plus backspace and swallows every other key.
			// Upper-casing the key lets 'a' match 'A', and the parse in SetControAddr_Click is
			// case-insensitive. Pasted text does not raise KeyPress, so that handler still depends
			// on its catch for invalid text.
			e.Handled = ("0123456789ABCDEF\b".IndexOf(char.ToUpper(e.KeyChar)) < 0);
		}
	}
}

/*
 * Drives the gate demo window. btConnect_Click opens a serial or network session through
 * Gate.Device, and btStart_Click starts a background thread that polls GetChannelAdvMessage,
 * splits each batch into records and queues them in curList under LockFlag. On the UI thread,
 * timer2_Tick swaps that queue out, updates the elapsed time and passes each record to parseMsg,
 * which decodes inventory, EAS, people-count and sensor records into comma-separated text. That
 * text goes by SendMessage to the window found by its title. DefWndProc then turns each custom
 * message into grid rows or label updates, keeping epcList aligned with the rows. Stop or
 * Disconnect clears beginScan, which ends the thread's loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace UHFGateDemo
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        
		#region User Data
        
        [DllImport("User32.dll")]
        static extern int PostMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        /// <summary>
        /// lParam is declared as string, so the text is marshalled as a temporary ANSI copy.
        /// SendMessage returns only after the target window has handled it, which is why DefWndProc
        /// can still read it with PtrToStringAnsi.
        /// </summary>
        [DllImport("User32.dll")]
        static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);

        /// <summary>
        /// Finds a top-level window by title alone, since a null class name matches any class; it
        /// returns IntPtr.Zero when no window has that title.
        /// </summary>
        [DllImport("User32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// 0x400 is WM_USER, the first message number free for application use; the codes below are
        /// offsets from it, for example WM_SENDTAG = 0x400 + 101 = 0x465.
        /// </summary>
        public const int USER = 0x400;
        public const int WM_SENDTAG = USER + 101;
        public const int WM_SENDEAS = USER + 102;
        public const int WM_SENDPERSON = USER + 103;
        public const int WM_SENDIR = USER + 104;
        public const int WM_SENDCLEAR = USER + 105;
        public const int WM_SENDRESULT = USER + 106;
        public const int WM_SENDINVRSSI = USER + 107;
        public const int WM_SENDEASRSSI = USER + 108;
        public const int WM_SENDINVPHASE = USER + 109;
        public const int WM_SENDEASPHASE = USER + 110;

		/// <summary>
		/// Latest device return code. It starts at 0x30, which GetReturnCodeDesc reports as a
		/// communication error, and is written by both UI handlers and the reader thread.
		/// </summary>
		private int fCmdRet = 0x30;//所有执行指令的返回值
		/// <summary>
		/// Entry i is the EPC shown in grid row i, or null for an EAS row; DefWndProc uses IndexOf
		/// on it to find an existing row.
		/// </summary>
		private List<string> epcList = new List<string>();
		private Button bt = new Button();

		/// <summary>
		/// Guards curList, which the reader thread appends to while timer2_Tick and the clear
		/// message empty it.
		/// </summary>
		private static object LockFlag = new object();//加锁

        /// <summary>
        /// Static session state shared by all handlers and the reader thread: connection type,
        /// handle, device address and work mode.
        /// </summary>
        public static Manager man = new Manager();	//用以保存串口参数

		/// <summary>
		/// Declared volatile so the reader thread's loop test sees a false written by Stop or
		/// Disconnect on the UI thread.
		/// </summary>
		private volatile bool beginScan = false; 
		/// <summary>
		/// Environment.TickCount at Start or at the last clear; timer2_Tick displays the time
		/// elapsed since then.
		/// </summary>
		private long beginTime = 0;    

		/// <summary>
		/// Set once per Start by CheckAnswerACK before the thread starts, then read by the thread
		/// after each fetch.
		/// </summary>
		private bool SendAck=false;

		/// <summary>
		/// Kept so Disconnect can Join it; each Start replaces it with a new thread.
		/// </summary>
		private Thread readThread1 = null;

        private List<MessageType> msgList = new List<MessageType>();
        /// <summary>
        /// Records decoded by the reader thread but not yet parsed on the UI thread; every access
        /// holds LockFlag.
        /// </summary>
        private List<MessageType> curList = new List<MessageType>();

        /// <summary>
        /// One record of a fetched batch. MsgLength counts the data bytes after the type byte;
        /// MsgData has room for 256 bytes and copies are cut to that size.
        /// </summary>
        public class MessageType
        {
            public int MsgType;
            public int MsgLength;
            public byte[] MsgData = new byte[256];
        }

        /// <summary>
        /// Returns true only if every character is a digit or an uppercase A-F, and returns true
        /// for an empty string. It is called before the count cell is parsed as decimal.
        /// </summary>
        private bool inDecNum(string temp)
        {
            string digits = "0123456789ABCDEF";
            bool isValid = true;
            for (int i = 0; i < temp.Length; i++)
            {
                string ch = temp.Substring(i, 1);
                if (digits.IndexOf(ch) == -1)
                {
                    isValid = false;
                    break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Handles the custom messages that the parse helpers send with SendMessage and passes all
        /// others to the base handler. Each text starts with 12 hex digits from the record's first
        /// 6 bytes. These are read as day, hour, minute and second (one byte each) plus a 2-byte
        /// millisecond value, and the current year and month are added.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == WM_SENDTAG)
            {
                try
                {
                    // The pointer is valid only during SendMessage, so the text is copied into a
                    // managed string first.
                    string tagInfo = Marshal.PtrToStringAnsi(m.LParam);

                    String[] msgBuffer = tagInfo.Split(new char[] { ',' });
                    // Fewer than two fields means there is no EPC, so the message is dropped
                    // without touching the grid.
                    if (msgBuffer.Length < 2)
                        return;

                    DateTime dt = DateTime.Now;
                    // For example, the field 0F0A1E2D01F4 gives day 15, time 10:30:45 and 500
                    // milliseconds, so the string ends in 15 10:30:45.500.
                    string times = dt.Year.ToString() + '-' + dt.Month.ToString().PadLeft(2, '0')+ '-'
                        + Convert.ToInt32(msgBuffer[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + ' '
                        + Convert.ToInt32(msgBuffer[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ':'
                        + Convert.ToInt32(msgBuffer[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ':'
                        + Convert.ToInt32(msgBuffer[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + '.'
                        + Convert.ToInt32(msgBuffer[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');

                    String epc = msgBuffer[1];
                    // GetMsgField turns missing fields into empty strings, so a format-1 record
                    // with no metadata still fills a row.
                    String rssi = GetMsgField(msgBuffer, 2);
                    String phase = GetMsgField(msgBuffer, 3);
                    String freq = GetMsgField(msgBuffer, 4);
                    String ant = GetMsgField(msgBuffer, 5);

                    String[] temp = new String[8];
                    // One past the current row count, which is the number this row gets when
                    // appended.
                    temp[0] = (dataGridView1.Rows.Count + 1).ToString();
                    temp[1] = epc;
                    temp[2] = rssi;
                    temp[3] = phase;
                    temp[4] = freq;
                    temp[5] = ant;
                    temp[6] = "1";
                    temp[7] = times;

                    // The position of an EPC in epcList is used as its grid row index. Every Add to
                    // epcList must therefore pair with exactly one row added in the same order, and
                    // both must be cleared together.
                    int index = epcList.IndexOf(epc);
                    // A new EPC is appended to epcList and to the grid in the same step, with its
                    // count starting at 1.
                    if (index == -1)
                    {
                        epcList.Add(epc);
                        dataGridView1.Rows.Add(temp);
                    }
                    else
                    {
                        // On a repeat read, the count cell is read back as text; an unexpected
                        // value drops this update.
                        String ss = dataGridView1.Rows[index].Cells[6].Value.ToString();
                        if (!inDecNum(ss))
                        {
                            return;
                        }
                        int num = Convert.ToInt32(ss, 10);
                        num++;

                        // RSSI, phase and frequency are replaced by the latest read rather than
                        // kept from the first.
                        dataGridView1.Rows[index].Cells[2].Value = rssi;
                        dataGridView1.Rows[index].Cells[3].Value = phase;
                        dataGridView1.Rows[index].Cells[4].Value = freq;
                        // Antennas accumulate as a comma list: reads on "1" and then "2" give
                        // "1,2", and another "1" leaves the list as it is. The presence test is a
                        // substring search on the whole list, and an empty antenna field leaves
                        // the cell untouched.
                        if (ant.Length > 0)
                        {
                            String oldAnt = Convert.ToString(dataGridView1.Rows[index].Cells[5].Value);
                            if (oldAnt.IndexOf(ant) == -1)
                            {
                                if (oldAnt.Length > 0)
                                    oldAnt += "," + ant;
                                else
                                    oldAnt = ant;
                            }
                            dataGridView1.Rows[index].Cells[5].Value = oldAnt;
                        }
                        dataGridView1.Rows[index].Cells[6].Value = num;
                        // The time column always shows the latest read.
                        dataGridView1.Rows[index].Cells[7].Value = times;
                    }

                    // The displayed count is the grid's row count, which includes EAS rows.
                    txtNum.Text = dataGridView1.RowCount.ToString();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            else if (m.Msg == WM_SENDEAS)
            {//EAS
                try
                {
                    string easInfo = Marshal.PtrToStringAnsi(m.LParam);

                    String[] msgBuffer = easInfo.Split(new char[] { ',' });
                    if (msgBuffer.Length < 2)
                        return;

                    DateTime dt = DateTime.Now;
                    string times = dt.Year.ToString() + '-' + dt.Month.ToString().PadLeft(2, '0') + '-'
                        + Convert.ToInt32(msgBuffer[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + ' '
                        + Convert.ToInt32(msgBuffer[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ':'
                        + Convert.ToInt32(msgBuffer[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ':'
                        + Convert.ToInt32(msgBuffer[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + '.'
                        + Convert.ToInt32(msgBuffer[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');

                    string tdesc = "";
                    String uii = GetMsgField(msgBuffer, 2);
                    // Field 1 is the tag-number byte from ParseEASMsg. "0" means no alarm and "2"
                    // a simulated alarm; any other value, such as "1", is a standard alarm shown
                    // without an EPC.
                    if (msgBuffer[1] == "0")
                    {
                        if (uii.Length == 0) uii = "None";
                        tdesc = "No Alarm";
                    }
                    else if (msgBuffer[1] == "2")
                    {
                        if (uii.Length == 0) uii = "None";
                        tdesc = "Simulated EAS Alarm";
                    }
                    else
                    {
                        uii = "None";
                        tdesc = "Standard EAS Alarm (NXP)";
                    }

                    string[] temp = new string[8];
                    temp[0] = (dataGridView1.Rows.Count + 1).ToString();
                    temp[1] = uii;
                    temp[2] = GetMsgField(msgBuffer, 3);
                    temp[3] = GetMsgField(msgBuffer, 4);
                    temp[4] = GetMsgField(msgBuffer, 5);
                    temp[5] = GetMsgField(msgBuffer, 6);
                    // EAS rows put the alarm text in column 6, which matches the header
                    // btConnect_Click chooses when the work mode is not 0.
                    temp[6] = tdesc;
                    temp[7] = times;
                    // An EAS row holds no EPC, but takes its place in epcList to keep the rows aligned.
                    epcList.Add(null);
                    dataGridView1.Rows.Add(temp);

                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            else if (m.Msg == WM_SENDPERSON)
            {
                // Fields are time, direction, in count, out count and online count, in the order
                // parseMsg builds them for type 0x03.
                string iamResult = Marshal.PtrToStringAnsi(m.LParam);

                String[] msgBuffer = iamResult.Split(new char[] { ',' });

                DateTime dt = DateTime.Now;
                string times = dt.Year.ToString() + '-' + dt.Month.ToString().PadLeft(2, '0') + '-'
                    + Convert.ToInt32(msgBuffer[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + ' '
                    + Convert.ToInt32(msgBuffer[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ':'
                    + Convert.ToInt32(msgBuffer[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ':'
                    + Convert.ToInt32(msgBuffer[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + '.'
                    + Convert.ToInt32(msgBuffer[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');

                txtOnline.Text = msgBuffer[4];
                txtIn.Text = msgBuffer[2];
                txtOut.Text = msgBuffer[3];

                // Direction 0 is shown as entering, 1 as exiting, and anything else as unknown.
                if (msgBuffer[1] == "0")
                {
                    txtStatus.Text = "Entering";
                }
                else if (msgBuffer[1] == "1")
                {
                    txtStatus.Text = "Exiting";
                }
                else
                {
                    txtStatus.Text = "Unknown Direction";
                }
            }
            else if (m.Msg == WM_SENDIR)
            {
                // Fields are time, channel number and a value, built by parseMsg from type 0x04
                // records.
                string IRInfo = Marshal.PtrToStringAnsi(m.LParam);

                String[] msgBuffer = IRInfo.Split(new char[] { ',' });

                DateTime dt = DateTime.Now;
                string times = dt.Year.ToString() + '-' + dt.Month.ToString().PadLeft(2, '0') + '-'
                    + Convert.ToInt32(msgBuffer[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + ' '
                    + Convert.ToInt32(msgBuffer[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ':'
                    + Convert.ToInt32(msgBuffer[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ':'
                    + Convert.ToInt32(msgBuffer[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + '.'
                    + Convert.ToInt32(msgBuffer[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');

                String cNo = msgBuffer[1];
                String cOrder = msgBuffer[2];

                Int32 index = Convert.ToInt32(cOrder,10);
                Int32 channelno = Convert.ToInt32(cNo,10);
                
                // Channels 0 to 3 drive pic_ir1 to pic_ir4, where a value of 0 shows red and any
                // other value gray; other channel numbers change nothing.
                if (channelno == 0)
                {
                    if (index == 0)
                    {
                        pic_ir1.BackgroundImage = Properties.Resources.pRed;
                    }
                    else
                    {
                        pic_ir1.BackgroundImage = Properties.Resources.pGray;
                    }
                }
                else if (channelno == 1)
                {
                    if (index == 0)
                    {
                        pic_ir2.BackgroundImage = Properties.Resources.pRed;
                    }
                    else
                    {
                        pic_ir2.BackgroundImage = Properties.Resources.pGray;
                    }
                }
                else if (channelno == 2)
                {
                    if (index == 0)
                    {
                        pic_ir3.BackgroundImage = Properties.Resources.pRed;
                    }
                    else
                    {
                        pic_ir3.BackgroundImage = Properties.Resources.pGray;
                    }
                }
                else if (channelno == 3)
                {
                    if (index == 0)
                    {
                        pic_ir4.BackgroundImage = Properties.Resources.pRed;
                    }
                    else
                    {
                        pic_ir4.BackgroundImage = Properties.Resources.pGray;
                    }
                }
            }
            else if (m.Msg == WM_SENDCLEAR)
            {
                try
                {
                    // Clearing epcList together with the rows keeps the EPC-to-row mapping aligned.
                    // Resetting beginTime restarts the elapsed-time display.
                    lock (LockFlag) { curList.Clear(); }
                    msgList.Clear();
                    epcList.Clear();

                    txtNum.Text = "0";
                    txtTime.Text = "00:00:00";
                    txtOnline.Text = "0";
                    txtIn.Text = "0";
                    txtOut.Text = "0";
                    txtStatus.Text = "";
                    beginTime = Environment.TickCount;
                    // The grid is unbound before Rows.Clear, because Rows.Clear throws while a
                    // DataSource is set.
                    dataGridView1.DataSource = null;
                    dataGridView1.Rows.Clear();
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            else if (m.Msg == WM_SENDRESULT)
            {
                string cmdStr = Marshal.PtrToStringAnsi(m.LParam);
                // The text is a decimal return code, which is stored in fCmdRet and shown in the
                // status bar.
                fCmdRet = Convert.ToInt32(cmdStr,10);
                AddCmdLog("GetChannelMessage", "Get channel message", fCmdRet);
            }
            else
                base.DefWndProc(ref m);
        }

        /// <summary>
        /// 将hex的string转换为byte数组
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            // Spaces are removed and an odd length gets a trailing "0", so "A BC" becomes "ABC0"
            // and then the bytes 0xAB and 0xC0.
            if ((s.Length % 2) != 0)
                s += "0";
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        } 

        /// <summary>
        /// 以方法名转换返回命令的结果
        /// </summary>
        /// <param name="cmdRet"></param>
        /// <returns></returns>
        internal static String GetReturnCodeDesc(int cmdRet)
        {
            // Codes not listed here, such as 0x05, fall through to "Unknown error".
            switch (cmdRet)
            {
                case 0x00://命令操作成功.
                    return "Operation successful";
                case 0x01:
                    return "Invalid command operand length";
                case 0x02:
                    return "Command not supported";
                case 0x03:
                    return "Operand out of range";
                case 0x04:
                    return "Command cannot be executed currently";
                case 0x06:
                    return "FLASH operation error";
                case 0x07:
                    return "Command execution error";
                case 0x31:
                    return "CRC check error";
                case 0x30:
                    return "Communication error";
                case 0x37:
                    return "Invalid handle";
                case 0xEE:
                    return "Invalid command code";
                default:
                   return "Unknown error";
            }
        }

        /// <summary>		
        /// Accomplish parameters of calling method used to record and display operative information
        /// </summary>
        /// <param name="CMD">name of the called method</param>
        /// <param name="cmdStr">description shown in the status bar</param>
        /// <param name="cmdRet">return value of calling method</param>
        private void AddCmdLog(string CMD, string cmdStr, int cmdRet)
        {
            // Only panel 0 is written, so each call replaces the previous entry.
            StatusBar1.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet);
        }
        
		#endregion

		#region "构造过程"

		/// <summary>
		/// The static man is reset on every construction: disconnected, type 0 (serial) and address
		/// 0xff.
		/// </summary>
		public MainForm()
		{            
			InitializeComponent();
            EnglishLocalization.Apply(this);
            man.isConnect = false;
            man.mType = 0;
            man.ComAddr = 0xff;
		}
        #endregion

        #region toolstrip button
        /// <summary>
        /// Opens a session from the settings the ConnectType dialog leaves in man. It then reads
        /// the work mode to choose column headers and the controller info for the version label.
        /// Buttons switch to the connected state only when the open returns 0. The status bar shows
        /// the last return code, which after a successful open may come from GetControllerInfo.
        /// </summary>
        private void btConnect_Click(object sender, EventArgs e)
		{
            try
            {
                ConnectType conType = new ConnectType();
                DialogResult iResult = conType.ShowDialog();
                lbVersion.Text = "";
                if (iResult == DialogResult.OK)
                {
                    // mType 0 opens a serial port from Port and BaudRate; any other value opens a
                    // network port from tPort and ipAddr.
                    if (man.mType == 0x00)
                    {
                        this.fCmdRet = Gate.Device.OpenComWithBaudrate(man.Port, man.BaudRate, ref man.ComAddr, ref man.FrmHandle);
                    }
                    else
                    {
                        this.fCmdRet = Gate.Device.OpenNetPort(man.tPort, man.ipAddr, ref man.ComAddr,ref man.FrmHandle); 
                    }

                    //刚连接成功时看看EAS和盘点的模式，以确定显示的情况
                    if (fCmdRet == 0)
                    {
                        byte buf = 0x00;
                        // Work mode 0 labels column 6 "Count" and any other value labels it "Alarm
                        // Status"; the other seven headers are the same either way.
                        fCmdRet = man.GetWorkMode(ref buf);
                        if (fCmdRet == 0)
                        {
                            man.WorkMode = buf;
                            if (buf == 0x00)
                            {
                                dataGridView1.Columns[0].HeaderText = "No.";
                                dataGridView1.Columns[1].HeaderText = "EPC/TID";
                                dataGridView1.Columns[2].HeaderText = "RSSI";
                                dataGridView1.Columns[3].HeaderText = "Phase";
                                dataGridView1.Columns[4].HeaderText = "Frequency";
                                dataGridView1.Columns[5].HeaderText = "Antenna No.";
                                dataGridView1.Columns[6].HeaderText = "Count";
                                dataGridView1.Columns[7].HeaderText = "Time";
                            }
                            else
                            {
                                dataGridView1.Columns[0].HeaderText = "No.";
                                dataGridView1.Columns[1].HeaderText = "EPC/TID";
                                dataGridView1.Columns[2].HeaderText = "RSSI";
                                dataGridView1.Columns[3].HeaderText = "Phase";
                                dataGridView1.Columns[4].HeaderText = "Frequency";
                                dataGridView1.Columns[5].HeaderText = "Antenna No.";
                                dataGridView1.Columns[6].HeaderText = "Alarm Status";
                                dataGridView1.Columns[7].HeaderText = "Time";                                
                            }
                        }


                        byte btReaderType = 0;  //Reader type
                        byte[] btNormalVersion = new byte[2];//Base firmware version
                        byte[] btCustomizedInfo = new byte[4];//Customer information

                        lbVersion.Text = "";
                        fCmdRet = Gate.Device.GetControllerInfo(ref man.ComAddr, ref btReaderType, btNormalVersion,
                        btCustomizedInfo, man.FrmHandle);
                        if (fCmdRet == 0)
                        {
                            // The label shows the reader type, a two-digit major.minor version,
                            // then the customer bytes as hex: type 2, version {1,5} and info
                            // {0,0,0,1} give 版本:2-01.05-00000001 1.2.
                            lbVersion.Text = "版本:" + Convert.ToString(btReaderType, 10) + "-"
                                + Convert.ToString(btNormalVersion[0], 10).PadLeft(2, '0') + '.'
                                + Convert.ToString(btNormalVersion[1], 10).PadLeft(2, '0') + '-'
                                + ByteArrayToHexString(btCustomizedInfo).Replace(" ", "") + " 1.2";
                        }
                        // Runs even if the mode or info query failed, because the port itself is
                        // open.
                        EnableButton();
                    }

                    // Also logged on failure, so a refused connection shows its return code.
                    AddCmdLog("Connect", "连接设备", fCmdRet);
                }
            }
            catch (Exception err)
            {
                err.ToString();
                MessageBox.Show(this, err.Message);
            }
		}

        /// <summary>
        /// Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} gives "0A FF "
        /// with a trailing space. Callers that need compact text strip the spaces, while tag EPCs
        /// keep them.
        /// </summary>
        private String ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }

		/// <summary>
		/// Ends scanning before closing the handle: the flag stops the reader loop, the timer stops
		/// parsing, and the join waits for the last device call.
		/// </summary>
		private void btDisConnect_Click(object sender, System.EventArgs e)
		{
            try
            {
                this.beginScan = false;
                timer2.Enabled = false;
                // The reader thread finishes its device call before the handle is closed.
                if (readThread1 != null) readThread1.Join();

                if (man.mType == 0x00)
                {
                    // FrmHandle > 0 marks an open session. Setting it to -1 afterwards makes a
                    // second click do nothing and keeps the reader thread's BeginInvoke from
                    // re-enabling the scan buttons.
                    if (man.FrmHandle > 0)
                    {
                        Gate.Device.CloseSpecComPort(man.FrmHandle);
                        DisableButton();
                        man.isConnect = false;
                        man.FrmHandle = -1;
                        lbVersion.Text = "";
                        dataGridView1.Rows.Clear();
                    }
                }
                else
                {
                    if (man.FrmHandle > 0)
                    {
                        Gate.Device.CloseNetPort(man.FrmHandle);
                        DisableButton();
                        man.isConnect = false;
                        man.FrmHandle = -1;
                        lbVersion.Text = "";
                        dataGridView1.Rows.Clear();
                    }
                }
            }
            catch (Exception err)
            {
                dataGridView1.Rows.Clear();
                lbVersion.Text = "";
                err.ToString();
            }
		}

        private void btConfig_Click(object sender, System.EventArgs e)
		{
			// ConfigForm gets a reference to this form's grid; ShowDialog blocks until the form
			// closes.
			ConfigForm cForm = new ConfigForm();
			cForm.gbView1 = this.dataGridView1;
			cForm.ShowDialog();
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region "控件操作"
		/// <summary>
		/// 禁用控件
		/// </summary>
		public void DisableButton()
		{
			// Disconnected state, in which Connect is the only one of these left enabled; btUpdate
			// and btrefresh are not changed.
			btConnect.Enabled = true;
			btDisConnect.Enabled = false;
			btConfig.Enabled = false;
			btStart.Enabled = false;
			btStop.Enabled = false;
			btLoaddefault.Enabled = false;
			btRestart.Enabled = false;
		}

		/// 启动控件
		public void EnableButton()
		{
			// Connected but not scanning, so Stop stays disabled until Start.
			btConnect.Enabled = false;
			btDisConnect.Enabled = true;
			btConfig.Enabled = true;
			btStart.Enabled = true;
			btStop.Enabled = false;
			btLoaddefault.Enabled = true;
			btRestart.Enabled = true;
		}
		#endregion

		#region "响应事件"
		/// <summary>
		/// The grid width less 50 is split into twelfths in the ratio 1:3:1:1:1:1:1:2. For a form
		/// 1016 wide the grid is 716, and (716 - 50) / 12 = 55 with integer division, so EPC gets
		/// 165 and time gets 110.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			this.lbonline.Width = 300;
			this.dataGridView1.Width = this.Width - 300;
			this.dataGridView1.Columns[0].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[1].Width = (this.dataGridView1.Width - 50) / 12 * 3;
			this.dataGridView1.Columns[2].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[3].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[4].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[5].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[6].Width = (this.dataGridView1.Width - 50) / 12;
			this.dataGridView1.Columns[7].Width = (this.dataGridView1.Width - 50) / 12 * 2;
			this.dataGridView1.Height = this.Height - 74;
            DisableButton();
		}

        /// <summary>
        /// Repeats the layout from MainForm_Load on every resize; errors raised while resizing are
        /// swallowed.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal)
                {
                    ShowInTaskbar = true;
                    MaximizeBox = true;

                }
                this.lbonline.Width = 300;
                this.dataGridView1.Width = this.Width - 300;
                this.dataGridView1.Columns[0].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[1].Width = (this.dataGridView1.Width - 50) / 12 * 3;
                this.dataGridView1.Columns[2].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[3].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[4].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[5].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[6].Width = (this.dataGridView1.Width - 50) / 12;
                this.dataGridView1.Columns[7].Width = (this.dataGridView1.Width - 50) / 12 * 2;
                this.dataGridView1.Height = this.Height - 74;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

		private void bt_Click(object sender, EventArgs e)
		{
			if (bt.Text == "Show")
			{
				bt.Text = "Hide";
				dataGridView1.Columns[5].Visible = true;
				dataGridView1.Columns[6].Visible = true;
                dataGridView1.Columns[9].Visible = true;
                dataGridView1.Columns[10].Visible = true;
                dataGridView1.Columns[11].Visible = true;
                dataGridView1.Columns[12].Visible = true;
                dataGridView1.Columns[13].Visible = true;
			}
			else
			{
				bt.Text = "Show";
				dataGridView1.Columns[5].Visible = false;
				dataGridView1.Columns[6].Visible = false;
                dataGridView1.Columns[9].Visible = false;
                dataGridView1.Columns[10].Visible = false;
                dataGridView1.Columns[11].Visible = false;
                dataGridView1.Columns[12].Visible = false;
                dataGridView1.Columns[13].Visible = false;
			}
		}
		#endregion

		#region "退出按钮"
		/// <summary>
		/// Only clears the flag and stops the timer; the reader thread leaves its loop at its next
		/// test and restores the buttons itself. Records still in curList are not parsed, and the
		/// next Start clears them.
		/// </summary>
		private void btStop_Click(object sender, System.EventArgs e)
		{
			timer2.Enabled = false;
			beginScan = false;
		}


		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			
		}

        /// <summary>
        /// Makes timer2_Tick return at once if it is entered while an earlier tick is still
        /// running; Start resets it.
        /// </summary>
        bool isRunning = false;
        #endregion

		/// <summary>
		/// Clears the display, switches the buttons to scanning and starts the reader thread last,
		/// so beginScan and SendAck are set before the thread reads them.
		/// </summary>
		private void btStart_Click(object sender, EventArgs e)
		{
            // Sends WM_SENDCLEAR, which is handled synchronously, so old rows and queued records
            // are gone before scanning starts.
            btrefresh_Click(null, null);

			btConfig.Enabled = false;
			btStart.Enabled = false;
			btStop.Enabled = true;
			btLoaddefault.Enabled = false;
			btRestart.Enabled = false;

			// Must be true before the thread starts, or GetMessage's loop exits at once.
			beginScan = true;

            btUpdate.Enabled = false;
            isRunning = false;
			timer2.Enabled = true;

            SendAck = CheckAnswerACK();
			beginTime = Environment.TickCount;

			readThread1 = new Thread(GetMessage);
			// As a background thread, it does not keep the process alive if the form closes while
			// scanning.
			readThread1.IsBackground = true;
			readThread1.Start();			
		}

        /// <summary>
        /// Returns true only when GetMsgTran returns 0 and reports answer 0x01. A failure or an
        /// exception gives false, so no acknowledgements are sent, and the call also overwrites
        /// fCmdRet.
        /// </summary>
        private bool CheckAnswerACK()
        {
            byte ReMsg = 0;
            byte answer = 0;
            try
            {
                fCmdRet = man.GetMsgTran(ref ReMsg, ref answer);
                if (fCmdRet == 0)
                {
                    if (answer == 0x01)
                        return true;
                }
            }
            catch (Exception e)
            { 
                e.ToString();
            }
            return false;
        }

        private void btTcpConfig_Click(object sender, EventArgs e)
		{
		}

        private void btrefresh_Click(object sender, EventArgs e)
		{
            // The clear is sent to the window with this title rather than done here, so the work
            // happens in DefWndProc; if no such window is found, nothing is cleared.
            IntPtr ptrWnd = FindWindow(null,"UHFGate DS902 Demo");
			if (ptrWnd != IntPtr.Zero)   //如果ptrWnd不是空指针
			{
				SendMessage(ptrWnd, WM_SENDCLEAR, IntPtr.Zero, ""); //发送清空消息
			}			
		}

		/// <summary>
		/// 获取消息的线程方法
		/// </summary>
		private void GetMessage()
		{
			try
			{
				// One buffer is reused for every fetch, and records are copied out of it before
				// the next call overwrites it.
				byte[] pMsg = new byte[256];
				// Polls with no delay between calls until beginScan becomes false.
				while (beginScan)
				{
                    byte channelID = 0;
                    byte msgNum = 0;
                    byte pbtLen = 0;
                    fCmdRet = Gate.Device.GetChannelAdvMessage(man.ComAddr, ref channelID, ref msgNum, pMsg, ref pbtLen, man.FrmHandle);
                    // Only a successful fetch that returned data is parsed or acknowledged.
                    if (fCmdRet == 0 && pbtLen > 0)
                    {
                        if (msgNum > 0)
                        {
                            // Each record is L, then the type, then L-1 data bytes, taking L+1
                            // bytes in all. For example, with pbtLen 10 and bytes 04 01 AA BB CC,
                            // the record is type 1 with data AA BB CC and the next one starts at
                            // index 5.
                            int index = 0;
                            for (int i = 0; i < msgNum; i++)
                            {
                                if (index >= pbtLen)
                                {
                                    break;
                                }
                                int msgLen = pMsg[index];
                                // An L of 0, or a record reaching past pbtLen, ends the batch;
                                // records already queued are kept.
                                if (msgLen < 1 || (index + 1 + msgLen) > pbtLen)
                                {
                                    break;
                                }
                                index++;
                                int msgType = pMsg[index];
                                index++;
                                byte[] msgData = new byte[msgLen - 1];
                                Array.Copy(pMsg, index, msgData, 0, msgData.Length);
                                index += msgData.Length;

                                MessageType msgStu = new MessageType();
                                msgStu.MsgType = msgType;
                                msgStu.MsgLength = msgData.Length;
                                int mused = msgData.Length;
                                if (mused > msgStu.MsgData.Length)
                                    mused = msgStu.MsgData.Length;
                                Array.Copy(msgData, 0, msgStu.MsgData, 0, mused);
                                lock (LockFlag)
                                {
                                    this.curList.Add(msgStu);
                                }
                            }
                        }
                        // Sent once per non-empty fetch, even when msgNum is 0.
                        if (SendAck)
                            Gate.Device.Acknowledge(man.ComAddr, man.FrmHandle);
                    }
				}
			}
			catch (Exception err)
			{
				// Any exception ends the loop and falls through to the button restore below.
				err.ToString();
			}
            // The UI thread runs this later, restoring the buttons once the loop ends through Stop
            // or an exception. It does not wait, as Disconnect joins this thread on the UI thread.
            this.BeginInvoke(
                (EventHandler)delegate
                {
                    // FrmHandle > 0 means the session is still open; after Disconnect it is -1,
                    // and the buttons stay in the disconnected state.
                    if(man.FrmHandle >0)
                    {
                        btConfig.Enabled = true;
                        btStart.Enabled = true;
                        btStop.Enabled = false;
                        btLoaddefault.Enabled = true;
                        btRestart.Enabled = true;
                        timer2.Enabled = false;
                        btUpdate.Enabled = true;
                    }
                });
		}

        private String GetMsgField(string[] btArr, int index)
        {
            // A null array, an index past the end or a null entry all give an empty string.
            if (btArr == null || index >= btArr.Length ||
                btArr[index] == null)
                return "";

            return btArr[index];
        }

        // 1 No metadata, 2 RSSI, 3 RSSI+Phase+Frequency, 4 RSSI+Phase+Frequency+Antenna
        private int GetTagExtraLen(int format)
        {
            // Bytes of metadata after each EPC: RSSI takes 1; RSSI plus phase 4 and frequency 3
            // make 8; adding antenna 1 makes 9.
            switch (format)
            {
                case 2:
                    return 1;
                case 3:
                    return 8;
                case 4:
                    return 9;
                default:
                    return 0;
            }
        }

        // 1 No metadata, 2 RSSI, 3 RSSI+Phase+Frequency, 4 RSSI+Phase+Frequency+Antenna
        private Boolean ReadTagExtra(byte[] Msg, int msgLen, ref int index, int format,
            out String rssi, out String phase, out String freq, out String ant)
        {
            rssi = "";
            phase = "";
            freq = "";
            ant = "";

            int extraLen = GetTagExtraLen(format);
            // The whole block is checked up front, so the reads below stay inside msgLen; on
            // failure all four outputs stay empty.
            if (index + extraLen > msgLen)
            {
                return false;
            }

            if (format >= 2)// 1
            {
                rssi = Msg[index].ToString();
                index += 1;
            }

            if (format >= 3)// 8
            {
                // Only the first 2 of the 4 phase bytes are read, big-endian, then scaled by
                // 0.08789 and reduced modulo 180; for example 03 E8 is 1000, giving 87.890. Values
                // below 180 get no group separator, so the comma-joined message keeps its field
                // count.
                int phaseInt = (Msg[index] << 8) + Msg[index + 1];    
                index += 4;
                phase = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N3}", (((phaseInt * 0.08789f) % 180.0f)));

                // Three bytes, big-endian: 0D 3E 4C gives 867916.
                int freqInt=(Msg[index] << 16) + (Msg[index + 1] << 8) + (Msg[index + 2]);
                index += 3;
                freq = freqInt.ToString();                
            }

            if (format >= 4)// 9
            {
                // The byte is shown plus one, so 0 appears as "1".
                ant = (Msg[index]+1).ToString();
                index ++;
            }

            return true;
        }
        
        /// <summary>
        /// 解析盘点消息（实时盘存消息、备份查询消息、内部查询消息）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="msgLen"></param>
        /// <param name="ptrWnd1"></param>
        /// <param name="format"></param>
        private void ParseInventoryMsg(byte[] Msg, int msgLen, IntPtr ptrWnd1, int format)
        {
            // Layout: 6 time bytes, a tag count, then for each tag a length byte, that many EPC
            // bytes and the format's metadata. With fewer than 7 bytes or no window, nothing is
            // sent.
            if (ptrWnd1 == IntPtr.Zero || msgLen < 7)
                return;

            byte[] btPc = new byte[6];
            Array.Copy(Msg, 0, btPc, 0, 6);
            string strPc = ByteArrayToHexString(btPc).Replace(" ", "");

            int tagNum = Msg[6];
            int index = 7;
            int extraLen = GetTagExtraLen(format);

            for (int i = 0; i < tagNum; i++)
            {
                if (index >= msgLen)
                    break;
                int tempByte = Msg[index];
                index++;
                // A tag that would run past msgLen with its metadata ends the loop; tags already
                // sent stay in the grid.
                if (tempByte < 0 || (index + tempByte + extraLen) > msgLen)
                    break;

                byte[] btEpc = new byte[tempByte];
                Array.Copy(Msg, index, btEpc, 0, tempByte);
                index += tempByte;

                string rssi;
                string phase;
                string freq;
                string ant;
                if (!ReadTagExtra(Msg, msgLen, ref index, format,
                    out rssi, out phase, out freq, out ant))
                    break;

                string strInfo = strPc +","+ ByteArrayToHexString(btEpc) +","+ rssi +","+ phase +","+ freq +","+ ant;

                // Sends one message per tag, and SendMessage returns after DefWndProc has added or
                // updated the row.
                SendMessage(ptrWnd1, WM_SENDTAG, IntPtr.Zero, strInfo);
            }
        }

        /// <summary>
        /// 解析EAS告警数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="msgLen"></param>
        /// <param name="ptrWnd1"></param>
        /// <param name="format"></param>
        private void ParseEASMsg(byte[] Msg, int msgLen, IntPtr ptrWnd1, int format)
        {
            // Once past this check, the method sends exactly one message per record, whether or
            // not an EPC was found.
            if (ptrWnd1 == IntPtr.Zero || msgLen < 7)
                return;

            byte[] btPc = new byte[6];
            Array.Copy(Msg, 0, btPc, 0, 6);
            string strPc = ByteArrayToHexString(btPc).Replace(" ", "");

            int tagNum = Msg[6];

            string EPCStr = "";//保存EPC
            string rssi = "";
            string phase = "";
            string freq = "";
            string ant = "";

            int extraLen = GetTagExtraLen(format);

            int index = 7;
            // An EPC is read when the count byte is 2, or when it is 0 with bytes left after it; a
            // count of 1 or any other value sends the alarm without one.
            bool bReaded = (tagNum == 2);
            if (tagNum == 0 && index < msgLen)
            {
                bReaded = true;
            }
            if (tagNum == 1)
            {
                bReaded = false;
            }

            if (bReaded && index < msgLen)
            {
                int EPClen = Msg[index];
                if (EPClen >= 0 && !(index + 1 + EPClen + extraLen > msgLen))
                {
                    index ++;
                    byte[] btEpc = new byte[EPClen];
                    Array.Copy(Msg, index, btEpc, 0, EPClen);
                    index += EPClen;

                    EPCStr = ByteArrayToHexString(btEpc);
                    // The result is not checked; on a short block, ReadTagExtra leaves all four
                    // fields empty.
                    ReadTagExtra(Msg, msgLen, ref index, format,
                        out rssi, out phase, out freq, out ant);
                }
            }

            // Fields match DefWndProc's EAS branch: time, count byte, EPC, RSSI, phase, frequency
            // and antenna.
            string strInfo = strPc + "," + tagNum.ToString() +"," + EPCStr + "," + 
                rssi + "," + phase + "," + freq + "," + ant;

            SendMessage(ptrWnd1, WM_SENDEAS, IntPtr.Zero, strInfo);
        }

		/// <summary>
		/// Dispatches by record type. 0x01, 0x05, 0x07 and 0x09 are inventory records in formats 1
		/// to 4, and 0x02, 0x06, 0x08 and 0x0A are EAS records in the same formats. 0x03 is a
		/// people count and 0x04 a seat or sensor state, while type 0 and unlisted types are
		/// ignored.
		/// </summary>
		private void parseMsg(int MsgType, int msgLen, byte[] Msg, IntPtr ptrWnd1)
		{
			try
			{
                if (Msg == null || msgLen < 0)
                    return;

                if (MsgType == 0x00)
				{
					return;
				}
                else if (MsgType == 0x01)
                {//实时盘点消息 format 1
                    ParseInventoryMsg(Msg, msgLen, ptrWnd1, 1);
                }
                else if (MsgType == 0x02)
                {//EAS标签告警消息 format 1
                    ParseEASMsg(Msg, msgLen, ptrWnd1, 1);
                }
                else if (MsgType == 0x03)
                {//连续盘点出入馆通知消息
                    // Needs 19 bytes: 6 for the time, 1 for the direction and three 4-byte counts.
                    if (msgLen < (6 + 1 + 4 * 3))
                        return;

                    byte[] btPc = new byte[6];
                    Array.Copy(Msg, 0, btPc, 0, 6);
                    int dir = Msg[6];
                    // Counts are big-endian, so 00 00 01 2C gives 300.
                    int inNum = (Msg[7] << 24) + (Msg[8] << 16) + (Msg[9] << 8) + (Msg[10]);
                    int outNum = (Msg[11] << 24) + (Msg[12] << 16) + (Msg[13] << 8) + (Msg[14]);
                    int onlineNum = (Msg[15] << 24) + (Msg[16] << 16) + (Msg[17] << 8) + (Msg[18]);
                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string strInfo = ByteArrayToHexString(btPc).Replace(" ", "");
                        strInfo += ",";
                        strInfo += dir.ToString();
                        strInfo += ",";
                        strInfo += inNum.ToString();
                        strInfo += ",";
                        strInfo += outNum.ToString();
                        strInfo += ",";
                        strInfo += onlineNum.ToString();

                        SendMessage(ptrWnd1, WM_SENDPERSON, IntPtr.Zero, strInfo);
                    }
                }
                else if (MsgType == 0x04)
                {//桌面阅览座位通知消息
                    // Needs 8 bytes: 6 for the time, a table number and a value; DefWndProc uses
                    // the table number as the sensor channel.
                    if (msgLen < 7 + 1)
                        return;

                    byte[] btPc = new byte[6];
                    Array.Copy(Msg, 0, btPc, 0, 6);
                    int tableNo = Msg[6];
                    int occNum = Msg[7];
                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string strInfo = ByteArrayToHexString(btPc).Replace(" ", "");
                        strInfo += ",";
                        strInfo += tableNo.ToString();
                        strInfo += ",";
                        strInfo += occNum.ToString();

                        SendMessage(ptrWnd1, WM_SENDIR, IntPtr.Zero, strInfo);
                    }
                }
                else if (MsgType == 0x05)
                {//实时盘点消息 format 2
                    ParseInventoryMsg(Msg, msgLen, ptrWnd1, 2);
                }
                else if (MsgType == 0x06)
                {//EAS标签告警消息 format 2
                    ParseEASMsg(Msg, msgLen, ptrWnd1, 2);
                }
                else if (MsgType == 0x07)
                {//实时盘点消息 format 3
                    ParseInventoryMsg(Msg, msgLen, ptrWnd1, 3);
                }
                else if (MsgType == 0x08)
                {//EAS标签告警消息 format 3
                    ParseEASMsg(Msg, msgLen, ptrWnd1, 3);
                }
                else if (MsgType == 0x09)
                {//实时盘点消息 format 4
                    ParseInventoryMsg(Msg, msgLen, ptrWnd1, 4);
                }
                else if (MsgType == 0x0A)
                {//EAS标签告警消息 format 4
                    ParseEASMsg(Msg, msgLen, ptrWnd1, 4);
                }
			}
			catch (Exception err)
			{
				err.ToString();
			}
		}


		/// <summary>
		/// Runs on the UI thread at each timer interval: it updates the elapsed time, takes the
		/// queued records and parses them.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			if (isRunning)
                return;
            isRunning = true;

            // Shown as minutes, seconds and milliseconds, so 125340 ms gives 02:05:340; minutes
            // are not wrapped into hours.
            long tickMiscSec = Environment.TickCount - beginTime;
            long miscsD = tickMiscSec % 1000;
            long sec = tickMiscSec / 1000;
            long secD = sec % 60;
            long min = sec / 60;

            txtTime.Text = min.ToString().PadLeft(2, '0')
                + ":" + secD.ToString().PadLeft(2, '0')  
                + ":" + miscsD.ToString().PadLeft(3, '0');            

			MessageType[] tempList;
		    int subNum = 0;
			// The queue is copied and emptied under the lock, then parsed outside it, so the
			// reader thread waits only for the copy.
			lock (LockFlag)
			{
				subNum = this.curList.Count;
				tempList = new MessageType[subNum];
				if (subNum > 0)
				{
					this.curList.CopyTo(tempList);
				}
				this.curList.Clear();
			}

			// Looked up once per tick; if no window has this title, the helpers send nothing and
			// these records are dropped.
			IntPtr ptrWnd1 = FindWindow(null, "UHFGate DS902 Demo");
			for (int k = 0; k < subNum; k++)
			{
				MessageType m1 = tempList[k];
				parseMsg(m1.MsgType, m1.MsgLength, m1.MsgData, ptrWnd1);
			}

            isRunning = false;
		}

		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		private void btLoaddefault_Click(object sender, EventArgs e)
		{
            DialogResult iResult = MessageBox.Show(this, "The application may need to be restarted after restoring factory settings. Continue?",
                    "Information", MessageBoxButtons.OKCancel);
            // Only Cancel aborts; OK sends the command.
            if (iResult == DialogResult.Cancel)
                return;

			fCmdRet = Gate.Device.LoadDefault(man.ComAddr, man.FrmHandle);
			AddCmdLog("LoadDefault", "Restore Factory Settings", fCmdRet);
		}

		private void btRestart_Click(object sender, EventArgs e)
		{
            DialogResult iResult = MessageBox.Show(this, "The application may need to be restarted after restarting the device. Continue?",
                    "Information", MessageBoxButtons.OKCancel);
            if (iResult == DialogResult.Cancel)
                return;

            // The return code is shown in the status bar, and the button and connection state on
            // screen are left unchanged.
            fCmdRet = Gate.Device.ControllerRestart(man.ComAddr, man.FrmHandle);
			AddCmdLog("ControllerRestart", "Restart Device", fCmdRet);
		}

        private void btUpdate_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the update form closes.
            updateForm updateform = new updateForm();
            updateform.ShowDialog();
        }
	}
}

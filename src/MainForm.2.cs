/*
 * Runs the main window of a UHF gate demo: it opens a serial or network link through Gate.Device,
 * then a background thread polls the device for channel messages, which are shown in a grid and a
 * side panel. The worker thread splits each poll buffer into MessageType records and queues them
 * in curList under LockFlag. On the UI thread, timer2 drains that queue, and parseMsg turns each
 * record into a comma-separated string that it sends back to this window, found by title, with
 * SendMessage. DefWndProc parses those strings and updates dataGridView1, whose rows are mirrored
 * by epcList, along with the counters and the infrared pictures. Start depends on Connect, because
 * polling, acknowledgement and commands all use the address and handle kept in the static Manager
 * instance. Disconnect stops the loop and joins the thread before it closes that handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UHFGateDemo.Properties;

namespace UHFGateDemo
{
    public class MainForm : Form
    {
        public const int USER = 0x0400;             //WM_USER
        /// <summary>
        /// Each custom message below carries its lParam as an ANSI comma-separated string, which
        /// parseMsg builds and DefWndProc splits. The first field is always the 12-hex-digit time
        /// stamp taken from the message's first six bytes. Sender and receiver must agree on the
        /// field order for each message number.
        /// </summary>
        public const int WM_SENDTAG = USER + 101;   //用户定义的自定义消息，用于向主窗体传递标签消息
        public const int WM_SENDEAS = USER + 102;   //用户定义的自定义消息，用于向主窗体传递仿真EAS消息
        public const int WM_SENDPERSON = USER + 103;//用户定义的自定义消息，用于向主窗体传递人员计数消息
        public const int WM_SENDIR = USER + 104;    //用户定义的自定义消息，用于向主窗体传递红外消息
        public const int WM_SENDCLEAR = USER + 105; //用户定义的自定义消息，用于向主窗体传递清除计数消息
        public const int WM_SENDRESULT = USER + 106;//用户定义的自定义消息，用于向主窗体传递命令返回值
        public const int WM_SENDINVRSSI = USER + 107;//用户定义的自定义消息，用于向主窗体仿真RSSI消息
        public const int WM_SENDEASRSSI = USER + 108;//用户定义的自定义消息，用于向主窗体EAS RSSI消息
        public const int WM_SENDINVPHASE = USER + 109;//用户定义的自定义消息，用于向主窗体仿真相位消息
        public const int WM_SENDEASPHASE = USER + 110;//用户定义的自定义消息，用于向主窗体EAS相位消息

        /// <summary>
        /// Holds the last device return code and is shown through GetReturnCodeDesc. Its start
        /// value 0x30 maps to the communication-error text. The UI thread and the polling thread
        /// both write it.
        /// </summary>
        int fCmdRet = 0x30;		//发送命令返回值

        /// <summary>
        /// Mirrors the grid row for row, so the index of an EPC here is the index of its row in
        /// dataGridView1. Any code that adds or removes grid rows has to change this list the same
        /// way, or the counts get written into the wrong rows.
        /// </summary>
        List<string> epcList = new List<string>();//用于存储扫描到的卡号
        Button bt = new Button();   //用于显示和隐藏标签
        /// <summary>
        /// Guards curList, which the polling thread fills and timer2_Tick and the clear handler
        /// empty on the UI thread.
        /// </summary>
        private static object LockFlag = new object();  //用于lock代码段，保证该代码段只能同时被一个线程调用
        /// <summary>
        /// Static, so every form that reads Manager state shares the same connection address,
        /// handle, type and work mode.
        /// </summary>
        public static Manager man = new Manager();      //类的实例,包含了全局变量和一些功能函数

        /// <summary>
        /// Written on the UI thread by Start, Stop and Disconnect, and read on each pass of the
        /// polling loop in GetMessage. Clearing it ends that loop after the current device call
        /// returns.
        /// </summary>
        private volatile bool beginScan = false;    //标志是否开始盘存，volatile 确保线程执行过程中volatile的属性与内存中的属性一致
        private long beginTime = 0;			//当前时间
        /// <summary>
        /// Read once per Start from the device through CheckAnswerACK. When true, GetMessage sends
        /// an Acknowledge after every non-empty read.
        /// </summary>
        private bool SendAck = false;       //是否需要发送确认命令
        /// <summary>
        /// Kept so that Disconnect can Join it. Each Start creates a new thread and replaces the
        /// reference.
        /// </summary>
        private Thread readThread1 = null;  //用于发送盘存标签命令的线程

        /// <summary>
        /// 消息类型，用于存储通道消息
        /// </summary>
        public class MessageType
        {
            /// <summary>
            /// The message type byte from the device record, used as the branch key in parseMsg: 1
            /// is position mode, 2 is stability/EAS, 3 is people count, 4 is infrared, 5 to 8 are
            /// the RSSI and phase variants, and 0 is ignored.
            /// </summary>
            public int MsgType;
            /// <summary>
            /// The number of valid bytes at the start of MsgData, which is the record length byte
            /// minus one for the type byte.
            /// </summary>
            public int MsgLength;
            /// <summary>
            /// Fixed at 256 bytes. A record length byte of at most 255 gives at most 254 data
            /// bytes, so any record fits.
            /// </summary>
            public byte[] MsgData = new byte[256];
        }

        private List<MessageType> msgList = new List<MessageType>();   //存储所有数据
        /// <summary>
        /// The hand-off queue between the polling thread and timer2_Tick. Touch it only inside lock
        /// (LockFlag).
        /// </summary>
        private List<MessageType> curList = new List<MessageType>();   //存储当次取出的数据
        /// <summary>
        /// Re-entry guard for timer2_Tick. Only the UI thread uses it, and Start resets it to
        /// false.
        /// </summary>
        private bool isRunning = false;      //表示当前是否在循环接收
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 加载函数
        /// </summary>
        public MainForm()
        {
            // The designer code must run first, because the later lines and every handler use the
            // controls it creates.
            InitializeComponent();
            // mType 0 selects the serial path in Connect and Disconnect, and any other value
            // selects the network path.
            man.isConnect = false;
            man.mType = 0;
            // The starting address is passed by ref to the open call, which may replace it with
            // the device's reply.
            man.ComAddr = 0xFF;
        }

        #region 使用windows api与其它窗体通信
        #region WIN API
        [DllImport("User32.dll")]
        private static extern Int32 PostMessage(IntPtr hWnd, uint Msg, UInt32 wParam, UInt32 lParam);
        /// <summary>
        /// Declared with a string lParam, so for the length of the call the runtime passes a
        /// pointer to an ANSI copy of the string. DefWndProc reads it with PtrToStringAnsi while
        /// the call is still in progress.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);

        /// <summary>
        /// Used with a null class name to look up the window by its caption. Here that is this
        /// form's own Text, set in InitializeComponent.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        #endregion

        //该函数用于判断字符串temp是否全部由0-9、A-F字符组成，是则返回true，否则返回false
        private bool inDecNum(String temp)
        {
            // Upper-case hex digits only, so lower-case letters fail. For example, "12" returns
            // true and "1a" returns false.
            String str = "0123456789ABCDEF";
            bool isNum = true;

            // An empty string skips the loop and returns true.
            for (int i = 0; i < temp.Length; i++)
            {
                String str2 = temp.Substring(i, 1);
                if (str.IndexOf(str2) == -1)
                {
                    isNum = false;
                    break;
                }
            }
            return isNum;
        }

        //DefWndProc()是用于接收其他窗体发来的消息的虚方法，所有当前窗体的消息都经过它的处理，它的系统默认处理方法是交由操作系统处理
        protected override void DefWndProc(ref Message m)
        {
            // Message numbers this form does not recognise go to the default branch, which keeps
            // normal window handling in place.
            switch (m.Msg)
            {
                #region     //卡号消息
                case WM_SENDTAG://接收卡号消息
                // The pointer is valid only during the synchronous SendMessage that delivered it,
                // so the string is copied out here before anything else is done with it.
                string tag = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                // Fields for this message are the 12-hex-digit time stamp and then the EPC/TID hex
                // text. The EPC text keeps the single spaces between its bytes.
                string[] strarray = tag.Split(new char[1] { ',' });

                DateTime ct = DateTime.Now;
                // The day, hour, minute and second come one hex byte each from the stamp, and the
                // last four hex digits give the milliseconds. The year and month come from the
                // local clock. For example, "0F0A1E2D0123" gives day 15 at 10:30:45.291.
                string ti = ct.Year.ToString() + "-" + ct.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(strarray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(strarray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                   strarray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(strarray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(strarray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                // This string, spaces included, is the key looked up in epcList, so the same tag
                // always matches the same row.
                string strEPC = strarray[1];//获取EPC或TID

                // The row number is the grid count plus one. It is used only when a new row is
                // added; existing rows keep their number.
                string[] lines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), strEPC, "", "", "", "1", ti };
                // The lookup uses the whole EPC text. Null entries left by EAS rows can never
                // match a non-null EPC.
                int index = epcList.IndexOf(strEPC);//ti显示扫描时间
                if (index == -1)//扫描到的卡号不存在
                {
                    epcList.Add(strEPC);
                    dataGridView1.Rows.Add(lines);
                }
                else//扫描到的卡号存在，则读取原有次数，并在原行上更新
                {
                    // Column 5 holds the read count as text or as a number. Its ToString form is
                    // checked and parsed as a decimal number, then incremented.
                    string num = dataGridView1.Rows[index].Cells[5].Value.ToString();
                    // If the cell holds a character other than 0-9 or A-F, the handler returns at
                    // once and leaves the row and txtNum as they were.
                    if (inDecNum(num) == false) return;
                    int intNum = Convert.ToInt32(num, 10);
                    intNum++;
                    dataGridView1.Rows[index].Cells[5].Value = intNum;
                    dataGridView1.Rows[index].Cells[6].Value = ti;
                }
                // txtNum shows the total grid row count, which is also the number of distinct tags
                // plus any EAS rows already added.
                txtNum.Text = dataGridView1.RowCount.ToString(); break;
                #endregion
                #region     //仿真EAS消息
                case WM_SENDEAS:
                string EAStag = Marshal.PtrToStringAnsi(m.LParam);
                string[] Easarray = EAStag.Split(new char[1] { ',' });

                DateTime dt = DateTime.Now;
                string Easti = dt.Year.ToString() + "-" + dt.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(Easarray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(Easarray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                Easarray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(Easarray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(Easarray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                string Eas = "";
                string EASAlarm = "";
                // Field 1 is the alarm code sent by parseMsg. Codes 0 and 2 come with the tag data
                // in field 2, and any other code arrives with only two fields.
                if (Easarray[1] == "0")
                {
                    EASAlarm = Easarray[2];
                    Eas = "未报警";
                }
                else if (Easarray[1] == "2")
                {
                    EASAlarm = Easarray[2];
                    Eas = "仿真EAS报警";
                }
                else
                {
                    // This branch reads no field past index 1, so the short two-field string from
                    // parseMsg for other alarm codes is enough.
                    EASAlarm = "无";
                    Eas = "标准EAS报警(NXP)";
                }
                // In stability mode column 5 is headed alarm status, so the status text goes where
                // position mode keeps the count.
                string[] Easlines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), EASAlarm, "", "", "", Eas, Easti };
                // EAS events always append a new row and never update an existing one, so repeated
                // alarms each get their own line. The row takes its place in epcList, holding no EPC,
                // so that tag-to-row indexes stay aligned.
                epcList.Add(null);
                dataGridView1.Rows.Add(Easlines); break;
                #endregion
                #region     //人员计数消息更新
                case WM_SENDPERSON://人员计数消息
                string strMsg = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] strarrayMsg = strMsg.Split(new char[1] { ',' });
                DateTime ctMsg = DateTime.Now;
                // The time is decoded for the same layout as the tag message, but this branch
                // never uses it.
                string time2 = ctMsg.Year.ToString() + "-" + ctMsg.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(strarrayMsg[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(strarrayMsg[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                   strarrayMsg[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(strarrayMsg[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(strarrayMsg[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                // The field order from parseMsg is time, direction, in count, out count, online
                // count. Index 4 therefore holds the online count, and it is written to txtOnline.
                txtOnline.Text = strarrayMsg[4];
                txtIn.Text = strarrayMsg[2];
                txtOut.Text = strarrayMsg[3];
                // Direction code 0 is shown as 进馆 and 1 as 出馆; any other value shows 方向不定.
                if (strarrayMsg[1] == "0")
                {
                    txtStatus.Text = "进馆";
                }
                else if (strarrayMsg[1] == "1")
                {
                    txtStatus.Text = "出馆";
                }
                else
                {
                    txtStatus.Text = "方向不定";
                }
                break;
                #endregion
                #region     //红外信息更新
                case WM_SENDIR://红外消息
                string strIR = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] strarrayIR = strIR.Split(new char[1] { ',' });
                DateTime ctIR = DateTime.Now;
                string timeIR = ctIR.Year.ToString() + "-" + ctIR.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(strarrayIR[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(strarrayIR[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                   strarrayIR[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(strarrayIR[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(strarrayIR[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                // Fields are the stamp, an infrared index from 0 to 3 and an open/closed state,
                // both as decimal text.
                string directionIR = strarrayIR[1];
                string openCloseStatues = strarrayIR[2];
                int temp2 = Convert.ToInt32(openCloseStatues, 10);
                int temp1 = Convert.ToInt32(directionIR, 10);
                // Indexes 0 to 3 select pic_ir1 to pic_ir4, which the designer labels 1-1, 1-2,
                // 2-1 and 2-2. Any other index changes no picture.
                if (temp1 == 0)
                {
                    // A state of 0 shows the red image and any other value shows gray.
                    if (temp2 == 0x00)//关闭时全部是亮的
                    {
                        pic_ir1.BackgroundImage = Resources.pRed;
                    }
                    else
                    {
                        pic_ir1.BackgroundImage = Resources.pGray;
                    }
                }
                else if (temp1 == 1)
                {
                    if (temp2 == 0x00)//关闭时全部是亮的
                    {
                        pic_ir2.BackgroundImage = Resources.pRed;
                    }
                    else
                    {
                        pic_ir2.BackgroundImage = Resources.pGray;
                    }
                }
                else if (temp1 == 2)
                {
                    if (temp2 == 0x00)//关闭时全部是亮的
                    {
                        pic_ir3.BackgroundImage = Resources.pRed;
                    }
                    else
                    {
                        pic_ir3.BackgroundImage = Resources.pGray;
                    }
                }
                else if (temp1 == 3)
                {
                    if (temp2 == 0x00)//关闭时全部是亮的
                    {
                        pic_ir4.BackgroundImage = Resources.pRed;
                    }
                    else
                    {
                        pic_ir4.BackgroundImage = Resources.pGray;
                    }
                }
                break;
                #endregion
                #region     //清除信息
                case WM_SENDCLEAR://清除计数消息
                try
                {
                    // curList is shared with the polling thread, so it is cleared under the same
                    // lock the producer uses. The other lists belong to the UI thread only.
                    lock (LockFlag) { curList.Clear(); }
                    msgList.Clear();
                    // epcList is cleared together with the grid rows so that tag-to-row indexes stay
                    // aligned.
                    epcList.Clear();
                    txtNum.Text = "0";//标签张数
                    txtTime.Text = "00:00:00";//扫描时间
                    txtOnline.Text = "0";	//在馆人数
                    txtIn.Text = "0";
                    txtOut.Text = "0";
                    txtStatus.Text = "";//进馆状态
                    
                    // Resetting the start tick restarts the elapsed-time display in timer2_Tick
                    // from zero.
                    beginTime = Environment.TickCount;

                    //清空信息
                    dataGridView1.DataSource = null;
                    // DataSource is dropped before Rows.Clear, since rows cannot be cleared this
                    // way while the grid is bound.
                    dataGridView1.Rows.Clear();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                break;
                #endregion

                #region     //来之API的信息
                #region     //返回码
                case WM_SENDRESULT:
                string strResult = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                // The string is parsed as a decimal number and stored as the current return code
                // before the status bar shows it.
                fCmdRet = Convert.ToInt32(strResult, 10);//返回代码
                AddCmdLog("GetChannelMessage", "获取通道消息", fCmdRet);//获取通道消息
                break;
                #endregion
                #region     //仿真RSSI消息
                case WM_SENDINVRSSI:
                string InvRssi = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] invrssiarray = InvRssi.Split(new char[1] { ',' });

                DateTime Invrssidt = DateTime.Now;
                string Invrssiti = Invrssidt.Year.ToString() + "-" + Invrssidt.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(invrssiarray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(invrssiarray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                   invrssiarray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(invrssiarray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(invrssiarray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                // Fields are the stamp, the EPC hex text and the RSSI value in decimal.
                string strinvEPC = invrssiarray[1];
                string weakRssi = invrssiarray[2];

                // A new row gets RSSI in column 2 and leaves phase and frequency empty.
                string[] invrssilines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), strinvEPC, weakRssi, "", "", "1", Invrssiti };
                int indexInvRssi = epcList.IndexOf(strinvEPC);
                if (indexInvRssi == -1)
                {
                    epcList.Add(strinvEPC);
                    dataGridView1.Rows.Add(invrssilines);
                }
                else
                {
                    string num = dataGridView1.Rows[indexInvRssi].Cells[5].Value.ToString();
                    if (inDecNum(num) == false) return;
                    int intNum = Convert.ToInt32(num, 10);
                    intNum++;
                    dataGridView1.Rows[indexInvRssi].Cells[2].Value = weakRssi;
                    // This message carries no phase or frequency, so an existing row has those
                    // columns set to "0" and not left at older values.
                    dataGridView1.Rows[indexInvRssi].Cells[3].Value = "0";
                    dataGridView1.Rows[indexInvRssi].Cells[4].Value = "0";
                    dataGridView1.Rows[indexInvRssi].Cells[5].Value = intNum;
                    dataGridView1.Rows[indexInvRssi].Cells[6].Value = Invrssiti;
                }
                txtNum.Text = dataGridView1.RowCount.ToString();
                break;
                #endregion
                #region     //仿真EAS RSSI
                case WM_SENDEASRSSI://TAG->RSSI
                string EAsRssi = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] Easrssiarray = EAsRssi.Split(new char[1] { ',' });

                DateTime Easrssidt = DateTime.Now;
                string Easrssiti = Easrssidt.Year.ToString() + "-" + Easrssidt.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(Easrssiarray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(Easrssiarray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                Easrssiarray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(Easrssiarray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(Easrssiarray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                string strEASrssiTag = "";
                string strEPCoffset = "";
                // Only alarm codes 0 and 2 set the tag and status, which matches parseMsg, since
                // it sends this message only for those codes. Any other code would leave both
                // empty.
                if (Easrssiarray[1] == "0")
                {
                    strEASrssiTag = Easrssiarray[2];
                    strEPCoffset = "未报警";
                }
                else if (Easrssiarray[1] == "2")
                {
                    strEASrssiTag = Easrssiarray[2];
                    strEPCoffset = "仿真EAS报警";
                }
                // The RSSI is the fourth field, after the alarm code and the tag data.
                string RSSI = Easrssiarray[3];

                // Like the other EAS rows, this one is always appended and never merged. The null
                // pushed into epcList keeps the row indexes aligned.
                string[] Easrssilines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), strEASrssiTag, RSSI, "", "", strEPCoffset, Easrssiti };
                epcList.Add(null);
                dataGridView1.Rows.Add(Easrssilines); break;
                #endregion
                #region     //仿真相位消息
                case WM_SENDINVPHASE:
                string strInvPhase = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] strInvPhaseArray = strInvPhase.Split(new char[1] { ',' });

                DateTime dt1 = DateTime.Now;
                string strInvTime = dt1.Year.ToString() + "-" + dt1.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(strInvPhaseArray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(strInvPhaseArray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                strInvPhaseArray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(strInvPhaseArray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(strInvPhaseArray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                // Fields are the stamp, the EPC, the RSSI, the phase in degrees with three
                // decimals and a point, and the frequency as a decimal integer.
                string strPhaseEPC = strInvPhaseArray[1];
                string RssiValue = strInvPhaseArray[2];
                string PhaseValue = strInvPhaseArray[3];
                string FreqValue = strInvPhaseArray[4];
                // All five values go into their own columns, with the count starting at "1".
                string[] InvPhaseLines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), strPhaseEPC, RssiValue, PhaseValue, FreqValue, "1", strInvTime };
                int index1 = epcList.IndexOf(strPhaseEPC);
                if (index1 == -1)
                {
                    epcList.Add(strPhaseEPC);
                    dataGridView1.Rows.Add(InvPhaseLines);
                }
                else
                {
                    // A repeat read overwrites RSSI, phase and frequency with the latest values
                    // and increments the count in column 5.
                    string num = dataGridView1.Rows[index1].Cells[5].Value.ToString();
                    if (inDecNum(num) == false) return;
                    int intNum = Convert.ToInt32(num, 10);
                    intNum++;
                    dataGridView1.Rows[index1].Cells[2].Value = RssiValue;
                    dataGridView1.Rows[index1].Cells[3].Value = PhaseValue;
                    dataGridView1.Rows[index1].Cells[4].Value = FreqValue;
                    dataGridView1.Rows[index1].Cells[5].Value = intNum;
                    dataGridView1.Rows[index1].Cells[6].Value = strInvTime;
                }
                txtNum.Text = dataGridView1.RowCount.ToString();
                break;
                #endregion
                #region     //EAS相位消息
                case WM_SENDEASPHASE:
                string strEASPhase = Marshal.PtrToStringAnsi(m.LParam);//将指针类型变量转换成字符串
                string[] strEASPhaseArray = strEASPhase.Split(new char[1] { ',' });

                DateTime EASPhasedt = DateTime.Now;
                string EPCTime = EASPhasedt.Year.ToString() + "-" + EASPhasedt.Month.ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(strEASPhaseArray[0].Substring(0, 2), 16).ToString().PadLeft(2, '0') + " " + Convert.ToInt32(strEASPhaseArray[0].Substring(2, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(
                strEASPhaseArray[0].Substring(4, 2), 16).ToString().PadLeft(2, '0') + ":" + Convert.ToInt32(strEASPhaseArray[0].Substring(6, 2), 16).ToString().PadLeft(2, '0') + "." + Convert.ToInt32(strEASPhaseArray[0].Substring(8, 4), 16).ToString().PadLeft(3, '0');
                string strEASAlarm = "";
                string strEPCStatus = "";
                // The alarm code comes before the data here, which shifts RSSI, phase and
                // frequency one field to the right of their place in the inventory phase message.
                if (strEASPhaseArray[1] == "0")
                {
                    strEPCStatus = strEASPhaseArray[2];
                    strEASAlarm = "未报警";
                }
                else if (strEASPhaseArray[1] == "2")
                {
                    strEPCStatus = strEASPhaseArray[2];
                    strEASAlarm = "仿真EAS报警";
                }
                string EasRssiValue = strEASPhaseArray[3];
                string EasPhaseValue = strEASPhaseArray[4];
                string EasFreqValue = strEASPhaseArray[5];
                string[] EASPhaseLines = new string[7] { (dataGridView1.Rows.Count + 1).ToString(), strEPCStatus, EasRssiValue, EasPhaseValue, EasFreqValue, strEASAlarm, EPCTime };
                epcList.Add(null);
                dataGridView1.Rows.Add(EASPhaseLines);
                break;
                #endregion
                #endregion

                #region     //其它消息
                default:
                // Unrecognised messages get the base class's default processing.
                base.DefWndProc(ref m);
                break;
                #endregion
            }
        }
        #endregion

        #region 格式转换函数
        //字符串转十六进制字节数组
        private byte[] HexStringToByteArray(String s)
        {
            // Spaces are removed first, so grouped text such as "0A FF" parses.
            s = s.Replace(" ", "");
            // An odd number of digits gets a trailing "0", so "ABC" becomes bytes 0xAB and 0xC0.
            // Characters that are not hex make Convert.ToByte throw.
            if (s.Length % 2 != 0) s += "0";
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);

            return buffer;
        }

        //字符字节数组转十六进制字符串
        private string ByteArrayToHexString(byte[] data)
        {
            // Each byte takes three characters: two hex digits and a space.
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            // The output is upper case and keeps a trailing space. For example, {0x0A, 0xFF} gives
            // "0A FF ". Callers that need plain digits remove the spaces themselves.
            return sb.ToString().ToUpper();
        }

        //返回操作信息
        private string GetReturnCodeDesc(int cmdRet)
        {
            // Codes not listed, such as 0x05, fall through to the unknown-error text.
            switch (cmdRet)
            {
                case 0x00:
                return "操作成功";
                case 0x01:
                return "命令操作数长度错误";
                case 0x02:
                return "操作命令不支持";
                case 0x03:
                return "操作数范围错误";
                case 0x04:
                return "操作命令当前无法执行";
                case 0x06:
                return "FLASH操作出错";
                case 0x07:
                return "命令执行出错";
                case 0x30:
                return "通讯错误";
                case 0x31:
                return "CRC校验错误";
                case 0x37:
                return "无效的句柄";
                case 0xEE:
                return "命令码错误";
                default:
                return "未知错误";
            }

        }

        //记录日志信息
        private void AddCmdLog(string CMD, string cmdStr, int cmdRet)
        {
            try
            {
                // Panel 0 gets the local time, the Chinese command text and the description of the
                // return code.
                StatusBar1.Panels[0].Text = "";
                StatusBar1.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet);
            }
            finally
            {
            }
        }
        #endregion

        #region 功能按键
        private void btConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The ConnectType dialog runs first, and the man fields read below are used only
                // when it returns OK.
                ConnectType frm = new ConnectType();
                DialogResult result = frm.ShowDialog();

                lbVersion.Text = "";

                //步骤一：连接端口
                if (result == DialogResult.OK)
                {
                    // mType 0 opens a serial port at man.Port and man.BaudRate, and any other
                    // value opens a network port. Both calls fill ComAddr and FrmHandle by
                    // reference.
                    if (man.mType == 0)//com
                    {
                        fCmdRet = Gate.Device.OpenComWithBaudrate(man.Port, man.BaudRate, ref man.ComAddr, ref man.FrmHandle);
                    }
                    else
                    {
                        fCmdRet = Gate.Device.OpenNetPort(man.tPort, man.ipAddr, ref man.ComAddr, ref man.FrmHandle);
                    }
                    // Work mode, controller info and button enabling happen only after a
                    // successful open. EnableButton runs even if the two queries that follow it
                    // fail.
                    if (fCmdRet == 0)//连接成功
                    {
                        //步骤二：获取工作模式
                        byte infoMode = 0x00;
                        // The work mode decides what column 5 means. Position mode shows a read
                        // count and stability mode shows an alarm status, and the DefWndProc
                        // handlers write into that column accordingly.
                        fCmdRet = man.GetWorkMode(ref infoMode);
                        if (fCmdRet == 0)
                        {
                            man.WorkMode = infoMode;//0:位置模式,1:稳定性模式
                            // The two header sets differ only in column 5.
                            if (infoMode == 0)//位置模式
                            {
                                dataGridView1.Columns[0].HeaderText = "序号";
                                dataGridView1.Columns[1].HeaderText = "EPC/TID";
                                dataGridView1.Columns[2].HeaderText = "RSSI";
                                dataGridView1.Columns[3].HeaderText = "相位";
                                dataGridView1.Columns[4].HeaderText = "频点";
                                dataGridView1.Columns[5].HeaderText = "次数";
                                dataGridView1.Columns[6].HeaderText = "时间";
                            }
                            else
                            {
                                dataGridView1.Columns[0].HeaderText = "序号";
                                dataGridView1.Columns[1].HeaderText = "EPC/TID";
                                dataGridView1.Columns[2].HeaderText = "RSSI";
                                dataGridView1.Columns[3].HeaderText = "相位";
                                dataGridView1.Columns[4].HeaderText = "频点";
                                dataGridView1.Columns[5].HeaderText = "报警状态";
                                dataGridView1.Columns[6].HeaderText = "时间";
                            }
                        }

                        //步骤三：获取控制器信息
                        byte typeNewAdr = 0x00;
                        // Buffers for the firmware version bytes and the four antenna bytes, which
                        // GetControllerInfo fills.
                        byte[] echo = new byte[2];
                        byte[] antSense = new byte[4];
                        lbVersion.Text = "";
                        fCmdRet = Gate.Device.GetControllerInfo(ref man.ComAddr, ref typeNewAdr, echo, antSense, man.FrmHandle);
                        if (fCmdRet == 0)
                        {
                            // The version text is the type in decimal, then the two version bytes
                            // padded to two digits, then the antenna bytes in hex. For example,
                            // type 3, bytes {1,5} and antennas {0x0F,0,0,0} give
                            // "版本:3-01.05-0F000000".
                            lbVersion.Text = "版本:" + Convert.ToString(typeNewAdr, 10) + "-" + Convert.ToString(echo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(echo[1], 10).PadLeft(2, '0') + "-" + ByteArrayToHexString(antSense).Replace(" ", "");
                        }
                        EnableButton();
                    }
                    // After a successful open, fCmdRet holds the controller-info result, so this
                    // log line reports that call and not the open itself.
                    AddCmdLog("Connect", "连接设备", fCmdRet);//Connect Device
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show(this, ex.Message);
            }
        }

        //关闭当前连接的串口
        private void btDisConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Stopping the scan flag and the timer before the Join lets the polling loop end,
                // so the Join can return.
                beginScan = false;
                timer2.Enabled = false;
                // The reader thread finishes its device call before the handle is closed.
                if (readThread1 != null) readThread1.Join();

                int exitCode;
                if (man.mType == 0)
                {
                    // A handle of zero or less means no port is open, so nothing is closed and the
                    // grid stays as it is.
                    if (man.FrmHandle > 0)
                    {
                        exitCode = Gate.Device.CloseSpecComPort(man.FrmHandle);
                        DisableButton();
                        man.isConnect = false;
                        // Setting the handle to -1 also tells the callback queued by GetMessage
                        // not to re-enable the scan buttons after the disconnect.
                        man.FrmHandle = -1;
                        lbVersion.Text = "";
                        dataGridView1.Rows.Clear();
                    }
                }
                else
                {
                    if (man.FrmHandle > 0)
                    {
                        exitCode = Gate.Device.CloseNetPort(man.FrmHandle);
                        DisableButton();
                        man.isConnect = false;
                        man.FrmHandle = -1;
                        lbVersion.Text = "";
                        dataGridView1.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                dataGridView1.Rows.Clear();
                lbVersion.Text = "";
                ex.ToString();
            }
        }

        private void btConfig_Click(object sender, EventArgs e)
        {
            // The form receives the main grid through gbView1 and is shown modally, so this window
            // waits until it closes.
            ConfigForm frm = new ConfigForm();
            frm.gbView1 = dataGridView1;
            frm.ShowDialog();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 使能
        public void DisableButton()
        {
            // The disconnected state: only Connect stays usable.
            btConnect.Enabled = true;
            btDisConnect.Enabled = false;
            btConfig.Enabled = false;
            btStart.Enabled = false;
            btStop.Enabled = false;
            btLoaddefault.Enabled = false;
            btRestart.Enabled = false;
        }
        public void EnableButton()
        {
            btConnect.Enabled = false;
            btDisConnect.Enabled = true;
            btConfig.Enabled = true;
            btStart.Enabled = true;
            // Stop stays disabled until Start enables it.
            btStop.Enabled = false;
            btLoaddefault.Enabled = true;
            btRestart.Enabled = true;
        }
        #endregion
        #region 窗体生成
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // The right panel is fixed at 300 pixels and the grid takes the rest of the form
            // width.
            lbonline.Width = 300;
            dataGridView1.Width = this.Width - 300;
            // The columns share (grid width - 50) / 10 in the ratio 1:3:1:1:1:1:2. For example, a
            // grid 1016 wide gives a unit of 96, so the EPC column is 288 and the time column is
            // 192.
            dataGridView1.Columns[0].Width = (dataGridView1.Width - 50) / 10;
            dataGridView1.Columns[1].Width = (dataGridView1.Width - 50) / 10 * 3;
            dataGridView1.Columns[2].Width = (dataGridView1.Width - 50) / 10;
            dataGridView1.Columns[3].Width = (dataGridView1.Width - 50) / 10;
            dataGridView1.Columns[4].Width = (dataGridView1.Width - 50) / 10;
            dataGridView1.Columns[5].Width = (dataGridView1.Width - 50) / 10;
            dataGridView1.Columns[6].Width = (dataGridView1.Width - 50) / 10 * 2;

            // The height leaves 74 pixels for the tool strip and the status bar.
            dataGridView1.Height = this.Height - 74;
            DisableButton();

        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            try
            {
                // Going back to the Normal state brings back the taskbar button and the maximize
                // box.
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.ShowInTaskbar = true;
                    this.MaximizeBox = true;
                }
                lbonline.Width = 300;
                dataGridView1.Width = this.Width - 300;
                dataGridView1.Columns[0].Width = (dataGridView1.Width - 50) / 10;
                dataGridView1.Columns[1].Width = (dataGridView1.Width - 50) / 10 * 3;
                dataGridView1.Columns[2].Width = (dataGridView1.Width - 50) / 10;
                dataGridView1.Columns[3].Width = (dataGridView1.Width - 50) / 10;
                dataGridView1.Columns[4].Width = (dataGridView1.Width - 50) / 10;
                dataGridView1.Columns[5].Width = (dataGridView1.Width - 50) / 10;
                dataGridView1.Columns[6].Width = (dataGridView1.Width - 50) / 10 * 2;
                dataGridView1.Height = this.Height - 74;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void bt_Click(object sender, EventArgs e)
        {
            // The button text records the state. "显示" means the columns are hidden now, so a click
            // shows them and changes the text to "隐藏", and the next click reverses both.
            if (this.bt.Text == "显示")
            {
                bt.Text = "隐藏";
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
                bt.Text = "显示";
                dataGridView1.Columns[5].Visible = false;
                dataGridView1.Columns[6].Visible = false;
                dataGridView1.Columns[9].Visible = false;
                dataGridView1.Columns[10].Visible = false;
                dataGridView1.Columns[11].Visible = false;
                dataGridView1.Columns[12].Visible = false;
                dataGridView1.Columns[13].Visible = false;
            }
        }


        /// <summary>
        /// Stop only clears the flag and the timer. The polling thread finishes its current call
        /// and then restores the buttons through BeginInvoke.
        /// </summary>
        private void btStop_Click(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            this.beginScan = false;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
        #region 使用线程读取多个标签
        #region 功能按键

        //开始
        private void btStart_Click(object sender, EventArgs e)
        {
            // This goes through WM_SENDCLEAR with a synchronous SendMessage on the UI thread, so
            // the grid and lists are already empty before polling starts.
            this.btrefresh_Click(null, null);

            btConfig.Enabled = false;
            btStart.Enabled = false;
            btStop.Enabled = true;
            btLoaddefault.Enabled = false;
            btRestart.Enabled = false;

            // The flag must be true before the thread starts, or GetMessage would leave its loop
            // at once.
            beginScan = true;
            this.btUpdate.Enabled = false;
            // Clears a re-entry guard that an earlier run could have left set.
            this.isRunning = false;
            // The timer interval is not set in the designer, so the Timer default of 100 ms
            // decides how often curList is drained.
            timer2.Enabled = true;
            // Asks the device once per start whether each read must be acknowledged. A failed
            // query means no acknowledgements.
            SendAck = CheckAnswerACK();//检查是否需要返回ACK响应
            beginTime = Environment.TickCount;//毫秒，计数器 
            // A new thread is made for every Start, and its reference is kept for Disconnect to
            // Join.
            readThread1 = new Thread(new ThreadStart(GetMessage));
            // A background thread, so it does not keep the process alive after the form closes.
            readThread1.IsBackground = true;
            readThread1.Start();
        }

        //检查是否需要返回ACK响应
        private bool CheckAnswerACK()
        {
            byte ConfigType = 0x00, State = 0x00;
            try
            {
                fCmdRet = man.GetMsgTran(ref ConfigType, ref State);
                if (fCmdRet == 0)
                {
                    // The acknowledge state 0x01 turns acknowledgements on. Any other state, a
                    // non-zero return code or an exception returns false.
                    if (State == Convert.ToInt32("01", 16)) return true;//返回数据流后需要发送确认命令
                }
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        //TCP access
        private void btTcpConfig_Click(object sender, EventArgs e)
        {

        }

        //清空数据
        private void btrefresh_Click(object sender, EventArgs e)
        {
            IntPtr ptrWnd1 = IntPtr.Zero;
            // Looks up this form by its own caption. If no window has that title, the clear
            // message is not sent and nothing is cleared.
            ptrWnd1 = FindWindow(null, "UHFGate 演示软件 V1.0.1");
            if (ptrWnd1 != IntPtr.Zero)
            {
                SendMessage(ptrWnd1, WM_SENDCLEAR, IntPtr.Zero, "");
            }
        }

        //读取信息和
        private void GetMessage()
        {
            Exception error = null;
            try
            {
                // One 256-byte buffer is reused for every read. Each record is copied out of it
                // before the next read.
                byte[] buffer = new byte[256];

                while (beginScan)//是否开始扫描
                {
                    byte totalLength = 0;
                    byte arrayLength = 0;
                    byte msgNum = 0;
                    // msgNum, arrayLength and totalLength are reset on each pass and filled by the
                    // call. arrayLength is the number of records in the buffer.
                    fCmdRet = Gate.Device.GetChannelAdvMessage(man.ComAddr, ref msgNum, ref arrayLength, buffer, ref totalLength, man.FrmHandle);
                    // Records are parsed, and an acknowledgement sent, only when the call succeeds
                    // and returns data.
                    if (fCmdRet == 0 && totalLength > 0)
                    {
                        if (arrayLength > 0)
                        {
                            //解析这数据
                            int index = 0;
                            // Each record is one length byte, one type byte and then length-1 data
                            // bytes. For example, 05 01 AA BB CC DD is type 1 with four data
                            // bytes, and the index moves on by 6.
                            for (int i = 0; i < arrayLength; i++)
                            {
                                int arrayMsgLength = buffer[index];
                                index++;
                                int arrayMsgType = buffer[index];
                                index++;

                                // A length byte of 0 would make this size -1 and throw. The
                                // exception ends the loop through the outer catch and is shown.
                                byte[] tempData = new byte[arrayMsgLength - 1];
                                // Copying past the end of the 256-byte buffer throws, and that
                                // ends the loop through the outer catch.
                                System.Array.Copy(buffer, index, tempData, 0, tempData.Length);
                                index += tempData.Length;

                                MessageType tempElement = new MessageType();
                                tempElement.MsgType = arrayMsgType;
                                tempElement.MsgLength = tempData.Length;
                                System.Array.Copy(tempData, 0, tempElement.MsgData, 0, tempData.Length);

                                // Only the append is held under the lock, so timer2_Tick can take
                                // a snapshot between records.
                                lock (LockFlag)
                                {
                                    curList.Add(tempElement);
                                }
                            }
                        }
                        // Sent after the whole batch has been queued, and only when CheckAnswerACK
                        // returned true at Start.
                        if (SendAck)
                            Gate.Device.Acknowledge(man.ComAddr, man.FrmHandle);//发送确认命令
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                error = ex;
            }

            // Runs after the loop ends, whether it was stopped or failed. BeginInvoke marshals the
            // button changes to the UI thread without waiting, as Disconnect joins this thread
            // there. The restore only happens while a port handle is still open.
            this.BeginInvoke(new EventHandler(delegate
            {
                // The stored exception is shown on the UI thread, with this form as the owner of
                // the message box.
                if (error != null)
                    MessageBox.Show(this, error.Message);
                // When Disconnect has already set the handle to -1, this does nothing and the
                // buttons stay as DisableButton set them.
                if (man.FrmHandle > 0)//异常处置
                {
                    btConfig.Enabled = true;
                    btStart.Enabled = true;
                    btStop.Enabled = false;
                    btLoaddefault.Enabled = true;
                    btRestart.Enabled = true;

                    timer2.Enabled = false;
                    this.btUpdate.Enabled = true;
                }
            }
            ));//在非异常情况下线程已经退出
        }

        /// <summary>
        /// 解析通道消息
        /// </summary>
        private void parseMsg(int MsgType, int msgLen, byte[] Msg, IntPtr ptrWnd1)
        {
            #region    //柜体回复的消息
            // Every data record starts with the six-byte time stamp, then a sub-type byte at index
            // 6. Most types then give a data length at byte 7 and the data from byte 8.
            if (MsgType == 0)
            {
                return;
            }
            #endregion

            #region     //位置模式下的消息
            else if (MsgType == 1)
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                // In position mode only sub-type 1 records are forwarded, and other sub-types are
                // dropped.
                int tempType = Msg[6];
                if (tempType == 1)
                {
                    // The data length comes from the record itself, so MsgData must hold at least
                    // 8 + dataLength bytes for the copy to work.
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + ByteArrayToHexString(readData);
                        SendMessage(ptrWnd1, WM_SENDTAG, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
            #region    //稳定性模式下的消息
            else if (MsgType == 2)
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int tempType = Msg[6];
                // Sub-types 0 and 2 carry tag data and are sent with it. DefWndProc shows them as
                // not alarmed and as simulated EAS alarm.
                if (tempType == 0 || tempType == 2)
                {
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + tempType.ToString();
                        temp = temp + "," + ByteArrayToHexString(readData);
                        SendMessage(ptrWnd1, WM_SENDEAS, IntPtr.Zero, temp);
                    }
                }
                else
                {
                    // Other sub-types are sent with only the stamp and the code, and DefWndProc
                    // shows them as a standard EAS alarm with no tag.
                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + tempType.ToString();
                        SendMessage(ptrWnd1, WM_SENDEAS, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
            #region /****人员记数返回的数据*************/
            else if (MsgType == 3)
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int directionStatus = Msg[6];//前后方向
                // The counts are big-endian 32-bit values. For example, 00 00 01 2C gives 300. The
                // gate sends them, and the string carries them, as in, out, online.
                int inNum = (Msg[7] << 24) + (Msg[8] << 16) + (Msg[9] << 8) + Msg[10];
                int outNum = (Msg[11] << 24) + (Msg[12] << 16) + (Msg[13] << 8) + Msg[14];
                int onlineNum = (Msg[15] << 24) + (Msg[16] << 16) + (Msg[17] << 8) + Msg[18];
                if (ptrWnd1 != IntPtr.Zero)
                {
                    string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                    temp = temp + "," + directionStatus.ToString();
                    temp = temp + "," + inNum.ToString();
                    temp = temp + "," + outNum.ToString();
                    temp = temp + "," + onlineNum.ToString();
                    SendMessage(ptrWnd1, WM_SENDPERSON, IntPtr.Zero, temp);
                }
            }
            #endregion
            #region /******红外方向********/
            else if (MsgType == 4)
            {
                // An infrared record has an index byte at 6 and a state byte at 7 and no length
                // field.
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int directionStatus = Msg[6];//前后方向
                int inoutStatus = Msg[7];//开关状态
                if (ptrWnd1 != IntPtr.Zero)
                {
                    string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                    temp = temp + "," + directionStatus.ToString();
                    temp = temp + "," + inoutStatus.ToString();
                    SendMessage(ptrWnd1, WM_SENDIR, IntPtr.Zero, temp);
                }
            }
            #endregion
            #region /*********仿真RSSI********/
            else if (MsgType == 5)
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int tempType = Msg[6];
                if (tempType == 1)
                {
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    // One RSSI byte follows directly after the tag data.
                    int weakRssi = Msg[dataLength + 8];

                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + ByteArrayToHexString(readData);
                        temp = temp + "," + weakRssi;
                        SendMessage(ptrWnd1, WM_SENDINVRSSI, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
            #region /******EAS RSSI**********/
            else if (MsgType == 6)//TAG->RSSI
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int easAlarm = Msg[6];
                // Only alarm codes 0 and 2 are forwarded, and all other EAS RSSI records are
                // dropped.
                if (easAlarm == 0 || easAlarm == 2)
                {
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    int weakRssi = Msg[dataLength + 8];
                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + easAlarm.ToString();
                        temp = temp + "," + ByteArrayToHexString(readData);
                        temp = temp + "," + weakRssi;
                        SendMessage(ptrWnd1, WM_SENDEASRSSI, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
            #region /********仿真相位********/
            else if (MsgType == 7)
            {
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int tempType = Msg[6];
                if (tempType == 1)
                {
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    int weakRssi = Msg[dataLength + 8];
                    // After the RSSI, the phase is a big-endian 16-bit value from the next two
                    // bytes.
                    int phaseValue = Msg[9 + dataLength] * 256 + Msg[10 + dataLength];
                    // The frequency is a big-endian 24-bit value. Bytes 11+len and 12+len are not
                    // read. For example, 0D 3E 44 gives 867908.
                    int freqency = (Msg[13 + dataLength] << 16) + (Msg[14 + dataLength] << 8) + Msg[15 + dataLength];

                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + ByteArrayToHexString(readData);
                        temp = temp + "," + weakRssi;
                        // The phase is scaled by 0.08789 and wrapped to below 180, then formatted
                        // to three decimals with a point, since the string is split on commas. For
                        // example, a raw value of 1024 gives 89.999 and 3072 gives 89.998.
                        temp = temp + "," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N3}", phaseValue * 0.08789f % 180f);
                        temp = temp + "," + freqency;
                        SendMessage(ptrWnd1, WM_SENDINVPHASE, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
            #region /****EAS PHASE*******/
            else if (MsgType == 8)
            {
                // Same layout as type 7, with the alarm code at byte 6 filtered to 0 or 2.
                byte[] tempEPC = new byte[6];
                System.Array.Copy(Msg, 0, tempEPC, 0, 6);
                int easAlarm = Msg[6];
                if (easAlarm == 0 || easAlarm == 2)
                {
                    int dataLength = Msg[7];
                    byte[] readData = new byte[dataLength];
                    System.Array.Copy(Msg, 8, readData, 0, dataLength);

                    int weakRssi = Msg[dataLength + 8];
                    int phaseValue = Msg[9 + dataLength] * 256 + Msg[10 + dataLength];
                    int freqency = (Msg[13 + dataLength] << 16) + (Msg[14 + dataLength] << 8) + Msg[15 + dataLength];

                    if (ptrWnd1 != IntPtr.Zero)
                    {
                        string temp = ByteArrayToHexString(tempEPC).Replace(" ", "");
                        temp = temp + "," + easAlarm.ToString();
                        temp = temp + "," + ByteArrayToHexString(readData);
                        temp = temp + "," + weakRssi;
                        temp = temp + "," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N3}", phaseValue * 0.08789f % 180f);
                        temp = temp + "," + freqency;
                        SendMessage(ptrWnd1, WM_SENDEASPHASE, IntPtr.Zero, temp);
                    }
                }
            }
            #endregion
        }

        //时间函数
        private void timer2_Tick(object sender, EventArgs e)
        {
            // If a tick arrives while the previous one is still running, it is skipped, so records
            // are never parsed twice or out of order.
            if (isRunning) return;
            isRunning = true;
            long interval = Environment.TickCount - beginTime;//运行时间
            // The display is minutes, seconds and interval % 1000, as in MainForm. For example,
            // 3,725,500 ms gives "62:05:500".
            long displaySecun = interval % 1000;
            long displayMin = interval / 1000;
            long displayHour = displayMin / 60;
            displayMin = displayMin % 60;
            txtTime.Text = displayHour.ToString().PadLeft(2, '0') + ":" + displayMin.ToString().PadLeft(2, '0') + ":" + displaySecun.ToString().PadLeft(3, '0');

            MessageType[] tempList = new MessageType[256];
            int tempLength = 0;
            // The queue is copied and emptied under the lock, and parsing happens after the lock
            // is released, so the polling thread is not held up by UI work.
            lock (LockFlag)
            {
                tempLength = curList.Count;
                tempList = new MessageType[tempLength];
                if (tempLength > 0)
                {
                    curList.CopyTo(tempList, 0);
                }
                curList.Clear();
            }
            {
                IntPtr ptrWnd1 = IntPtr.Zero;
                // The window is found once per tick, and every record in the snapshot is sent to
                // it.
                ptrWnd1 = FindWindow(null, "UHFGate 演示软件 V1.0.1");
                for (int i = 0; i < tempLength; i++)
                {
                    MessageType tempmsg = tempList[i];
                    // Each call reaches DefWndProc synchronously, so the records update the grid
                    // in the order they came from the device.
                    parseMsg(tempmsg.MsgType, tempmsg.MsgLength, tempmsg.MsgData, ptrWnd1);
                }

            }
            // If parseMsg throws, this line is not reached and the guard stays set, so later ticks
            // skip their work until Start clears it.
            isRunning = false;
        }
        #endregion
        #endregion
        #region
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        
        //恢复出厂设置
        private void btLoaddefault_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms. Cancel returns before the device call.
            if (MessageBox.Show(this, "恢复出厂设置以后可能需要重启软件，确定要执行此操作吗", "信息提示",
                           MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The result goes into the shared return code and then to the status bar.
            fCmdRet = Gate.Device.LoadDefault(man.ComAddr, man.FrmHandle);
            AddCmdLog("LoadDefault", "恢复出厂设置", fCmdRet);
        }

        //重启柜体
        private void btRestart_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "设备重启以后可能需要重启软件，确定要执行此操作吗", "信息提示",
                           MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // Confirmed the same way as factory reset, and logged with the device's return code.
            fCmdRet = Gate.Device.ControllerRestart(man.ComAddr, man.FrmHandle);
            AddCmdLog("ControllerRestart", "设备重启", fCmdRet);
        }

        //更新固件
        private void btUpdate_Click(object sender, EventArgs e)
        {
            // Opened modally, while this form waits.
            updateForm frm = new updateForm();
            frm.ShowDialog();
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. Child controls are disposed by the
            // base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and wires up their handlers. The form Text set here is the caption
        /// that FindWindow searches for, so changing it stops self-delivery of the custom messages
        /// and of the clear message.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btDisConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btrefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btLoaddefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btRestart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btUpdate = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbonline = new System.Windows.Forms.Panel();
            this.lbVersion = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pic_ir4 = new System.Windows.Forms.PictureBox();
            this.pic_ir3 = new System.Windows.Forms.PictureBox();
            this.pic_ir2 = new System.Windows.Forms.PictureBox();
            this.pic_ir1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.Label();
            this.txtIn = new System.Windows.Forms.Label();
            this.txtOnline = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbOut = new System.Windows.Forms.Label();
            this.lbIn = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbNum = new System.Windows.Forms.Label();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBPCmdInfo = new System.Windows.Forms.StatusBarPanel();
            this.statusBPBacklogStatu = new System.Windows.Forms.StatusBarPanel();
            this.IR1 = new System.Windows.Forms.StatusBarPanel();
            this.IR2 = new System.Windows.Forms.StatusBarPanel();
            this.IR3 = new System.Windows.Forms.StatusBarPanel();
            this.IR4 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.lbonline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btConnect,
            this.toolStripSeparator1,
            this.btDisConnect,
            this.toolStripSeparator2,
            this.btConfig,
            this.toolStripSeparator3,
            this.btStart,
            this.toolStripSeparator4,
            this.btStop,
            this.toolStripSeparator5,
            this.btrefresh,
            this.toolStripSeparator6,
            this.btLoaddefault,
            this.toolStripSeparator7,
            this.btRestart,
            this.toolStripSeparator9,
            this.btUpdate});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 50);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btConnect
            // 
            this.btConnect.AutoSize = false;
            this.btConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btConnect.Image = ((System.Drawing.Image)(resources.GetObject("btConnect.Image")));
            this.btConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConnect.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(40, 40);
            this.btConnect.Text = "连接设备";
            this.btConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // btDisConnect
            // 
            this.btDisConnect.AutoSize = false;
            this.btDisConnect.BackColor = System.Drawing.Color.Transparent;
            this.btDisConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDisConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDisConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btDisConnect.Image = ((System.Drawing.Image)(resources.GetObject("btDisConnect.Image")));
            this.btDisConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDisConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDisConnect.Name = "btDisConnect";
            this.btDisConnect.Size = new System.Drawing.Size(40, 40);
            this.btDisConnect.Tag = "";
            this.btDisConnect.Text = "关闭连接  ";
            this.btDisConnect.Click += new System.EventHandler(this.btDisConnect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // btConfig
            // 
            this.btConfig.AutoSize = false;
            this.btConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btConfig.Image = ((System.Drawing.Image)(resources.GetObject("btConfig.Image")));
            this.btConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(40, 40);
            this.btConfig.Text = "控制器命令";
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // btStart
            // 
            this.btStart.AutoSize = false;
            this.btStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStart.Image = ((System.Drawing.Image)(resources.GetObject("btStart.Image")));
            this.btStart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(40, 40);
            this.btStart.Text = "开始";
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // btStop
            // 
            this.btStop.AutoSize = false;
            this.btStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStop.Image = ((System.Drawing.Image)(resources.GetObject("btStop.Image")));
            this.btStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStop.Name = "btStop";
            this.btStop.Size = new System.Drawing.Size(40, 40);
            this.btStop.Text = "停止";
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // btrefresh
            // 
            this.btrefresh.AutoSize = false;
            this.btrefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btrefresh.Image = ((System.Drawing.Image)(resources.GetObject("btrefresh.Image")));
            this.btrefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btrefresh.Name = "btrefresh";
            this.btrefresh.Size = new System.Drawing.Size(40, 40);
            this.btrefresh.Text = "清空显示";
            this.btrefresh.Click += new System.EventHandler(this.btrefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // btLoaddefault
            // 
            this.btLoaddefault.AutoSize = false;
            this.btLoaddefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLoaddefault.Image = ((System.Drawing.Image)(resources.GetObject("btLoaddefault.Image")));
            this.btLoaddefault.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLoaddefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLoaddefault.Name = "btLoaddefault";
            this.btLoaddefault.Size = new System.Drawing.Size(40, 40);
            this.btLoaddefault.Text = "恢复出厂设置";
            this.btLoaddefault.Click += new System.EventHandler(this.btLoaddefault_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // btRestart
            // 
            this.btRestart.AutoSize = false;
            this.btRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRestart.Image = ((System.Drawing.Image)(resources.GetObject("btRestart.Image")));
            this.btRestart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRestart.Name = "btRestart";
            this.btRestart.Size = new System.Drawing.Size(40, 40);
            this.btRestart.Text = "设备重启";
            this.btRestart.Click += new System.EventHandler(this.btRestart_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // 
            // btUpdate
            // 
            this.btUpdate.AutoSize = false;
            this.btUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btUpdate.Image")));
            this.btUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(40, 40);
            this.btUpdate.Text = "固件升级";
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.lbonline);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 636);
            this.panel1.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewComboBoxColumn1,
            this.Column2,
            this.Column1,
            this.Column5,
            this.Column6,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(716, 632);
            this.dataGridView1.TabIndex = 52;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "序号";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewComboBoxColumn1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "EPC/TID";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "RSSI";
            this.Column1.Name = "Column1";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "相位";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "频点";
            this.Column6.Name = "Column6";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "次数";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "时间";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 200;
            // 
            // lbonline
            // 
            this.lbonline.BackColor = System.Drawing.Color.Transparent;
            this.lbonline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbonline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbonline.Controls.Add(this.lbVersion);
            this.lbonline.Controls.Add(this.label7);
            this.lbonline.Controls.Add(this.label6);
            this.lbonline.Controls.Add(this.label5);
            this.lbonline.Controls.Add(this.label2);
            this.lbonline.Controls.Add(this.pic_ir4);
            this.lbonline.Controls.Add(this.pic_ir3);
            this.lbonline.Controls.Add(this.pic_ir2);
            this.lbonline.Controls.Add(this.pic_ir1);
            this.lbonline.Controls.Add(this.label1);
            this.lbonline.Controls.Add(this.txtStatus);
            this.lbonline.Controls.Add(this.txtOut);
            this.lbonline.Controls.Add(this.txtIn);
            this.lbonline.Controls.Add(this.txtOnline);
            this.lbonline.Controls.Add(this.txtTime);
            this.lbonline.Controls.Add(this.txtNum);
            this.lbonline.Controls.Add(this.lbStatus);
            this.lbonline.Controls.Add(this.lbOut);
            this.lbonline.Controls.Add(this.lbIn);
            this.lbonline.Controls.Add(this.label4);
            this.lbonline.Controls.Add(this.label3);
            this.lbonline.Controls.Add(this.lbTime);
            this.lbonline.Controls.Add(this.lbNum);
            this.lbonline.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbonline.Location = new System.Drawing.Point(716, 0);
            this.lbonline.Name = "lbonline";
            this.lbonline.Size = new System.Drawing.Size(300, 636);
            this.lbonline.TabIndex = 49;
            // 
            // lbVersion
            // 
            this.lbVersion.ForeColor = System.Drawing.Color.Red;
            this.lbVersion.Location = new System.Drawing.Point(25, 28);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(245, 23);
            this.lbVersion.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(256, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "2-2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(212, 461);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "2-1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(166, 461);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "1-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(120, 461);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "1-1";
            // 
            // pic_ir4
            // 
            this.pic_ir4.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir4.Location = new System.Drawing.Point(255, 480);
            this.pic_ir4.Name = "pic_ir4";
            this.pic_ir4.Size = new System.Drawing.Size(26, 26);
            this.pic_ir4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir4.TabIndex = 17;
            this.pic_ir4.TabStop = false;
            // 
            // pic_ir3
            // 
            this.pic_ir3.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir3.Location = new System.Drawing.Point(211, 480);
            this.pic_ir3.Name = "pic_ir3";
            this.pic_ir3.Size = new System.Drawing.Size(26, 26);
            this.pic_ir3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir3.TabIndex = 16;
            this.pic_ir3.TabStop = false;
            // 
            // pic_ir2
            // 
            this.pic_ir2.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir2.Location = new System.Drawing.Point(163, 480);
            this.pic_ir2.Name = "pic_ir2";
            this.pic_ir2.Size = new System.Drawing.Size(26, 26);
            this.pic_ir2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir2.TabIndex = 15;
            this.pic_ir2.TabStop = false;
            // 
            // pic_ir1
            // 
            this.pic_ir1.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir1.Location = new System.Drawing.Point(117, 480);
            this.pic_ir1.Name = "pic_ir1";
            this.pic_ir1.Size = new System.Drawing.Size(26, 26);
            this.pic_ir1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir1.TabIndex = 14;
            this.pic_ir1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 486);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "红外状态:";
            // 
            // txtStatus
            // 
            this.txtStatus.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStatus.ForeColor = System.Drawing.Color.Crimson;
            this.txtStatus.Location = new System.Drawing.Point(130, 371);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(140, 25);
            this.txtStatus.TabIndex = 12;
            // 
            // txtOut
            // 
            this.txtOut.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOut.ForeColor = System.Drawing.Color.Crimson;
            this.txtOut.Location = new System.Drawing.Point(130, 323);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new System.Drawing.Size(140, 25);
            this.txtOut.TabIndex = 11;
            this.txtOut.Text = "0";
            // 
            // txtIn
            // 
            this.txtIn.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIn.ForeColor = System.Drawing.Color.Crimson;
            this.txtIn.Location = new System.Drawing.Point(130, 276);
            this.txtIn.Name = "txtIn";
            this.txtIn.Size = new System.Drawing.Size(140, 25);
            this.txtIn.TabIndex = 10;
            this.txtIn.Text = "0";
            // 
            // txtOnline
            // 
            this.txtOnline.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOnline.ForeColor = System.Drawing.Color.Crimson;
            this.txtOnline.Location = new System.Drawing.Point(130, 229);
            this.txtOnline.Name = "txtOnline";
            this.txtOnline.Size = new System.Drawing.Size(140, 25);
            this.txtOnline.TabIndex = 9;
            this.txtOnline.Text = "0";
            // 
            // txtTime
            // 
            this.txtTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTime.ForeColor = System.Drawing.Color.Crimson;
            this.txtTime.Location = new System.Drawing.Point(130, 142);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(140, 25);
            this.txtTime.TabIndex = 8;
            this.txtTime.Text = "00:00:00";
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.ForeColor = System.Drawing.Color.Crimson;
            this.txtNum.Location = new System.Drawing.Point(130, 84);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(140, 25);
            this.txtNum.TabIndex = 7;
            this.txtNum.Text = "0";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStatus.Location = new System.Drawing.Point(18, 371);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(99, 20);
            this.lbStatus.TabIndex = 6;
            this.lbStatus.Text = "进出状态:";
            // 
            // lbOut
            // 
            this.lbOut.AutoSize = true;
            this.lbOut.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOut.Location = new System.Drawing.Point(18, 323);
            this.lbOut.Name = "lbOut";
            this.lbOut.Size = new System.Drawing.Size(99, 20);
            this.lbOut.TabIndex = 5;
            this.lbOut.Text = "出馆人数:";
            // 
            // lbIn
            // 
            this.lbIn.AutoSize = true;
            this.lbIn.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIn.Location = new System.Drawing.Point(18, 276);
            this.lbIn.Name = "lbIn";
            this.lbIn.Size = new System.Drawing.Size(99, 20);
            this.lbIn.TabIndex = 4;
            this.lbIn.Text = "进馆人数:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(18, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "在馆人数:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(294, 2);
            this.label3.TabIndex = 2;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.Location = new System.Drawing.Point(18, 142);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(99, 20);
            this.lbTime.TabIndex = 1;
            this.lbTime.Text = "扫描时间:";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum.Location = new System.Drawing.Point(18, 84);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(99, 20);
            this.lbNum.TabIndex = 0;
            this.lbNum.Text = "扫描张数:";
            // 
            // StatusBar1
            // 
            this.StatusBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StatusBar1.Location = new System.Drawing.Point(0, 666);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBPCmdInfo,
            this.statusBPBacklogStatu,
            this.IR1,
            this.IR2,
            this.IR3,
            this.IR4,
            this.statusBarPanel1});
            this.StatusBar1.ShowPanels = true;
            this.StatusBar1.Size = new System.Drawing.Size(1016, 20);
            this.StatusBar1.SizingGrip = false;
            this.StatusBar1.TabIndex = 27;
            this.StatusBar1.Text = "StatusBar1";
            // 
            // statusBPCmdInfo
            // 
            this.statusBPCmdInfo.Name = "statusBPCmdInfo";
            this.statusBPCmdInfo.Width = 380;
            // 
            // statusBPBacklogStatu
            // 
            this.statusBPBacklogStatu.Name = "statusBPBacklogStatu";
            this.statusBPBacklogStatu.Width = 220;
            // 
            // IR1
            // 
            this.IR1.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.IR1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.IR1.Name = "IR1";
            this.IR1.Width = 162;
            // 
            // IR2
            // 
            this.IR2.Name = "IR2";
            this.IR2.Width = 80;
            // 
            // IR3
            // 
            this.IR3.Name = "IR3";
            this.IR3.Width = 80;
            // 
            // IR4
            // 
            this.IR4.Name = "IR4";
            this.IR4.Width = 80;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Width = 14;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 51);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 686);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UHFGate 演示软件 V1.0.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.lbonline.ResumeLayout(false);
            this.lbonline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The fields from here to the end are the designer's control references, created in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btDisConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel lbonline;
        private System.Windows.Forms.ToolStripButton btStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btrefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btLoaddefault;
        private System.Windows.Forms.ToolStripButton btRestart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbOut;
        private System.Windows.Forms.Label lbIn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label txtOut;
        private System.Windows.Forms.Label txtIn;
        private System.Windows.Forms.Label txtOnline;
        private System.Windows.Forms.Label txtTime;
        private System.Windows.Forms.Label txtNum;
        /// <summary>
        /// StatusBar1 panel 0, statusBPCmdInfo, is the panel AddCmdLog writes to.
        /// </summary>
        internal System.Windows.Forms.StatusBar StatusBar1;
        internal System.Windows.Forms.StatusBarPanel statusBPCmdInfo;
        internal System.Windows.Forms.StatusBarPanel statusBPBacklogStatu;
        internal System.Windows.Forms.StatusBarPanel IR1;
        private System.Windows.Forms.StatusBarPanel IR2;
        private System.Windows.Forms.StatusBarPanel IR3;
        private System.Windows.Forms.StatusBarPanel IR4;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pic_ir4;
        private System.Windows.Forms.PictureBox pic_ir3;
        private System.Windows.Forms.PictureBox pic_ir2;
        private System.Windows.Forms.PictureBox pic_ir1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripButton btUpdate;
        /// <summary>
        /// The grid's column order is the order of these fields in AddRange: number, EPC/TID, RSSI,
        /// phase, frequency, count or alarm, and time. DefWndProc addresses cells by that position
        /// and not by these names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        #endregion
    }
}

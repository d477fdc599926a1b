/*
 * Declares the native CLIENTSDK.dll entry points as static extern methods of Gate.Device, so
 * callers write Gate.Device.Name. Every function returns an int status; MainForm treats 0 as
 * success and shows other values through GetReturnCodeDesc. A session begins with an Open call.
 * MainForm keeps the ref int PortHandle it fills in man.FrmHandle, passes it as the handle
 * argument of later calls, and finally hands it to the matching Close call. Buffers are byte
 * arrays the caller allocates at the size the device block needs, since many calls pass no length
 * with them.
 */
using System.Runtime.InteropServices;

namespace UHFGateDemo
{
	/// <summary>
	/// Carries no members of its own besides Device, so every device call in the program is written
	/// Gate.Device.Name.
	/// </summary>
	public class Gate
	{
	/// <summary>
	/// Uses default P/Invoke marshalling throughout: strings go out as ANSI copies, ref parameters
	/// as pointers to the caller's variable, and byte arrays as pointers to the caller's elements.
	/// </summary>
	public static class Device
	{
        /// <summary>
        /// MainForm passes man.ComAddr as btpAddr, which its constructor sets to 0xff, and uses
        /// that same variable as the btAddr of its later device calls.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int OpenNetPort(int iPortNum, string ipAddress,
            ref byte btpAddr, ref int PortHandle);

        /// <summary>
        /// MainForm calls this for network sessions only while FrmHandle &gt; 0, then sets
        /// FrmHandle to -1 so a second disconnect skips it.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int CloseNetPort(int PortHandle);

        /// <summary>
        /// MainForm's serial path (man.mType 0) uses this with man.Port and man.BaudRate; that
        /// session is later closed with CloseSpecComPort.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int OpenComWithBaudrate(int iPortNum, int iComBaudrate,
            ref byte btpAddr, ref int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int OpenSpecifiedSerialPort(int iPortNum, int iBaud,
            byte btLength, byte btStopBits, byte btCheckIs,
            ref byte btpAddr, ref int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int CloseSpecComPort(int PortHandle);

        /// <summary>
        /// Called by MainForm's reader thread after each successful non-empty fetch, and only when
        /// CheckAnswerACK returned true at Start.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int Acknowledge(byte btAddr, int PortHandle);

        /// <summary>
        /// MainForm calls this from its restart button once the user confirms with OK.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int ControllerRestart(byte btAddr, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int Beep(byte btAddr, int PortHandle);

        /// <summary>
        /// btAddr is passed by reference here, unlike most calls. MainForm passes a 2-byte
        /// btNormalVersion and a 4-byte btCustomizedInfo.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetControllerInfo(ref byte btAddr, ref byte btReturn, byte[] btNormalVersion, byte[] btCustomizedInfo, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int Upgrade(byte btAddr, byte[] pDwonLoadFileData, int dwFile, ref byte pFramCounter, int cbframeSended, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int ResetRecoverParams(int iPortNum, int iBaud, byte btAddr, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetBuzzerWorkMode(int iPortNum, int iBaud, byte btBeepOnTime, byte btBeepOffTime, byte btLen, byte[] btData, byte btAddr, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetBuzzerWorkMode(int iPortNum, int iBaud, ref byte btBeepOnTime, ref byte btBeepOffTime, ref byte btLen, byte[] btData, byte btAddr, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int LoadDefault(byte btAddr, int PortHandle);

        /// <summary>
        /// Takes no length, so arryParams must already be as large as the block the device returns.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetControllerParams(byte btAddr, byte[] arryParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetWgOptParams(byte btAddr, byte[] pParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetWgOptParams(byte btAddr, byte[] pParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetGpioOptParams(byte btAddr, byte[] pParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetGpioOptParams(byte btAddr, byte[] pParams, int PortHandle);

        /// <summary>
        /// These network and RS422 functions take no device address, only the buffer and handle.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int SetNetworkParams(byte[] arryParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetNetworkParams(byte[] arryParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetRS422Params(byte[] arryParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetRS422Params(byte[] arryParams, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetChannelRawdata(byte btAddr, ref byte btLen, byte[] Msg, ref byte btChannelId, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetChannelMessage(byte btAddr, ref byte btChannelId, ref byte btMsgnum, byte[] Msg, ref byte pbtLength, int PortHandle);

        /// <summary>
        /// MainForm polls this with a 256-byte Msg. It reads pbtLength as the number of bytes
        /// filled and btMsgnum as the record count. Each record is a length byte L, a type byte and
        /// L-1 data bytes.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetChannelAdvMessage(byte btAddr, ref byte btChannelId, ref byte btMsgnum, byte[] Msg, ref byte pbtLength, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetTagTransmitRWR(byte btAddr, ref byte btChannelId, ref byte btSeqnum, byte[] Msg, ref byte btpChannelState, ref byte btDevRole, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetTagTransmitRPM(byte btAddr, ref byte btChannelId, ref byte btSeqnum, byte[] Msg, ref byte btpChannelState, ref byte btDevRole, int PortHandle);

        /// <summary>
        /// ListLen goes in as an int by value, while ReadTagRadarList reports it through a ref
        /// byte.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int SetTagRadarList(byte btAddr, byte btchannelId, byte barelay, byte[] tagidelist, int ListLen, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int ReadTagRadarList(byte btAddr, ref byte btchannelId, ref byte barelay, byte[] tagidelist, ref byte ListLen, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int CreateTCPConn(byte[] ip_param, ref int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int StartTCPConn(char[] chIP, string szIP, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int CloseTCPConn(int iHandlePort);

        /// <summary>
        /// Writes one controller parameter block, chosen by btCmdId, with btDataLen bytes of
        /// pData. GetControllerConfig reads the block of the same id back: pbtDataLen gives the
        /// buffer's capacity in and the length of the block out.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int ConfigureController(byte btAddr, byte btCmdId, byte btDataLen, byte[] pData, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetControllerConfig(byte btAddr, byte btCmdId, ref byte pbtDataLen, byte[] pData, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int ClearBuffer(byte btAddr, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetControllerReaderConnectionStatus(byte btAddr, ref byte btReaderState, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetGPIO(byte btAddr, byte btOutput, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetGPIO(byte btAddr, ref byte btInput, int PortHandle);

        /// <summary>
        /// Each counter is 4 bytes, most significant first, in the order in, out, online, alarm.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int SetPersionAndAlarmInfo(byte btAddr, byte[] btInCount, byte[] btOutCount, byte[] btOnlineCount, byte[] btAlarmCount, int PortHandle);

        /// <summary>
        /// Each of the four arrays must hold 4 bytes, in the layout given for
        /// SetPersionAndAlarmInfo.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetPersionAndAlarmInfo(byte btAddr, byte[] btInCount, byte[] btOutCount, byte[] btOnlineCount, byte[] btAlarmCount, int PortHandle);

        /// <summary>
        /// The 6-byte clock is year, month, day, hour, minute and second, one byte each.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int SetClock(byte btAddr, byte[] btClock, int PortHandle);

        /// <summary>
        /// btClock must hold at least the 6 bytes laid out for SetClock.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetClock(byte btAddr, byte[] btClock, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetRelay(byte btAddr, byte btRelayNumber, byte btRelayAction, byte btRelayTime, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetBuzzer(byte btAddr, byte btOnTime, byte btOffTime, byte btCount, byte btVolume, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int SetLED(byte btAddr, byte btOnTime, byte btOffTime, byte btCount, byte btModel, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetRerurnLoss(byte btAddr, byte btAntenna, ref byte btReturnLoss, int PortHandle);

        [DllImport("CLIENTSDK.dll")]
        public static extern int GetDeviceMAC(byte btAddr, byte[] btMac, int PortHandle);

        /// <summary>
        /// Fills 6 bytes: type, major and minor version of each of the two RFID modules.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int GetReaderVersion(byte btAddr, byte[] btVersion, int PortHandle);

        /// <summary>
        /// btBaudRate is a single byte, not the integer rate that OpenComWithBaudrate takes.
        /// </summary>
        [DllImport("CLIENTSDK.dll")]
        public static extern int SetBaudRate(byte btAddr, byte btBaudRate, int PortHandle);
    }
	}
}

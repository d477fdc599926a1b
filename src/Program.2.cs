/*
 * Reads and writes a gate controller's settings through two device calls,
 * Gate.Device.ConfigureController and Gate.Device.GetControllerConfig, with one Set and Get method
 * pair per setting. Each Set method packs its arguments into a fixed-size byte array at fixed
 * offsets and sends it with a command number. The matching Get method sends the same number,
 * receives into a 255-byte buffer, and unpacks the same offsets into ref parameters or
 * caller-supplied arrays, but only when the status is 0. Every call reads the controller address
 * from ComAddr and the handle from FrmHandle at the moment it runs, so those two fields are the
 * state all methods share.
 */
using System;

namespace UHFGateDemo
{
    /// <summary>
    /// Keeps connection settings as public fields. Of these fields, the methods below read only
    /// ComAddr and FrmHandle. Every method returns the device layer's int status unchanged.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Passed as the last argument to every device call in this class. It is read fresh on each
        /// call, so changing it redirects all later calls.
        /// </summary>
        public int FrmHandle;
        /// <summary>
        /// Passed as the first argument to every device call. SetControllAddr changes the address
        /// stored on the controller but does not assign this field, so later calls keep using the
        /// old value until the field is updated.
        /// </summary>
        public byte ComAddr;
        public int Port;
        public byte BaudRate;
        /*tcp/ip communication param*/
        public string ipAddr;
        public int tPort;
        /// <summary>
        /// Starts at 0. SetWorkMode and GetWorkMode have a parameter with the same name that hides
        /// this field, so neither method reads or changes it.
        /// </summary>
        public int WorkMode = 0;
        public byte ChannelMode;
        public int mType;
        public bool isConnect;

        /// <summary>
        /// 设置地址
        /// </summary>
        /// <param name="NewComAddr">New address</param>
        /// <returns>state</returns>
        public int SetControllAddr(byte NewComAddr)
        {
            // cmdId selects which controller parameter is written or read, and each Set/Get pair
            // must use the same number; here 1 means the address. DataLen is the number of payload
            // bytes sent.
            byte cmdId = 1;
            byte DataLen = 1;
            byte[] Data = new byte[DataLen];
            Data[0] = NewComAddr;
            // The Set methods hand back the device status without checking it. The Get methods
            // treat 0 as success.
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="NewComAddr">Read address</param>
        /// <returns>state</returns>
        public int GetControllAddr(ref byte NewComAddr)
        {
            byte cmdId = 1;
            // 255 is the largest value a byte can hold, so the receive buffer is as large as
            // DataLen can describe. DataLen is passed by ref, which lets the device call change
            // it. The code below never reads it and takes fixed offsets instead.
            byte DataLen = 255;
            // A new byte array starts as all zeros, so any offset the device does not write reads
            // back as 0 rather than as leftover data.
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            // On a nonzero status the ref argument is not assigned, so the caller keeps whatever
            // value it passed in.
            if (re == 0)
            {
                // The address is payload byte 0, the same offset SetControllAddr writes.
                NewComAddr = Data[0];
            }
            return re;
        }

        /// <summary>
        /// 设置工作模式
        /// </summary>
        /// <param name="WorkMode">Work mode</param>
        /// <returns>state</returns>
        public int SetWorkMode(byte WorkMode)
        {
            // Command 2 carries the work mode as a single byte. GetWorkMode must use the same
            // number.
            byte cmdId = 2;
            byte DataLen = 1;
            byte[] Data = new byte[DataLen];
            // This is the parameter, not the field of the same name, so the argument byte is sent
            // and the class field is left unchanged.
            Data[0] = WorkMode;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取工作模式
        /// </summary>
        /// <param name="WorkMode">Read work mode</param>
        /// <returns>state</returns>
        public int GetWorkMode(ref byte WorkMode)
        {
            byte cmdId = 2;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // This assignment goes to the ref parameter, that is the caller's variable, not to
                // the WorkMode field.
                WorkMode = Data[0];
            }
            return re;
        }

        /// <summary>
        /// 设置声光报警类型
        /// </summary>
        /// <param name="AlarmMode"></param>
        /// <param name="AlarmType"></param>
        /// <returns></returns>
        public int SetAlarmType(byte AlarmMode, byte AlarmType)
        {
            byte cmdId = 3;
            // Two payload bytes: byte 0 is AlarmMode and byte 1 is AlarmType. GetAlarmType reads
            // them back in the same order.
            byte DataLen = 2;
            byte[] Data = new byte[DataLen];
            Data[0] = AlarmMode;
            Data[1] = AlarmType;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取声光报警类型
        /// </summary>
        /// <param name="AlarmMode"></param>
        /// <param name="AlarmType"></param>
        /// <returns></returns>
        public int GetAlarmType(ref byte AlarmMode, ref byte AlarmType)
        {
            byte cmdId = 3;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // These offsets must stay in step with the layout written by SetAlarmType.
                // Swapping them would exchange mode and type without any error.
                AlarmMode = Data[0];
                AlarmType = Data[1];
            }
            return re;
        }

        /// <summary>
        /// 设置声光报警激活项
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public int SetActionEn(byte[] action)
        {
            byte cmdId = 4;
            // A four-byte payload taken whole from the caller's array.
            byte DataLen = 4;
            byte[] Data = new byte[DataLen];
            // Exactly four bytes are copied. Elements after index 3 are ignored. An array shorter
            // than four elements, or null, makes Array.Copy throw before anything is sent.
            Array.Copy(action, 0, Data, 0, 4);
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取声光报警激活项
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public int GetActionEn(byte[] action)
        {
            byte cmdId = 4;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            // The first four bytes of the receive buffer are filled from action before the
            // request. So action must already hold at least four elements here, even though it
            // also serves as the output.
            Array.Copy(action, 0, Data, 0, 4);
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // The four received bytes replace the caller's contents only when the status is 0.
                // Otherwise action keeps the values it had.
                Array.Copy(Data, 0, action, 0, 4);
            }
            return re;
        }

        /// <summary>
        /// 设置自定义异常规则
        /// </summary>
        /// <param name="MaskEn"></param>
        /// <param name="MaskData"></param>
        /// <param name="MinLen"></param>
        /// <param name="MaxLen"></param>
        /// <returns></returns>
        public int SetCustomAlarmRules(byte[] MaskEn, byte[] MaskData, byte MinLen, byte MaxLen)
        {
            byte cmdId = 5;
            // The 128-byte payload layout is: bytes 0 to 61 are MaskEn, 62 to 123 are MaskData,
            // 124 is MinLen and 125 is MaxLen. Bytes 126 and 127 stay zero.
            byte DataLen = 128;
            byte[] Data = new byte[DataLen];
            // Both mask arrays must have at least 62 elements, or Array.Copy throws and nothing is
            // sent.
            Array.Copy(MaskEn, 0, Data, 0, 62 );
            Array.Copy(MaskData, 0, Data, 62, 62);
            // MinLen and MaxLen sit right after the two 62-byte blocks, because 62 + 62 = 124.
            Data[124] = MinLen;
            Data[125] = MaxLen;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取自定义异常规则
        /// </summary>
        /// <param name="MaskEn"></param>
        /// <param name="MaskData"></param>
        /// <param name="MinLen"></param>
        /// <param name="MaxLen"></param>
        /// <returns></returns>
        public int GetCustomAlarmRules(byte[] MaskEn, byte[] MaskData, ref byte MinLen, ref byte MaxLen)
        {
            byte cmdId = 5;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // These are the same offsets SetCustomAlarmRules writes. The output arrays MaskEn
                // and MaskData each need room for 62 bytes.
                Array.Copy(Data, 0, MaskEn, 0, 62);
                Array.Copy(Data, 62, MaskData, 0, 62);
                MinLen = Data[124];
                MaxLen = Data[125];
            }
            return re;
        }

        /// <summary>
        /// 设置声光报警事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int SetAlarmEventAction(byte BuzzOpenT, byte BuzzcloseT, byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT, byte LEDCloseT, byte LEDCnt,byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 6;
            // The 16-byte payload carries the eleven arguments in bytes 0 to 10, in parameter
            // order. Bytes 11 to 15 are sent as zero. Commands 10 and 11 use the same layout.
            byte DataLen = 16;
            byte[] Data = new byte[DataLen];
            // Each value is copied as a raw byte. No unit conversion or range check happens in
            // this method.
            Data[0] = BuzzOpenT;
            Data[1] = BuzzcloseT;
            Data[2] = BuzzCnt;
            Data[3] = BuzzVol;
            Data[4] = LEDEn;
            Data[5] = LEDOpenT;
            Data[6] = LEDCloseT;
            Data[7] = LEDCnt;
            Data[8] = Relay1T;
            Data[9] = Relay2T;
            Data[10] = BeepT;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        ///  读取声光报警事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int GetAlarmEventAction(ref byte BuzzOpenT, ref byte BuzzcloseT, ref byte BuzzCnt, ref byte BuzzVol, ref byte LEDEn, ref byte LEDOpenT, ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 6;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // These reads mirror the offsets in SetAlarmEventAction one for one. Changing the
                // order on one side only would shift every field after the change.
                BuzzOpenT = Data[0];
                BuzzcloseT = Data[1];
                BuzzCnt = Data[2];
                BuzzVol = Data[3];
                LEDEn = Data[4];
                LEDOpenT = Data[5];
                LEDCloseT = Data[6];
                LEDCnt = Data[7];
                Relay1T = Data[8];
                Relay2T = Data[9];
                BeepT = Data[10];
            }
            return re;
        }

        /// <summary>
        /// 设置消息使能
        /// </summary>
        /// <param name="PersionEn"></param>
        /// <param name="IREn"></param>
        /// <param name="NoALarmEn"></param>
        /// <returns></returns>
        public int SetMsgEn(byte PersionEn, byte IREn, byte NoALarmEn)
        {
            byte cmdId = 7;
            // Four bytes are declared, but only byte 0 is filled. Bytes 1 to 3 go out as zero.
            byte DataLen = 4;
            byte[] Data = new byte[DataLen];
            // The three flags are packed into bits 0, 1 and 2. For example, PersionEn 1, IREn 0
            // and NoALarmEn 1 give 1 | 0 | 4 = 5. Each flag is expected to be 0 or 1: a value of 2
            // in PersionEn would set bit 1 and read back as IREn.
            Data[0] = (byte)(PersionEn | (IREn << 1) | (NoALarmEn << 2));
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取消息使能
        /// </summary>
        /// <param name="PersionEn"></param>
        /// <param name="IREn"></param>
        /// <param name="NoALarmEn"></param>
        /// <returns></returns>
        public int GetMsgEn(ref byte PersionEn, ref byte IREn, ref byte NoALarmEn)
        {
            byte cmdId = 7;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Each flag is recovered by shifting and masking with 0x01. For a byte of 5
                // (binary 101), the results are PersionEn 1, IREn 0 and NoALarmEn 1. Bits 3 to 7
                // are ignored.
                PersionEn = (byte)(Data[0] & 0x01);
                IREn = (byte)((Data[0] >> 1) & 0x01);
                NoALarmEn = (byte)((Data[0] >> 2) & 0x01);
            }
            return re;
        }

        /// <summary>
        /// 设置消息传输
        /// </summary>
        /// <param name="MsgAutoUpload"></param>
        /// <param name="MsgAck"></param>
        /// <returns></returns>
        public int SetMsgTran(byte MsgAutoUpload, byte MsgAck)
        {
            byte cmdId = 8;
            // Byte 0 is MsgAutoUpload and byte 1 is MsgAck. Both are sent as given.
            byte DataLen = 2;
            byte[] Data = new byte[DataLen];
            Data[0] = MsgAutoUpload;
            Data[1] = MsgAck;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取消息传输
        /// </summary>
        /// <param name="MsgAutoUpload"></param>
        /// <param name="MsgAck"></param>
        /// <returns></returns>
        public int GetMsgTran(ref byte MsgAutoUpload, ref byte MsgAck)
        {
            byte cmdId = 8;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Read from the same two offsets SetMsgTran writes.
                MsgAutoUpload = Data[0];
                MsgAck = Data[1];
            }
            return re;
        }

        /// <summary>
        /// 设置方向
        /// </summary>
        /// <param name="Direction"></param>
        /// <returns></returns>
        public int SetDirection(byte Direction)
        {
            byte cmdId = 9;
            // The direction is one raw byte under command 9.
            byte DataLen = 1;
            byte[] Data = new byte[DataLen];
            Data[0] = Direction;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取方向
        /// </summary>
        /// <param name="Direction"></param>
        /// <returns></returns>
        public int GetDirection(ref byte Direction)
        {
            byte cmdId = 9;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Byte 0 of the reply, matching the offset SetDirection writes.
                Direction = Data[0];
            }
            return re;
        }

        /// <summary>
        /// 设置进场事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int SetPersionEnterEventAction(byte BuzzOpenT, byte BuzzcloseT, byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT, byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 10;
            // This uses the same 16-byte, eleven-field layout as command 6. Only the command
            // number differs, so the two must not be mixed up.
            byte DataLen = 16;
            byte[] Data = new byte[DataLen];
            Data[0] = BuzzOpenT;
            Data[1] = BuzzcloseT;
            Data[2] = BuzzCnt;
            Data[3] = BuzzVol;
            Data[4] = LEDEn;
            Data[5] = LEDOpenT;
            Data[6] = LEDCloseT;
            Data[7] = LEDCnt;
            Data[8] = Relay1T;
            Data[9] = Relay2T;
            Data[10] = BeepT;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取进场事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int GetPersionEnterEventAction(ref byte BuzzOpenT, ref byte BuzzcloseT, ref byte BuzzCnt, ref byte BuzzVol, ref byte LEDEn, ref byte LEDOpenT, ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 10;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // The offsets match SetPersionEnterEventAction. Bytes 11 to 15 of the reply are
                // not read.
                BuzzOpenT = Data[0];
                BuzzcloseT = Data[1];
                BuzzCnt = Data[2];
                BuzzVol = Data[3];
                LEDEn = Data[4];
                LEDOpenT = Data[5];
                LEDCloseT = Data[6];
                LEDCnt = Data[7];
                Relay1T = Data[8];
                Relay2T = Data[9];
                BeepT = Data[10];
            }
            return re;
        }
        
        /// <summary>
        /// 设置离场事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int SetPersionLeaveEventAction(byte BuzzOpenT, byte BuzzcloseT, byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT, byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 11;
            // Command 11 reuses the event-action layout of commands 6 and 10. Bytes 11 to 15 stay
            // zero.
            byte DataLen = 16;
            byte[] Data = new byte[DataLen];
            Data[0] = BuzzOpenT;
            Data[1] = BuzzcloseT;
            Data[2] = BuzzCnt;
            Data[3] = BuzzVol;
            Data[4] = LEDEn;
            Data[5] = LEDOpenT;
            Data[6] = LEDCloseT;
            Data[7] = LEDCnt;
            Data[8] = Relay1T;
            Data[9] = Relay2T;
            Data[10] = BeepT;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
      
        /// <summary>
        /// 读取离场事件动作
        /// </summary>
        /// <param name="BuzzOpenT"></param>
        /// <param name="BuzzcloseT"></param>
        /// <param name="BuzzCnt"></param>
        /// <param name="BuzzVol"></param>
        /// <param name="LEDEn"></param>
        /// <param name="LEDOpenT"></param>
        /// <param name="LEDCloseT"></param>
        /// <param name="LEDCnt"></param>
        /// <param name="Relay1T"></param>
        /// <param name="Relay2T"></param>
        /// <param name="BeepT"></param>
        /// <returns></returns>
        public int GetPersionLeaveEventAction(ref byte BuzzOpenT, ref byte BuzzcloseT, ref byte BuzzCnt, ref byte BuzzVol, ref byte LEDEn, ref byte LEDOpenT, ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 11;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // These reads mirror SetPersionLeaveEventAction exactly.
                BuzzOpenT = Data[0];
                BuzzcloseT = Data[1];
                BuzzCnt = Data[2];
                BuzzVol = Data[3];
                LEDEn = Data[4];
                LEDOpenT = Data[5];
                LEDCloseT = Data[6];
                LEDCnt = Data[7];
                Relay1T = Data[8];
                Relay2T = Data[9];
                BeepT = Data[10];
            }
            return re;
        }

        /// <summary>
        /// 设置红外触发使能
        /// </summary>
        /// <param name="InfraredTrigEn"></param>
        /// <param name="DelayTime"></param>
        /// <returns></returns>
        public int SetIrTriggerEn(byte InfraredTrigEn, byte DelayTime)
        {
            byte cmdId = 12;
            // Byte 0 is the infrared trigger enable and byte 1 is DelayTime. Both are passed
            // through as raw bytes with no scaling.
            byte DataLen = 2;
            byte[] Data = new byte[DataLen];
            Data[0] = InfraredTrigEn;
            Data[1] = DelayTime;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        
        /// <summary>
        /// 读取红外触发使能
        /// </summary>
        /// <param name="InfraredTrigEn"></param>
        /// <param name="DelayTime"></param>
        /// <returns></returns>
        public int GetIrTriggerEn(ref byte InfraredTrigEn, ref byte DelayTime)
        {
            byte cmdId = 12;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Read back from the same two offsets SetIrTriggerEn writes.
                InfraredTrigEn = Data[0];
                DelayTime = Data[1];
            }
            return re;
        }
        
        /// <summary>
        /// 设置防抖时间
        /// </summary>
        /// <param name="FilterTime"></param>
        /// <returns></returns>
        public int SetFilterTime(byte FilterTime)
        {
            byte cmdId = 13;
            // FilterTime is one raw byte under command 13, the last of the controller-behaviour
            // commands numbered 1 to 13.
            byte DataLen = 1;
            byte[] Data = new byte[DataLen];
            Data[0] = FilterTime;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        
        /// <summary>
        /// 读取防抖时间
        /// </summary>
        /// <param name="FilterTime"></param>
        /// <returns></returns>
        public int GetFilterTime(ref byte FilterTime)
        {
            byte cmdId = 13;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                FilterTime = Data[0];
            }
            return re;
        }

        /// <summary>
        /// 设置盘存模式
        /// </summary>
        /// <param name="InventoryType"></param>
        /// <returns></returns>
        public int SetInventoryType(byte InventoryType)
        {
            // The command numbers jump from 13 to 30. Inventory and radio settings use 30 to 37
            // and network settings use 50 to 52, so a new command number must be checked against
            // all of these.
            byte cmdId = 30;
            byte DataLen = 1;
            byte[] Data = new byte[DataLen];
            // InventoryType goes out unchecked as payload byte 0.
            Data[0] = InventoryType;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取盘存模式
        /// </summary>
        /// <param name="InventoryType"></param>
        /// <returns></returns>
        public int GetInventoryType(ref byte InventoryType)
        {
            byte cmdId = 30;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                InventoryType = Data[0];
            }
            return re;
        }

        /// <summary>
        /// 设置盘存参数
        /// </summary>
        /// <param name="QValue"></param>
        /// <param name="Session"></param>
        /// <returns></returns>
        public int SetInventoryParam(byte QValue, byte Session)
        {
            byte cmdId = 31;
            // Byte 0 is QValue and byte 1 is Session. Neither value is range-checked here.
            byte DataLen = 2;
            byte[] Data = new byte[DataLen];
            Data[0] = QValue;
            Data[1] = Session;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取盘存参数
        /// </summary>
        /// <param name="QValue"></param>
        /// <param name="Session"></param>
        /// <returns></returns>
        public int GetInventoryParam(ref byte QValue, ref byte Session)
        {
            byte cmdId = 31;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Decoded from the same offsets SetInventoryParam uses.
                QValue = Data[0];
                Session = Data[1];
            }
            return re;
        }

        /// <summary>
        /// 设置TID参数
        /// </summary>
        /// <param name="FirstAddr"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public int SetTIDParam(byte FirstAddr, byte Length)
        {
            byte cmdId = 32;
            // Byte 0 is FirstAddr and byte 1 is Length. Each is limited to one byte by its type,
            // so neither can exceed 255.
            byte DataLen = 2;
            byte[] Data = new byte[DataLen];
            Data[0] = FirstAddr;
            Data[1] = Length;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        
        /// <summary>
        /// 读取TID参数
        /// </summary>
        /// <param name="FirstAddr"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public int GetTIDParam(ref byte FirstAddr, ref byte Length)
        {
            byte cmdId = 32;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Read back in the same order SetTIDParam writes.
                FirstAddr = Data[0];
                Length = Data[1];
            }
            return re;
        }

        /// <summary>
        /// 设置Mask
        /// </summary>
        /// <param name="MaskEn"></param>
        /// <param name="MaskMem"></param>
        /// <param name="MaskAddr"></param>
        /// <param name="MaskLen"></param>
        /// <param name="MaskData"></param>
        /// <returns></returns>
        public int SetMaskParam(byte MaskEn, byte MaskMem, byte[] MaskAddr, byte MaskLen, byte[]MaskData)
        {
            byte cmdId = 33;
            // The 37-byte payload layout is: byte 0 is MaskEn, byte 1 is MaskMem, bytes 2 and 3
            // are MaskAddr, byte 4 is MaskLen, and bytes 5 to 36 are MaskData. The total is 2 + 2
            // + 1 + 32 = 37.
            byte DataLen = 37;
            byte[] Data = new byte[DataLen];
            Data[0] = MaskEn;
            Data[1] = MaskMem;
            // The two MaskAddr bytes are copied in the caller's order with no byte-order
            // conversion, unlike the port values in SetNetWorkConnection. MaskAddr needs at least
            // two elements.
            Array.Copy(MaskAddr, 0, Data, 2, 2);
            Data[4] = MaskLen;
            // Thirty-two bytes are always copied, whatever MaskLen says. MaskData must therefore
            // hold at least 32 elements, or the copy throws.
            Array.Copy(MaskData, 0, Data, 5, 32);
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取Mask
        /// </summary>
        /// <param name="MaskEn"></param>
        /// <param name="MaskMem"></param>
        /// <param name="MaskAddr"></param>
        /// <param name="MaskLen"></param>
        /// <param name="MaskData"></param>
        /// <returns></returns>
        public int GetMaskParam(ref byte MaskEn, ref byte MaskMem, byte[] MaskAddr, ref byte MaskLen, byte[] MaskData)
        {
            byte cmdId = 33;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                MaskEn = Data[0];
                MaskMem = Data[1];
                // The same offsets are used on the way back. The caller must supply MaskAddr with
                // at least 2 elements and MaskData with at least 32.
                Array.Copy(Data, 2, MaskAddr, 0, 2);
                MaskLen = Data[4];
                Array.Copy(Data, 5, MaskData, 0, 32);
            }
            return re;
        }

        /// <summary>
        /// 设置区域
        /// </summary>
        /// <param name="FreqBand"></param>
        /// <param name="MaxFre"></param>
        /// <param name="MinFre"></param>
        /// <returns></returns>
        public int SetRegion(byte FreqBand, byte MaxFre, byte MinFre)
        {
            byte cmdId = 34;
            // The payload order is FreqBand, then MaxFre, then MinFre, which puts the maximum
            // before the minimum, matching the parameter order.
            byte DataLen = 3;
            byte[] Data = new byte[DataLen];
            Data[0] = FreqBand;
            Data[1] = MaxFre;
            Data[2] = MinFre;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取区域
        /// </summary>
        /// <param name="FreqBand"></param>
        /// <param name="MaxFre"></param>
        /// <param name="MinFre"></param>
        /// <returns></returns>
        public int GetRegion(ref byte FreqBand, ref byte MaxFre, ref byte MinFre)
        {
            byte cmdId = 34;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Read in the same order SetRegion writes, so MaxFre comes from byte 1 and MinFre
                // from byte 2.
                FreqBand = Data[0];
                MaxFre = Data[1];
                MinFre = Data[2];
            }
            return re;
        }

        /// <summary>
        /// 设置射频功率
        /// </summary>
        /// <param name="Power"></param>
        /// <returns></returns>
        public int SetReaderPower(byte[] Power)
        {
            byte cmdId = 35;
            // Power supplies eight bytes, copied whole. A shorter array makes Array.Copy throw
            // before the send.
            byte DataLen = 8;
            byte[] Data = new byte[DataLen];
            Array.Copy(Power, 0, Data, 0, 8);
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取射频功率
        /// </summary>
        /// <param name="Power"></param>
        /// <returns></returns>
        public int GetReaderPower(byte[] Power)
        {
            byte cmdId = 35;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Eight bytes are copied back only when the status is 0. Power must have room for
                // all eight.
                Array.Copy(Data, 0, Power, 0, 8);
            }
            return re;
        }

        /// <summary>
        ///设置以太网参数
        /// </summary>
        /// <param name="ipAddr"></param>
        /// <param name="SubnetMask"></param>
        /// <param name="wgAddr"></param>
        /// <param name="dhcp"></param>
        /// <returns></returns>
        public int SetNetWorkIP(byte[] ipAddr, byte[] SubnetMask, byte[] wgAddr, byte dhcp)
        {
            byte cmdId = 50;
            // The 16-byte payload layout is: bytes 0 to 3 are ipAddr, 4 to 7 are SubnetMask, 8 to
            // 11 are wgAddr and byte 12 is dhcp. Bytes 13 to 15 stay zero.
            byte DataLen = 16;
            byte[] Data = new byte[DataLen];
            // Each address array is copied as four bytes in the caller's order. Every array must
            // have at least four elements.
            Array.Copy(ipAddr, 0, Data, 0, 4);
            Array.Copy(SubnetMask, 0, Data, 4, 4);
            Array.Copy(wgAddr, 0, Data, 8, 4);
            Data[12] = dhcp;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        
        /// <summary>
        /// 读取网络配置
        /// </summary>
        /// <param name="ipAddr"></param>
        /// <param name="SubnetMask"></param>
        /// <param name="wgAddr"></param>
        /// <param name="dhcp"></param>
        /// <returns></returns>
        public int GetNetWorkIP(byte[] ipAddr, byte[] SubnetMask, byte[] wgAddr, ref byte dhcp)
        {
            byte cmdId = 50;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // The same four-byte blocks are copied back into the caller's arrays, which each
                // need at least four elements.
                Array.Copy(Data, 0, ipAddr, 0, 4);
                Array.Copy(Data, 4, SubnetMask, 0, 4);
                Array.Copy(Data, 8, wgAddr,0,4);
                // dhcp comes from byte 12, the offset SetNetWorkIP writes.
                dhcp = Data[12];
            }
            return re;
        }

        /// <summary>
        /// 设置以太网链接
        /// </summary>
        /// <param name="SvripAddr"></param>
        /// <param name="SvrPort"></param>
        /// <param name="ConnectionMode"></param>
        /// <param name="ClientPort"></param>
        /// <returns></returns>
        public int SetNetWorkConnection(byte[] SvripAddr, int SvrPort, byte ConnectionMode, int ClientPort)
        {
            byte cmdId = 51;
            // The 9-byte payload layout is: bytes 0 to 3 are the server address, 4 and 5 are the
            // server port, 6 and 7 are the client port, and byte 8 is ConnectionMode.
            byte DataLen = 9;
            byte[] Data = new byte[DataLen];
            Array.Copy(SvripAddr, 0, Data, 0, 4);
            // Ports are written high byte first. For example, 8080 is 0x1F90, so Data[4] = 0x1F
            // and Data[5] = 0x90. Only the low 16 bits survive, so a port above 65535 loses its
            // upper bits.
            Data[4] = (byte)(SvrPort >> 8);
            Data[5] = (byte)(SvrPort & 0XFF);
            Data[6] = (byte)(ClientPort >> 8);
            Data[7] = (byte)(ClientPort & 0XFF);
            // ConnectionMode is the third parameter but goes into the last byte, after both ports.
            Data[8] = ConnectionMode;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        
        /// <summary>
        /// 读取网络链接
        /// </summary>
        /// <param name="SvripAddr"></param>
        /// <param name="SvrPort"></param>
        /// <param name="ConnectionMode"></param>
        /// <param name="ClientPort"></param>
        /// <returns></returns>
        public int GetNetWorkConnection(byte[] SvripAddr, ref int SvrPort, ref byte ConnectionMode, ref int ClientPort)
        {
            byte cmdId = 51;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                Array.Copy(Data, 0, SvripAddr, 0, 4);
                // This reverses the high-byte-first packing. For example, 0x1F * 256 + 0x90 = 7936
                // + 144 = 8080. The result is always between 0 and 65535.
                SvrPort = Data[4] * 256 + Data[5];
                ClientPort = Data[6] * 256 + Data[7];
                ConnectionMode = Data[8];
            }
            return re;
        }

        /// <summary>
        /// 设置以太网连接超时
        /// </summary>
        /// <param name="TCPTimeOut"></param>
        /// <param name="TCPReconnectMode"></param>
        /// <returns></returns>
        public int SetTimeoutAndReconnect(int TCPTimeOut, byte TCPReconnectMode)
        {
            byte cmdId = 52;
            // Four bytes are sent: bytes 0 and 1 hold the timeout, byte 2 holds the reconnect
            // mode, and byte 3 stays zero.
            byte DataLen = 4; 
            byte[] Data = new byte[DataLen];
            // The timeout is written high byte first. For example, 300 is 0x012C, so Data[0] = 1
            // and Data[1] = 44. Values above 65535 keep only their low 16 bits.
            Data[0] = (byte)(TCPTimeOut >> 8);
            Data[1] = (byte)(TCPTimeOut & 0xFF);
            Data[2] = TCPReconnectMode;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }
        /// <summary>
        /// 读取以太网连接超时
        /// </summary>
        /// <param name="TCPTimeOut"></param>
        /// <param name="TCPReconnectMode"></param>
        /// <returns></returns>
        public int GetTimeoutAndReconnect(ref int TCPTimeOut, ref byte TCPReconnectMode)
        {
            byte cmdId = 52;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // This rebuilds the 16-bit timeout. For example, bytes 1 and 44 give 1 * 256 + 44
                // = 300.
                TCPTimeOut = Data[0] * 256 + Data[1];
                TCPReconnectMode = Data[2];
            }
            return re;
        }

        /// <summary>
        /// 设置天线轮询
        /// </summary>
        /// <param name="antenna"></param>
        /// <returns></returns>
        public int SetActiveAntenna(byte antenna)
        {
            // Command 36 sits after the network commands in the class but belongs to the 30 to 37
            // range. File order does not follow command numbers.
            byte cmdId = 36;
            byte DataLen = 1; 
            byte[] Data = new byte[DataLen];
            // The antenna setting is one raw byte. No validation is done here.
            Data[0] = antenna;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取天线轮询
        /// </summary>
        /// <param name="antenna"></param>
        /// <returns></returns>
        public int GetActiveAntenna(ref byte antenna)
        {
            byte cmdId = 36;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Byte 0 of the reply, matching SetActiveAntenna.
                antenna = Data[0];
            }
            return re;
        }
        
        /// <summary>
        /// 设置RSSI和相位
        /// </summary>
        /// <param name="rssi_phase"></param>
        /// <param name="rfu"></param>
        /// <returns></returns>
        public int SetRSSIAndPhase (byte rssi_phase, byte rfu)
        {
            byte cmdId = 37;
            // Byte 0 is rssi_phase and byte 1 is rfu. Both are sent as given.
            byte DataLen = 2; 
            byte[] Data = new byte[DataLen];
            Data[0] = rssi_phase;
            Data[1] = rfu;
            return Gate.Device.ConfigureController(ComAddr, cmdId, DataLen, Data, FrmHandle);
        }

        /// <summary>
        /// 读取RSSI和相位
        /// </summary>
        /// <param name="rssi_phase"></param>
        /// <param name="rfu"></param>
        /// <returns></returns>
        public int GetRSSIAndPhase(ref byte rssi_phase, ref byte rfu)
        {
            byte cmdId = 37;
            byte DataLen = 255;
            byte[] Data = new byte[DataLen];
            int re = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref DataLen, Data, FrmHandle);
            if (re == 0)
            {
                // Read back from the same offsets SetRSSIAndPhase writes. Both ref arguments are
                // assigned only when the status is 0.
                rssi_phase = Data[0];
                rfu = Data[1];
            }
            return re;
        }
    }
}

/*
 * Wraps numbered configuration commands for a UHF gate controller as paired Set and Get methods,
 * each of which packs or unpacks a fixed byte layout and hands the transfer to Gate.Device.
 * Setters fill a new zero-initialised buffer of the command's length and return
 * ConfigureController's result unchanged. Getters give GetControllerConfig a 255-byte buffer and
 * copy fields out of fixed offsets only when it returns 0; otherwise ref arguments and caller
 * arrays keep their previous contents. Every call addresses the controller held in ComAddr and
 * passes FrmHandle, so both fields must hold the intended values before any command. Each Get
 * reads its fields at the same offsets its paired Set writes them.
 */
using System;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Holds connection settings and exposes one Set/Get pair per command id; commands 1–15, 30–38
    /// and 50–55 are grouped by id range, and the methods share no state beyond ComAddr and
    /// FrmHandle.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Passed as the last argument of every Gate.Device call in this class.
        /// </summary>
        public int FrmHandle;
        /// <summary>
        /// Device address used as the first argument of every command; SetControllAddr sends a new
        /// address but does not change this field, so the caller must store the new value here if
        /// later commands are to use it.
        /// </summary>
        public byte ComAddr;
        public int Port;
        public byte BaudRate;
        public string ipAddr;
        public byte ChannelMode;
        /// <summary>
        /// Starts at 6000; no method in this class reads it.
        /// </summary>
        public int tPort = 6000;
        public int mType;
        public bool isConnect;



        /// <summary>
        /// Set and Get methods take a parameter of the same name that hides this field, so neither
        /// of them reads or updates it.
        /// </summary>
        public int WorkMode = 0;

        /// <summary>
        /// Command 1 with a one-byte payload holding the new address; the request is still sent to
        /// the current ComAddr.
        /// </summary>
        public int SetControllAddr(byte NewComAddr)
        {
            byte cmdId = 1;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = NewComAddr;
           
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// The 255-byte buffer is the largest a byte length can describe; data_receiveLen goes by
        /// ref, but the value returned in it is not checked before byte 0 is read.
        /// </summary>
        public int GetControllAddr(ref byte NewComAddr)
        {
            byte cmdId = 1;
            byte data_receiveLen=255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            // On any non-zero result NewComAddr keeps whatever the caller passed in.
            if(ProCmd==0)
            {
                NewComAddr = data_receivebuf[0];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 2, one byte; the parameter WorkMode hides the WorkMode field, so the field keeps
        /// its old value.
        /// </summary>
        public int SetWorkMode(byte WorkMode)
        {
            byte cmdId = 2;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = WorkMode;
          
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads byte 0 of command 2 into the ref parameter only; the WorkMode field is not
        /// touched.
        /// </summary>
        public int GetWorkMode(ref byte WorkMode)
        {
            byte cmdId = 2;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                WorkMode = data_receivebuf[0];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 3 sends AlarmMode in byte 0 and AlarmType in byte 1.
        /// </summary>
        public int SetAlarmType(byte AlarmMode, byte AlarmType)
        {
            byte cmdId = 3;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = AlarmMode;
            data_sendbuf[1] = AlarmType;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }


        /// <summary>
        /// Unpacks bytes 0 and 1 in the same order SetAlarmType packs them.
        /// </summary>
        public int GetAlarmType(ref byte AlarmMode, ref byte AlarmType)
        {
            byte cmdId = 3;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                AlarmMode = data_receivebuf[0];
                AlarmType = data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 4 with a four-byte payload; action must have at least four elements or
        /// Array.Copy throws ArgumentException before anything is sent.
        /// </summary>
        public int SetActionEn(byte[] action)
        {
            byte cmdId = 4;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];
            Array.Copy(action, 0, data_sendbuf, 0, 4);
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }


        /// <summary>
        /// Uses action both as input and output, so it must hold at least four bytes.
        /// </summary>
        public int GetActionEn(byte[] action)
        {
            byte cmdId = 4;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            // Pre-fills the first four bytes of the receive buffer with the caller's values before
            // the request; on success bytes 0–3 of the buffer are copied back into action.
            Array.Copy(action, 0, data_receivebuf, 0, 4);

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Array.Copy(data_receivebuf, 0, action, 0, 4);
            }

            return ProCmd;
        }

        /// <summary>
        /// Command 5 uses a 128-byte payload: MaskEn in bytes 0–61, MaskData in 62–123, MinLen at
        /// 124, MaxLen at 125, and bytes 126–127 left zero.
        /// </summary>
        public int SetCustomAlarmRules(byte[] MaskEn, byte[] MaskData, byte MinLen, byte MaxLen)
        {
            byte cmdId = 5;
            byte data_len = 128;
            byte[] data_sendbuf = new byte[data_len];
            // Both MaskEn and MaskData must provide at least 62 bytes; a shorter array makes
            // Array.Copy throw before the command is sent.
            Array.Copy(MaskEn, 0, data_sendbuf, 0, 62);
            Array.Copy(MaskData, 0, data_sendbuf, 62, 62);
            data_sendbuf[124] = MinLen;
            data_sendbuf[125] = MaxLen;
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }


        /// <summary>
        /// MaskEn and MaskData are filled in place, so each must already have room for 62 bytes;
        /// MinLen and MaxLen come from offsets 124 and 125.
        /// </summary>
        public int GetCustomAlarmRules(byte[] MaskEn, byte[] MaskData, ref byte MinLen, ref byte MaxLen)
        {
            byte cmdId = 5;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Array.Copy(data_receivebuf, 0, MaskEn, 0, 62);
                Array.Copy(data_receivebuf, 62, MaskData, 0, 62);
                MinLen = data_receivebuf[124];
                MaxLen = data_receivebuf[125];              
            }
            return ProCmd;

        }


        /// <summary>
        /// Command 6 sends eleven settings in bytes 0–10 of a 16-byte payload; bytes 11–15 stay
        /// zero. Commands 10 and 11 use the identical layout.
        /// </summary>
        public int SetAlarmEventAction(byte BuzzOpenT, byte BuzzcloseT,
                                                   byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT,
                                                   byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 6;
            byte data_len = 16;
            byte[] data_sendbuf = new byte[data_len];
            // Order is fixed by offset: buzzer open, close, count, volume, then LED enable, open,
            // close, count, then Relay1T, Relay2T and BeepT.
            data_sendbuf[0] = BuzzOpenT;
            data_sendbuf[1] = BuzzcloseT;
            data_sendbuf[2] = BuzzCnt;
            data_sendbuf[3] = BuzzVol;
            data_sendbuf[4] = LEDEn;
            data_sendbuf[5] = LEDOpenT;
            data_sendbuf[6] = LEDCloseT;
            data_sendbuf[7] = LEDCnt;
            data_sendbuf[8] = Relay1T;
            data_sendbuf[9] = Relay2T;
            data_sendbuf[10] = BeepT; 
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads bytes 0–10 back into the eleven ref parameters in the same order
        /// SetAlarmEventAction writes them.
        /// </summary>
        public int GetAlarmEventAction( ref byte BuzzOpenT, ref byte BuzzcloseT,
                                                   ref byte BuzzCnt, ref byte BuzzVol, ref byte LEDEn, ref byte LEDOpenT,
                                                   ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 6;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                BuzzOpenT = data_receivebuf[0];
                BuzzcloseT = data_receivebuf[1];
                BuzzCnt = data_receivebuf[2];
                BuzzVol = data_receivebuf[3];
                LEDEn = data_receivebuf[4];
                LEDOpenT = data_receivebuf[5];
                LEDCloseT = data_receivebuf[6];
                LEDCnt = data_receivebuf[7];
                Relay1T = data_receivebuf[8];
                Relay2T = data_receivebuf[9];
                BeepT = data_receivebuf[10];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 7 packs three flags into byte 0 of a four-byte payload; bytes 1–3 stay zero.
        /// </summary>
        public int SetMsgEn(byte PersionEn, byte IREn, byte NoALarmEn)
        {
            byte cmdId = 7;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];

            // Shifts bind tighter than |, so this is PersionEn | (IREn << 1) | (NoALarmEn << 2);
            // with flags 1, 0, 1 the byte is 0b101 = 5. Each flag is expected to be 0 or 1 so its
            // bit does not spill into a neighbour.
            data_sendbuf[0] = (byte)(PersionEn | IREn << 1 | NoALarmEn << 2);
     
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reverses the bit packing of SetMsgEn; each output is 0 or 1.
        /// </summary>
        public int GetMsgEn(ref byte PersionEn, ref byte IREn, ref byte NoALarmEn)
        {
            byte cmdId = 7;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                // With byte 0 = 5 (0b101): PersionEn = 1, IREn = (5 >> 1) & 1 = 0, NoALarmEn = (5
                // >> 2) & 1 = 1.
                PersionEn = (byte)(data_receivebuf[0] & 0x01);
                IREn = (byte)((data_receivebuf[0] >>1) & 0x01);
                NoALarmEn = (byte)((data_receivebuf[0] >>2)& 0x01);
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 8 sends MsgAutoUpload in byte 0 and MsgAck in byte 1.
        /// </summary>
        public int SetMsgTran(byte MsgAutoUpload, byte MsgAck)
        {
            byte cmdId = 8;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = MsgAutoUpload;
            data_sendbuf[1] =MsgAck;
           
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads the two command 8 bytes in the same order they are written.
        /// </summary>
        public int GetMsgTran(ref byte MsgAutoUpload, ref byte MsgAck)
        {
            byte cmdId = 8;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                MsgAutoUpload = data_receivebuf[0];
                MsgAck= data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 9 with a single Direction byte.
        /// </summary>
        public int SetDirection(byte Direction)
        {
            byte cmdId = 9;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = Direction;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads the single Direction byte of command 9 from offset 0.
        /// </summary>
        public int GetDirection(ref byte Direction)
        {
            byte cmdId = 9;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Direction = data_receivebuf[0];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 10 with the same eleven-byte layout as SetAlarmEventAction inside a 16-byte
        /// payload.
        /// </summary>
        public int SetPersionEnterEventAction(byte BuzzOpenT, byte BuzzcloseT,
                                                 byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT,
                                                byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 10;
            byte data_len = 16;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = BuzzOpenT;
            data_sendbuf[1] = BuzzcloseT;
            data_sendbuf[2] = BuzzCnt;
            data_sendbuf[3] = BuzzVol;
            data_sendbuf[4] = LEDEn;
            data_sendbuf[5] = LEDOpenT;
            data_sendbuf[6] = LEDCloseT;
            data_sendbuf[7] = LEDCnt;
            data_sendbuf[8] = Relay1T;
            data_sendbuf[9] = Relay2T;
            data_sendbuf[10] = BeepT; 

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads command 10 using the same offsets as GetAlarmEventAction.
        /// </summary>
        public int GetPersionEnterEventAction(ref byte BuzzOpenT, ref byte BuzzcloseT,
                                                   ref byte BuzzCnt, ref byte BuzzVol,ref  byte LEDEn, ref byte LEDOpenT,
                                                   ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 10;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                BuzzOpenT = data_receivebuf[0];
                BuzzcloseT = data_receivebuf[1];
                BuzzCnt = data_receivebuf[2];
                BuzzVol = data_receivebuf[3];
                LEDEn = data_receivebuf[4];
                LEDOpenT = data_receivebuf[5];
                LEDCloseT = data_receivebuf[6];
                LEDCnt = data_receivebuf[7];
                Relay1T = data_receivebuf[8];
                Relay2T = data_receivebuf[9];
                BeepT = data_receivebuf[10];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 11 with the same eleven-byte layout as commands 6 and 10.
        /// </summary>
        public int SetPersionLeaveEventAction(byte BuzzOpenT, byte BuzzcloseT,
                                                 byte BuzzCnt, byte BuzzVol, byte LEDEn, byte LEDOpenT,
                                                byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT)
        {
            byte cmdId = 11;
            byte data_len = 16;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = BuzzOpenT;
            data_sendbuf[1] = BuzzcloseT;
            data_sendbuf[2] = BuzzCnt;
            data_sendbuf[3] = BuzzVol;
            data_sendbuf[4] = LEDEn;
            data_sendbuf[5] = LEDOpenT;
            data_sendbuf[6] = LEDCloseT;
            data_sendbuf[7] = LEDCnt;
            data_sendbuf[8] = Relay1T;
            data_sendbuf[9] = Relay2T;
            data_sendbuf[10] = BeepT; 

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads command 11 using the same offsets as commands 6 and 10.
        /// </summary>
        public int GetPersionLeaveEventAction(ref byte BuzzOpenT, ref byte BuzzcloseT,
                                                   ref byte BuzzCnt, ref byte BuzzVol, ref byte LEDEn, ref byte LEDOpenT,
                                                   ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT)
        {
            byte cmdId = 11;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                BuzzOpenT = data_receivebuf[0];
                BuzzcloseT = data_receivebuf[1];
                BuzzCnt = data_receivebuf[2];
                BuzzVol = data_receivebuf[3];
                LEDEn = data_receivebuf[4];
                LEDOpenT = data_receivebuf[5];
                LEDCloseT = data_receivebuf[6];
                LEDCnt = data_receivebuf[7];
                Relay1T = data_receivebuf[8];
                Relay2T = data_receivebuf[9];
                BeepT = data_receivebuf[10];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 12 sends InfraredTrigEn in byte 0 and DelayTime in byte 1.
        /// </summary>
        public int SetIrTriggerEn(byte InfraredTrigEn, byte DelayTime)
        {
            byte cmdId = 12;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = InfraredTrigEn;
            data_sendbuf[1] = DelayTime;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Unpacks command 12 bytes 0 and 1 into the two ref parameters.
        /// </summary>
        public int GetIrTriggerEn(ref byte InfraredTrigEn, ref byte DelayTime)
        {
            byte cmdId = 12;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                InfraredTrigEn = data_receivebuf[0];
                DelayTime = data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 13 with a single FilterTime byte.
        /// </summary>
        public int SetFilterTime(byte FilterTime)
        {
            byte cmdId = 13;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = FilterTime;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads the FilterTime byte of command 13 from offset 0.
        /// </summary>
        public int GetFilterTime(ref byte FilterTime)
        {
            byte cmdId = 13;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                FilterTime = data_receivebuf[0];
            }

            return ProCmd;
        }

        /// <summary>
        /// Command 14 uses a four-byte payload: SyncMode, AlarmArea, then two zero bytes.
        /// </summary>
        public int SetSyncMode(byte SyncMode, byte AlarmArea)
        { 
            byte cmdId = 14;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = SyncMode;
            data_sendbuf[1] = AlarmArea;
            // These two assignments only restate the zero the new array already holds.
            data_sendbuf[2] = 0;
            data_sendbuf[3] = 0;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads only bytes 0 and 1 of command 14; the two trailing bytes are ignored.
        /// </summary>
        public int GetSyncMode(ref byte SyncMode, ref byte AlarmArea)
        { 
            byte cmdId = 14;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                SyncMode = data_receivebuf[0];
                AlarmArea=data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 15 packs four settings into bytes 0–3 in parameter order.
        /// </summary>
        public int SetGateLinkage(byte AccessCtrl, byte BeforeTime, byte AfterTime, byte Relay1T)
        {
            byte cmdId = 15;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = AccessCtrl;
            data_sendbuf[1] = BeforeTime;
            data_sendbuf[2] = AfterTime;
            data_sendbuf[3] = Relay1T;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads bytes 0–3 of command 15 back in the order SetGateLinkage writes them.
        /// </summary>
        public int GetGateLinkage(ref byte AccessCtrl, ref byte BeforeTime, ref byte AfterTime, ref byte Relay1T)
        {
            byte cmdId = 15;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                AccessCtrl = data_receivebuf[0];
                BeforeTime = data_receivebuf[1];
                AfterTime = data_receivebuf[2];
                Relay1T = data_receivebuf[3];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 30 with a single InventoryType byte.
        /// </summary>
        public int SetInventoryType(byte InventoryType)
        {
            byte cmdId = 30;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = InventoryType;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads the InventoryType byte of command 30 from offset 0.
        /// </summary>
        public int GetInventoryType(ref byte InventoryType)
        {
            byte cmdId = 30;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                InventoryType = data_receivebuf[0];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 31 sends QValue in byte 0 and Session in byte 1.
        /// </summary>
        public int SetInventoryParam(byte QValue, byte Session)
        {
            byte cmdId = 31;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = QValue;
            data_sendbuf[1] = Session;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
      
        }

        /// <summary>
        /// Reads command 31 bytes 0 and 1 into QValue and Session.
        /// </summary>
        public int GetInventoryParam(ref byte QValue,  ref byte Session)
        {
            byte cmdId = 31;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                QValue =data_receivebuf[0];
                Session =data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 32 sends FirstAddr and Length as single bytes, so each is limited to 0–255.
        /// </summary>
        public int SetTIDParam(byte FirstAddr, byte Length)
        {
            byte cmdId = 32;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = FirstAddr;
            data_sendbuf[1] = Length;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads command 32 bytes 0 and 1 into FirstAddr and Length.
        /// </summary>
        public int GetTIDParam(ref byte FirstAddr, ref byte Length)
        {
            byte cmdId = 32; 
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                FirstAddr = data_receivebuf[0];
                Length = data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 33 uses a 37-byte payload: MaskEn, MaskMem, two MaskAddr bytes at 2–3, MaskLen
        /// at 4, and 32 MaskData bytes at 5–36.
        /// </summary>
        public int SetMaskParam(byte MaskEn, byte MaskMem, byte[] MaskAddr, byte MaskLen, byte[] MaskData)
        { 
            byte cmdId = 33;
            byte data_len = 37;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = MaskEn;
            data_sendbuf[1] = MaskMem;
            // MaskAddr needs at least two bytes and MaskData at least 32, or Array.Copy throws;
            // MaskData is always copied in full regardless of MaskLen.
            Array.Copy(MaskAddr, 0, data_sendbuf, 2, 2);
            data_sendbuf[4] = MaskLen;
            Array.Copy(MaskData, 0, data_sendbuf, 5, 32);

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);           
        }

        /// <summary>
        /// MaskAddr and MaskData are filled in place and must already hold at least 2 and 32 bytes
        /// respectively.
        /// </summary>
        public int GetMaskParam(ref byte MaskEn, ref byte MaskMem, byte[] MaskAddr, ref byte MaskLen, byte[] MaskData)
        {
            byte cmdId = 33;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                MaskEn = data_receivebuf[0];
                MaskMem = data_receivebuf[1];
                Array.Copy(data_receivebuf, 2, MaskAddr, 0, 2);
                MaskLen = data_receivebuf[4];
                Array.Copy(data_receivebuf, 5, MaskData, 0, 32);
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 34 sends FreqBand, then MaxFre before MinFre, even though the parameter order is
        /// reversed for the last two.
        /// </summary>
        public int SetRegion(byte FreqBand, byte MaxFre, byte MinFre)
        {
            byte cmdId = 34;
            byte data_len = 3;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = FreqBand;
            data_sendbuf[1] = MaxFre;
            data_sendbuf[2] = MinFre;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// Reads MaxFre from byte 1 and MinFre from byte 2, matching SetRegion.
        /// </summary>
        public int  GetRegion( ref byte FreqBand, ref byte MaxFre, ref byte MinFre )
        {
            byte cmdId = 34;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                FreqBand = data_receivebuf[0];
                MaxFre = data_receivebuf[1];
                MinFre = data_receivebuf[2];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 35 sends eight bytes copied from Power, which therefore needs at least eight
        /// elements.
        /// </summary>
        public int SetReaderPower(byte[] Power )
        {
            byte cmdId = 35;
            byte data_len = 8;
            byte[] data_sendbuf = new byte[data_len];
            Array.Copy(Power, 0, data_sendbuf, 0, 8);

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);

        }


        /// <summary>
        /// Power is filled in place with bytes 0–7 and must already hold eight elements.
        /// </summary>
        public int GetReaderPower(byte[] Power)
        {
            byte cmdId = 35;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Array.Copy(data_receivebuf, 0, Power, 0, 8);
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 50 uses a 16-byte payload: ipAddr in bytes 0–3, SubnetMask in 4–7, wgAddr in
        /// 8–11, dhcp at 12, and bytes 13–15 left zero.
        /// </summary>
        public int SetNetWorkIP(byte[] ipAddr, byte[] SubnetMask, byte[] wgAddr, byte dhcp)
        {
            byte cmdId = 50;
            byte data_len = 16;
            byte[] data_sendbuf = new byte[data_len];
                       
            // Each address array must supply at least four bytes; the parameter ipAddr hides the
            // string field of the same name.
            Array.Copy(ipAddr, 0, data_sendbuf, 0, 4);
            Array.Copy(SubnetMask, 0, data_sendbuf, 4, 4);
            Array.Copy(wgAddr, 0, data_sendbuf, 8, 4);
            data_sendbuf[12] = dhcp;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
  
        }

        /// <summary>
        /// Fills the three caller arrays in place, four bytes each, and reads dhcp from offset 12.
        /// </summary>
        public int GetNetWorkIP(byte[] ipAddr, byte[] SubnetMask, byte[] wgAddr, ref byte dhcp)
        {
            byte cmdId = 50;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
           
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                 Array.Copy(data_receivebuf, 0, ipAddr, 0, 4);
                 Array.Copy( data_receivebuf, 4, SubnetMask, 0, 4);
                 Array.Copy(data_receivebuf, 8, wgAddr, 0, 4);
                 dhcp = data_receivebuf[12];
            }
            
            return ProCmd;
        }

        /// <summary>
        /// Command 51 uses nine bytes: server address 0–3, SvrPort and ClientPort as two-byte
        /// big-endian values at 4–5 and 6–7, then ConnectionMode at 8.
        /// </summary>
        public int SetNetWorkConnection(byte[] SvripAddr, int SvrPort, byte ConnectionMode, int ClientPort)
        {
            byte cmdId = 51;
            byte data_len = 9;
            byte[] data_sendbuf = new byte[data_len];
          
            Array.Copy(SvripAddr, 0, data_sendbuf, 0, 4);
            // High byte first: a port of 6000 (0x1770) is sent as 0x17 (23) then 0x70 (112). Only
            // the low 16 bits of each int reach the device.
            data_sendbuf[4] =(byte)( SvrPort>>8);
            data_sendbuf[5] =(byte)(SvrPort & 255);
            data_sendbuf[6] = (byte)(ClientPort>>8);
            data_sendbuf[7] = (byte)(ClientPort & 255);
            // ConnectionMode goes last even though it is the third parameter.
            data_sendbuf[8] = ConnectionMode;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
           
        }

        /// <summary>
        /// SvripAddr is filled in place and must hold four bytes; ports are rebuilt from their
        /// big-endian byte pairs.
        /// </summary>
        public int GetNetWorkConnection(byte[] SvripAddr, ref int SvrPort, ref byte ConnectionMode, ref int ClientPort)
        {
            byte cmdId = 51;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Array.Copy(data_receivebuf, 0, SvripAddr, 0, 4);
                // Reverses the packing: 23 * 256 + 112 = 6000, so any result lies in 0–65535.
                SvrPort = data_receivebuf[4]*256 + data_receivebuf[5];
                ClientPort = data_receivebuf[6] *256 + data_receivebuf[7];
                ConnectionMode = data_receivebuf[8];                
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 52 sends a four-byte payload; byte 3 stays zero.
        /// </summary>
        public int SetTimeoutAndReconnect(int TCPTimeOut,byte TCPReconnectMode)
        {
            byte cmdId = 52;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];
            // TCPTimeOut is split big-endian into bytes 0–1, so only its low 16 bits are kept.
            data_sendbuf[0] = (byte)(TCPTimeOut>>8);
            data_sendbuf[1] = (byte)(TCPTimeOut & 255);
            data_sendbuf[2] = TCPReconnectMode;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);

        }

        /// <summary>
        /// Reassembles the timeout from bytes 0–1 and reads the reconnect mode from byte 2; byte 3
        /// is ignored.
        /// </summary>
        public int GetTimeoutAndReconnect(ref int TCPTimeOut, ref byte TCPReconnectMode)
        {
            byte cmdId = 52;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                TCPTimeOut =data_receivebuf[0] *256+data_receivebuf[1];
                TCPReconnectMode = data_receivebuf[2];                
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 36 with a single antenna byte.
        /// </summary>
        public int SetActiveAntenna(byte antenna)
        {
            byte cmdId = 36;
            byte data_len = 1;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = antenna;

            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);

        }


        /// <summary>
        /// Reads the single antenna byte of command 36 from offset 0.
        /// </summary>
        public int GetActiveAntenna(ref byte antenna)
        {
            byte cmdId = 36;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
          
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                antenna = data_receivebuf[0];               
                
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 37 sends rssi_phase in byte 0 and rfu in byte 1.
        /// </summary>
        public int SetRSSIAndPhase(byte rssi_phase,byte rfu)
        {
            byte cmdId = 37;
            byte data_len = 2;
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = rssi_phase;
            data_sendbuf[1] = rfu;
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
 
        }
     

        /// <summary>
        /// Reads command 37 bytes 0 and 1 into rssi_phase and rfu.
        /// </summary>
        public int GetRSSIAndPhase( ref byte rssi_phase,  ref byte rfu)
        {
            byte cmdId = 37;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
          
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId,ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                rssi_phase = data_receivebuf[0];               
                rfu= data_receivebuf[1];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 38 puts its single value in the last byte of a four-byte payload.
        /// </summary>
        public int SetRangeControll(byte RangeControll)
        {
            byte cmdId = 38;
            byte data_len = 4;
            byte[] data_sendbuf = new byte[data_len];
            // The leading three bytes are sent as zero; only byte 3 carries RangeControll.
            data_sendbuf[0] = 0;
            data_sendbuf[1] = 0;
            data_sendbuf[2] = 0;
            data_sendbuf[3] = RangeControll;
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
           
        }

        /// <summary>
        /// Must read offset 3, matching where SetRangeControll places the value.
        /// </summary>
        public int GetRangeControll( ref byte RangeControll)
        {
            byte cmdId = 38; 
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];
            
            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                RangeControll =  data_receivebuf[3];
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 54 sends dns1 in bytes 0–3 and dns2 in 4–7; each array needs at least four
        /// bytes.
        /// </summary>
        public int SetDNS(byte[] dns1 ,byte[] dns2)
        {
            byte cmdId = 54;
            byte data_len = 8;
            byte[] data_sendbuf = new byte[data_len];

            Array.Copy(dns1, 0, data_sendbuf, 0, 4);
            Array.Copy(dns2, 0, data_sendbuf, 4, 4);
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }
 
        /// <summary>
        /// Fills dns1 and dns2 in place from bytes 0–3 and 4–7 of the reply.
        /// </summary>
        public int GetDNS(byte[] dns1, byte[] dns2)
        {
            byte cmdId = 54;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                Array.Copy(data_receivebuf, 0, dns1, 0, 4);
                Array.Copy(data_receivebuf, 4, dns2, 0, 4);
            }
            return ProCmd;
        }

        /// <summary>
        /// Command 55 sends a length-prefixed byte string: byte 0 holds length and the next length
        /// bytes come from HostDoname.
        /// </summary>
        public int SetHostDoname(byte[] HostDoname, byte length)
        {
            byte cmdId = 55;
            // data_len is a byte, so length must be at most 254; 255 would wrap data_len to 0. For
            // length 10 the payload is 11 bytes.
            byte data_len = (byte)(length+1);
            byte[] data_sendbuf = new byte[data_len];
            data_sendbuf[0] = length;
            // A zero length sends just the one prefix byte and never touches HostDoname.
            if (length > 0)
                Array.Copy(HostDoname, 0, data_sendbuf, 1, length);
            return Gate.Device.ConfigureController(ComAddr, cmdId, data_len, data_sendbuf, FrmHandle);
        }

        /// <summary>
        /// length is taken from the reply's first byte rather than from the caller, so HostDoname
        /// must have room for up to 254 bytes.
        /// </summary>
        public int GetHostDoname(byte[] HostDoname, ref byte length)
        {
            byte cmdId = 55;
            byte data_receiveLen = 255;
            byte[] data_receivebuf = new byte[data_receiveLen];

            int ProCmd = Gate.Device.GetControllerConfig(ComAddr, cmdId, ref data_receiveLen, data_receivebuf, FrmHandle);
            if (ProCmd == 0)
            {
                // The prefix byte decides how many bytes are copied; a reply with prefix 0 sets
                // length to 0 and leaves HostDoname unchanged.
                length =  data_receivebuf[0];
                if (length > 0)
                    Array.Copy(data_receivebuf, 1, HostDoname, 0, length);                
            }
            return ProCmd;
        }

    }
}

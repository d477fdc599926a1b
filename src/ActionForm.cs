using System;
using System.Windows.Forms;

namespace UHFGateDemo
{
    /// <summary>
    /// Edits what the gate does on one event: ActionType 0 is an EAS alarm, 1 a person entering
    /// and 2 a person leaving. Set sends the eleven values with that event's Manager call and Get
    /// reads them back into the same controls.
    /// </summary>
    public partial class ActionForm : Form
    {
        public int ActionType;

        private delegate int SetAction(byte BuzzOpenT, byte BuzzcloseT, byte BuzzCnt, byte BuzzVol,
            byte LEDEn, byte LEDOpenT, byte LEDCloseT, byte LEDCnt, byte Relay1T, byte Relay2T, byte BeepT);

        private delegate int GetAction(ref byte BuzzOpenT, ref byte BuzzcloseT, ref byte BuzzCnt, ref byte BuzzVol,
            ref byte LEDEn, ref byte LEDOpenT, ref byte LEDCloseT, ref byte LEDCnt, ref byte Relay1T, ref byte Relay2T, ref byte BeepT);

        private int fCmdRet = 48;

        public ActionForm()
        {
            InitializeComponent();
        }

        private void ActionForm_Load(object sender, EventArgs e)
        {
            string[] titles = { "EAS报警动作", "人员进入动作", "人员离开动作" };
            this.Text = titles[ActionType];
        }

        private void AddCmdLog(string cmdStr, int cmdRet)
        {
            StatusBar1.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + ConfigForm.GetReturnCodeDesc(cmdRet);
        }

        private void btSet_Click(object sender, EventArgs e)
        {
            // Indexed by ActionType, so the list order follows the event codes.
            SetAction[] setters = { MainForm.man.SetAlarmEventAction, MainForm.man.SetPersionEnterEventAction, MainForm.man.SetPersionLeaveEventAction };
            fCmdRet = setters[ActionType]((byte)nums_bzon.Value, (byte)nums_bzoff.Value, (byte)nums_bzcount.Value, (byte)nums_bzvol.Value,
                (byte)(chk_led.Checked ? 1 : 0), (byte)nums_ledon.Value, (byte)nums_ledoff.Value, (byte)nums_ledcount.Value,
                (byte)nums_relay1.Value, (byte)nums_relay2.Value, (byte)nums_beep.Value);
            AddCmdLog(btSet.Text, fCmdRet);
        }

        private void btGet_Click(object sender, EventArgs e)
        {
            GetAction[] getters = { MainForm.man.GetAlarmEventAction, MainForm.man.GetPersionEnterEventAction, MainForm.man.GetPersionLeaveEventAction };
            byte bzon = 0, bzoff = 0, bzcount = 0, bzvol = 0, leden = 0, ledon = 0, ledoff = 0, ledcount = 0, relay1 = 0, relay2 = 0, beep = 0;
            fCmdRet = getters[ActionType](ref bzon, ref bzoff, ref bzcount, ref bzvol, ref leden, ref ledon, ref ledoff, ref ledcount, ref relay1, ref relay2, ref beep);
            if (fCmdRet == 0)
            {
                // Every control takes 0-255, so any byte the device returns fits.
                nums_bzon.Value = bzon;
                nums_bzoff.Value = bzoff;
                nums_bzcount.Value = bzcount;
                nums_bzvol.Value = bzvol;
                chk_led.Checked = leden != 0;
                nums_ledon.Value = ledon;
                nums_ledoff.Value = ledoff;
                nums_ledcount.Value = ledcount;
                nums_relay1.Value = relay1;
                nums_relay2.Value = relay2;
                nums_beep.Value = beep;
            }
            AddCmdLog(btGet.Text, fCmdRet);
        }
    }
}

/*
 * Runs the main window of a serial-port tool for reading, writing and watching the registers of a
 * connected device. Incoming bytes go from serialPort_DataReceived into the shared RecvDataQue,
 * and a worker started in FormMain_Load runs CRecvThread.DoWork. timer_PKProc_Tick takes parsed
 * packets from RecvPKMainQue and updates the register grid, the relay checks and any running
 * operation. Commands are built by CPacketMakeAGS04 and sent through SendData. Register commands
 * and monitoring are enabled only while m_bRelayOnFlag is set, and BtnDisplay recomputes every
 * enable after each state change. A register operation begins with StartProgress and must end
 * through EndProgress, either on its reply or on the tick timeout.
 */
#region using
using System;
using AGS04.Class;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using AGS04.Class.Packet;
using System.Threading;
using System.Collections.Generic;
using AGS04.Class.Data;
using PelneMex;
using AGS04_UI.Control;
using System.Drawing;
#endregion

namespace AGS04
{
    public partial class FormMain : Form
    {
        #region 변수 선언 부분
        /// <summary>
        /// m_iStatusLabelDisTime starts at this value and counts down once per timer_HWStat tick.
        /// The designer sets that timer to 1000 ms, so a status message clears after about 10
        /// seconds.
        /// </summary>
        private const int C_StatusLableDisplayTime = 10;
        private const int C_BaseInfo_Fail_MaxCnt = 5;
        /// <summary>
        /// Counted in timer_PKProc ticks, whose interval is 10 ms. An operation with no reply
        /// therefore fails after at least about 3 seconds, and the connection is then dropped.
        /// </summary>
        private const int C_Progess_Delay_Cnt = 300;
        /// <summary>
        /// The grid has four Addr/Value column pairs of this many rows each, so it holds up to 80
        /// addresses. InitDGV and DisplayDGV move to the next pair after 20 rows.
        /// </summary>
        private const int C_DGV_ROW_CNT = 20;

        /// <summary>
        /// These are bit masks in the hardware status byte. Send_HWWrite sets them and HWProc tests
        /// them. With both relays on, the byte is 0x02 | 0x04 = 0x06 and is sent as "06".
        /// </summary>
        private const int C_HW_5V = 0x02;
        private const int C_HW_I2C = 0x04;

        /// <summary>
        /// Indexed by (int)m_ProgressMod, so the order here must match ProgressMod from I2CRead = 0
        /// to ICReset = 4. ProgressMod.None (-1) must never be used as an index.
        /// </summary>
        private static string[] C_PM_NAME = { "I2C Read",
                                                    "I2C Write",
                                                    "MTP EEPRom Read",
                                                    "MTP EEPRom Write",
                                                    "Chip Reset" };

        /// <summary>
        /// List index i holds ChkBox_Vali and stands for bit i of the selected register value. In
        /// the designer layout, ChkBox_Val7 sits at the top left and ChkBox_Val0 at the bottom
        /// right.
        /// </summary>
        private List<CheckBox> m_CHBoxValList = new List<CheckBox>();
        /// <summary>
        /// Holds one CPercentCtrl per channel, CDefine.C_MAX_CH_CNT in all. CreateCtrl adds them to
        /// PN_Percent in order.
        /// </summary>
        private List<AGS04_UI.Control.CPercentCtrl> m_ListPerCtrl = 
            new List<AGS04_UI.Control.CPercentCtrl>();

        private int m_iStatusLabelDisTime;
        /// <summary>
        /// Set by FM_Logout_Click or FM_Exit_Click before Close. FormMain_FormClosed then either
        /// shows the login form again or exits the application.
        /// </summary>
        private bool m_bLogoutFlag;
        /// <summary>
        /// Gates chip reset, register read/write and monitoring in BtnDisplay. Only
        /// timer_PKProc_Tick sets it, once both relay checks are on. ProcRelay and HWProc clear it
        /// when either relay is off.
        /// </summary>
        private bool m_bRelayOnFlag;
        /// <summary>
        /// Counts timer_PKProc ticks since StartProgress. It is compared with C_Progess_Delay_Cnt
        /// and reset to 0 by EndProgress.
        /// </summary>
        private int m_iProgessCnt;
        private Thread m_RecvDataThread;
        private CRecvThread m_RTH;
        private CRegister m_Register = new CRegister();
        #endregion

        #region Funtion Declare Area
        #region Public Fun
        /// <summary>
        /// m_CHBoxValList must be filled here, before any grid selection or CheckedChanged handler
        /// runs, because those handlers index it by bit number.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // The log output level comes from the shared setting, and the HM_Log menu check is set
            // to match it.
            CLog.OutFlag = CDefine.ComVar.LogFlag;
            if (CDefine.ComVar.LogFlag != CLog.OUTFLAG.None)
            {
                HM_Log.Checked = true;
            }

            this.Text += " " + CDefine.T_Version;

            m_CHBoxValList.Add(ChkBox_Val0);
            m_CHBoxValList.Add(ChkBox_Val1);
            m_CHBoxValList.Add(ChkBox_Val2);
            m_CHBoxValList.Add(ChkBox_Val3);
            m_CHBoxValList.Add(ChkBox_Val4);
            m_CHBoxValList.Add(ChkBox_Val5);
            m_CHBoxValList.Add(ChkBox_Val6);
            m_CHBoxValList.Add(ChkBox_Val7);

            // CreateCtrl must run before FormMain_Load, because InitTouch and InitPercent index
            // m_ListPerCtrl.
            CreateCtrl();
            // Publishes this instance through the shared CDefine.ComVar.FMMain.
            CDefine.ComVar.FMMain = this;
        }

        /// <summary>
        /// Starts the receive worker, then sets up enables, grid, login label and monitor displays
        /// before any port is opened.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            m_RTH = new CRecvThread();
            m_RecvDataThread = new Thread(new ThreadStart(m_RTH.DoWork));
            // The loop spins with no sleep until the new thread reports IsAlive, which holds the
            // UI thread only while the thread starts.
            m_RecvDataThread.Start();
            while (!m_RecvDataThread.IsAlive) ;

            BtnDisplay();
            InitDGV();
            SetStatusLabel_ID();
            InitTouch();
            InitPercent();

            // With no operation marked in progress, timer_PKProc_Tick passes HWRead replies to
            // HWProc.
            m_ProgressMod = ProgressMod.None;

            // The Help menu, which holds the log toggle, stays visible only for the Admin login.
            if (CDefine.ComVar.LoginID != CDefine.LOGIN_ID.Admin)
            {
                HelpMenu.Visible = false;
            }

            // Del_DisplayTouch and Del_DisplayPercent stay null until this point.
            Del_DisplayTouch = new MainDisplayDelagate(DisplayTouch);
            Del_DisplayPercent = new MainDisplayDelagate(DisplayPercent);
        }

        /// <summary>
        /// Disconnects first, so the relays are switched off while the port is still open. Then it
        /// aborts the receive thread and either returns to login or exits, as m_bLogoutFlag
        /// decides.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FM_Disconnect_Click(sender, e);
            m_RecvDataThread.Abort();

            if (m_bLogoutFlag)
            {
                CDefine.ComVar.FMLogin.Show();
            }
            else
            {
                Application.Exit();
            }
        }
        #endregion

        #region File Menu
        /// <summary>
        /// Runs only when FormPort returns OK. The port name is then read from
        /// CDefine.ComVar.ComPort.
        /// </summary>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            FormPort p = new FormPort();

            p.ShowDialog(this);
            if (p.DialogResult == DialogResult.OK)
            {
                try
                {
                    // Both receive queues are emptied under the same locks the receive side uses,
                    // so data left from an earlier session is not processed.
                    lock (CDefine.ComVar.RecvDataQue)
                        CDefine.ComVar.RecvDataQue.Clear();
                    lock (CDefine.ComVar.RecvPKMainQue)
                        CDefine.ComVar.RecvPKMainQue.Clear();
                    serialPort.PortName = CDefine.ComVar.ComPort;
                    // SerialPort.Open throws when the port cannot be opened. The catch below
                    // reports that case in a message box.
                    serialPort.Open();

                    if (!serialPort.IsOpen)
                    {
                        MessageBox.Show("Can not open Com Port !!", "Connect"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        // Both timers run only while connected. timer_HWStat polls the hardware
                        // status every second, and timer_PKProc drains packets every 10 ms.
                        timer_HWStat.Enabled = true;
                        timer_PKProc.Enabled = true;
                        SetStatusLabel_Port();
                    }

                    // BtnDisplay reads serialPort.IsOpen, so it must run after Open.
                    BtnDisplay();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Port open"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        /// <summary>
        /// The order matters. Monitoring is stopped and the relay checks are cleared, then
        /// ProcRelay sends a relay-off status byte of "00" while the port is still open. Only after
        /// that is the port closed. Closing first would make SendData return false for those
        /// packets.
        /// </summary>
        private void DisconnectProc()
        {
            MonDisable();
            
            RM_5V.Checked = false;
            TBar_5V.Checked = false;
            RM_I2C.Checked = false;
            TBar_I2C.Checked = false;

            ProcRelay();

            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }

                timer_HWStat.Enabled = false;
                timer_PKProc.Enabled = false;

                // ComPort is cleared so that SetStatusLabel_Port shows an empty port name.
                CDefine.ComVar.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                CLog.ERROUT("[FormMainANRG08][FM_Disconnect_Click()]");
                CLog.ERROUT(ex.ToString());
            }

            BtnDisplay();
        }

        private void FM_Logout_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = true;
            Close();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = false;
            Close();
        }
        #endregion

        #region Relay Menu
        /// <summary>
        /// Each relay menu item and its toolbar button are CheckOnClick. The handler copies the
        /// clicked one's state to its twin and then applies both. Setting Checked in code does not
        /// raise Click, so the handlers do not call each other.
        /// </summary>
        private void RM_5V_Click(object sender, EventArgs e)
        {
            TBar_5V.Checked = RM_5V.Checked;
            ProcRelay();
        }

        private void TBar_5V_Click(object sender, EventArgs e)
        {
            RM_5V.Checked = TBar_5V.Checked;
            ProcRelay();
        }

        private void RM_I2C_Click(object sender, EventArgs e)
        {
            TBar_I2C.Checked = RM_I2C.Checked;
            ProcRelay();
        }

        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            RM_I2C.Checked = TBar_I2C.Checked;
            ProcRelay();
        }

        /// <summary>
        /// Clears both relay checks and sends a status byte with both bits off.
        /// </summary>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            RM_5V.Checked = false;
            RM_I2C.Checked = false;
            TBar_5V.Checked = false;
            TBar_I2C.Checked = false;

            ProcRelay();
        }

        /// <summary>
        /// The reply is handled by the HWFWInfo case in timer_PKProc_Tick, which shows it in the
        /// status bar.
        /// </summary>
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }

        /// <summary>
        /// When either relay is off, monitoring is stopped and the relay flag is cleared before
        /// sending, so the BtnDisplay call inside Send_HWWrite disables the gated commands. Turning
        /// both on does not set the flag here; timer_PKProc_Tick does.
        /// </summary>
        private void ProcRelay()
        {
            if (!TBar_5V.Checked || !TBar_I2C.Checked)
            {
                MonDisable();
                m_bRelayOnFlag = false;
            }
            Send_HWWrite();
        }
        #endregion

        #region Register Menu
        /// <summary>
        /// Only shows the dialog. The file is read in openFileDialog_FileOk.
        /// </summary>
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }

        /// <summary>
        /// Only shows the dialog. The file is written in saveFileDialog_FileOk.
        /// </summary>
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// StartProgress runs before the send so that the RegICReset reply, a write exception in
        /// SendData or the tick timeout can end the operation through EndProgress.
        /// </summary>
        private void GM_ChipReset_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMod.ICReset);
                                       
            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.RegICReset);

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Chip Reset Send Fail !!][" + SendPKStr + "]");
            }
        }

        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMod.I2CRead);

            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            // The request payload comes from the shared RegData. The RegRead reply makes
            // timer_PKProc_Tick redraw the grid with DisplayDGV.
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.RegRead, CDefine.ComVar.RegData.getReadStr());

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Register Read Send Fail !!][" + SendPKStr + "]");
            }
        }

        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMod.I2CWrite);

            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            // Sends the values held in RegData, which grid edits and Btn_Setting update. The reply
            // counts as success only when its data is "S".
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.RegWrite, CDefine.ComVar.RegData.getWriteStr());

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Register Write Send Fail !!][" + SendPKStr + "]");
            }
        }
        #endregion

        #region Monitoring Menu
        /// <summary>
        /// Menu item and toolbar button mirror each other's check. Send_Touch sends only when the
        /// state really changes.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            TBar_Touch.Checked = MM_Touch.Checked;
            Send_Touch(MM_Touch.Checked);
        }

        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            MM_Touch.Checked = TBar_Touch.Checked;
            Send_Touch(TBar_Touch.Checked);
        }

        private void MM_Percent_Click(object sender, EventArgs e)
        {
            TBar_Percent.Checked = MM_Percent.Checked;
            Send_Percent(MM_Percent.Checked);
        }

        /// <summary>
        /// Send_Percent already calls GraphChkProc when the state changes. This extra call also
        /// covers a click that leaves the state unchanged.
        /// </summary>
        private void TBar_Percent_Click(object sender, EventArgs e)
        {
            MM_Percent.Checked = TBar_Percent.Checked;
            Send_Percent(TBar_Percent.Checked);
            
            GraphChkProc();
        }

        /// <summary>
        /// Keeps the most recently opened graph window, which MM_AverCntSet_Click updates. Each
        /// Graph click creates and shows a new window.
        /// </summary>
        MDIPGraph m_MDIGraph;
        private void MM_Graph_Click(object sender, EventArgs e)
        {
            m_MDIGraph = new MDIPGraph();
            m_MDIGraph.Show();
        }

        /// <summary>
        /// Send_Touch and Send_Percent compare with the shared flags, so this sends a stop only for
        /// a mode that is active. It then closes the graph if it no longer has both inputs.
        /// </summary>
        private void MonDisable()
        {
            if (CDefine.ComVar.MonTouchOn)
            {
                MM_Touch.Checked = false;
                TBar_Touch.Checked = false;
                Send_Touch(false);
            }
            if (CDefine.ComVar.MonPercentOn)
            {
                MM_Percent.Checked = false;
                TBar_Percent.Checked = false;
                Send_Percent(false);
            }

            GraphChkProc();
        }

        /// <summary>
        /// After OK, the new averaging setting is applied to the last graph window if one exists
        /// and is enabled.
        /// </summary>
        private void MM_AverCntSet_Click(object sender, EventArgs e)
        {
            FormAverageCntSet fAvr = new FormAverageCntSet();
            fAvr.ShowDialog();
            if (fAvr.DialogResult == DialogResult.OK)
            {
                if ((m_MDIGraph != null) && (m_MDIGraph.Enabled))
                {
                    m_MDIGraph.SetTimerInterval();
                }
            }
        }

        /// <summary>
        /// The graph is offered only while both touch and percent monitoring are on, as
        /// BtnDisplay_Monitoring shows. This closes the shared graph window CDefine.ComVar.MGraph
        /// as soon as either one stops.
        /// </summary>
        private void GraphChkProc()
        {
            if (CDefine.ComVar.GraphOn)
            {
                if (!CDefine.ComVar.MonTouchOn || !CDefine.ComVar.MonPercentOn)
                {
                    if (CDefine.ComVar.MGraph != null && CDefine.ComVar.MGraph.Visible)
                    {
                        CDefine.ComVar.MGraph.Close();
                    }
                }
            }
        }
        #endregion

        #region Help Menu
        /// <summary>
        /// The menu check switches logging between all output and none, in both the shared setting
        /// and CLog.
        /// </summary>
        private void HM_Log_Click(object sender, EventArgs e)
        {

            if (HM_Log.Checked)
            {
                CDefine.ComVar.LogFlag = CLog.OUTFLAG.ALL;
            }
            else
            {
                CDefine.ComVar.LogFlag = CLog.OUTFLAG.None;
            }
            CLog.OutFlag = CDefine.ComVar.LogFlag;
        }
        #endregion
        #endregion

        #region Display Function
   
        /// <summary>
        /// Recomputes every enable from the port state, m_bRelayOnFlag, the login and the monitor
        /// checks. It is called after each change to any of these.
        /// </summary>
        private void BtnDisplay()
        {
            BtnDisplay_File();
            BtnDisplay_Relay();
            BtnDisplay_Register();
            BtnDisplay_Monitoring();
        }

        private void BtnDisplay_File()
        {
            if (serialPort.IsOpen)
            {
                FM_Connect.Enabled = false;
                FM_Disconnect.Enabled = true;
                FM_Logout.Enabled = true;
                FM_Exit.Enabled = true;
                TBar_Connect.Enabled = false;
                TBar_Disconnect.Enabled = true;
            }
            else
            {
                FM_Connect.Enabled = true;
                FM_Disconnect.Enabled = false;
                FM_Logout.Enabled = true;
                FM_Exit.Enabled = true;
                TBar_Disconnect.Enabled = false;
                TBar_Connect.Enabled = true;
            }
        }

        private void BtnDisplay_Relay()
        {
            if (serialPort.IsOpen)
            {
                RM_5V.Enabled = true;
                RM_I2C.Enabled = true;
                RM_Clear.Enabled = true;
                RM_FWInfo.Enabled = true;
                TBar_5V.Enabled = true;
                TBar_I2C.Enabled = true;
                TBar_Clear.Enabled = true;
            }
            else 
            {
                RM_5V.Enabled = false;
                RM_I2C.Enabled = false;
                RM_Clear.Enabled = false;
                RM_FWInfo.Enabled = false;
                TBar_5V.Enabled = false;
                TBar_I2C.Enabled = false;
                TBar_Clear.Enabled = false;
            }
        }

        /// <summary>
        /// The file buttons are always enabled. Chip reset needs the relays on. Read/write needs
        /// the relays on for Admin, None and Test logins and is never enabled for Work.
        /// </summary>
        private void BtnDisplay_Register()
        {
            GM_FileOpen.Enabled = true;
            GM_FileSave.Enabled = true;
            TBar_FileOpen.Enabled = true;
            TBar_FileSave.Enabled = true;

            if (m_bRelayOnFlag)
            {
                GM_ChipReset.Enabled = true;
            }
            else
            {
                GM_ChipReset.Enabled = false;
            }

            if (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Admin ||
                (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.None))
            {
                BtnDisplay_Register_Engineer();
            }
            else if (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Test)
            {
                BtnDisplay_Register_Test();
            }
            else if (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Work)
            {
                BtnDisplay_Register_Work();
            }
        }

        private void BtnDisplay_Register_Engineer()
        {
            if (m_bRelayOnFlag)
            {
                GM_RegRead.Enabled = true;
                GM_RegWrite.Enabled = true;
                TBar_RegRead.Enabled = true;
                TBar_RegWrite.Enabled = true;
            }
            else
            {
                GM_RegRead.Enabled = false;
                GM_RegWrite.Enabled = false;
                TBar_RegRead.Enabled = false;
                TBar_RegWrite.Enabled = false;
            }
        }

        private void BtnDisplay_Register_Test()
        {
            if (m_bRelayOnFlag)
            {
                GM_RegRead.Enabled = true;
                GM_RegWrite.Enabled = true;
                TBar_RegRead.Enabled = true;
                TBar_RegWrite.Enabled = true;
            }
            else
            {
                GM_RegRead.Enabled = false;
                GM_RegWrite.Enabled = false;
                TBar_RegRead.Enabled = false;
                TBar_RegWrite.Enabled = false;
            }
        }

        private void BtnDisplay_Register_Work()
        {
            GM_RegRead.Enabled = false;
            GM_RegWrite.Enabled = false;
            TBar_RegRead.Enabled = false;
            TBar_RegWrite.Enabled = false;
        }

        /// <summary>
        /// When the relays are off, this unchecks monitoring and resets the displays. It does not
        /// send stop packets or change MonTouchOn/MonPercentOn; MonDisable does that.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (m_bRelayOnFlag)
            {
                MM_Percent.Enabled = true;
                MM_Touch.Enabled = true;
                TBar_Percent.Enabled = true;
                TBar_Touch.Enabled = true;
                MM_AverCntSet.Enabled = true;
            }
            else
            {
                MM_Percent.Checked = false;
                MM_Touch.Checked = false;
                TBar_Percent.Checked = false;
                TBar_Touch.Checked = false;

                InitTouch();
                InitPercent();

                MM_Percent.Enabled = false;
                MM_Touch.Enabled = false;
                TBar_Percent.Enabled = false;
                TBar_Touch.Enabled = false;
                MM_AverCntSet.Enabled = false;
            }

            // The graph is available only to Admin and None logins, and only while both touch and
            // percent are checked.
            if (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Admin ||
                CDefine.ComVar.LoginID == CDefine.LOGIN_ID.None)
            {
                if (TBar_Touch.Checked && TBar_Percent.Checked)
                {
                    MM_Graph.Enabled = true;
                    TBar_Graph.Enabled = true;
                }
                else
                {
                    MM_Graph.Enabled = false;
                    TBar_Graph.Enabled = false;
                }
            }
            else if (CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Test ||
                        CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Work)
            {
                MM_Graph.Enabled = false;
                TBar_Graph.Enabled = false;
            }
        }

        /// <summary>
        /// Used by StartProgress so nothing else can be started while an operation waits for its
        /// reply. EndProgress restores the enables through BtnDisplay. RM_FWInfo and MM_AverCntSet
        /// are left as they were.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            // File
            FM_Connect.Enabled = false;
            FM_Disconnect.Enabled = false;
            FM_Logout.Enabled = false;
            FM_Exit.Enabled = false;
            TBar_Connect.Enabled = false;
            TBar_Disconnect.Enabled = false;

            // Relay
            RM_5V.Enabled = false;
            RM_I2C.Enabled = false;
            RM_Clear.Enabled = false;
            TBar_5V.Enabled = false;
            TBar_I2C.Enabled = false;
            TBar_Clear.Enabled = false;

            // Register
            GM_FileOpen.Enabled = false;
            GM_FileSave.Enabled = false;
            TBar_FileOpen.Enabled = false;
            TBar_FileSave.Enabled = false;
            GM_ChipReset.Enabled = false;
            GM_RegRead.Enabled = false;
            GM_RegWrite.Enabled = false;
            TBar_RegRead.Enabled = false;
            TBar_RegWrite.Enabled = false;

            // Monitoring
            MM_Percent.Enabled = false;
            MM_Touch.Enabled = false;
            TBar_Percent.Enabled = false;
            TBar_Touch.Enabled = false;
            MM_Graph.Enabled = false;
            TBar_Graph.Enabled = false;
        }
        #endregion

        #region Packet Proc
        /// <summary>
        /// SerialPort raises this event on a worker thread, so the only shared step is an enqueue
        /// under the queue's lock. All waiting bytes are read and decoded with the system default
        /// code page. A chunk may hold part of a packet or several packets, and nothing here splits
        /// them.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                int iByteCnt = serialPort.BytesToRead;
                byte[] byteBuf = new byte[iByteCnt];
                serialPort.Read(byteBuf, 0, iByteCnt);
                string strReadData = Encoding.Default.GetString(byteBuf);

                lock (CDefine.ComVar.RecvDataQue)
                    CDefine.ComVar.RecvDataQue.Enqueue(strReadData);
            }
        }

        /// <summary>
        /// Returns false when the port is closed or the write throws. Packets whose text contains
        /// "HR" are sent but not logged. A write exception also fails any running operation through
        /// EndProgress.
        /// </summary>
        public bool SendData(string PKStr)
        {
            if (!serialPort.IsOpen)
            {
                return false;
            }

            try
            {
                serialPort.Write(PKStr);
                if (!PKStr.Contains("HR"))
                {
                    CLog.LOGOUT("[SEND][" + PKStr + "]");
                }
            }
            catch (Exception ex)
            {
                CLog.ERROUT("[FormMainANRG08][SendData()][Write Data:" + PKStr + "]");
                CLog.ERROUT(ex.ToString());

                if (m_ProgressMod != ProgressMod.None)
                {
                    EndProgress(Result.FAIL);
                }

                return false;
            }

            return true;
        }

        private void Send_HWRead()
        {
            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.HWRead);

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        private void Send_ChEnable()
        {
            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            String sendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.RegChEn);

            if (!SendData(sendPKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Base Info packet]");
            }
        }

        /// <summary>
        /// Builds the relay status byte from the toolbar checks. For example, with 5V on and I2C
        /// off: 0 | 0x02 = 0x02, then &amp; (0xFFFF - 0x04) keeps 0x02, then &amp; 0xFF gives 0x02,
        /// sent as "02".
        /// </summary>
        private void Send_HWWrite()
        {
            Int32 iVal = 0;

            if (TBar_5V.Checked)
            {
                iVal |= C_HW_5V;
            }
            else
            {
                iVal &= (0xFFFF - C_HW_5V);
            }

            if (TBar_I2C.Checked)
            {
                iVal |= C_HW_I2C;
            }
            else
            {
                iVal &= (0xFFFF - C_HW_I2C);
            }
            iVal &= 0xFF;

            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.HWWrite, iVal.ToString("X2"));

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }

            // BtnDisplay runs before the read-back, so the enables match the requested state until
            // the device's reply reaches HWProc.
            BtnDisplay();

            Send_HWRead();
        }

        private void Send_FWInfo()
        {
            CPacketMakeAGS04 packet = new CPacketMakeAGS04();
            String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.HWFWInfo);

            if (!SendData(SendPKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        /// <summary>
        /// Does nothing when flag already equals MonTouchOn. The shared flag is updated before the
        /// send, so it records the request even when the send fails.
        /// </summary>
        private void Send_Touch(bool flag)
        {
            if (CDefine.ComVar.MonTouchOn != flag)
            {
                CPacketMakeAGS04 packet = new CPacketMakeAGS04();
                String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.MonTouch, flag);

                CDefine.ComVar.MonTouchOn = flag;

                if (!SendData(SendPKStr))
                {
                    CLog.ERROUT("[Packet Send Fail] [Touch packet"
                        + (flag ? "START" : "END") + "]");
                }

                InitTouch();

                GraphChkProc();
            }
        }

        /// <summary>
        /// Works like Send_Touch but for percent monitoring and its shared MonPercentOn flag.
        /// </summary>
        private void Send_Percent(bool flag)
        {
            if (CDefine.ComVar.MonPercentOn != flag)
            {
                CPacketMakeAGS04 packet = new CPacketMakeAGS04();
                String SendPKStr = packet.MakePacket(CPacketAGS04.PacketKind.MonPercent, flag);

                CDefine.ComVar.MonPercentOn = flag;

                if (!SendData(SendPKStr))
                {
                    CLog.ERROUT("[Packet Send Fail] [Percent packet"
                        + (flag ? "START" : "END") + "]");
                }

                InitPercent();

                GraphChkProc();
            }
        }

        /// <summary>
        /// Each tick polls the hardware status once and counts down the status message. When the
        /// count reaches 0, the label text is cleared.
        /// </summary>
        private void timer_HWStat_Tick(object sender, EventArgs e)
        {
            timer_HWStat.Enabled = false;

            Send_HWRead();

            if (m_iStatusLabelDisTime > 0)
            {
                if (--m_iStatusLabelDisTime == 0)
                {
                    StatusLabel.Text = "";
                }
            }

            timer_HWStat.Enabled = true;
        }

        /// <summary>
        /// Drains every queued packet on the UI thread, then checks the relay flag and the
        /// operation timeout before re-arming itself.
        /// </summary>
        private void timer_PKProc_Tick(object sender, EventArgs e)
        {
            timer_PKProc.Enabled = false;

            // Count is read outside the lock, but each Dequeue is done under it, matching the
            // producer's locking.
            while (CDefine.ComVar.RecvPKMainQue.Count > 0)
            {
                CPacketAGS04 PK;
                lock (CDefine.ComVar.RecvPKMainQue)
                    PK = CDefine.ComVar.RecvPKMainQue.Dequeue();

                switch (PK.PKKind)
                {
                    case CPacketAGS04.PacketKind.RegRead:
                        DisplayDGV();
                        EndProgress(Result.SUCC);
                        break;

                    case CPacketAGS04.PacketKind.RegWrite:
                        // The write counts as successful only when the reply data is exactly "S".
                        // Any other data fails the operation.
                        if (PK.PKData == "S")
                        {
                            EndProgress(Result.SUCC);
                        }
                        else
                        {
                            EndProgress(Result.FAIL);
                        }
                        break;

                    case CPacketAGS04.PacketKind.RegICReset:
                        EndProgress(Result.SUCC);
                        break;

                    // Status replies are ignored while an operation runs, and StartProgress also
                    // stops timer_HWStat so no new polls go out.
                    case CPacketAGS04.PacketKind.HWRead:
                        if(m_ProgressMod == ProgressMod.None)
                            HWProc(PK);
                        break;

                    case CPacketAGS04.PacketKind.HWFWInfo:
                        // Splits the data at fixed widths: 5 characters, then 8, then the rest. It
                        // shows them as [rest : first : second], so "ABCDE12345678XYZ" becomes
                        // "[XYZ : ABCDE : 12345678]". Data shorter than 13 characters makes
                        // Substring throw.
                        string data0 = PK.PKData.Substring(0, 5);
                        string data1 = PK.PKData.Substring(5 , 8);
                        string data2 = PK.PKData.Substring(5 + 8);
                        
                        string statStr = String.Format("[{0} : {1} : {2}]", data2, data0, data1); 
                        SetStatusLabel(statStr, false);

                        break;
                }
            }

            /* 2017-04-06 Relay Check박스가 체크된 상태로 프로그램 시작시 Relay상태와 다르게 모니터링 버튼 비활성화가 안됨 */
            if (TBar_5V.Checked && TBar_I2C.Checked && !m_bRelayOnFlag)
            {
                // This is the only place the relay flag is set. The gated commands become enabled
                // on the next BtnDisplay call, such as the one in HWProc for the next status
                // reply.
                m_bRelayOnFlag = true;
            }
            
            // When no reply ends the operation within C_Progess_Delay_Cnt ticks, it ends as a
            // failure and the connection is dropped, which leaves this timer off.
            if (m_ProgressMod != ProgressMod.None)
            {
                // The count grows only while an operation is active. Passing C_Progess_Delay_Cnt
                // fails the operation and closes the connection.
                if (++m_iProgessCnt > C_Progess_Delay_Cnt)
                {
                    EndProgress(Result.FAIL);
                    DisconnectProc();
                    // Returning here leaves timer_PKProc disabled, as DisconnectProc also sets it.
                    return;
                }
            }

            timer_PKProc.Enabled = true;
        }

        
        /// <summary>
        /// Parses the status reply as hex and sets both relay checks from its bits. "06" checks
        /// both relays, and "02" checks only 5V. Setting Checked raises no Click, so no new relay
        /// packet is sent.
        /// </summary>
        private void HWProc(CPacketAGS04 RPK)
        {
            int _hex = Convert.ToInt16(RPK.PKData, 16);

            RM_5V.Checked = ((_hex & C_HW_5V) == C_HW_5V);
            TBar_5V.Checked = ((_hex & C_HW_5V) == C_HW_5V);

            RM_I2C.Checked = ((_hex & C_HW_I2C) == C_HW_I2C);
            TBar_I2C.Checked = ((_hex & C_HW_I2C) == C_HW_I2C);

            if (!TBar_5V.Checked || !TBar_I2C.Checked)
            {
                m_bRelayOnFlag = false;
            }

            BtnDisplay();
        }
        #endregion

        #region StatusLabel Proc

        /// <summary>
        /// Restarts the roughly 10-second display countdown. Errors are shown in dark red,
        /// everything else in the normal text color.
        /// </summary>
        public void SetStatusLabel(string statStr, bool ErrFlag)
        {
            m_iStatusLabelDisTime = C_StatusLableDisplayTime;
            if(ErrFlag)
            {
                StatusLabel.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                StatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            StatusLabel.Text = statStr;            
        }

        public void SetStatusLabel_ID()
        {
            StatusLabel_ID.Text = CDefine.ComVar.LoginID.ToString();
        }

        private void SetStatusLabel_Port()
        {
            StatusLabel_Port.Text = CDefine.ComVar.ComPort;
        }
        #endregion

        #region Register Proc
        /// <summary>
        /// Blanks all 20 x 8 cells, then places each address the login may see down the Addr
        /// columns: Admin sees every address, others only those with IsComEN. For example, the 25th
        /// visible address (index 24) goes to row 4 of the second pair, column 2.
        /// </summary>
        private void InitDGV()
        {
            int iWColIdx = 0, iWRowIdx = 0;

            DGV_Reg.RowCount = C_DGV_ROW_CNT;

            for (int rcnt = 0; rcnt < C_DGV_ROW_CNT; rcnt++)
            {
                for (int ccnt = 0; ccnt < 8; ccnt++)
                {
                    DGV_Reg.Rows[rcnt].Cells[ccnt].Value = "";
                }
            }

            for (int aidx = 0; aidx < CRegData.C_REG_ADDR.Length; aidx++)
            {
                CRegister r = CDefine.ComVar.RegData.
                    getData(CRegData.C_REG_ADDR[aidx]);

                if ((CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Admin) || r.IsComEN)
                {
                    DGV_Reg.Rows[iWRowIdx].Cells[iWColIdx].Value = 
                        CRegData.C_REG_ADDR[aidx];
                    DGV_Reg.Rows[iWRowIdx].Cells[(iWColIdx + 1)].Value = "";
                    if (++iWRowIdx == DGV_Reg.RowCount)
                    {
                        iWColIdx += 2;
                        iWRowIdx = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same filter and the same column-major walk as InitDGV, so each value lands
        /// beside its address. The two loops must stay in step.
        /// </summary>
        private void DisplayDGV()
        {            
            int iColIdx = 0, iRowIdx = 0;

            for (int aidx = 0; aidx < CRegData.C_REG_ADDR.Length; aidx++)
            {
                CRegister r = CDefine.ComVar.RegData.
                    getData(CRegData.C_REG_ADDR[aidx]);

                if ((CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Admin) || r.IsComEN)
                {
                    DGV_Reg.Rows[iRowIdx].Cells[(iColIdx + 1)].Value = r.Value;

                    if (++iRowIdx == DGV_Reg.RowCount)
                    {
                        iColIdx += 2;
                        iRowIdx = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Only odd columns hold values. The text is normalised to two upper-case hex digits: "a"
        /// becomes "0A", and an unparsable entry becomes "00".
        /// </summary>
        private void DGV_Reg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int ridx = DGV_Reg.CurrentCell.RowIndex;
            int cidx = DGV_Reg.CurrentCell.ColumnIndex;

            if ((cidx % 2) != 1)
            {
                return;
            }
            
            string chkStr = DGV_Reg.Rows[ridx].Cells[cidx].Value as string;

            // A cell with no text after editing is treated as "00".
            if (chkStr == null)
            {
                chkStr = "00";
            }

            try
            {
                // The register holds one byte, stored as two hex digits.
                chkStr = Convert.ToByte(chkStr, 16).ToString("X2");
            }
            catch (Exception)
            {
                chkStr = "00";
            }
            
            // A value cell in a row with no address is blanked, and RegData is left unchanged.
            if ((DGV_Reg.Rows[ridx].Cells[cidx - 1].Value != null) &&
                ((string)DGV_Reg.Rows[ridx].Cells[cidx - 1].Value != ""))
            {
                DGV_Reg.Rows[ridx].Cells[cidx].Value = chkStr;

                CDefine.ComVar.RegData.setVal(
                        (string)DGV_Reg.Rows[ridx].Cells[cidx - 1].Value,
                        chkStr);
            }
            else
            {
                DGV_Reg.Rows[ridx].Cells[cidx].Value = "";
            }
        }

        /// <summary>
        /// Loads the selected register's bits into the checkboxes and, for Admin, names the bits.
        /// It then recolors all eight boxes and refreshes the two hex digit boxes, even when no
        /// Checked value changed.
        /// </summary>
        private void DGV_Reg_SelectionChanged(object sender, EventArgs e)
        {
            DGV_RegToChkBox();
            
            if(CDefine.ComVar.LoginID == CDefine.LOGIN_ID.Admin)
            {
                ChkBox_BitName_Set();
            }

            for (int i = 0; i < 8; i++)
            {
                ChkBoxProc(i);
            }
        }
        #endregion

        #region CheckBox Proc

        /// <summary>
        /// Either cell of a pair selects the pair's value column. For example, a value "A5" parses
        /// to 165, and each box at index cnt takes bit[cnt] from CFun.IntToBinArr. An empty cell
        /// counts as 0.
        /// </summary>
        void DGV_RegToChkBox()
        {
            int ridx = DGV_Reg.CurrentCell.RowIndex;
            int cidx = DGV_Reg.CurrentCell.ColumnIndex;
            int _hex;
            bool[] bit = new bool[8];

            if ((cidx % 2) == 0)
            {
                cidx += 1;
            }
            
            if((string)DGV_Reg.Rows[ridx].Cells[cidx].Value != "")
            {
                _hex = Convert.ToInt16((string)DGV_Reg.Rows[ridx].Cells[cidx].Value, 16);
            }
            else
            {
                _hex = 0;
            }

            CFun.IntToBinArr(_hex, bit);

            for (int cnt = 0; cnt < 8; cnt++)
            {
                m_CHBoxValList[cnt].Checked = bit[cnt];
            }
        }

        /// <summary>
        /// Builds the byte from the eight boxes and splits it into two hex digits: the high digit
        /// goes to TBox_SetVal1 and the low one to TBox_SetVal0. For example, 0x3C gives "3" and
        /// "C".
        /// </summary>
        void ChkBoxToSetVal()
        {  
            int ridx = DGV_Reg.CurrentCell.RowIndex;
            int cidx = DGV_Reg.CurrentCell.ColumnIndex;
            bool[] bit = new bool[8];
            int iVal;
            string strVal;

            if ((cidx % 2) == 0)
            {
                cidx += 1;
            }

            for (int i = 0; i < 8; i++)
            {
                bit[i] = m_CHBoxValList[i].Checked;
            }

            iVal = CFun.BinArrToInt(bit);
            strVal = string.Format("{0:X2}", iVal);

            // Each assignment raises TextChanged, which pushes the combined digits back into the
            // checkboxes. The cycle stops because assigning an unchanged Text or Checked value
            // raises no event.
            TBox_SetVal1.Text = strVal.Substring(0, 1);
            TBox_SetVal0.Text = strVal.Substring(1, 1);
        }

        /// <summary>
        /// A checked box turns RoyalBlue and an unchecked one transparent. The hex digit boxes are
        /// then refreshed from all eight bits.
        /// </summary>
        void ChkBoxProc(int idx)
        {
            if (m_CHBoxValList[idx].Checked)
            {
                m_CHBoxValList[idx].BackColor = Color.RoyalBlue;
            }
            else
            {
                m_CHBoxValList[idx].BackColor = Color.Transparent;
            }
            ChkBoxToSetVal();
        }
        
        private void ChkBox_Val7_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(7);
        }

        private void ChkBox_Val6_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(6);
        }

        private void ChkBox_Val5_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(5);
        }

        private void ChkBox_Val4_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(4);
        }

        private void ChkBox_Val3_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(3);
        }

        private void ChkBox_Val2_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(2);
        }

        private void ChkBox_Val1_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(1);
        }

        private void ChkBox_Val0_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(0);
        }

        /// <summary>
        /// Joins the high and low digit boxes, so "5" and "A" give 0x5A. It then sets the eight
        /// boxes from that byte's bits.
        /// </summary>
        void SetValToChkBox()
        {
            int _hex;
            string chStr = TBox_SetVal1.Text + TBox_SetVal0.Text;
            bool[] bit = new bool[8];

            _hex = Convert.ToInt16(chStr, 16); 

            CFun.IntToBinArr(_hex, bit);

            for (int cnt = 0; cnt < 8; cnt++)
            {
                m_CHBoxValList[cnt].Checked = bit[cnt];
            }
        }

        /// <summary>
        /// Each box holds one character, as set in the designer. A non-hex character such as "G" is
        /// replaced with "0". That replacement raises TextChanged again with valid text before this
        /// call continues to SetValToChkBox.
        /// </summary>
        private void TBox_SetVal1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt16(TBox_SetVal1.Text, 16);
            }
            catch (Exception)
            {
                TBox_SetVal1.Text = "0";
            }
            SetValToChkBox();
        }

        private void TBox_SetVal0_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt16(TBox_SetVal0.Text, 16);
            }
            catch (Exception)
            {
                TBox_SetVal0.Text = "0"; 
            }
            SetValToChkBox();
        }

        /// <summary>
        /// Either cell of a pair selects the pair's address. Box i shows BitName[7 - i], so
        /// ChkBox_Val7 gets BitName[0]. A null address clears all names and tooltips.
        /// </summary>
        private void ChkBox_BitName_Set()
        {
            int ridx = DGV_Reg.CurrentCell.RowIndex;
            int cidx = DGV_Reg.CurrentCell.ColumnIndex;

            if ((cidx % 2) == 1)
            {
                cidx -= 1;
            }

            if(DGV_Reg.Rows[ridx].Cells[cidx].Value != null)
            {
                CRegister reg = CDefine.ComVar.RegData.
                        getData((string)DGV_Reg.Rows[ridx].Cells[cidx].Value);

                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_CHBoxValList[i],reg.BitName[7 - i]);
                    m_CHBoxValList[i].Text = reg.BitName[7 - i];
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {                    
                    toolTip.SetToolTip(m_CHBoxValList[i],"");
                    m_CHBoxValList[i].Text = "";
                }
            }
        }

        /// <summary>
        /// Copies the two hex digits into the selected value cell and into RegData, for example "5"
        /// + "A" gives "5A". Nothing is sent to the device until Register Write.
        /// </summary>
        private void Btn_Setting_Click(object sender, EventArgs e)
        {
            string chStr = TBox_SetVal1.Text + TBox_SetVal0.Text;

            int ridx = DGV_Reg.CurrentCell.RowIndex;
            int cidx = DGV_Reg.CurrentCell.ColumnIndex;

            if ((cidx % 2) == 0)
            {
                cidx += 1;
            }

            if ((DGV_Reg.Rows[ridx].Cells[cidx - 1].Value != null) &&
                ((string)DGV_Reg.Rows[ridx].Cells[cidx - 1].Value != ""))
            {
                DGV_Reg.Rows[ridx].Cells[cidx].Value = chStr;

                CDefine.ComVar.RegData.setVal(
                        (string)DGV_Reg.Rows[ridx].Cells[cidx - 1].Value,
                        chStr);
            }
        }
        #endregion

        #region File Proc
        /// <summary>
        /// Only the first line is read, and an empty file gives "". A count of length / 4 is
        /// prefixed as two hex digits, so a 40-character line gets "0A". This fits save's
        /// address-plus-value entries when each entry is four characters.
        /// </summary>
        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strRead = "";

            using (StreamReader sr = new StreamReader(openFileDialog.FileName))
            {
                strRead = sr.ReadLine() ?? "";
            }

            strRead = (strRead.Length / 4).ToString("X2") + strRead;
            CDefine.ComVar.RegData.setVals(strRead);

            DisplayDGV();
        }

        /// <summary>
        /// Writes one line of address and value for every address in C_REG_ADDR, whatever the
        /// login's grid filter. Any existing file is deleted first, so append mode starts a new
        /// file.
        /// </summary>
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strWrite = "";
            String data;
            for (int aidx = 0; aidx < CRegData.C_REG_ADDR.Length; aidx++ )
            {
                CRegister r = CDefine.ComVar.RegData.getData(
                    CRegData.C_REG_ADDR[aidx]);
                data = r.Value;
                
                strWrite += string.Format("{0}{1}"
                    , CRegData.C_REG_ADDR[aidx]
                    , data);
            }

            if (File.Exists(saveFileDialog.FileName))
            {
                File.Delete(saveFileDialog.FileName);
            }

            using (StreamWriter sw = new StreamWriter(
                saveFileDialog.FileName, true))
            {
                sw.WriteLine(strWrite);
            }
        }
        #endregion

        #region ProgressProc
        /// <summary>
        /// The values I2CRead through ICReset index C_PM_NAME. None (-1) means no operation is
        /// running.
        /// </summary>
        private enum ProgressMod
        {
            None = -1,
            I2CRead = 0,
            I2CWrite,
            MTPEEPRead,
            MTPEEPWrite,
            ICReset
        }

        /// <summary>
        /// With Result.None, EndProgress shows nothing but still clears the operation and restores
        /// the enables.
        /// </summary>
        private enum Result
        {
            None = 0,
            SUCC,
            FAIL
        }

        private FormProgress m_FormProgress;
        private ProgressMod m_ProgressMod;

        /// <summary>
        /// Stops the status poll, disables every command, records the mode before C_PM_NAME is
        /// indexed, and shows a non-modal progress window placed from this form's position and half
        /// its size. It also restarts the timeout count.
        /// </summary>
        void StartProgress(ProgressMod pm)
        {
            timer_HWStat.Enabled = false;
            BtnDisplay_AllDisable();
            m_ProgressMod = pm;
            m_FormProgress = new FormProgress(
                Location.X + (this.Width / 2),
                Location.Y + (this.Height / 2),
                C_PM_NAME[(int)m_ProgressMod]);
            m_FormProgress.Show();
            m_iProgessCnt = 0;
        }
        
        /// <summary>
        /// Returns at once when nothing is running, so a second reply or a later timeout does
        /// nothing.
        /// </summary>
        void EndProgress(Result rs)
        {
            if (m_ProgressMod == ProgressMod.None)
            {
                return;
            }

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Success."
                    , false);
                m_FormProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Fail !!"
                    , true);
                // On failure, the progress window is replaced by a modal one marked failed.
                // ShowDialog blocks until the user dismisses it, and only then is the state below
                // reset.
                m_FormProgress.Close();
                m_FormProgress = new FormProgress(
                    Location.X + (this.Width / 2),
                    Location.Y + (this.Height / 2),
                    C_PM_NAME[(int)m_ProgressMod]);
                m_FormProgress.SetFail();
                m_FormProgress.ShowDialog(this);
            }

            // Clearing the mode lets HWRead replies reach HWProc again, and restarting
            // timer_HWStat resumes the status polls.
            m_ProgressMod = ProgressMod.None;
            m_iProgessCnt = 0;
            timer_HWStat.Enabled = true;
            BtnDisplay();
        }
        #endregion

        #region Monitoring Monitoring
        /// <summary>
        /// Stacks the controls in PN_Percent at y = 1 + i * (height + 1). With a height of 20, that
        /// gives 1, 22, 43 and so on.
        /// </summary>
        private void CreateCtrl()
        {
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                m_ListPerCtrl.Add(new CPercentCtrl(i));
                int CtrlY = 1 + (i * (m_ListPerCtrl[i].Size.Height + 1));
                m_ListPerCtrl[i].Location = new Point(1, CtrlY);
                PN_Percent.Controls.Add(m_ListPerCtrl[i]);
            }
        }

        /// <summary>
        /// Resets every channel's touch display and the shared touch data in CHData.
        /// </summary>
        private void InitTouch()
        {
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                m_ListPerCtrl[i].InitTouch();
            }
            CDefine.ComVar.CHData.ClearTouch();
        }

        /// <summary>
        /// Resets every channel's percent display and the shared percent data in CHData.
        /// </summary>
        private void InitPercent()
        {
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                m_ListPerCtrl[i].InitPercent();            
            }
            CDefine.ComVar.CHData.ClearPercent();
        }

        /// <summary>
        /// Del_DisplayTouch and Del_DisplayPercent wrap DisplayTouch and DisplayPercent and are
        /// assigned in FormMain_Load.
        /// </summary>
        public delegate void MainDisplayDelagate();
        public MainDisplayDelagate Del_DisplayTouch;
        public MainDisplayDelagate Del_DisplayPercent;

        /// <summary>
        /// Does nothing while touch monitoring is off. Only the first CDefine.C_TOUCH_CH_CNT
        /// controls are updated.
        /// </summary>
        public void DisplayTouch()
        {
            if (!CDefine.ComVar.MonTouchOn)
            {
                return;
            }

            for (int i = 0; i < CDefine.C_TOUCH_CH_CNT; i++)
            {
                m_ListPerCtrl[i].DisplayTouch();
            }
        }

        /// <summary>
        /// Updates the percent display of every control in m_ListPerCtrl.
        /// </summary>
        public void DisplayPercent()
        {
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                m_ListPerCtrl[i].DisplayPercent();
            }
        }
        #endregion
    }
}

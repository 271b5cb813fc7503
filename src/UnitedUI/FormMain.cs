/*
 * Main window of a Windows Forms tool that works with a device over a serial port and shows its
 * registers, touch status and monitoring values. The constructor publishes the form and a new
 * MonitorData through Define and gathers the bit checkboxes. Load starts a worker thread that runs
 * ReceiveThread.DoWork, then sets up the status strip, grids, touch and percent views, role-based
 * visibility and the per-channel lists. Connect clears the shared receive queues, opens the port
 * and enables the two timers; disconnect unchecks the relay controls, calls ProcRelay, closes the
 * port and stops the timers. Closing disconnects, aborts the worker, then either shows the login
 * form or exits, and saves settings last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ADLib;
using ADLib.DynamicGraphEx;

namespace UnitedUI
{
    /// <summary>
    /// 메인 창
    /// </summary>
    public partial class FormMain : Form
    {
        #region . Private Variable
        //상태 라벨 표시 시간(초)
        private const int STAT_LBL_DSP_TIME = 10;

        //프로그레스를 천천히 보이게 하기 위한 딜레이
        private const int PROGRESS_DLY_CNT = 300;

        //Register R/W GridView의 행수
        private const int REG_DGV_ROW_CNT = 17;

        //Register R/W GridView의 열수
        private const int REG_DGV_COL_CNT = 6;

        //저장 경로
        private readonly string PATH_FOR_SETTINGS;

        //파일 이름
        private readonly string SETTING_FILE_NAME;

        //매뉴의 opt 수
        private int OPTION_CNT = 2;

        //폼 넓이(Engineer)
        private const int FORM_WIDTH_ENGINEER = 880;

        //폼 넓이(Production)
        private const int FORM_WIDTH_ETC = 726;

        //Register정보의 Bit를 넣어 두는 리스트
        private List<CheckBox> m_lsBitVal = new List<CheckBox>();

        private int m_iStatusLabelDisTime;  //상태 라벨 표시 시간(초)
        private bool m_bLogoutFlag;     //로그 아웃 플레그
        private bool m_bRelayOnFlag;    //릴레이 작동 플레그
        private int m_iProgessCnt;  //프로그레스 반복 회수
        /// <summary>
        /// Created and started in FormMain_Load and aborted in FormMain_FormClosed; no other code
        /// here starts or stops it.
        /// </summary>
        private Thread m_RecvDataThread;    //수신 데이터 처리 스래드
        /// <summary>
        /// The object whose DoWork method is the body of m_RecvDataThread. It is built once per
        /// Load, so each main window has its own worker.
        /// </summary>
        private ReceiveThread m_RTH;        //수신 데이터 처리
        private FormProgress m_FormProgress;    //시리얼 포트 통신용 Progress →한번이라도 사용하면 남게 됨
        private ProgressMode m_ProgressMode;    //Progress의 모드 지정
        private FormMfm m_FormMfm;  //MFM
        private FormGraphEx m_frmGraph; //그래프 화면
        private bool m_autoSelectEn;
        private bool m_formShown;
        private Mutex m_TDMutex = new Mutex();  //그래프 데이터 갱신용

        //ProgressMode별 이름 (상태 라벨, 프로그레스 화면)
        private readonly string[] C_PM_NAME = { "", "IC Reset", "Register Read", "Register Write" };
        #endregion

        #region . Controls
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiConnect;
        private ToolStripMenuItem tsmiDisconnect;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsmiLogout;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiRegister;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsmiHelp;
        private ToolStrip toolStrip;
        private ToolStripButton tsbtnConnect;
        private ToolStripButton tsbtnDisconnect;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbtnVdd;
        private ToolStripButton tsbtnI2c;
        private ToolStripMenuItem tsmiOpenFile;
        private ToolStripMenuItem tsmiSaveFile;
        private ToolStripMenuItem tsmiReadReg;
        private ToolStripMenuItem tsmiWriteReg;
        private ToolStripMenuItem tsmiJig;
        private ToolStripMenuItem tsmiMonitoring;
        private ToolStripMenuItem tsmiVdd;
        private ToolStripMenuItem tsmiPercent;
        private ToolStripMenuItem tsmiGraph;
        private ToolStripMenuItem tsmiI2c;
        /// <summary>
        /// PortName comes from Define.ComPort when connecting. The port is opened only in
        /// FM_Connect_Click and closed only in DisconnectProc, which first checks IsOpen.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Enabled only after the port has opened successfully, and disabled again in
        /// DisconnectProc.
        /// </summary>
        private System.Windows.Forms.Timer tmrPacketProc;
        private OpenFileDialog ofdRegister;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbtnOpenFile;
        private ToolStripButton tsbtnSaveFile;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbtnReadReg;
        private ToolStripButton tsbtnWriteReg;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbtnPercent;
        private ToolStripButton tsbtnGraph;
        private StatusStrip statusStrip;
        /// <summary>
        /// Its width is computed in InitStatusStrip from the strip width minus the three other
        /// labels. It is not recalculated when the window is resized.
        /// </summary>
        private ToolStripStatusLabel StatusLabel;
        private ToolStripStatusLabel StatusLabel_Port;
        private ToolStripStatusLabel StatusLabel_ID;
        private ToolStripMenuItem tsmiClear;
        private ToolStripButton TBar_Clear;
        private ToolTip toolTip;
        private ToolStripMenuItem tsmiTouch;
        private ToolStripButton tsbtnTouch;
        /// <summary>
        /// Switched on and off together with tmrPacketProc, so both timers run only while a
        /// connection is up.
        /// </summary>
        private System.Windows.Forms.Timer tmrHwStat;
        private SaveFileDialog sfdRegister;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem tsmiSwReset;
        private ToolStripStatusLabel StatusLabel_FirmwareVer;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsmiJigFwVer;
        /// <summary>
        /// The only control whose visibility differs between Admin and Engineer logins: Admin sees
        /// it, Engineer does not.
        /// </summary>
        private ToolStripMenuItem tsmiSysLog;
        private ToolStripMenuItem tsmiPerDataFilter;
        private ToolStripMenuItem tsmiPercentOneChannel;
        private ToolStripMenuItem tsmiAverCntSet;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem tsmiMfm;
        private ToolStripButton tsbtnMfm;
        /// <summary>
        /// Visible only for Admin and Engineer logins; every other login hides it in
        /// SetControlVisible.
        /// </summary>
        private ToolStripMenuItem tsmiWriteRegWithFduty;
        private TableLayoutPanel tlpBitSel;
        private CheckBox chkBit4;
        private Label label6;
        private Label label5;
        private CheckBox chkBit5;
        private Label label4;
        private CheckBox chkBit6;
        private Label label3;
        private CheckBox chkBit7;
        private Label label10;
        private Label label2;
        private Label lblRegName;
        private Label label9;
        private Label label7;
        private Label label8;
        private Label label11;
        private Label label12;
        private CheckBox chkBit3;
        private CheckBox chkBit2;
        private CheckBox chkBit1;
        private CheckBox chkBit0;
        private Label label13;
        private Label label14;
        private DataGridView dgvTouchStatus;
        private DataGridView dgvRegister;
        private TabControl tcRegister;
        private TabPage tpGeneral;
        private TabPage tpSensitivity;
        private TabPage tpAdmin1;
        /// <summary>
        /// Starts empty and gets one "CH n" entry per monitoring channel in FormMain_Load.
        /// </summary>
        private CheckedListBox clstChEn;
        private CheckBox chkChEnAll;
        private ComboBox cbbInitCalOpt;
        private Label label15;
        private CheckBox chkStsClrEn;
        private ComboBox cbbClkSel;
        private Label label16;
        private ComboBox cbbRbSel;
        private Label label17;
        private ComboBox cbbRespOffCtrl;
        private Label label18;
        private ComboBox cbbRespCtrl;
        private Label label19;
        private CheckBox chkBfMode;
        private CheckBox chkSwReset;
        private ComboBox cbbStateCnt;
        private Label label22;
        private Label label23;
        private Label label24;
        private ComboBox cbbCalHoldTime;
        private Label label26;
        private Label label25;
        private NumericUpDown nudCalPrescaler;
        private CheckBox chkPrescalerClr;
        private CheckBox chkClkOff;
        /// <summary>
        /// Filled with the same "CH n" entries as clstChEn. Load selects index 0, so the first
        /// channel is preselected.
        /// </summary>
        private ComboBox cbbSensitivity;
        private DataGridView dgvSensitivity;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private NumericUpDown nudSensitivity;
        private Label label37;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private ComboBox cbbImpSel;
        private ComboBox cbbSinMultiMode;
        private GroupBox groupBox6;
        private ComboBox cbbSenBsDown;
        private Label label33;
        private ComboBox cbbSenBsUp;
        private Label label34;
        private ComboBox cbbRndBsDown;
        private Label label35;
        private ComboBox cbbRndBsUp;
        private Label label36;
        private ComboBox cbbSenBfDown;
        private Label label32;
        private ComboBox cbbSenBfUp;
        private Label label31;
        private ComboBox cbbRndBfDown;
        private Label label30;
        private ComboBox cbbRndBfUp;
        private Label label29;
        private GroupBox groupBox7;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private GroupBox groupBox8;
        private Label label41;
        private ComboBox cbbMfmSecOpt;
        private CheckBox chkDcDiff;
        private Label label1;
        private ComboBox comboBox1;
        private Label label38;
        private CheckBox checkBox1;
        private Label label39;
        private ComboBox comboBox2;
        private Label label40;
        private ComboBox comboBox3;
        private CheckBox chkSenTuneEn;
        private CheckBox chkMicomSleep;
        private GroupBox groupBox9;
        private Label label47;
        private ComboBox cbbMfmTime0102;
        private Label label59;
        private ComboBox cbbMfmTime2526;
        private Label label56;
        private ComboBox cbbMfmTime2324;
        private Label label57;
        private ComboBox cbbMfmTime2122;
        private Label label58;
        private ComboBox cbbMfmTime1920;
        private Label label53;
        private ComboBox cbbMfmTime1718;
        private Label label54;
        private ComboBox cbbMfmTime1516;
        private Label label55;
        private ComboBox cbbMfmTime1314;
        private Label label50;
        private ComboBox cbbMfmTime1112;
        private Label label51;
        private ComboBox cbbMfmTime0910;
        private Label label52;
        private ComboBox cbbMfmTime0708;
        private Label label49;
        private ComboBox cbbMfmTime0506;
        private Label label48;
        private ComboBox cbbMfmTime0304;
        private GroupBox groupBox10;
        private NumericUpDown nudHighErrPer;
        private Label label61;
        private NumericUpDown nudCutPer;
        private Label label60;
        private NumericUpDown nudLowErrPer;
        private Label label62;
        private GroupBox groupBox11;
        private ComboBox cbbHighErrCnt;
        private Label label64;
        private ComboBox cbbLowErrCnt;
        private Label label63;
        private ComboBox cbbLowFilter;
        private Label label65;
        private ComboBox cbbTouchCount;
        private Label label66;
        private ComboBox cbbMfmUpCnt;
        private Label label69;
        private ComboBox cbbDownCnt;
        private Label label68;
        private ComboBox cbbCutCnt;
        private Label label67;
        private Label label70;
        private NumericUpDown nudCutCntChCnt;
        private Label label71;
        private NumericUpDown nudDownChCnt;
        private Label label72;
        private NumericUpDown nudMfmUpChCnt;
        private Label label43;
        private NumericUpDown nudUpHoldCnt;
        private ComboBox cbbCsTouchCnt;
        private Label label73;
        private ComboBox cbbCsFilter;
        private Label label44;
        private CheckBox chkRfExpTimeFast;
        private CheckBox chkMfmLSel;
        private CheckBox chkCsFilterEn;
        private CheckBox chkCsFilterModeOpt;
        private CheckBox chkInitBfCasDis;
        private CheckBox chkMaxPerEn;
        private CheckBox chkSysSchemeSel;
        private CheckBox chkSenSchemeSel;
        private ComboBox cbbInitBfDown;
        private Label label27;
        private ComboBox cbbInitBfUp;
        private Label label21;
        private ComboBox cbbCutCalHTime;
        private Label label20;
        private TabPage tpAdmin2;
        private GroupBox groupBox12;
        private NumericUpDown nudMaxPer;
        private Label label28;
        private ComboBox cbbSenClrEn;
        private Label label42;
        private ComboBox cbbFastBsOpt;
        private Label label45;
        private CheckBox chkFastBsEn;
        private CheckBox chkSenInitOpt;
        private CheckBox chkSenDutySetEn;
        private CheckBox chkCountLimitEn;
        private GroupBox groupBox13;
        private Label label46;
        private ComboBox cbbFdutyCs10;
        private Label label74;
        private ComboBox cbbFdutyCs9;
        private Label label75;
        private ComboBox cbbFdutyCs8;
        private Label label76;
        private ComboBox cbbFdutyCs7;
        private Label label77;
        private ComboBox cbbFdutyCs6;
        private Label label78;
        private ComboBox cbbFdutyCs5;
        private Label label79;
        private ComboBox cbbFdutyCs4;
        private Label label80;
        private ComboBox cbbFdutyCs3;
        private Label label81;
        private ComboBox cbbFdutyCs2;
        private Label label82;
        private ComboBox cbbFdutyCs1;
        private Label label83;
        private ComboBox cbbFdutyCs0;
        private Label label84;
        private ComboBox cbbFdutyDm;
        private Label label85;
        private ComboBox cbbFdutySen;
        private Label label90;
        private ComboBox cbbFdutyCs19;
        private Label label91;
        private ComboBox cbbFdutyCs18;
        private Label label92;
        private ComboBox cbbFdutyCs17;
        private Label label93;
        private ComboBox cbbFdutyCs16;
        private Label label94;
        private ComboBox cbbFdutyCs15;
        private Label label95;
        private ComboBox cbbFdutyCs14;
        private Label label96;
        private ComboBox cbbFdutyCs13;
        private Label label87;
        private ComboBox cbbFdutyCs12;
        private Label label86;
        private ComboBox cbbFdutyCs11;
        private Label label88;
        private ComboBox cbbFdutyCs20;
        private GroupBox groupBox14;
        private ComboBox cbbBsTimeSel;
        private Label label89;
        private ComboBox cbbMfmDutySel;
        private Label label97;
        private Label label98;
        private ComboBox cbbFastSel;
        private CheckBox chkSenFastOpt;
        private Label label99;
        private NumericUpDown nudRfExpTime;
        private GroupBox groupBox15;
        private Label label100;
        private NumericUpDown nudSensitivityLoop;
        private Label label101;
        private CheckBox chkTuneSign;
        private NumericUpDown nudTunedSensitivity;
        private TabPage tpWp;
        private GroupBox groupBox16;
        private NumericUpDown nudWpHold;
        private Label label103;
        private ComboBox cbbWpRtcOn;
        private Label label104;
        private ComboBox cbbWpRtcOff;
        private Label label102;
        private ComboBox cbbWpCs02;
        private Label label106;
        private Label label109;
        private ComboBox cbbWpCs20;
        private Label label110;
        private ComboBox cbbWpCs19;
        private Label label111;
        private ComboBox cbbWpCs18;
        private Label label112;
        private ComboBox cbbWpCs17;
        private Label label113;
        private ComboBox cbbWpCs16;
        private Label label114;
        private ComboBox cbbWpCs15;
        private Label label115;
        private ComboBox cbbWpCs14;
        private Label label116;
        private ComboBox cbbWpCs13;
        private Label label117;
        private ComboBox cbbWpCs12;
        private Label label118;
        private ComboBox cbbWpCs11;
        private Label label119;
        private ComboBox cbbWpCs10;
        private Label label120;
        private ComboBox cbbWpCs09;
        private Label label121;
        private ComboBox cbbWpCs08;
        private Label label122;
        private ComboBox cbbWpCs07;
        private Label label123;
        private ComboBox cbbWpCs06;
        private Label label124;
        private ComboBox cbbWpCs05;
        private Label label125;
        private ComboBox cbbWpCs04;
        private Label label126;
        private ComboBox cbbWpCs03;
        private Label label127;
        private ComboBox cbbWpCs01;
        private ToolStripMenuItem tsmiSetI2cSpeed;
        private ToolStripMenuItem tsmiJigLibVer;
        private ToolStripMenuItem tsmiMonLog;
        private ToolStripMenuItem tsmiSetMonInterval;
        /// <summary>
        /// Shown for Admin and Engineer logins and hidden for all others. Those others also get the
        /// narrower form width.
        /// </summary>
        private GroupBox gbSingleRegister;
        private Button btnReadSingleRegister;
        private DataGridView dgvSingleRegister;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Button btnWriteSingleRegister;
        private ToolStripMenuItem tsmiAbout;
        private GroupBox gbRegister;
        private GroupBox gbMonitoring;
        private TabPage tpValues;
        private DataGridViewTextBoxColumn Column_Addr1;
        private DataGridViewTextBoxColumn Column_Value1;
        private DataGridViewTextBoxColumn Column_Addr2;
        private DataGridViewTextBoxColumn Column_Value2;
        private DataGridViewTextBoxColumn Column_Addr3;
        private DataGridViewTextBoxColumn Column_Value3;
        private DataGridViewTextBoxColumn Column_Addr4;
        private DataGridViewTextBoxColumn Column_Value4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private ToolStripMenuItem tsmiSetI2cAddr;
        #endregion

        #region . Constructor
        /// <summary>
        /// 콘스트럭터
        /// </summary>
        public FormMain()
        {
            //Visual Studio에서 정의되는 초기화
            InitializeComponent();

            // Publishes this window through a static field so code outside the form can reach it.
            // It is set before anything else in the constructor uses the form.
            Define.FrmMain = this;
            // A new MonitorData replaces any earlier one each time a main window is built.
            // FM_Connect_Click also clears it on every connection.
            Define.MonData = new MonitorData();

            //Bit Configuration에 사용되는 CheckBox를 리스트에 저장
            m_lsBitVal.Add(chkBit0);
            // Adds in bit order, so list index equals bit number: m_lsBitVal[0] is chkBit0 and
            // m_lsBitVal[7] is chkBit7. Code that maps a register bit to a checkbox by index
            // depends on this order.
            m_lsBitVal.Add(chkBit1);
            m_lsBitVal.Add(chkBit2);
            m_lsBitVal.Add(chkBit3);
            m_lsBitVal.Add(chkBit4);
            m_lsBitVal.Add(chkBit5);
            m_lsBitVal.Add(chkBit6);
            m_lsBitVal.Add(chkBit7);

            // The readonly path fields can only be assigned in a constructor. The folder path ends
            // in a backslash, so SETTING_FILE_NAME can be appended directly to form the full file
            // path.
            PATH_FOR_SETTINGS = Application.StartupPath + @"\settings\";
            SETTING_FILE_NAME = "options.dat";
        }
        #endregion

        #region . Method Events
        /// <summary>
        /// Form이 생성될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Built fresh on every Load, so the worker thread and its ReceiveThread object belong
            // to this form instance.
            m_RTH = new ReceiveThread();
            // A new Thread is a foreground thread by default. It keeps the process alive until it
            // ends, which is why FormMain_FormClosed aborts it explicitly.
            m_RecvDataThread = new Thread(new ThreadStart(m_RTH.DoWork));
            // Start only schedules the thread. The spin loop that follows blocks the UI thread
            // until IsAlive turns true, so the initialisation below always runs with the worker
            // already running.
            m_RecvDataThread.Start();
            while (!m_RecvDataThread.IsAlive) ;

            // Runs first so the status label width is fixed before the later calls put text into
            // the status strip.
            InitStatusStrip();
            BtnDisplay();
            InitDGV();
            SetStatusLabel_ID();

            InitTouch();
            InitPercent();
            //Progress Form
            m_ProgressMode = ProgressMode.None;

            // Reads Define.LoginId, so the login must already be decided when the form loads. The
            // chosen width and control visibility stay as they are until the form is closed.
            SetControlVisible();

            //Touch Registers, Percent의 bit formula 설정
            Define.RegControl.SetBitEnabled();

            // MonitoringChannel.Count is cast to int and used as the channel total. Labels are
            // 1-based: i = 0 yields "CH 1", and with a count of 4 the last entry is "CH 4".
            for (int i = 0; i < (int)Define.MonitoringChannel.Count; i++)
            {
                clstChEn.Items.Add("CH " + (i + 1).ToString());
                cbbSensitivity.Items.Add("CH " + (i + 1).ToString());
            }
            // Requires at least one channel. With a count of zero the combo box would be empty,
            // and setting SelectedIndex to 0 throws ArgumentOutOfRangeException.
            cbbSensitivity.SelectedIndex = 0;
        }

        //로그인한 사용자에 따라서 표시 되는 컨트롤 지정
        private void SetControlVisible()
        {
            //admin
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                // Admin and Engineer both use the 880-pixel width and show the same Fduty write,
                // one-channel percent, MFM, help and single-register controls.
                Width = FORM_WIDTH_ENGINEER;
                tsmiWriteRegWithFduty.Visible = true;
                tsmiPercentOneChannel.Visible = true;
                tsmiMfm.Visible = true;
                tsbtnMfm.Visible = true;
                tsmiHelp.Visible = true;
                tsmiSysLog.Visible = true;
                gbSingleRegister.Visible = true;
            }
            //Engineer
            else if (Define.LoginId == Define.LoginIds.Engineer)
            {
                Width = FORM_WIDTH_ENGINEER;
                tsmiWriteRegWithFduty.Visible = true;
                tsmiPercentOneChannel.Visible = true;
                tsmiMfm.Visible = true;
                tsbtnMfm.Visible = true;
                tsmiHelp.Visible = true;
                // This line is the only setting in the Engineer branch that differs from Admin:
                // the system log menu stays hidden.
                tsmiSysLog.Visible = false;
                gbSingleRegister.Visible = true;
            }
            //우 이외
            else
            {
                // Every login that is neither Admin nor Engineer gets the 726-pixel width, and all
                // seven role-dependent controls are hidden.
                Width = FORM_WIDTH_ETC;
                tsmiWriteRegWithFduty.Visible = false;
                tsmiPercentOneChannel.Visible = false;
                tsmiMfm.Visible = false;
                tsbtnMfm.Visible = false;
                tsmiHelp.Visible = false;
                tsmiSysLog.Visible = false;
                gbSingleRegister.Visible = false;
            }
        }
        //StatusStrip을 화면 크기에 맞춘다
        private void InitStatusStrip()
        {
            // Gives the main label whatever width the strip has left after the three other labels
            // and a fixed 18. For example, a 700-wide strip with labels of 100, 120 and 80 gives
            // 700 - 100 - 120 - 80 - 18 = 382.
            StatusLabel.Width = statusStrip.Width - StatusLabel_FirmwareVer.Width - StatusLabel_Port.Width -
                                StatusLabel_ID.Width - 18;
        }

        /// <summary>
        /// Form이 닫히는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //강제로 Port를 Close시킨다.
            FM_Disconnect_Click(sender, e);
            // Disconnecting first closes the port and stops both timers, so no new data reaches
            // the worker. The thread is then ended by force with Abort rather than by a stop
            // signal.
            m_RecvDataThread.Abort();   //스래드를 끝어버리는 처리 → 패킷이 도착할 수 있으므로 이렇게 밖에 끝을 못 살림

            // FM_Logout_Click sets the flag to true and FM_Exit_Click sets it to false. Closing by
            // any other route keeps the value from the last of those calls, or false if neither
            // ran, so the application exits.
            if (m_bLogoutFlag)
            {
                // Brings back the login form that Define keeps. The application keeps running with
                // that form on screen.
                Define.FrmLogin.Show();
            }
            else
            {
                // Application.Exit closes the forms and returns to this method, so execution
                // continues to SaveSettings in this branch too.
                Application.Exit(); //모든 스래드를 정지시킨다
            }
            // Runs after both branches, and after the port has been closed and the worker aborted.
            SaveSettings();
        }

        /// <summary>
        /// Serial Port의 연결에 관한 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            // A new port dialog is made on every click, so no state is kept between connection
            // attempts.
            FormPort SetForm = new FormPort();
            // The dialog is modal, so the code below runs only after the user closes it.
            SetForm.ShowDialog(this);   //명시적으로 ShowDialog하면 Visible = false가 적용된다.(연결 보류지만)

            // Only OK goes on to open the port. Cancelling leaves the port, the timers and the
            // buttons exactly as they were.
            if (SetForm.DialogResult == DialogResult.OK)
            {
                try
                {
                    // The shared byte queue, packet queue and monitor data are cleared before the
                    // port opens. Without this, leftovers from an earlier session would be
                    // processed as new data once tmrPacketProc starts.
                    Define.RecvDataQue.Clear(); //수신한 글자수큐를 비운다
                    Define.RpkQue.Clear();  //수신한 패킷 큐를 비운다
                    Define.MonData.Clear();

                    // Takes the name from Define.ComPort, which must hold a port name once the
                    // dialog returns OK. Setting PortName while the port is already open throws
                    // InvalidOperationException, and that lands in the catch below.
                    serialPort.PortName = Define.ComPort;
                    // Open throws on failure, for example when the port is missing or in use. That
                    // skips the timers and BtnDisplay and goes straight to the message box in the
                    // catch.
                    serialPort.Open();
                    // Covers Open returning without an exception while the port is still closed.
                    // The error is then both shown to the user and written to the system log.
                    if (!serialPort.IsOpen)
                    {
                        MessageBox.Show("Can not open Com Port !!", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        // Both timers start only once the port is open, so their handlers never
                        // run against a closed port from this path.
                        tmrHwStat.Enabled = true;
                        tmrPacketProc.Enabled = true;

                        SetStatusLabel_Port();
                    }
                    // Refreshes the buttons after a successful open or a failed IsOpen check. It
                    // does not run when Open throws.
                    BtnDisplay();
                }
                catch (Exception exp)
                {
                    // Shows the full exception text, stack trace included. This path does not
                    // write to SystemLog.
                    MessageBox.Show(exp.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Serial Port의 연결 끊기를 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            // A thin wrapper, so the form-closing handler can reuse the same disconnect steps
            // through this click handler.
            DisconnectProc();
        }

        /// <summary>
        /// Com포트를 정지 시키는 이벤트
        /// </summary>
        private void DisconnectProc()
        {
            // Clears the 5V and I2C check marks on both the menu and the toolbar before ProcRelay
            // runs.
            tsmiVdd.Checked = false;
            tsmiI2c.Checked = false;

            tsbtnVdd.Checked = false;
            tsbtnI2c.Checked = false;

            // Called before the port is closed below, so it still runs while any connection is
            // open.
            ProcRelay();

            try
            {
                // Makes disconnect harmless when no port is open, for example when the form closes
                // without ever connecting.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }

                // The timers are stopped even if the port was never open, so the connection state
                // and the timers always end up switched off together.
                tmrHwStat.Enabled = false;
                tmrPacketProc.Enabled = false;

                // The port name is emptied before SetStatusLabel_Port is called, so the label is
                // refreshed with no port name.
                Define.ComPort = "";

                SetStatusLabel_Port();
            }
            catch (Exception exp)
            {
                // Errors here are only logged, with the method name and the exception text, and no
                // message box is shown. Disconnecting therefore stays silent during form closing.
                SystemLog.ERROUT("[FormMain][FM_Disconnect_Click()]");
                SystemLog.ERROUT(exp.ToString());
            }

            // Sits outside the try block, so the buttons are refreshed whether or not closing the
            // port threw.
            BtnDisplay();
        }

        /// <summary>
        /// Logout 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FM_Logout_Click(object sender, EventArgs e)
        {
            // Set before Close because Close raises FormMain_FormClosed synchronously, and that
            // handler reads this flag to decide between showing the login form and exiting.
            m_bLogoutFlag = true;
            Close();    //Form이 닫히는 이벤트 호출 됨.
        }

        /// <summary>
        /// Exit 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FM_Exit_Click(object sender, EventArgs e)
        {
            // Set explicitly so that an earlier logout attempt cannot leave the flag true. Closing
            // from here always exits the application.
            m_bLogoutFlag = false;
            Close();    //Form이 닫히는 이벤트 호출 됨.
        }

        /// <summary>
        /// 공급 전압 조정 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RM_5V_Click(object sender, EventArgs e)
        {
            // The menu item has already toggled its own Checked state; the toolbar button and the
            // relay value are copied from it before ProcRelay sends them.
            tsbtnVdd.Checked = tsmiVdd.Checked;
            // The shared relay state takes the menu item's new check state. The I2C value is not
            // changed here, so the two relay values stay independent.
            Define.GV.Relay.HW5V = tsmiVdd.Checked;
            ProcRelay();
        }

        /// <summary>
        /// 공급 전압 조정 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBar_5V_Click(object sender, EventArgs e)
        {
            // The toolbar button has already toggled its own Checked state; the menu item and the
            // relay value are copied from it, as the menu path does from the menu item.
            tsmiVdd.Checked = tsbtnVdd.Checked;
            // Same update as RM_5V_Click but driven by the toolbar button, so both controls and
            // the relay value agree whichever one was clicked.
            Define.GV.Relay.HW5V = tsbtnVdd.Checked;
            ProcRelay();
        }

        /// <summary>
        /// I2C 조정 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RM_I2C_Click(object sender, EventArgs e)
        {
            // The menu item has already flipped its Checked state. The toolbar button and the
            // shared HWI2C value copy it before ProcRelay runs.
            tsbtnI2c.Checked = tsmiI2c.Checked;
            Define.GV.Relay.HWI2C = tsmiI2c.Checked;
            ProcRelay();
        }

        /// <summary>
        /// I2C 조정 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of RM_I2C_Click. The button's state is copied into the menu item
            // and into HWI2C, and then ProcRelay runs.
            tsmiI2c.Checked = tsbtnI2c.Checked;
            Define.GV.Relay.HWI2C = tsbtnI2c.Checked;
            ProcRelay();
        }

        /// <summary>
        /// Relay Disable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            // Both relay values are cleared and all four check controls are unchecked before
            // ProcRelay. The stored state and the UI therefore agree when it runs.
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;

            tsmiVdd.Checked = false;
            tsmiI2c.Checked = false;

            tsbtnVdd.Checked = false;
            tsbtnI2c.Checked = false;

            ProcRelay();
        }

        /// <summary>
        /// FW Version Read
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            // Only passes the request on to Send_FWInfo; this handler keeps no state of its own.
            Send_FWInfo();
        }
        #endregion
    }
}

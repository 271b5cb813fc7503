namespace UnitedUI
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2c = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetMonInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigFwVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigLibVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSwReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReadReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteRegWithFduty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTouch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercentOneChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMfm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAverCntSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSysLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPerDataFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2c = new System.Windows.Forms.ToolStripButton();
            this.TBar_Clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReadReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWriteReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTouch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPercent = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMfm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraph = new System.Windows.Forms.ToolStripButton();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrPacketProc = new System.Windows.Forms.Timer(this.components);
            this.ofdRegister = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_FirmwareVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrHwStat = new System.Windows.Forms.Timer(this.components);
            this.sfdRegister = new System.Windows.Forms.SaveFileDialog();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpBitSel = new System.Windows.Forms.TableLayoutPanel();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dgvTouchStatus = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcRegister = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbbSenBsDown = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbbSenBsUp = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbbRndBsDown = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cbbRndBsUp = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cbbSenBfDown = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cbbSenBfUp = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbbRndBfDown = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbbRndBfUp = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbbSinMultiMode = new System.Windows.Forms.ComboBox();
            this.cbbImpSel = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbbCalHoldTime = new System.Windows.Forms.ComboBox();
            this.chkPrescalerClr = new System.Windows.Forms.CheckBox();
            this.chkClkOff = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbbStateCnt = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nudCalPrescaler = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbRespOffCtrl = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbRespCtrl = new System.Windows.Forms.ComboBox();
            this.chkBfMode = new System.Windows.Forms.CheckBox();
            this.chkSwReset = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbbInitCalOpt = new System.Windows.Forms.ComboBox();
            this.chkStsClrEn = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbbClkSel = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbRbSel = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clstChEn = new System.Windows.Forms.CheckedListBox();
            this.chkChEnAll = new System.Windows.Forms.CheckBox();
            this.tpSensitivity = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvSensitivity = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbbSensitivity = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.nudSensitivity = new System.Windows.Forms.NumericUpDown();
            this.tpAdmin1 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbbInitBfDown = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbbInitBfUp = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbbCutCalHTime = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkInitBfCasDis = new System.Windows.Forms.CheckBox();
            this.chkMaxPerEn = new System.Windows.Forms.CheckBox();
            this.chkSysSchemeSel = new System.Windows.Forms.CheckBox();
            this.chkSenSchemeSel = new System.Windows.Forms.CheckBox();
            this.chkCsFilterEn = new System.Windows.Forms.CheckBox();
            this.chkCsFilterModeOpt = new System.Windows.Forms.CheckBox();
            this.chkRfExpTimeFast = new System.Windows.Forms.CheckBox();
            this.chkMfmLSel = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbbCsTouchCnt = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cbbCsFilter = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.nudUpHoldCnt = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.nudMfmUpChCnt = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.nudDownChCnt = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.nudCutCntChCnt = new System.Windows.Forms.NumericUpDown();
            this.cbbMfmUpCnt = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.cbbDownCnt = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cbbCutCnt = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.cbbTouchCount = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cbbLowFilter = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cbbHighErrCnt = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cbbLowErrCnt = new System.Windows.Forms.ComboBox();
            this.nudHighErrPer = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.nudCutPer = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.nudLowErrPer = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cbbMfmTime2526 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbbMfmTime2324 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cbbMfmTime2122 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cbbMfmTime1920 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cbbMfmTime1718 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cbbMfmTime1516 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cbbMfmTime1314 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbbMfmTime1112 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cbbMfmTime0910 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbMfmTime0708 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cbbMfmTime0506 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cbbMfmTime0304 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbbMfmTime0102 = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.chkMicomSleep = new System.Windows.Forms.CheckBox();
            this.cbbMfmSecOpt = new System.Windows.Forms.ComboBox();
            this.chkSenTuneEn = new System.Windows.Forms.CheckBox();
            this.chkDcDiff = new System.Windows.Forms.CheckBox();
            this.tpAdmin2 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label101 = new System.Windows.Forms.Label();
            this.chkTuneSign = new System.Windows.Forms.CheckBox();
            this.nudTunedSensitivity = new System.Windows.Forms.NumericUpDown();
            this.label100 = new System.Windows.Forms.Label();
            this.nudSensitivityLoop = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.chkSenFastOpt = new System.Windows.Forms.CheckBox();
            this.nudRfExpTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label98 = new System.Windows.Forms.Label();
            this.cbbFastSel = new System.Windows.Forms.ComboBox();
            this.cbbBsTimeSel = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.cbbMfmDutySel = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label88 = new System.Windows.Forms.Label();
            this.cbbFdutyCs20 = new System.Windows.Forms.ComboBox();
            this.cbbFdutySen = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.cbbFdutyCs19 = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cbbFdutyCs18 = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cbbFdutyCs17 = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.cbbFdutyCs16 = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.cbbFdutyCs15 = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.cbbFdutyCs14 = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.cbbFdutyCs13 = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cbbFdutyCs12 = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbbFdutyCs11 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cbbFdutyCs10 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cbbFdutyCs9 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cbbFdutyCs8 = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cbbFdutyCs7 = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cbbFdutyCs6 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cbbFdutyCs5 = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cbbFdutyCs4 = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cbbFdutyCs3 = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cbbFdutyCs2 = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cbbFdutyCs1 = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cbbFdutyCs0 = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.cbbFdutyDm = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkFastBsEn = new System.Windows.Forms.CheckBox();
            this.chkSenInitOpt = new System.Windows.Forms.CheckBox();
            this.chkSenDutySetEn = new System.Windows.Forms.CheckBox();
            this.chkCountLimitEn = new System.Windows.Forms.CheckBox();
            this.cbbFastBsOpt = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbbSenClrEn = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.nudMaxPer = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.tpWp = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cbbWpCs02 = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.cbbWpCs20 = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.cbbWpCs19 = new System.Windows.Forms.ComboBox();
            this.label111 = new System.Windows.Forms.Label();
            this.cbbWpCs18 = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.cbbWpCs17 = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.cbbWpCs16 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.cbbWpCs15 = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.cbbWpCs14 = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.cbbWpCs13 = new System.Windows.Forms.ComboBox();
            this.label117 = new System.Windows.Forms.Label();
            this.cbbWpCs12 = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.cbbWpCs11 = new System.Windows.Forms.ComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.cbbWpCs10 = new System.Windows.Forms.ComboBox();
            this.label120 = new System.Windows.Forms.Label();
            this.cbbWpCs09 = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.cbbWpCs08 = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.cbbWpCs07 = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.cbbWpCs06 = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.cbbWpCs05 = new System.Windows.Forms.ComboBox();
            this.label125 = new System.Windows.Forms.Label();
            this.cbbWpCs04 = new System.Windows.Forms.ComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.cbbWpCs03 = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.cbbWpCs01 = new System.Windows.Forms.ComboBox();
            this.cbbWpRtcOn = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cbbWpRtcOff = new System.Windows.Forms.ComboBox();
            this.label102 = new System.Windows.Forms.Label();
            this.nudWpHold = new System.Windows.Forms.NumericUpDown();
            this.label103 = new System.Windows.Forms.Label();
            this.tpValues = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.gbSingleRegister = new System.Windows.Forms.GroupBox();
            this.btnReadSingleRegister = new System.Windows.Forms.Button();
            this.dgvSingleRegister = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteSingleRegister = new System.Windows.Forms.Button();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.gbMonitoring = new System.Windows.Forms.GroupBox();
            this.tsmiSetI2cAddr = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.tlpBitSel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).BeginInit();
            this.tcRegister.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCalPrescaler)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpSensitivity.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).BeginInit();
            this.tpAdmin1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpHoldCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMfmUpChCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDownChCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCutCntChCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighErrPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCutPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowErrPer)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tpAdmin2.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTunedSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivityLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRfExpTime)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPer)).BeginInit();
            this.tpWp.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWpHold)).BeginInit();
            this.tpValues.SuspendLayout();
            this.gbSingleRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).BeginInit();
            this.gbRegister.SuspendLayout();
            this.gbMonitoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiJig,
            this.tsmiRegister,
            this.tsmiMonitoring,
            this.tsmiHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(862, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect,
            this.toolStripSeparator5,
            this.tsmiLogout,
            this.tsmiExit});
            this.tsmiFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiConnect.Image")));
            this.tsmiConnect.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.tsmiConnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiConnect.Text = "Connect";
            this.tsmiConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsmiDisconnect
            // 
            this.tsmiDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDisconnect.Image")));
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiDisconnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiDisconnect.Text = "Disconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(174, 6);
            // 
            // tsmiLogout
            // 
            this.tsmiLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiLogout.Image")));
            this.tsmiLogout.Name = "tsmiLogout";
            this.tsmiLogout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.tsmiLogout.Size = new System.Drawing.Size(177, 22);
            this.tsmiLogout.Text = "Logout";
            this.tsmiLogout.Click += new System.EventHandler(this.FM_Logout_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.tsmiExit.Size = new System.Drawing.Size(177, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // tsmiJig
            // 
            this.tsmiJig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVdd,
            this.tsmiI2c,
            this.tsmiClear,
            this.toolStripMenuItem3,
            this.tsmiSetMonInterval,
            this.tsmiSetI2cAddr,
            this.tsmiSetI2cSpeed,
            this.tsmiJigFwVer,
            this.tsmiJigLibVer});
            this.tsmiJig.Name = "tsmiJig";
            this.tsmiJig.Size = new System.Drawing.Size(33, 20);
            this.tsmiJig.Text = "Jig";
            // 
            // tsmiVdd
            // 
            this.tsmiVdd.CheckOnClick = true;
            this.tsmiVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsmiVdd.Image")));
            this.tsmiVdd.Name = "tsmiVdd";
            this.tsmiVdd.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Q)));
            this.tsmiVdd.Size = new System.Drawing.Size(231, 22);
            this.tsmiVdd.Text = "VDD";
            this.tsmiVdd.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // tsmiI2c
            // 
            this.tsmiI2c.CheckOnClick = true;
            this.tsmiI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsmiI2c.Image")));
            this.tsmiI2c.Name = "tsmiI2c";
            this.tsmiI2c.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.W)));
            this.tsmiI2c.Size = new System.Drawing.Size(231, 22);
            this.tsmiI2c.Text = "I2C";
            this.tsmiI2c.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClear.Image")));
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.C)));
            this.tsmiClear.Size = new System.Drawing.Size(231, 22);
            this.tsmiClear.Text = "Clear";
            this.tsmiClear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiSetMonInterval
            // 
            this.tsmiSetMonInterval.Name = "tsmiSetMonInterval";
            this.tsmiSetMonInterval.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetMonInterval.Text = "Set Monitoring Interval...";
            this.tsmiSetMonInterval.Click += new System.EventHandler(this.tsmiSetMonInterval_Click);
            // 
            // tsmiSetI2cSpeed
            // 
            this.tsmiSetI2cSpeed.Name = "tsmiSetI2cSpeed";
            this.tsmiSetI2cSpeed.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetI2cSpeed.Text = "Set I2C Speed...";
            this.tsmiSetI2cSpeed.Click += new System.EventHandler(this.RM_ChangeI2cSpeed_Click);
            // 
            // tsmiJigFwVer
            // 
            this.tsmiJigFwVer.Image = ((System.Drawing.Image)(resources.GetObject("tsmiJigFwVer.Image")));
            this.tsmiJigFwVer.Name = "tsmiJigFwVer";
            this.tsmiJigFwVer.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F)));
            this.tsmiJigFwVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigFwVer.Text = "Jig F/W Version";
            this.tsmiJigFwVer.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // tsmiJigLibVer
            // 
            this.tsmiJigLibVer.Name = "tsmiJigLibVer";
            this.tsmiJigLibVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigLibVer.Text = "Jig Lib. Version";
            this.tsmiJigLibVer.Click += new System.EventHandler(this.RM_FWLibInfo_Click);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenFile,
            this.tsmiSaveFile,
            this.toolStripMenuItem1,
            this.tsmiSwReset,
            this.toolStripSeparator11,
            this.tsmiReadReg,
            this.tsmiWriteReg,
            this.tsmiWriteRegWithFduty});
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.Size = new System.Drawing.Size(65, 20);
            this.tsmiRegister.Text = " Register";
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenFile.Image")));
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiOpenFile.Size = new System.Drawing.Size(251, 22);
            this.tsmiOpenFile.Text = "Open File";
            this.tsmiOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsmiSaveFile
            // 
            this.tsmiSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveFile.Image")));
            this.tsmiSaveFile.Name = "tsmiSaveFile";
            this.tsmiSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSaveFile.Size = new System.Drawing.Size(251, 22);
            this.tsmiSaveFile.Text = "Save File";
            this.tsmiSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmiSwReset
            // 
            this.tsmiSwReset.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSwReset.Image")));
            this.tsmiSwReset.Name = "tsmiSwReset";
            this.tsmiSwReset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.R)));
            this.tsmiSwReset.Size = new System.Drawing.Size(251, 22);
            this.tsmiSwReset.Text = "S/W Reset";
            this.tsmiSwReset.Click += new System.EventHandler(this.GM_ChipReset_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmiReadReg
            // 
            this.tsmiReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReadReg.Image")));
            this.tsmiReadReg.Name = "tsmiReadReg";
            this.tsmiReadReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiReadReg.Size = new System.Drawing.Size(251, 22);
            this.tsmiReadReg.Text = "Read Register";
            this.tsmiReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsmiWriteReg
            // 
            this.tsmiWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWriteReg.Image")));
            this.tsmiWriteReg.Name = "tsmiWriteReg";
            this.tsmiWriteReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.tsmiWriteReg.Size = new System.Drawing.Size(251, 22);
            this.tsmiWriteReg.Text = "Write Register";
            this.tsmiWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // tsmiWriteRegWithFduty
            // 
            this.tsmiWriteRegWithFduty.Name = "tsmiWriteRegWithFduty";
            this.tsmiWriteRegWithFduty.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.tsmiWriteRegWithFduty.Size = new System.Drawing.Size(251, 22);
            this.tsmiWriteRegWithFduty.Text = "Write Register with FDUTY";
            this.tsmiWriteRegWithFduty.Click += new System.EventHandler(this.GM_RegWriteFduty_Click);
            // 
            // tsmiMonitoring
            // 
            this.tsmiMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTouch,
            this.tsmiPercent,
            this.tsmiPercentOneChannel,
            this.tsmiMfm,
            this.tsmiGraph,
            this.toolStripSeparator12,
            this.tsmiAverCntSet});
            this.tsmiMonitoring.Name = "tsmiMonitoring";
            this.tsmiMonitoring.Size = new System.Drawing.Size(79, 20);
            this.tsmiMonitoring.Text = "Monitoring";
            // 
            // tsmiTouch
            // 
            this.tsmiTouch.CheckOnClick = true;
            this.tsmiTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTouch.Image")));
            this.tsmiTouch.Name = "tsmiTouch";
            this.tsmiTouch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.tsmiTouch.Size = new System.Drawing.Size(250, 22);
            this.tsmiTouch.Text = "Touch";
            this.tsmiTouch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // tsmiPercent
            // 
            this.tsmiPercent.CheckOnClick = true;
            this.tsmiPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPercent.Image")));
            this.tsmiPercent.Name = "tsmiPercent";
            this.tsmiPercent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiPercent.Size = new System.Drawing.Size(250, 22);
            this.tsmiPercent.Text = "Percent";
            this.tsmiPercent.Click += new System.EventHandler(this.MM_Percent_Click);
            // 
            // tsmiPercentOneChannel
            // 
            this.tsmiPercentOneChannel.CheckOnClick = true;
            this.tsmiPercentOneChannel.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPercentOneChannel.Image")));
            this.tsmiPercentOneChannel.Name = "tsmiPercentOneChannel";
            this.tsmiPercentOneChannel.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.tsmiPercentOneChannel.Size = new System.Drawing.Size(250, 22);
            this.tsmiPercentOneChannel.Text = "Percent2";
            this.tsmiPercentOneChannel.Click += new System.EventHandler(this.MM_PercentOneChannel_Click);
            // 
            // tsmiMfm
            // 
            this.tsmiMfm.Image = ((System.Drawing.Image)(resources.GetObject("tsmiMfm.Image")));
            this.tsmiMfm.Name = "tsmiMfm";
            this.tsmiMfm.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.M)));
            this.tsmiMfm.Size = new System.Drawing.Size(250, 22);
            this.tsmiMfm.Text = "MFM";
            this.tsmiMfm.Click += new System.EventHandler(this.MM_Mfm_Click);
            // 
            // tsmiGraph
            // 
            this.tsmiGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGraph.Image")));
            this.tsmiGraph.Name = "tsmiGraph";
            this.tsmiGraph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.tsmiGraph.Size = new System.Drawing.Size(250, 22);
            this.tsmiGraph.Text = "Graph";
            this.tsmiGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(247, 6);
            // 
            // tsmiAverCntSet
            // 
            this.tsmiAverCntSet.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAverCntSet.Image")));
            this.tsmiAverCntSet.Name = "tsmiAverCntSet";
            this.tsmiAverCntSet.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.A)));
            this.tsmiAverCntSet.Size = new System.Drawing.Size(250, 22);
            this.tsmiAverCntSet.Text = "Average Count Set";
            this.tsmiAverCntSet.Click += new System.EventHandler(this.MM_AverCntSet_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSysLog,
            this.tsmiMonLog,
            this.tsmiPerDataFilter,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiSysLog
            // 
            this.tsmiSysLog.CheckOnClick = true;
            this.tsmiSysLog.Name = "tsmiSysLog";
            this.tsmiSysLog.Size = new System.Drawing.Size(173, 22);
            this.tsmiSysLog.Text = "System Log";
            this.tsmiSysLog.Click += new System.EventHandler(this.HM_Log_Click);
            // 
            // tsmiMonLog
            // 
            this.tsmiMonLog.CheckOnClick = true;
            this.tsmiMonLog.Name = "tsmiMonLog";
            this.tsmiMonLog.Size = new System.Drawing.Size(173, 22);
            this.tsmiMonLog.Text = "Monitoring Log";
            this.tsmiMonLog.Click += new System.EventHandler(this.tsmiMonLogEn_Click);
            // 
            // tsmiPerDataFilter
            // 
            this.tsmiPerDataFilter.CheckOnClick = true;
            this.tsmiPerDataFilter.Name = "tsmiPerDataFilter";
            this.tsmiPerDataFilter.Size = new System.Drawing.Size(173, 22);
            this.tsmiPerDataFilter.Text = "Percent Data Filter";
            this.tsmiPerDataFilter.Click += new System.EventHandler(this.HM_PerDataFilter_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(173, 22);
            this.tsmiAbout.Text = "About...";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnConnect,
            this.tsbtnDisconnect,
            this.toolStripSeparator1,
            this.tsbtnVdd,
            this.tsbtnI2c,
            this.TBar_Clear,
            this.toolStripSeparator4,
            this.tsbtnOpenFile,
            this.tsbtnSaveFile,
            this.toolStripSeparator6,
            this.tsbtnReadReg,
            this.tsbtnWriteReg,
            this.toolStripSeparator7,
            this.tsbtnTouch,
            this.tsbtnPercent,
            this.tsbtnMfm,
            this.tsbtnGraph});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(862, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // tsbtnConnect
            // 
            this.tsbtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConnect.Image")));
            this.tsbtnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConnect.Name = "tsbtnConnect";
            this.tsbtnConnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnConnect.Text = "Connect";
            this.tsbtnConnect.ToolTipText = "Connect";
            this.tsbtnConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsbtnDisconnect
            // 
            this.tsbtnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDisconnect.Image")));
            this.tsbtnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisconnect.Name = "tsbtnDisconnect";
            this.tsbtnDisconnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDisconnect.Text = "Disconnect";
            this.tsbtnDisconnect.ToolTipText = "Disconnect";
            this.tsbtnDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnVdd
            // 
            this.tsbtnVdd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnVdd.CheckOnClick = true;
            this.tsbtnVdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVdd.Image")));
            this.tsbtnVdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVdd.Name = "tsbtnVdd";
            this.tsbtnVdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnVdd.Text = "5V";
            this.tsbtnVdd.ToolTipText = "5V";
            this.tsbtnVdd.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // tsbtnI2c
            // 
            this.tsbtnI2c.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnI2c.CheckOnClick = true;
            this.tsbtnI2c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnI2c.Image")));
            this.tsbtnI2c.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnI2c.Name = "tsbtnI2c";
            this.tsbtnI2c.Size = new System.Drawing.Size(23, 22);
            this.tsbtnI2c.Text = "I2C";
            this.tsbtnI2c.ToolTipText = "I2C";
            this.tsbtnI2c.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // TBar_Clear
            // 
            this.TBar_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Clear.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Clear.Image")));
            this.TBar_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Clear.Name = "TBar_Clear";
            this.TBar_Clear.Size = new System.Drawing.Size(23, 22);
            this.TBar_Clear.Text = "Clear";
            this.TBar_Clear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOpenFile.Image")));
            this.tsbtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOpenFile.Text = "File Open";
            this.tsbtnOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsbtnSaveFile
            // 
            this.tsbtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveFile.Image")));
            this.tsbtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveFile.Name = "tsbtnSaveFile";
            this.tsbtnSaveFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSaveFile.Text = "File Save";
            this.tsbtnSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnReadReg
            // 
            this.tsbtnReadReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadReg.Image")));
            this.tsbtnReadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadReg.Name = "tsbtnReadReg";
            this.tsbtnReadReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnReadReg.Text = "Register Read";
            this.tsbtnReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsbtnWriteReg
            // 
            this.tsbtnWriteReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWriteReg.Image")));
            this.tsbtnWriteReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWriteReg.Name = "tsbtnWriteReg";
            this.tsbtnWriteReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnWriteReg.Text = "Register Write";
            this.tsbtnWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTouch
            // 
            this.tsbtnTouch.CheckOnClick = true;
            this.tsbtnTouch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTouch.Image")));
            this.tsbtnTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTouch.Name = "tsbtnTouch";
            this.tsbtnTouch.Size = new System.Drawing.Size(23, 22);
            this.tsbtnTouch.Text = "Touch";
            this.tsbtnTouch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // tsbtnPercent
            // 
            this.tsbtnPercent.CheckOnClick = true;
            this.tsbtnPercent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPercent.Image")));
            this.tsbtnPercent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPercent.Name = "tsbtnPercent";
            this.tsbtnPercent.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPercent.Text = "Percent";
            this.tsbtnPercent.Click += new System.EventHandler(this.TBar_Percent_Click);
            // 
            // tsbtnMfm
            // 
            this.tsbtnMfm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMfm.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMfm.Image")));
            this.tsbtnMfm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMfm.Name = "tsbtnMfm";
            this.tsbtnMfm.Size = new System.Drawing.Size(23, 22);
            this.tsbtnMfm.Text = "View MFM Data";
            this.tsbtnMfm.Click += new System.EventHandler(this.MM_Mfm_Click);
            // 
            // tsbtnGraph
            // 
            this.tsbtnGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraph.Image")));
            this.tsbtnGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraph.Name = "tsbtnGraph";
            this.tsbtnGraph.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraph.Text = "Graph";
            this.tsbtnGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tmrPacketProc
            // 
            this.tmrPacketProc.Interval = 10;
            this.tmrPacketProc.Tick += new System.EventHandler(this.tmrPacketProc_Tick);
            // 
            // ofdRegister
            // 
            this.ofdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.ofdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_FirmwareVer,
            this.StatusLabel_Port,
            this.StatusLabel_ID});
            this.statusStrip.Location = new System.Drawing.Point(0, 660);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(862, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(340, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_FirmwareVer
            // 
            this.StatusLabel_FirmwareVer.AutoSize = false;
            this.StatusLabel_FirmwareVer.Name = "StatusLabel_FirmwareVer";
            this.StatusLabel_FirmwareVer.Size = new System.Drawing.Size(35, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.AutoSize = false;
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(50, 17);
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.AutoSize = false;
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(60, 17);
            this.StatusLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmrHwStat
            // 
            this.tmrHwStat.Interval = 1000;
            this.tmrHwStat.Tick += new System.EventHandler(this.tmrHwStat_Tick);
            // 
            // sfdRegister
            // 
            this.sfdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.sfdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeColumns = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRegister.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister.ColumnHeadersVisible = false;
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.Column_Addr2,
            this.Column_Value2,
            this.Column_Addr3,
            this.Column_Value3,
            this.Column_Addr4,
            this.Column_Value4,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column5});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRegister.Location = new System.Drawing.Point(3, 3);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvRegister.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.RowTemplate.Height = 20;
            this.dgvRegister.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister.Size = new System.Drawing.Size(505, 341);
            this.dgvRegister.TabIndex = 52;
            this.dgvRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEnter);
            this.dgvRegister.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellValueChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 42;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 42;
            // 
            // Column_Addr2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_Addr2.Frozen = true;
            this.Column_Addr2.HeaderText = "Addr";
            this.Column_Addr2.MaxInputLength = 2;
            this.Column_Addr2.Name = "Column_Addr2";
            this.Column_Addr2.ReadOnly = true;
            this.Column_Addr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr2.Width = 42;
            // 
            // Column_Value2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "HH";
            dataGridViewCellStyle8.NullValue = null;
            this.Column_Value2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_Value2.Frozen = true;
            this.Column_Value2.HeaderText = "Value";
            this.Column_Value2.MaxInputLength = 2;
            this.Column_Value2.Name = "Column_Value2";
            this.Column_Value2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value2.Width = 42;
            // 
            // Column_Addr3
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr3.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column_Addr3.Frozen = true;
            this.Column_Addr3.HeaderText = "Addr";
            this.Column_Addr3.MaxInputLength = 2;
            this.Column_Addr3.Name = "Column_Addr3";
            this.Column_Addr3.ReadOnly = true;
            this.Column_Addr3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr3.Width = 42;
            // 
            // Column_Value3
            // 
            this.Column_Value3.Frozen = true;
            this.Column_Value3.HeaderText = "Value";
            this.Column_Value3.MaxInputLength = 2;
            this.Column_Value3.Name = "Column_Value3";
            this.Column_Value3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value3.Width = 42;
            // 
            // Column_Addr4
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr4.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_Addr4.Frozen = true;
            this.Column_Addr4.HeaderText = "Addr";
            this.Column_Addr4.MaxInputLength = 2;
            this.Column_Addr4.Name = "Column_Addr4";
            this.Column_Addr4.ReadOnly = true;
            this.Column_Addr4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr4.Width = 42;
            // 
            // Column_Value4
            // 
            this.Column_Value4.Frozen = true;
            this.Column_Value4.HeaderText = "Value";
            this.Column_Value4.MaxInputLength = 2;
            this.Column_Value4.Name = "Column_Value4";
            this.InitializeGeneralTabs();
            this.InitializeAdminTabs();
            this.InitializeFdutyAndWpTabs();
            this.InitializeLayout();
        }
    }
}

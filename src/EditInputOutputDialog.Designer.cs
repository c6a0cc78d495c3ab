namespace DLC02
{
    partial class EditInputOutputDialog
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbEffectName = new System.Windows.Forms.TextBox();
            this.inputComboBox = new DLC02.ComboxNoScroll();
            this.btnAddSelectedInput = new System.Windows.Forms.Button();
            this.btnAddAllInput = new System.Windows.Forms.Button();
            this.btnAddSelectedOutput = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDelSelectedInput = new System.Windows.Forms.Button();
            this.btnAddAllOutput = new System.Windows.Forms.Button();
            this.outputSelectionListView = new System.Windows.Forms.ListView();
            this.btnDelAllInput = new System.Windows.Forms.Button();
            this.outputListView = new System.Windows.Forms.ListView();
            this.btnDelAllOutput = new System.Windows.Forms.Button();
            this.inputListView = new System.Windows.Forms.ListView();
            this.outputComboBox = new DLC02.ComboxNoScroll();
            this.inputSelectionListView = new System.Windows.Forms.ListView();
            this.btnDelSelectedOutput = new System.Windows.Forms.Button();
            this.effectConfigTabControl = new System.Windows.Forms.TabControl();
            this.buttonConfigTab = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.shortLevelLabel = new System.Windows.Forms.Label();
            this.doubleLevelLabel = new System.Windows.Forms.Label();
            this.shortSceneLabel = new System.Windows.Forms.Label();
            this.doubleLevelNumeric = new DLC02.NumericUpDownNoScroll();
            this.doubleLevelTrackBar = new DLC02.TrackBarNoScroll();
            this.shortLevelNumeric = new DLC02.NumericUpDownNoScroll();
            this.label7 = new System.Windows.Forms.Label();
            this.shortLevelTrackBar = new DLC02.TrackBarNoScroll();
            this.longPushComboBox = new DLC02.ComboxNoScroll();
            this.label8 = new System.Windows.Forms.Label();
            this.doublePushComboBox = new DLC02.ComboxNoScroll();
            this.doubleSceneLabel = new System.Windows.Forms.Label();
            this.buttonNameLabel = new System.Windows.Forms.Label();
            this.lightConfigTab = new System.Windows.Forms.TabPage();
            this.lightSensorNameLabel = new System.Windows.Forms.Label();
            this.lightReguCanOfflab = new System.Windows.Forms.Label();
            this.lightCanGoOnPanel = new System.Windows.Forms.Panel();
            this.rblightCanGoOnYes = new System.Windows.Forms.RadioButton();
            this.rblightCanGoOnNo = new System.Windows.Forms.RadioButton();
            this.lightReguCanOffPanel = new System.Windows.Forms.Panel();
            this.rblightCanGoOffYes = new System.Windows.Forms.RadioButton();
            this.rblightCanGoOffNo = new System.Windows.Forms.RadioButton();
            this.switchOffDelayLabel = new System.Windows.Forms.Label();
            this.lightCanGoOnLabel = new System.Windows.Forms.Label();
            this.occupancyConfigTab = new System.Windows.Forms.TabPage();
            this.occupancySensorNameLabel = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblRelayActionDelay = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dtpOccupancyActionDelay = new System.Windows.Forms.DateTimePicker();
            this.actionLevelValueLabel = new System.Windows.Forms.Label();
            this.actionNumeric = new DLC02.NumericUpDownNoScroll();
            this.actionTrackBar = new DLC02.TrackBarNoScroll();
            this.lblSwitchoff = new System.Windows.Forms.Label();
            this.lblTimedelay = new System.Windows.Forms.Label();
            this.actionLevelLabel = new System.Windows.Forms.Label();
            this.actionSceneLabel = new System.Windows.Forms.Label();
            this.lblDetectionaciton = new System.Windows.Forms.Label();
            this.occupancyActionComboBox = new DLC02.ComboxNoScroll();
            this.timeEventConfigTab = new System.Windows.Forms.TabPage();
            this.timeNameLabel = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.timeActionRelayCombo = new DLC02.ComboxNoScroll();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.timeActionLevelValueLabel = new System.Windows.Forms.Label();
            this.timeActionNumeric = new DLC02.NumericUpDownNoScroll();
            this.timeActionTrackBar = new DLC02.TrackBarNoScroll();
            this.timeActionLevel = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.timeActionComboBox = new DLC02.ComboxNoScroll();
            this.timeActionSceneLabel = new System.Windows.Forms.Label();
            this.EmptyConfigTab = new System.Windows.Forms.TabPage();
            this.shortSceneEditCombo = new DLC02.ComboxNoScroll();
            this.shortLevelValueLabel = new System.Windows.Forms.Label();
            this.doubleSceneEditCombo = new DLC02.ComboxNoScroll();
            this.doubleLevelValueLabel = new System.Windows.Forms.Label();
            this.lblRelayDetectionaction = new System.Windows.Forms.Label();
            this.occupancyRelayActionComboBox = new DLC02.ComboxNoScroll();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbToggleRelayYes = new System.Windows.Forms.RadioButton();
            this.rbToggleRelayNo = new System.Windows.Forms.RadioButton();
            this.lblRelayToggle = new System.Windows.Forms.Label();
            this.actionSceneCombo = new DLC02.ComboxNoScroll();
            this.OccupancyLevelValueLabel = new System.Windows.Forms.Label();
            this.LightSensorModeLab = new System.Windows.Forms.Label();
            this.lightModeCombo = new DLC02.ComboxNoScroll();
            this.dtpLightGoOffDelay = new System.Windows.Forms.DateTimePicker();
            this.dtpOccupancyRelayActionDelay = new System.Windows.Forms.DateTimePicker();
            this.timeActionSceneCombo = new DLC02.ComboxNoScroll();
            this.selInputComboBox = new DLC02.ComboxNoScroll();
            this.selOutputComboBox = new DLC02.ComboxNoScroll();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.doublePushRelayComboBox = new DLC02.ComboxNoScroll();
            this.longPushRelayComboBox = new DLC02.ComboxNoScroll();
            this.shortPushRelayComboBox = new DLC02.ComboxNoScroll();
            this.cancelButton = new System.Windows.Forms.Button();
            this.deleteAllButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.lblEnviromentlightlevel = new System.Windows.Forms.Label();
            this.btnReadlightlevel = new System.Windows.Forms.Button();
            this.lblLightValue = new System.Windows.Forms.Label();
            this.lblpercentHigh = new System.Windows.Forms.Label();
            this.tbLightHighValue = new System.Windows.Forms.TextBox();
            this.lblpercentLow = new System.Windows.Forms.Label();
            this.tbLightLowValue = new System.Windows.Forms.TextBox();
            this.lblLowtoHigh = new System.Windows.Forms.Label();
            this.lblSetlightlevel = new System.Windows.Forms.Label();
            this.dtpTimeRelayDelay = new System.Windows.Forms.DateTimePicker();
            this.lblTimeRelayTogDelay = new System.Windows.Forms.Label();
            this.panTimeRelaySel = new System.Windows.Forms.Panel();
            this.rbTimeTogRelayYes = new System.Windows.Forms.RadioButton();
            this.rbTimeTogRelayNo = new System.Windows.Forms.RadioButton();
            this.lblTimeRelayToggle = new System.Windows.Forms.Label();
            this.input_name = new System.Windows.Forms.ColumnHeader();
            this.output_name = new System.Windows.Forms.ColumnHeader();
            this.output_type = new System.Windows.Forms.ColumnHeader();
            this.input_type = new System.Windows.Forms.ColumnHeader();
            this.input_para = new System.Windows.Forms.ColumnHeader();
            this.output_eff_name = new System.Windows.Forms.ColumnHeader();
            this.output_eff_type = new System.Windows.Forms.ColumnHeader();
            this.input_eff_name = new System.Windows.Forms.ColumnHeader();
            this.input_eff_type = new System.Windows.Forms.ColumnHeader();
            this.input_eff_para = new System.Windows.Forms.ColumnHeader();
            this.btnshowdetail = new System.Windows.Forms.Button();
            this.shortPushComboBox = new DLC02.ComboxNoScroll();
            this.doublepushColorTextbox = new System.Windows.Forms.TextBox();
            this.doublepushColorButton = new System.Windows.Forms.Button();
            this.shortpushColorTextbox = new System.Windows.Forms.TextBox();
            this.shortpushColorButton = new System.Windows.Forms.Button();
            this.AbsoluteConfigTab = new System.Windows.Forms.TabPage();
            this.absoluteSensorNameLabel = new System.Windows.Forms.Label();
            this.SliderFunctionCombox = new DLC02.ComboxNoScroll();
            this.label4 = new System.Windows.Forms.Label();
            this.AbsoluteSliderGroupbox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.AbsoluteTcTextbox1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.AbsoluteTcTextbox0 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AbsoluteLevelTextbox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AbsoluteLevelTextbox0 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pushButtonTogMoCheckbox = new System.Windows.Forms.CheckBox();
            this.timeActionColourTextbox = new System.Windows.Forms.TextBox();
            this.timeActionColourButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ButtonLampTypecomboBox = new DLC02.ComboxNoScroll();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AbsLampTypecomboBox = new DLC02.ComboxNoScroll();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TimerEventLampTypecomboBox = new DLC02.ComboxNoScroll();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SequenceGroupBox = new System.Windows.Forms.GroupBox();
            this.SequenceDoubleBtn = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.SeqButtonDouPuCbox = new DLC02.ComboxNoScroll();
            this.SeqButtonShortPushCbox = new DLC02.ComboxNoScroll();
            this.label20 = new System.Windows.Forms.Label();
            this.SeqButtonCycNum = new DLC02.NumericUpDownNoScroll();
            this.SeqButtonCycTrackBar = new DLC02.TrackBarNoScroll();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SeqButtonCycleNonStop = new System.Windows.Forms.RadioButton();
            this.SeqButtonCycleTimes = new System.Windows.Forms.RadioButton();
            this.SeqTimerGroupbox = new System.Windows.Forms.GroupBox();
            this.SeqTimerTImesNum = new DLC02.NumericUpDownNoScroll();
            this.SeqTimerTimeTra = new DLC02.TrackBarNoScroll();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SeqTimerCycNonStop = new System.Windows.Forms.RadioButton();
            this.SeqTimerCycTimes = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SeqTimerActCombox = new DLC02.ComboxNoScroll();
            this.ReacStopLabel3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SeqReaStopImeRadioButton = new System.Windows.Forms.RadioButton();
            this.SeqReaCompleteRadioButton = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SeqTimeStopInmeRadioButton = new System.Windows.Forms.RadioButton();
            this.SeqTimeCompleCycRadioButton = new System.Windows.Forms.RadioButton();
            this.ShortLevelModelabel = new System.Windows.Forms.Label();
            this.ShortLevelModePanel = new System.Windows.Forms.Panel();
            this.ShortLastLevelModeRbtn = new System.Windows.Forms.RadioButton();
            this.ShortLevelModeRbtn = new System.Windows.Forms.RadioButton();
            this.DoubLevelModePanel = new System.Windows.Forms.Panel();
            this.DoubLevelModeRbtn = new System.Windows.Forms.RadioButton();
            this.DoubLastLevelModeRbtn = new System.Windows.Forms.RadioButton();
            this.DoubLevelModelabel = new System.Windows.Forms.Label();
            this.lightTabFuncTab = new System.Windows.Forms.TabControl();
            this.lightTabFuncTab_None = new System.Windows.Forms.TabPage();
            this.lightTabFuncTab_Regulation = new System.Windows.Forms.TabPage();
            this.lightTabFuncTab_Twii = new System.Windows.Forms.TabPage();
            this.lightTabFuncTab_Sunligth = new System.Windows.Forms.TabPage();
            this.TwiilightModeCbox = new DLC02.ComboxNoScroll();
            this.TwiilighModeLabel = new System.Windows.Forms.Label();
            this.TwiilightRefeStepsLab = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS1Lab0 = new System.Windows.Forms.Label();
            this.TwiilightReferenceLab0 = new System.Windows.Forms.TextBox();
            this.TwiilightRefeVaalueS1Lab = new System.Windows.Forms.Label();
            this.TwiilightReferenceS1Lab = new System.Windows.Forms.Label();
            this.TwiilightRefeStepTCtr = new System.Windows.Forms.TabControl();
            this.TwiilightRefeStepTCtr_s1 = new System.Windows.Forms.TabPage();
            this.TwiilightRefeStepTCtr_s2 = new System.Windows.Forms.TabPage();
            this.TwiilightSwitchOnS1Lab1 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnTxb0 = new System.Windows.Forms.TextBox();
            this.TwiilightRefeVaalueS2Lab = new System.Windows.Forms.Label();
            this.TwiilightReferenceS2Lab = new System.Windows.Forms.Label();
            this.TwiilightReferenceLab2 = new System.Windows.Forms.TextBox();
            this.TwiilightReferenceLab1 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnS2Lab1 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnTxb1 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnS2Lab0 = new System.Windows.Forms.Label();
            this.TwiilightRefeStepTCtr_s3 = new System.Windows.Forms.TabPage();
            this.Remark3Lab = new System.Windows.Forms.Label();
            this.TwiilightReferenceLab5 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnS3Lab1 = new System.Windows.Forms.Label();
            this.TwiilightRefeVaalueS3Lab = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnTxb3 = new System.Windows.Forms.TextBox();
            this.TwiilightReferenceLab3 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnS3Lab0 = new System.Windows.Forms.Label();
            this.TwiilightReferenceLab4 = new System.Windows.Forms.TextBox();
            this.TwiilightReferenceS3Lab = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnTxb2 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnTxb5 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnTxb4 = new System.Windows.Forms.TextBox();
            this.TwiilightSwitchOnS3Lab2 = new System.Windows.Forms.Label();
            this.TwiilightRefeStepsCbox = new DLC02.ComboxNoScroll();
            this.SunlightCabrationStart = new System.Windows.Forms.Button();
            this.SunlightCabrationTbox = new System.Windows.Forms.TextBox();
            this.SunlightCabrationLabel = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Lab5 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Lab4 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Lab3 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Lab4 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Lab3 = new System.Windows.Forms.Label();
            this.SunlightMinSensorUint = new System.Windows.Forms.Label();
            this.SunlightSrValueTbox4 = new System.Windows.Forms.TextBox();
            this.SunlightSrValueTbox3 = new System.Windows.Forms.TextBox();
            this.SunlightSrValueTbox2 = new System.Windows.Forms.TextBox();
            this.SunlightSrValueTbox1 = new System.Windows.Forms.TextBox();
            this.SunlightThresholdLable = new System.Windows.Forms.Label();
            this.SunlightMaxLightValueLabel = new System.Windows.Forms.Label();
            this.SunlightMaxSrValueLabel = new System.Windows.Forms.Label();
            this.SunlightMinLightValueLabel = new System.Windows.Forms.Label();
            this.SunlightMinSrValueLabel = new System.Windows.Forms.Label();
            this.SunlightThresholdCbox = new DLC02.ComboxNoScroll();
            this.SunlightMaxLevelUint = new System.Windows.Forms.Label();
            this.SunlightMaxSensorUint = new System.Windows.Forms.Label();
            this.SunlightMinLevelUint = new System.Windows.Forms.Label();
            this.ReguOFFAboThrelab = new System.Windows.Forms.Label();
            this.ReguOFFAboThrelab1 = new System.Windows.Forms.Label();
            this.ReguOFFTheresholdTbox = new System.Windows.Forms.TextBox();
            this.ReguONAboThrelab1 = new System.Windows.Forms.Label();
            this.ReguONTheresholdTbox = new System.Windows.Forms.TextBox();
            this.ReguONAboThrelab = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS1TextLab = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Text1 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Text2 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Text3 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Text5 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Text4 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Text7 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS3Text6 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Text9 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS2Text8 = new System.Windows.Forms.Label();
            this.TwiilightTurnOFfLab0 = new System.Windows.Forms.Label();
            this.TwiilightSwitchOnS1TextLab1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.LightUintLab = new System.Windows.Forms.Label();
            this.LightUintCbox = new DLC02.ComboxNoScroll();
            this.LightLuxRangeLab = new System.Windows.Forms.Label();
            this.LightLuxSplitLab = new System.Windows.Forms.Label();
            this.LightLuxRangePanel = new System.Windows.Forms.Panel();
            this.LightLuxMaxNum = new DLC02.NumericUpDownNoScroll();
            this.LightLuxMinNum = new DLC02.NumericUpDownNoScroll();
            this.lblSwitchOnLevelLab = new System.Windows.Forms.Label();
            this.lblSwitchOnLevelTbar = new DLC02.TrackBarNoScroll();
            this.lblSwitchOnLevelUnitLbl = new System.Windows.Forms.Label();
            this.lblSwitchOnLevelNud = new DLC02.NumericUpDownNoScroll();
            this.OccupancyVacantCbox = new DLC02.ComboxNoScroll();
            this.moveSceneCbox = new DLC02.ComboxNoScroll();
            this.moveLevelUintLab = new System.Windows.Forms.Label();
            this.moveLevelNud = new DLC02.NumericUpDownNoScroll();
            this.moveLevelTbar = new DLC02.TrackBarNoScroll();
            this.moveLevelLab = new System.Windows.Forms.Label();
            this.moveSceneLab = new System.Windows.Forms.Label();
            this.moveActionLab = new System.Windows.Forms.Label();
            this.moveActionCbox = new DLC02.ComboxNoScroll();
            this.OcyRelayHoldTimeDtp = new System.Windows.Forms.DateTimePicker();
            this.OcyRelayTogPanel = new System.Windows.Forms.Panel();
            this.OcyRelayTogYesRab = new System.Windows.Forms.RadioButton();
            this.OcyRelayTogNoRab = new System.Windows.Forms.RadioButton();
            this.OcyRelayTogLab = new System.Windows.Forms.Label();
            this.OcyRelayMoveActLab = new System.Windows.Forms.Label();
            this.OcyRelayMoveActCbox = new DLC02.ComboxNoScroll();
            this.OcyRelayHoldTimeLab = new System.Windows.Forms.Label();
            this.LoginOccpyConfigTab = new System.Windows.Forms.TabPage();
            this.LoginOccupayTrueSceneCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupayTrueLevelUintLab = new System.Windows.Forms.Label();
            this.LoginOccupayTrueLevelNud = new DLC02.NumericUpDownNoScroll();
            this.LoginOccupayTrueLevelTbar = new DLC02.TrackBarNoScroll();
            this.LoginOccupayTrueLevelLab = new System.Windows.Forms.Label();
            this.LoginOccupayTrueSceneLab = new System.Windows.Forms.Label();
            this.LoginOccupayTrueLab = new System.Windows.Forms.Label();
            this.LoginOccupayTrueCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupyTitleLab = new System.Windows.Forms.Label();
            this.LoginOccupayFalseSceneCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupayFalseLevelUintLab = new System.Windows.Forms.Label();
            this.LoginOccupayFalseLevelNud = new DLC02.NumericUpDownNoScroll();
            this.LoginOccupayFalseLevelTbar = new DLC02.TrackBarNoScroll();
            this.LoginOccupayFalseLevelLab = new System.Windows.Forms.Label();
            this.LoginOccupayFalseSceneLab = new System.Windows.Forms.Label();
            this.LoginOccupayFalseLab = new System.Windows.Forms.Label();
            this.LoginOccupayFalseCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupyLampGbox = new System.Windows.Forms.GroupBox();
            this.LoginOccupyRelayGbox = new System.Windows.Forms.GroupBox();
            this.LoginOccupyRelayTrueCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupyRelayFalseCbox = new DLC02.ComboxNoScroll();
            this.LoginOccupyRelayFalseLab = new System.Windows.Forms.Label();
            this.LoginOccupyRelayTrueLab = new System.Windows.Forms.Label();
            this.LockOutGbox = new System.Windows.Forms.GroupBox();
            this.BtnLockLab = new System.Windows.Forms.Label();
            this.BtnUnlockLab = new System.Windows.Forms.Label();
            this.BtnLockCbox = new DLC02.ComboxNoScroll();
            this.BtnUnlockPanel = new System.Windows.Forms.Panel();
            this.BtnUnlockAutoRbtn = new System.Windows.Forms.RadioButton();
            this.BtnUnlockDisRbtn = new System.Windows.Forms.RadioButton();
            this.BtnUnlockManualRbtn = new System.Windows.Forms.RadioButton();
            this.BtnUnlockManualLab = new System.Windows.Forms.Label();
            this.BtnUnlockManualPanel = new System.Windows.Forms.Panel();
            this.BtnUnlockManualDpushRbtn = new System.Windows.Forms.RadioButton();
            this.BtnUnlockSpushRbtn = new System.Windows.Forms.RadioButton();
            this.BtnUnlockAutoLab = new System.Windows.Forms.Label();
            this.BtnUnlockAutoDTP = new System.Windows.Forms.DateTimePicker();
            this.OccupancyUseNodeLab = new System.Windows.Forms.Label();
            this.BtnCombinaOtupGbox = new System.Windows.Forms.GroupBox();
            this.BtnCombinaOutpDoublepLab = new System.Windows.Forms.Label();
            this.BtnCombinaOutpShortpLab = new System.Windows.Forms.Label();
            this.BtnCombinaOutpDoublepCbox = new DLC02.ComboxNoScroll();
            this.BtnCombinaOutpShortpCbox = new DLC02.ComboxNoScroll();
            this.TimeCombinaOutpGbox = new System.Windows.Forms.GroupBox();
            this.TimeCombinaOutpActionLab = new System.Windows.Forms.Label();
            this.TimeCombinaOutpActionCbox = new DLC02.ComboxNoScroll();
            this.SunlightThreadUnitLab = new System.Windows.Forms.Label();
            this.SunlightThresholdTbox = new System.Windows.Forms.TextBox();
            this.SunlightCabrationNoteLab = new System.Windows.Forms.TextBox();
            this.ReguONlevelLab = new System.Windows.Forms.Label();
            this.ReguONlevelUintLab = new System.Windows.Forms.Label();
            this.ReguONlevelTbox = new System.Windows.Forms.TextBox();
            this.LightLuxRangeUintLab = new System.Windows.Forms.Label();
            this.LightOcuupyArray1ConfigTab = new System.Windows.Forms.TabPage();
            this.Loa1EnvirLightLevelLab = new System.Windows.Forms.Label();
            this.Loa1EnvirLightLevelDisplayLab = new System.Windows.Forms.Label();
            this.Loa1EnvirLightLevelReadBtn = new System.Windows.Forms.Button();
            this.Loa1LuxRangePanel = new System.Windows.Forms.Panel();
            this.Loa1LuxRangeUintLab = new System.Windows.Forms.Label();
            this.Loa1LuxRangeHbarLab = new System.Windows.Forms.Label();
            this.Loa1LuxRangeHighNud = new DLC02.NumericUpDownNoScroll();
            this.Loa1LuxRangeLowNud = new DLC02.NumericUpDownNoScroll();
            this.Loa1LuxRangeLab = new System.Windows.Forms.Label();
            this.Loa1UintCbox = new DLC02.ComboxNoScroll();
            this.Loa1UintLab = new System.Windows.Forms.Label();
            this.Loa1LightSenosorLowLab = new System.Windows.Forms.Label();
            this.Loa1OccupiedEventLab = new System.Windows.Forms.Label();
            this.Loa1SetLightSensorLab = new System.Windows.Forms.Label();
            this.Loa1VacantEventLab = new System.Windows.Forms.Label();
            this.Loa1LightSenosorHighLab = new System.Windows.Forms.Label();
            this.Loa1NoActionLab = new System.Windows.Forms.Label();
            this.Loa1LightSenosorLowUnitLab = new System.Windows.Forms.Label();
            this.Loa1LightSenosorLowTbox = new System.Windows.Forms.TextBox();
            this.Loa1SetLightSensorHighTbox = new System.Windows.Forms.TextBox();
            this.Loa1SetLightSensorHighUintLab = new System.Windows.Forms.Label();
            this.Loa1SetLightSensorHbarLab = new System.Windows.Forms.Label();
            this.Loa1SetLightSensorLowUnitLab = new System.Windows.Forms.Label();
            this.Loa1OccupiedEventLevelLab = new System.Windows.Forms.Label();
            this.Loa1OccupiedEventLevelUnitLab = new System.Windows.Forms.Label();
            this.Loa1OccupiedEventLevelNud = new DLC02.NumericUpDownNoScroll();
            this.Loa1OccupiedEventCbox = new DLC02.ComboxNoScroll();
            this.Loa1VacantEventLevelLab = new System.Windows.Forms.Label();
            this.Loa1VacantEventLevelUintLab = new System.Windows.Forms.Label();
            this.Loa1VacantEventLevelNud = new DLC02.NumericUpDownNoScroll();
            this.Loa1VacantEventCbox = new DLC02.ComboxNoScroll();
            this.Loa1OccupiedEventSceneLab = new System.Windows.Forms.Label();
            this.Loa1VacantEventSceneCbox = new DLC02.ComboxNoScroll();
            this.Loa1VacantEventSceneLab = new System.Windows.Forms.Label();
            this.Loa1OccupiedEventSceneCbox = new DLC02.ComboxNoScroll();
            this.Loa1SetLightSensorLowTbox = new System.Windows.Forms.TextBox();
            this.Loa1TitleTextLab = new System.Windows.Forms.Label();
            this.BtnHclGbox = new System.Windows.Forms.GroupBox();
            this.BtnHclDoublePushLab = new System.Windows.Forms.Label();
            this.BtnHclShortPushLab = new System.Windows.Forms.Label();
            this.BtnHclDoublePushCbox = new DLC02.ComboxNoScroll();
            this.BtnHclShortPushCbox = new DLC02.ComboxNoScroll();
            this.TimeHclGbox = new System.Windows.Forms.GroupBox();
            this.TimeHclEventActionLab = new System.Windows.Forms.Label();
            this.TimeHclEventActionCbox = new DLC02.ComboxNoScroll();
            this.Loa1DetectSomeoneLab = new System.Windows.Forms.Label();
            this.Loa1LightValueLessSetLab = new System.Windows.Forms.Label();
            this.effectConfigTabControl.SuspendLayout();
            this.buttonConfigTab.SuspendLayout();
            this.lightConfigTab.SuspendLayout();
            this.lightCanGoOnPanel.SuspendLayout();
            this.lightReguCanOffPanel.SuspendLayout();
            this.occupancyConfigTab.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.timeEventConfigTab.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.EmptyConfigTab.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panTimeRelaySel.SuspendLayout();
            this.AbsoluteConfigTab.SuspendLayout();
            this.AbsoluteSliderGroupbox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SequenceGroupBox.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SeqTimerGroupbox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ShortLevelModePanel.SuspendLayout();
            this.DoubLevelModePanel.SuspendLayout();
            this.lightTabFuncTab.SuspendLayout();
            this.lightTabFuncTab_None.SuspendLayout();
            this.lightTabFuncTab_Regulation.SuspendLayout();
            this.lightTabFuncTab_Twii.SuspendLayout();
            this.lightTabFuncTab_Sunligth.SuspendLayout();
            this.TwiilightRefeStepTCtr.SuspendLayout();
            this.TwiilightRefeStepTCtr_s1.SuspendLayout();
            this.TwiilightRefeStepTCtr_s2.SuspendLayout();
            this.TwiilightRefeStepTCtr_s3.SuspendLayout();
            this.LightLuxRangePanel.SuspendLayout();
            this.OcyRelayTogPanel.SuspendLayout();
            this.LoginOccpyConfigTab.SuspendLayout();
            this.LoginOccupyLampGbox.SuspendLayout();
            this.LoginOccupyRelayGbox.SuspendLayout();
            this.LockOutGbox.SuspendLayout();
            this.BtnUnlockPanel.SuspendLayout();
            this.BtnUnlockManualPanel.SuspendLayout();
            this.BtnCombinaOtupGbox.SuspendLayout();
            this.TimeCombinaOutpGbox.SuspendLayout();
            this.LightOcuupyArray1ConfigTab.SuspendLayout();
            this.Loa1LuxRangePanel.SuspendLayout();
            this.BtnHclGbox.SuspendLayout();
            this.TimeHclGbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleLevelNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleLevelTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLevelNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLevelTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeActionNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeActionTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqButtonCycNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqButtonCycTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTimerTImesNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTimerTimeTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightLuxMaxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightLuxMinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSwitchOnLevelTbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSwitchOnLevelNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLevelNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLevelTbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayTrueLevelNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayTrueLevelTbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayFalseLevelNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayFalseLevelTbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1LuxRangeHighNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1LuxRangeLowNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1OccupiedEventLevelNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1VacantEventLevelNud)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Effect name";
            // 
            // tbEffectName
            // 
            this.tbEffectName.Location = new System.Drawing.Point(104, 12);
            this.tbEffectName.Name = "tbEffectName";
            this.tbEffectName.Size = new System.Drawing.Size(300, 20);
            this.tbEffectName.TabIndex = 1;
            this.tbEffectName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEffectName_KeyPress);
            // 
            // inputComboBox
            // 
            this.inputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputComboBox.FormattingEnabled = true;
            this.inputComboBox.Items.AddRange(new object[] {
            "All Instance",
            "Timer"});
            this.inputComboBox.Location = new System.Drawing.Point(10, 42);
            this.inputComboBox.Name = "inputComboBox";
            this.inputComboBox.Size = new System.Drawing.Size(240, 21);
            this.inputComboBox.TabIndex = 2;
            this.inputComboBox.SelectedIndexChanged += new System.EventHandler(this.inputComboBox_SelectedIndexChanged);
            // 
            // btnAddSelectedInput
            // 
            this.btnAddSelectedInput.Location = new System.Drawing.Point(256, 118);
            this.btnAddSelectedInput.Name = "btnAddSelectedInput";
            this.btnAddSelectedInput.Size = new System.Drawing.Size(96, 26);
            this.btnAddSelectedInput.TabIndex = 5;
            this.btnAddSelectedInput.Text = "Add >";
            this.btnAddSelectedInput.UseVisualStyleBackColor = true;
            this.btnAddSelectedInput.Click += new System.EventHandler(this.btnAddSelectedInput_Click);
            // 
            // btnAddAllInput
            // 
            this.btnAddAllInput.Location = new System.Drawing.Point(256, 84);
            this.btnAddAllInput.Name = "btnAddAllInput";
            this.btnAddAllInput.Size = new System.Drawing.Size(96, 26);
            this.btnAddAllInput.TabIndex = 4;
            this.btnAddAllInput.Text = "Add all >>";
            this.btnAddAllInput.UseVisualStyleBackColor = true;
            this.btnAddAllInput.Click += new System.EventHandler(this.btnAddAllInput_Click);
            // 
            // btnAddSelectedOutput
            // 
            this.btnAddSelectedOutput.Location = new System.Drawing.Point(858, 118);
            this.btnAddSelectedOutput.Name = "btnAddSelectedOutput";
            this.btnAddSelectedOutput.Size = new System.Drawing.Size(96, 26);
            this.btnAddSelectedOutput.TabIndex = 13;
            this.btnAddSelectedOutput.Text = "Add >";
            this.btnAddSelectedOutput.UseVisualStyleBackColor = true;
            this.btnAddSelectedOutput.Click += new System.EventHandler(this.btnAddSelectedOutput_Click);
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Timer:";
            // 
            // btnDelSelectedInput
            // 
            this.btnDelSelectedInput.Location = new System.Drawing.Point(256, 152);
            this.btnDelSelectedInput.Name = "btnDelSelectedInput";
            this.btnDelSelectedInput.Size = new System.Drawing.Size(96, 26);
            this.btnDelSelectedInput.TabIndex = 6;
            this.btnDelSelectedInput.Text = "< Remove";
            this.btnDelSelectedInput.UseVisualStyleBackColor = true;
            this.btnDelSelectedInput.Click += new System.EventHandler(this.btnDelSelectedInput_Click);
            // 
            // btnAddAllOutput
            // 
            this.btnAddAllOutput.Location = new System.Drawing.Point(858, 84);
            this.btnAddAllOutput.Name = "btnAddAllOutput";
            this.btnAddAllOutput.Size = new System.Drawing.Size(96, 26);
            this.btnAddAllOutput.TabIndex = 12;
            this.btnAddAllOutput.Text = "Add all >>";
            this.btnAddAllOutput.UseVisualStyleBackColor = true;
            this.btnAddAllOutput.Click += new System.EventHandler(this.btnAddAllOutput_Click);
            // 
            // outputSelectionListView
            // 
            this.outputSelectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.output_name, this.output_type});
            this.outputSelectionListView.View = System.Windows.Forms.View.Details;
            this.outputSelectionListView.FullRowSelect = true;
            this.outputSelectionListView.HideSelection = false;
            this.outputSelectionListView.UseCompatibleStateImageBehavior = false;
            this.outputSelectionListView.Location = new System.Drawing.Point(612, 68);
            this.outputSelectionListView.Name = "outputSelectionListView";
            this.outputSelectionListView.Size = new System.Drawing.Size(240, 170);
            this.outputSelectionListView.TabIndex = 11;
            // 
            // btnDelAllInput
            // 
            this.btnDelAllInput.Location = new System.Drawing.Point(256, 186);
            this.btnDelAllInput.Name = "btnDelAllInput";
            this.btnDelAllInput.Size = new System.Drawing.Size(96, 26);
            this.btnDelAllInput.TabIndex = 7;
            this.btnDelAllInput.Text = "<< Remove all";
            this.btnDelAllInput.UseVisualStyleBackColor = true;
            this.btnDelAllInput.Click += new System.EventHandler(this.btnDelAllInput_Click);
            // 
            // outputListView
            // 
            this.outputListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.output_eff_name, this.output_eff_type});
            this.outputListView.View = System.Windows.Forms.View.Details;
            this.outputListView.FullRowSelect = true;
            this.outputListView.HideSelection = false;
            this.outputListView.UseCompatibleStateImageBehavior = false;
            this.outputListView.Location = new System.Drawing.Point(960, 68);
            this.outputListView.Name = "outputListView";
            this.outputListView.Size = new System.Drawing.Size(240, 170);
            this.outputListView.TabIndex = 17;
            // 
            // btnDelAllOutput
            // 
            this.btnDelAllOutput.Location = new System.Drawing.Point(858, 186);
            this.btnDelAllOutput.Name = "btnDelAllOutput";
            this.btnDelAllOutput.Size = new System.Drawing.Size(96, 26);
            this.btnDelAllOutput.TabIndex = 15;
            this.btnDelAllOutput.Text = "<< Remove all";
            this.btnDelAllOutput.UseVisualStyleBackColor = true;
            this.btnDelAllOutput.Click += new System.EventHandler(this.btnDelAllOutput_Click);
            // 
            // inputListView
            // 
            this.inputListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.input_eff_name, this.input_eff_type, this.input_eff_para});
            this.inputListView.View = System.Windows.Forms.View.Details;
            this.inputListView.FullRowSelect = true;
            this.inputListView.HideSelection = false;
            this.inputListView.UseCompatibleStateImageBehavior = false;
            this.inputListView.Location = new System.Drawing.Point(358, 68);
            this.inputListView.Name = "inputListView";
            this.inputListView.Size = new System.Drawing.Size(240, 170);
            this.inputListView.TabIndex = 9;
            this.inputListView.SelectedIndexChanged += new System.EventHandler(this.inputListView_SelectedIndexChanged);
            // 
            // outputComboBox
            // 
            this.outputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputComboBox.FormattingEnabled = true;
            this.outputComboBox.Items.AddRange(new object[] {
            "All Output",
            "Bus A-Group",
            "Bus B-Group",
            "Bus A-Lamp",
            "Bus B-Lamp",
            "Relay",
            "Sequence",
            "Combination Output",
            "HCL"});
            this.outputComboBox.Location = new System.Drawing.Point(612, 42);
            this.outputComboBox.Name = "outputComboBox";
            this.outputComboBox.Size = new System.Drawing.Size(240, 21);
            this.outputComboBox.TabIndex = 10;
            this.outputComboBox.SelectedIndexChanged += new System.EventHandler(this.outputComboBox_SelectedIndexChanged);
            // 
            // inputSelectionListView
            // 
            this.inputSelectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.input_name, this.input_type, this.input_para});
            this.inputSelectionListView.View = System.Windows.Forms.View.Details;
            this.inputSelectionListView.FullRowSelect = true;
            this.inputSelectionListView.HideSelection = false;
            this.inputSelectionListView.UseCompatibleStateImageBehavior = false;
            this.inputSelectionListView.Location = new System.Drawing.Point(10, 68);
            this.inputSelectionListView.Name = "inputSelectionListView";
            this.inputSelectionListView.Size = new System.Drawing.Size(240, 170);
            this.inputSelectionListView.TabIndex = 3;
            // 
            // btnDelSelectedOutput
            // 
            this.btnDelSelectedOutput.Location = new System.Drawing.Point(858, 152);
            this.btnDelSelectedOutput.Name = "btnDelSelectedOutput";
            this.btnDelSelectedOutput.Size = new System.Drawing.Size(96, 26);
            this.btnDelSelectedOutput.TabIndex = 14;
            this.btnDelSelectedOutput.Text = "< Remove";
            this.btnDelSelectedOutput.UseVisualStyleBackColor = true;
            this.btnDelSelectedOutput.Click += new System.EventHandler(this.btnDelSelectedOutput_Click);
            // 
            // effectConfigTabControl
            // 
            this.effectConfigTabControl.Controls.Add(this.occupancyConfigTab);
            this.effectConfigTabControl.Controls.Add(this.lightConfigTab);
            this.effectConfigTabControl.Controls.Add(this.buttonConfigTab);
            this.effectConfigTabControl.Controls.Add(this.timeEventConfigTab);
            this.effectConfigTabControl.Controls.Add(this.EmptyConfigTab);
            this.effectConfigTabControl.Controls.Add(this.AbsoluteConfigTab);
            this.effectConfigTabControl.Controls.Add(this.LoginOccpyConfigTab);
            this.effectConfigTabControl.Controls.Add(this.LightOcuupyArray1ConfigTab);
            this.effectConfigTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.effectConfigTabControl.Location = new System.Drawing.Point(10, 244);
            this.effectConfigTabControl.Name = "effectConfigTabControl";
            this.effectConfigTabControl.SelectedIndex = 0;
            this.effectConfigTabControl.Size = new System.Drawing.Size(1194, 520);
            this.effectConfigTabControl.TabIndex = 18;
            // 
            // buttonConfigTab
            // 
            this.buttonConfigTab.Controls.Add(this.label10);
            this.buttonConfigTab.Controls.Add(this.buttonNameLabel);
            this.buttonConfigTab.Controls.Add(this.label11);
            this.buttonConfigTab.Controls.Add(this.ButtonLampTypecomboBox);
            this.buttonConfigTab.Controls.Add(this.groupBox8);
            this.buttonConfigTab.Controls.Add(this.groupBox10);
            this.buttonConfigTab.Controls.Add(this.groupBox11);
            this.buttonConfigTab.Controls.Add(this.SequenceGroupBox);
            this.buttonConfigTab.Controls.Add(this.LockOutGbox);
            this.buttonConfigTab.Controls.Add(this.BtnCombinaOtupGbox);
            this.buttonConfigTab.Controls.Add(this.BtnHclGbox);
            this.buttonConfigTab.Location = new System.Drawing.Point(4, 22);
            this.buttonConfigTab.Name = "buttonConfigTab";
            this.buttonConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.buttonConfigTab.TabIndex = 2;
            this.buttonConfigTab.Text = "Push button";
            this.buttonConfigTab.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "Action";
            // 
            // shortLevelLabel
            // 
            this.shortLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.shortLevelLabel.Location = new System.Drawing.Point(10, 46);
            this.shortLevelLabel.Name = "shortLevelLabel";
            this.shortLevelLabel.Size = new System.Drawing.Size(80, 21);
            this.shortLevelLabel.TabIndex = 2;
            this.shortLevelLabel.Text = "Level";
            // 
            // doubleLevelLabel
            // 
            this.doubleLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.doubleLevelLabel.Location = new System.Drawing.Point(10, 46);
            this.doubleLevelLabel.Name = "doubleLevelLabel";
            this.doubleLevelLabel.Size = new System.Drawing.Size(80, 21);
            this.doubleLevelLabel.TabIndex = 2;
            this.doubleLevelLabel.Text = "Level";
            // 
            // shortSceneLabel
            // 
            this.shortSceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.shortSceneLabel.Location = new System.Drawing.Point(10, 126);
            this.shortSceneLabel.Name = "shortSceneLabel";
            this.shortSceneLabel.Size = new System.Drawing.Size(80, 21);
            this.shortSceneLabel.TabIndex = 8;
            this.shortSceneLabel.Text = "Scene";
            // 
            // doubleLevelNumeric
            // 
            this.doubleLevelNumeric.DecimalPlaces = 1;
            this.doubleLevelNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.doubleLevelNumeric.Location = new System.Drawing.Point(272, 46);
            this.doubleLevelNumeric.Name = "doubleLevelNumeric";
            this.doubleLevelNumeric.Size = new System.Drawing.Size(60, 20);
            this.doubleLevelNumeric.TabIndex = 4;
            this.doubleLevelNumeric.ValueChanged += new System.EventHandler(this.doubleLevelNumeric_ValueChanged);
            // 
            // doubleLevelTrackBar
            // 
            this.doubleLevelTrackBar.Maximum = 1000;
            this.doubleLevelTrackBar.LargeChange = 100;
            this.doubleLevelTrackBar.SmallChange = 10;
            this.doubleLevelTrackBar.TickFrequency = 100;
            this.doubleLevelTrackBar.AutoSize = false;
            this.doubleLevelTrackBar.Location = new System.Drawing.Point(96, 46);
            this.doubleLevelTrackBar.Name = "doubleLevelTrackBar";
            this.doubleLevelTrackBar.Size = new System.Drawing.Size(170, 45);
            this.doubleLevelTrackBar.TabIndex = 3;
            this.doubleLevelTrackBar.ValueChanged += new System.EventHandler(this.doubleLevelTrackBar_ValueChanged);
            // 
            // shortLevelNumeric
            // 
            this.shortLevelNumeric.DecimalPlaces = 1;
            this.shortLevelNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.shortLevelNumeric.Location = new System.Drawing.Point(272, 46);
            this.shortLevelNumeric.Name = "shortLevelNumeric";
            this.shortLevelNumeric.Size = new System.Drawing.Size(60, 20);
            this.shortLevelNumeric.TabIndex = 4;
            this.shortLevelNumeric.ValueChanged += new System.EventHandler(this.shortLevelNumeric_ValueChanged);
            // 
            // label7
            // 
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(10, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 10;
            this.label7.Text = "Colour";
            // 
            // shortLevelTrackBar
            // 
            this.shortLevelTrackBar.Maximum = 1000;
            this.shortLevelTrackBar.LargeChange = 100;
            this.shortLevelTrackBar.SmallChange = 10;
            this.shortLevelTrackBar.TickFrequency = 100;
            this.shortLevelTrackBar.AutoSize = false;
            this.shortLevelTrackBar.Location = new System.Drawing.Point(96, 46);
            this.shortLevelTrackBar.Name = "shortLevelTrackBar";
            this.shortLevelTrackBar.Size = new System.Drawing.Size(170, 45);
            this.shortLevelTrackBar.TabIndex = 3;
            this.shortLevelTrackBar.ValueChanged += new System.EventHandler(this.shortLevelTrackBar_ValueChanged);
            // 
            // longPushComboBox
            // 
            this.longPushComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.longPushComboBox.FormattingEnabled = true;
            this.longPushComboBox.Location = new System.Drawing.Point(131, 20);
            this.longPushComboBox.Name = "longPushComboBox";
            this.longPushComboBox.Size = new System.Drawing.Size(200, 21);
            this.longPushComboBox.TabIndex = 1;
            this.longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(10, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "Relay action";
            // 
            // doublePushComboBox
            // 
            this.doublePushComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doublePushComboBox.FormattingEnabled = true;
            this.doublePushComboBox.Location = new System.Drawing.Point(96, 20);
            this.doublePushComboBox.Name = "doublePushComboBox";
            this.doublePushComboBox.Size = new System.Drawing.Size(230, 21);
            this.doublePushComboBox.TabIndex = 1;
            this.doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
            // 
            // doubleSceneLabel
            // 
            this.doubleSceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.doubleSceneLabel.Location = new System.Drawing.Point(10, 126);
            this.doubleSceneLabel.Name = "doubleSceneLabel";
            this.doubleSceneLabel.Size = new System.Drawing.Size(80, 21);
            this.doubleSceneLabel.TabIndex = 8;
            this.doubleSceneLabel.Text = "Scene";
            // 
            // buttonNameLabel
            // 
            this.buttonNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNameLabel.Location = new System.Drawing.Point(74, 8);
            this.buttonNameLabel.Name = "buttonNameLabel";
            this.buttonNameLabel.Size = new System.Drawing.Size(300, 21);
            this.buttonNameLabel.TabIndex = 1;
            this.buttonNameLabel.Text = "Push button";
            // 
            // lightConfigTab
            // 
            this.lightConfigTab.Controls.Add(this.label105);
            this.lightConfigTab.Controls.Add(this.lightSensorNameLabel);
            this.lightConfigTab.Controls.Add(this.LightSensorModeLab);
            this.lightConfigTab.Controls.Add(this.lightModeCombo);
            this.lightConfigTab.Controls.Add(this.LightUintLab);
            this.lightConfigTab.Controls.Add(this.LightUintCbox);
            this.lightConfigTab.Controls.Add(this.LightLuxRangePanel);
            this.lightConfigTab.Controls.Add(this.lblEnviromentlightlevel);
            this.lightConfigTab.Controls.Add(this.lblLightValue);
            this.lightConfigTab.Controls.Add(this.btnReadlightlevel);
            this.lightConfigTab.Controls.Add(this.lightTabFuncTab);
            this.lightConfigTab.Location = new System.Drawing.Point(4, 22);
            this.lightConfigTab.Name = "lightConfigTab";
            this.lightConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.lightConfigTab.TabIndex = 1;
            this.lightConfigTab.Text = "Light sensor";
            this.lightConfigTab.UseVisualStyleBackColor = true;
            this.lightConfigTab.Click += new System.EventHandler(this.lightConfigTab_Click);
            // 
            // lightSensorNameLabel
            // 
            this.lightSensorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lightSensorNameLabel.Location = new System.Drawing.Point(74, 8);
            this.lightSensorNameLabel.Name = "lightSensorNameLabel";
            this.lightSensorNameLabel.Size = new System.Drawing.Size(300, 21);
            this.lightSensorNameLabel.TabIndex = 1;
            this.lightSensorNameLabel.Text = "Light sensor";
            // 
            // lightReguCanOfflab
            // 
            this.lightReguCanOfflab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lightReguCanOfflab.Location = new System.Drawing.Point(8, 37);
            this.lightReguCanOfflab.Name = "lightReguCanOfflab";
            this.lightReguCanOfflab.Size = new System.Drawing.Size(150, 21);
            this.lightReguCanOfflab.TabIndex = 6;
            this.lightReguCanOfflab.Text = "Light can go off";
            // 
            // lightCanGoOnPanel
            // 
            this.lightCanGoOnPanel.Controls.Add(this.rblightCanGoOnYes);
            this.lightCanGoOnPanel.Controls.Add(this.rblightCanGoOnNo);
            this.lightCanGoOnPanel.Location = new System.Drawing.Point(164, 128);
            this.lightCanGoOnPanel.Name = "lightCanGoOnPanel";
            this.lightCanGoOnPanel.Size = new System.Drawing.Size(190, 25);
            this.lightCanGoOnPanel.TabIndex = 14;
            // 
            // rblightCanGoOnYes
            // 
            this.rblightCanGoOnYes.Location = new System.Drawing.Point(2, 2);
            this.rblightCanGoOnYes.Name = "rblightCanGoOnYes";
            this.rblightCanGoOnYes.Size = new System.Drawing.Size(90, 21);
            this.rblightCanGoOnYes.TabIndex = 0;
            this.rblightCanGoOnYes.Text = "Yes";
            this.rblightCanGoOnYes.UseVisualStyleBackColor = true;
            // 
            // rblightCanGoOnNo
            // 
            this.rblightCanGoOnNo.Location = new System.Drawing.Point(98, 2);
            this.rblightCanGoOnNo.Name = "rblightCanGoOnNo";
            this.rblightCanGoOnNo.Size = new System.Drawing.Size(90, 21);
            this.rblightCanGoOnNo.TabIndex = 1;
            this.rblightCanGoOnNo.Text = "No";
            this.rblightCanGoOnNo.UseVisualStyleBackColor = true;
            this.rblightCanGoOnNo.CheckedChanged += new System.EventHandler(this.rblightCanGoOnNo_CheckedChanged);
            // 
            // lightReguCanOffPanel
            // 
            this.lightReguCanOffPanel.Controls.Add(this.rblightCanGoOffYes);
            this.lightReguCanOffPanel.Controls.Add(this.rblightCanGoOffNo);
            this.lightReguCanOffPanel.Location = new System.Drawing.Point(164, 37);
            this.lightReguCanOffPanel.Name = "lightReguCanOffPanel";
            this.lightReguCanOffPanel.Size = new System.Drawing.Size(190, 25);
            this.lightReguCanOffPanel.TabIndex = 7;
            // 
            // rblightCanGoOffYes
            // 
            this.rblightCanGoOffYes.Location = new System.Drawing.Point(2, 2);
            this.rblightCanGoOffYes.Name = "rblightCanGoOffYes";
            this.rblightCanGoOffYes.Size = new System.Drawing.Size(90, 21);
            this.rblightCanGoOffYes.TabIndex = 0;
            this.rblightCanGoOffYes.Text = "Yes";
            this.rblightCanGoOffYes.UseVisualStyleBackColor = true;
            // 
            // rblightCanGoOffNo
            // 
            this.rblightCanGoOffNo.Location = new System.Drawing.Point(98, 2);
            this.rblightCanGoOffNo.Name = "rblightCanGoOffNo";
            this.rblightCanGoOffNo.Size = new System.Drawing.Size(90, 21);
            this.rblightCanGoOffNo.TabIndex = 1;
            this.rblightCanGoOffNo.Text = "No";
            this.rblightCanGoOffNo.UseVisualStyleBackColor = true;
            this.rblightCanGoOffNo.CheckedChanged += new System.EventHandler(this.rblightCanGoOffNo_CheckedChanged);
            // 
            // switchOffDelayLabel
            // 
            this.switchOffDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.switchOffDelayLabel.Location = new System.Drawing.Point(8, 70);
            this.switchOffDelayLabel.Name = "switchOffDelayLabel";
            this.switchOffDelayLabel.Size = new System.Drawing.Size(150, 21);
            this.switchOffDelayLabel.TabIndex = 8;
            this.switchOffDelayLabel.Text = "Switch off delay";
            // 
            // lightCanGoOnLabel
            // 
            this.lightCanGoOnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lightCanGoOnLabel.Location = new System.Drawing.Point(8, 128);
            this.lightCanGoOnLabel.Name = "lightCanGoOnLabel";
            this.lightCanGoOnLabel.Size = new System.Drawing.Size(150, 21);
            this.lightCanGoOnLabel.TabIndex = 13;
            this.lightCanGoOnLabel.Text = "Light can go on";
            // 
            // occupancyConfigTab
            // 
            this.occupancyConfigTab.Controls.Add(this.label94);
            this.occupancyConfigTab.Controls.Add(this.occupancySensorNameLabel);
            this.occupancyConfigTab.Controls.Add(this.groupBox1);
            this.occupancyConfigTab.Controls.Add(this.groupBox2);
            this.occupancyConfigTab.Controls.Add(this.groupBox3);
            this.occupancyConfigTab.Controls.Add(this.groupBox4);
            this.occupancyConfigTab.Controls.Add(this.groupBox5);
            this.occupancyConfigTab.Controls.Add(this.OccupancyUseNodeLab);
            this.occupancyConfigTab.Location = new System.Drawing.Point(4, 22);
            this.occupancyConfigTab.Name = "occupancyConfigTab";
            this.occupancyConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.occupancyConfigTab.TabIndex = 0;
            this.occupancyConfigTab.Text = "Occupancy";
            this.occupancyConfigTab.UseVisualStyleBackColor = true;
            // 
            // occupancySensorNameLabel
            // 
            this.occupancySensorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.occupancySensorNameLabel.Location = new System.Drawing.Point(74, 8);
            this.occupancySensorNameLabel.Name = "occupancySensorNameLabel";
            this.occupancySensorNameLabel.Size = new System.Drawing.Size(300, 21);
            this.occupancySensorNameLabel.TabIndex = 1;
            this.occupancySensorNameLabel.Text = "Occupancy sensor";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.doublePushComboBox);
            this.groupBox10.Controls.Add(this.doubleLevelLabel);
            this.groupBox10.Controls.Add(this.doubleLevelTrackBar);
            this.groupBox10.Controls.Add(this.doubleLevelNumeric);
            this.groupBox10.Controls.Add(this.doubleLevelValueLabel);
            this.groupBox10.Controls.Add(this.DoubLevelModelabel);
            this.groupBox10.Controls.Add(this.DoubLevelModePanel);
            this.groupBox10.Controls.Add(this.doubleSceneLabel);
            this.groupBox10.Controls.Add(this.doubleSceneEditCombo);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.doublepushColorTextbox);
            this.groupBox10.Controls.Add(this.doublepushColorButton);
            this.groupBox10.Location = new System.Drawing.Point(8, 285);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(438, 185);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.Text = "Double press";
            // 
            // lblRelayActionDelay
            // 
            this.lblRelayActionDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelayActionDelay.Location = new System.Drawing.Point(10, 76);
            this.lblRelayActionDelay.Name = "lblRelayActionDelay";
            this.lblRelayActionDelay.Size = new System.Drawing.Size(110, 21);
            this.lblRelayActionDelay.TabIndex = 4;
            this.lblRelayActionDelay.Text = "Delay";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.longPushComboBox);
            this.groupBox11.Controls.Add(this.label17);
            this.groupBox11.Controls.Add(this.shortPushRelayComboBox);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.doublePushRelayComboBox);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.longPushRelayComboBox);
            this.groupBox11.Location = new System.Drawing.Point(458, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 129);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.Text = "Long press and relay";
            // 
            // dtpOccupancyActionDelay
            // 
            this.dtpOccupancyActionDelay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOccupancyActionDelay.CustomFormat = "HH:mm:ss";
            this.dtpOccupancyActionDelay.ShowUpDown = true;
            this.dtpOccupancyActionDelay.Location = new System.Drawing.Point(126, 96);
            this.dtpOccupancyActionDelay.Name = "dtpOccupancyActionDelay";
            this.dtpOccupancyActionDelay.Size = new System.Drawing.Size(90, 20);
            this.dtpOccupancyActionDelay.TabIndex = 7;
            this.dtpOccupancyActionDelay.ValueChanged += new System.EventHandler(this.dtpOccupancyActionDelay_ValueChanged);
            // 
            // actionLevelValueLabel
            // 
            this.actionLevelValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.actionLevelValueLabel.Location = new System.Drawing.Point(368, 46);
            this.actionLevelValueLabel.Name = "actionLevelValueLabel";
            this.actionLevelValueLabel.Size = new System.Drawing.Size(20, 21);
            this.actionLevelValueLabel.TabIndex = 5;
            this.actionLevelValueLabel.Text = "%";
            // 
            // actionNumeric
            // 
            this.actionNumeric.DecimalPlaces = 1;
            this.actionNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.actionNumeric.Location = new System.Drawing.Point(302, 46);
            this.actionNumeric.Name = "actionNumeric";
            this.actionNumeric.Size = new System.Drawing.Size(60, 20);
            this.actionNumeric.TabIndex = 4;
            this.actionNumeric.ValueChanged += new System.EventHandler(this.actionNumeric_ValueChanged);
            // 
            // actionTrackBar
            // 
            this.actionTrackBar.Maximum = 1000;
            this.actionTrackBar.LargeChange = 100;
            this.actionTrackBar.SmallChange = 10;
            this.actionTrackBar.TickFrequency = 100;
            this.actionTrackBar.AutoSize = false;
            this.actionTrackBar.Location = new System.Drawing.Point(126, 46);
            this.actionTrackBar.Name = "actionTrackBar";
            this.actionTrackBar.Size = new System.Drawing.Size(170, 45);
            this.actionTrackBar.TabIndex = 3;
            this.actionTrackBar.ValueChanged += new System.EventHandler(this.actionTrackBar_ValueChanged);
            // 
            // lblSwitchoff
            // 
            this.lblSwitchoff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSwitchoff.Location = new System.Drawing.Point(10, 20);
            this.lblSwitchoff.Name = "lblSwitchoff";
            this.lblSwitchoff.Size = new System.Drawing.Size(110, 21);
            this.lblSwitchoff.TabIndex = 0;
            this.lblSwitchoff.Text = "Action";
            // 
            // lblTimedelay
            // 
            this.lblTimedelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTimedelay.Location = new System.Drawing.Point(10, 96);
            this.lblTimedelay.Name = "lblTimedelay";
            this.lblTimedelay.Size = new System.Drawing.Size(110, 21);
            this.lblTimedelay.TabIndex = 6;
            this.lblTimedelay.Text = "Delay";
            // 
            // actionLevelLabel
            // 
            this.actionLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.actionLevelLabel.Location = new System.Drawing.Point(10, 46);
            this.actionLevelLabel.Name = "actionLevelLabel";
            this.actionLevelLabel.Size = new System.Drawing.Size(110, 21);
            this.actionLevelLabel.TabIndex = 2;
            this.actionLevelLabel.Text = "Level";
            // 
            // actionSceneLabel
            // 
            this.actionSceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.actionSceneLabel.Location = new System.Drawing.Point(10, 96);
            this.actionSceneLabel.Name = "actionSceneLabel";
            this.actionSceneLabel.Size = new System.Drawing.Size(110, 21);
            this.actionSceneLabel.TabIndex = 7;
            this.actionSceneLabel.Text = "Scene";
            // 
            // lblDetectionaciton
            // 
            this.lblDetectionaciton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetectionaciton.Location = new System.Drawing.Point(10, 20);
            this.lblDetectionaciton.Name = "lblDetectionaciton";
            this.lblDetectionaciton.Size = new System.Drawing.Size(110, 21);
            this.lblDetectionaciton.TabIndex = 0;
            this.lblDetectionaciton.Text = "Action";
            // 
            // occupancyActionComboBox
            // 
            this.occupancyActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupancyActionComboBox.FormattingEnabled = true;
            this.occupancyActionComboBox.Location = new System.Drawing.Point(126, 20);
            this.occupancyActionComboBox.Name = "occupancyActionComboBox";
            this.occupancyActionComboBox.Size = new System.Drawing.Size(170, 21);
            this.occupancyActionComboBox.TabIndex = 1;
            this.occupancyActionComboBox.SelectedIndexChanged += new System.EventHandler(this.occupancyComboBox_SelectedIndexChanged);
            // 
            // timeEventConfigTab
            // 
            this.timeEventConfigTab.Controls.Add(this.label2);
            this.timeEventConfigTab.Controls.Add(this.timeNameLabel);
            this.timeEventConfigTab.Controls.Add(this.groupBox13);
            this.timeEventConfigTab.Controls.Add(this.groupBox14);
            this.timeEventConfigTab.Controls.Add(this.SeqTimerGroupbox);
            this.timeEventConfigTab.Controls.Add(this.TimeCombinaOutpGbox);
            this.timeEventConfigTab.Controls.Add(this.TimeHclGbox);
            this.timeEventConfigTab.Location = new System.Drawing.Point(4, 22);
            this.timeEventConfigTab.Name = "timeEventConfigTab";
            this.timeEventConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.timeEventConfigTab.TabIndex = 3;
            this.timeEventConfigTab.Text = "Timer";
            this.timeEventConfigTab.UseVisualStyleBackColor = true;
            // 
            // timeNameLabel
            // 
            this.timeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeNameLabel.Location = new System.Drawing.Point(74, 8);
            this.timeNameLabel.Name = "timeNameLabel";
            this.timeNameLabel.Size = new System.Drawing.Size(300, 21);
            this.timeNameLabel.TabIndex = 1;
            this.timeNameLabel.Text = "Timer";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.timeActionRelayCombo);
            this.groupBox14.Controls.Add(this.lblTimeRelayToggle);
            this.groupBox14.Controls.Add(this.panTimeRelaySel);
            this.groupBox14.Controls.Add(this.lblTimeRelayTogDelay);
            this.groupBox14.Controls.Add(this.dtpTimeRelayDelay);
            this.groupBox14.Location = new System.Drawing.Point(8, 226);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(306, 107);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.Text = "Relay";
            // 
            // label94
            // 
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label94.Location = new System.Drawing.Point(8, 8);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 21);
            this.label94.TabIndex = 0;
            this.label94.Text = "Sensor:";
            // 
            // timeActionRelayCombo
            // 
            this.timeActionRelayCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeActionRelayCombo.FormattingEnabled = true;
            this.timeActionRelayCombo.Location = new System.Drawing.Point(106, 20);
            this.timeActionRelayCombo.Name = "timeActionRelayCombo";
            this.timeActionRelayCombo.Size = new System.Drawing.Size(170, 21);
            this.timeActionRelayCombo.TabIndex = 1;
            this.timeActionRelayCombo.SelectedIndexChanged += new System.EventHandler(this.timeActionRelayCombo_SelectedIndexChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label4);
            this.groupBox13.Controls.Add(this.TimerEventLampTypecomboBox);
            this.groupBox13.Controls.Add(this.label5);
            this.groupBox13.Controls.Add(this.timeActionComboBox);
            this.groupBox13.Controls.Add(this.timeActionLevel);
            this.groupBox13.Controls.Add(this.timeActionTrackBar);
            this.groupBox13.Controls.Add(this.timeActionNumeric);
            this.groupBox13.Controls.Add(this.timeActionLevelValueLabel);
            this.groupBox13.Controls.Add(this.timeActionSceneLabel);
            this.groupBox13.Controls.Add(this.timeActionSceneCombo);
            this.groupBox13.Controls.Add(this.label7);
            this.groupBox13.Controls.Add(this.timeActionColourTextbox);
            this.groupBox13.Controls.Add(this.timeActionColourButton);
            this.groupBox13.Location = new System.Drawing.Point(8, 37);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(448, 181);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.Text = "Lamp";
            // 
            // timeActionLevelValueLabel
            // 
            this.timeActionLevelValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeActionLevelValueLabel.Location = new System.Drawing.Point(348, 72);
            this.timeActionLevelValueLabel.Name = "timeActionLevelValueLabel";
            this.timeActionLevelValueLabel.Size = new System.Drawing.Size(90, 21);
            this.timeActionLevelValueLabel.TabIndex = 7;
            this.timeActionLevelValueLabel.Text = "0 %";
            // 
            // timeActionNumeric
            // 
            this.timeActionNumeric.DecimalPlaces = 1;
            this.timeActionNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.timeActionNumeric.Location = new System.Drawing.Point(282, 72);
            this.timeActionNumeric.Name = "timeActionNumeric";
            this.timeActionNumeric.Size = new System.Drawing.Size(60, 20);
            this.timeActionNumeric.TabIndex = 6;
            this.timeActionNumeric.ValueChanged += new System.EventHandler(this.timeActionNumeric_ValueChanged);
            // 
            // timeActionTrackBar
            // 
            this.timeActionTrackBar.Maximum = 1000;
            this.timeActionTrackBar.LargeChange = 100;
            this.timeActionTrackBar.SmallChange = 10;
            this.timeActionTrackBar.TickFrequency = 100;
            this.timeActionTrackBar.AutoSize = false;
            this.timeActionTrackBar.Location = new System.Drawing.Point(106, 72);
            this.timeActionTrackBar.Name = "timeActionTrackBar";
            this.timeActionTrackBar.Size = new System.Drawing.Size(170, 45);
            this.timeActionTrackBar.TabIndex = 5;
            this.timeActionTrackBar.ValueChanged += new System.EventHandler(this.timeActionTrackBar_ValueChanged);
            // 
            // timeActionLevel
            // 
            this.timeActionLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeActionLevel.Location = new System.Drawing.Point(10, 72);
            this.timeActionLevel.Name = "timeActionLevel";
            this.timeActionLevel.Size = new System.Drawing.Size(90, 21);
            this.timeActionLevel.TabIndex = 4;
            this.timeActionLevel.Text = "Level";
            // 
            // label105
            // 
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label105.Location = new System.Drawing.Point(8, 8);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(60, 21);
            this.label105.TabIndex = 0;
            this.label105.Text = "Sensor:";
            // 
            // timeActionComboBox
            // 
            this.timeActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeActionComboBox.FormattingEnabled = true;
            this.timeActionComboBox.Location = new System.Drawing.Point(106, 46);
            this.timeActionComboBox.Name = "timeActionComboBox";
            this.timeActionComboBox.Size = new System.Drawing.Size(230, 21);
            this.timeActionComboBox.TabIndex = 3;
            this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
            // 
            // timeActionSceneLabel
            // 
            this.timeActionSceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeActionSceneLabel.Location = new System.Drawing.Point(10, 122);
            this.timeActionSceneLabel.Name = "timeActionSceneLabel";
            this.timeActionSceneLabel.Size = new System.Drawing.Size(90, 21);
            this.timeActionSceneLabel.TabIndex = 8;
            this.timeActionSceneLabel.Text = "Scene";
            // 
            // EmptyConfigTab
            // 
            this.EmptyConfigTab.Location = new System.Drawing.Point(4, 22);
            this.EmptyConfigTab.Name = "EmptyConfigTab";
            this.EmptyConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.EmptyConfigTab.TabIndex = 4;
            this.EmptyConfigTab.Text = "Empty";
            this.EmptyConfigTab.UseVisualStyleBackColor = true;
            // 
            // shortSceneEditCombo
            // 
            this.shortSceneEditCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortSceneEditCombo.FormattingEnabled = true;
            this.shortSceneEditCombo.Location = new System.Drawing.Point(96, 126);
            this.shortSceneEditCombo.Name = "shortSceneEditCombo";
            this.shortSceneEditCombo.Size = new System.Drawing.Size(170, 21);
            this.shortSceneEditCombo.TabIndex = 9;
            this.shortSceneEditCombo.SelectedIndexChanged += new System.EventHandler(this.shortSceneEditCombo_SelectedIndexChanged);
            // 
            // shortLevelValueLabel
            // 
            this.shortLevelValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.shortLevelValueLabel.Location = new System.Drawing.Point(338, 46);
            this.shortLevelValueLabel.Name = "shortLevelValueLabel";
            this.shortLevelValueLabel.Size = new System.Drawing.Size(90, 21);
            this.shortLevelValueLabel.TabIndex = 5;
            this.shortLevelValueLabel.Text = "0 %";
            // 
            // doubleSceneEditCombo
            // 
            this.doubleSceneEditCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doubleSceneEditCombo.FormattingEnabled = true;
            this.doubleSceneEditCombo.Location = new System.Drawing.Point(96, 126);
            this.doubleSceneEditCombo.Name = "doubleSceneEditCombo";
            this.doubleSceneEditCombo.Size = new System.Drawing.Size(170, 21);
            this.doubleSceneEditCombo.TabIndex = 9;
            this.doubleSceneEditCombo.SelectedIndexChanged += new System.EventHandler(this.doubleSceneEditCombo_SelectedIndexChanged);
            // 
            // doubleLevelValueLabel
            // 
            this.doubleLevelValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.doubleLevelValueLabel.Location = new System.Drawing.Point(338, 46);
            this.doubleLevelValueLabel.Name = "doubleLevelValueLabel";
            this.doubleLevelValueLabel.Size = new System.Drawing.Size(90, 21);
            this.doubleLevelValueLabel.TabIndex = 5;
            this.doubleLevelValueLabel.Text = "0 %";
            // 
            // lblRelayDetectionaction
            // 
            this.lblRelayDetectionaction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelayDetectionaction.Location = new System.Drawing.Point(10, 20);
            this.lblRelayDetectionaction.Name = "lblRelayDetectionaction";
            this.lblRelayDetectionaction.Size = new System.Drawing.Size(110, 21);
            this.lblRelayDetectionaction.TabIndex = 0;
            this.lblRelayDetectionaction.Text = "Action";
            // 
            // occupancyRelayActionComboBox
            // 
            this.occupancyRelayActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.occupancyRelayActionComboBox.FormattingEnabled = true;
            this.occupancyRelayActionComboBox.Location = new System.Drawing.Point(126, 20);
            this.occupancyRelayActionComboBox.Name = "occupancyRelayActionComboBox";
            this.occupancyRelayActionComboBox.Size = new System.Drawing.Size(170, 21);
            this.occupancyRelayActionComboBox.TabIndex = 1;
            this.occupancyRelayActionComboBox.SelectedIndexChanged += new System.EventHandler(this.occupancyRelayActionComboBox_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbToggleRelayYes);
            this.panel3.Controls.Add(this.rbToggleRelayNo);
            this.panel3.Location = new System.Drawing.Point(126, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(190, 25);
            this.panel3.TabIndex = 3;
            // 
            // rbToggleRelayYes
            // 
            this.rbToggleRelayYes.Location = new System.Drawing.Point(2, 2);
            this.rbToggleRelayYes.Name = "rbToggleRelayYes";
            this.rbToggleRelayYes.Size = new System.Drawing.Size(90, 21);
            this.rbToggleRelayYes.TabIndex = 0;
            this.rbToggleRelayYes.Text = "Yes";
            this.rbToggleRelayYes.UseVisualStyleBackColor = true;
            // 
            // rbToggleRelayNo
            // 
            this.rbToggleRelayNo.Location = new System.Drawing.Point(98, 2);
            this.rbToggleRelayNo.Name = "rbToggleRelayNo";
            this.rbToggleRelayNo.Size = new System.Drawing.Size(90, 21);
            this.rbToggleRelayNo.TabIndex = 1;
            this.rbToggleRelayNo.Text = "No";
            this.rbToggleRelayNo.UseVisualStyleBackColor = true;
            this.rbToggleRelayNo.CheckedChanged += new System.EventHandler(this.rbToggleRelayNo_CheckedChanged);
            // 
            // lblRelayToggle
            // 
            this.lblRelayToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelayToggle.Location = new System.Drawing.Point(10, 46);
            this.lblRelayToggle.Name = "lblRelayToggle";
            this.lblRelayToggle.Size = new System.Drawing.Size(110, 21);
            this.lblRelayToggle.TabIndex = 2;
            this.lblRelayToggle.Text = "Toggle";
            // 
            // actionSceneCombo
            // 
            this.actionSceneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.actionSceneCombo.FormattingEnabled = true;
            this.actionSceneCombo.Location = new System.Drawing.Point(126, 96);
            this.actionSceneCombo.Name = "actionSceneCombo";
            this.actionSceneCombo.Size = new System.Drawing.Size(170, 21);
            this.actionSceneCombo.TabIndex = 8;
            this.actionSceneCombo.SelectedIndexChanged += new System.EventHandler(this.actionSceneCombo_SelectedIndexChanged);
            // 
            // OccupancyLevelValueLabel
            // 
            this.OccupancyLevelValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OccupancyLevelValueLabel.Location = new System.Drawing.Point(394, 46);
            this.OccupancyLevelValueLabel.Name = "OccupancyLevelValueLabel";
            this.OccupancyLevelValueLabel.Size = new System.Drawing.Size(90, 21);
            this.OccupancyLevelValueLabel.TabIndex = 6;
            this.OccupancyLevelValueLabel.Text = "0 %";
            // 
            // LightSensorModeLab
            // 
            this.LightSensorModeLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LightSensorModeLab.Location = new System.Drawing.Point(8, 37);
            this.LightSensorModeLab.Name = "LightSensorModeLab";
            this.LightSensorModeLab.Size = new System.Drawing.Size(110, 21);
            this.LightSensorModeLab.TabIndex = 2;
            this.LightSensorModeLab.Text = "Mode";
            // 
            // lightModeCombo
            // 
            this.lightModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lightModeCombo.FormattingEnabled = true;
            this.lightModeCombo.Location = new System.Drawing.Point(124, 37);
            this.lightModeCombo.Name = "lightModeCombo";
            this.lightModeCombo.Size = new System.Drawing.Size(170, 21);
            this.lightModeCombo.TabIndex = 3;
            this.lightModeCombo.SelectedIndexChanged += new System.EventHandler(this.lightModeCombo_SelectedIndexChanged);
            // 
            // dtpLightGoOffDelay
            // 
            this.dtpLightGoOffDelay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLightGoOffDelay.CustomFormat = "HH:mm:ss";
            this.dtpLightGoOffDelay.ShowUpDown = true;
            this.dtpLightGoOffDelay.Location = new System.Drawing.Point(164, 70);
            this.dtpLightGoOffDelay.Name = "dtpLightGoOffDelay";
            this.dtpLightGoOffDelay.Size = new System.Drawing.Size(90, 20);
            this.dtpLightGoOffDelay.TabIndex = 9;
            this.dtpLightGoOffDelay.ValueChanged += new System.EventHandler(this.dtpLightGoOffDelay_ValueChanged);
            // 
            // dtpOccupancyRelayActionDelay
            // 
            this.dtpOccupancyRelayActionDelay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOccupancyRelayActionDelay.CustomFormat = "HH:mm:ss";
            this.dtpOccupancyRelayActionDelay.ShowUpDown = true;
            this.dtpOccupancyRelayActionDelay.Location = new System.Drawing.Point(126, 76);
            this.dtpOccupancyRelayActionDelay.Name = "dtpOccupancyRelayActionDelay";
            this.dtpOccupancyRelayActionDelay.Size = new System.Drawing.Size(90, 20);
            this.dtpOccupancyRelayActionDelay.TabIndex = 5;
            this.dtpOccupancyRelayActionDelay.ValueChanged += new System.EventHandler(this.dtpOccupancyRelayActionDelay_ValueChanged);
            // 
            // timeActionSceneCombo
            // 
            this.timeActionSceneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeActionSceneCombo.FormattingEnabled = true;
            this.timeActionSceneCombo.Location = new System.Drawing.Point(106, 122);
            this.timeActionSceneCombo.Name = "timeActionSceneCombo";
            this.timeActionSceneCombo.Size = new System.Drawing.Size(170, 21);
            this.timeActionSceneCombo.TabIndex = 9;
            this.timeActionSceneCombo.SelectedIndexChanged += new System.EventHandler(this.timeActionSceneCombo_SelectedIndexChanged);
            // 
            // selInputComboBox
            // 
            this.selInputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selInputComboBox.FormattingEnabled = true;
            this.selInputComboBox.Items.AddRange(new object[] {
            "All Instance",
            "Timer"});
            this.selInputComboBox.Location = new System.Drawing.Point(358, 42);
            this.selInputComboBox.Name = "selInputComboBox";
            this.selInputComboBox.Size = new System.Drawing.Size(240, 21);
            this.selInputComboBox.TabIndex = 8;
            this.selInputComboBox.SelectedIndexChanged += new System.EventHandler(this.selInputComboBox_SelectedIndexChanged);
            // 
            // selOutputComboBox
            // 
            this.selOutputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selOutputComboBox.FormattingEnabled = true;
            this.selOutputComboBox.Items.AddRange(new object[] {
            "All Output",
            "Bus A-Group",
            "Bus B-Group",
            "Bus A-Lamp",
            "Bus B-Lamp",
            "Relay",
            "Sequence",
            "Combination Output",
            "HCL"});
            this.selOutputComboBox.Location = new System.Drawing.Point(960, 42);
            this.selOutputComboBox.Name = "selOutputComboBox";
            this.selOutputComboBox.Size = new System.Drawing.Size(240, 21);
            this.selOutputComboBox.TabIndex = 16;
            this.selOutputComboBox.SelectedIndexChanged += new System.EventHandler(this.selOutputComboBox_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.shortPushComboBox);
            this.groupBox8.Controls.Add(this.shortLevelLabel);
            this.groupBox8.Controls.Add(this.shortLevelTrackBar);
            this.groupBox8.Controls.Add(this.shortLevelNumeric);
            this.groupBox8.Controls.Add(this.shortLevelValueLabel);
            this.groupBox8.Controls.Add(this.ShortLevelModelabel);
            this.groupBox8.Controls.Add(this.ShortLevelModePanel);
            this.groupBox8.Controls.Add(this.shortSceneLabel);
            this.groupBox8.Controls.Add(this.shortSceneEditCombo);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.shortpushColorTextbox);
            this.groupBox8.Controls.Add(this.shortpushColorButton);
            this.groupBox8.Controls.Add(this.pushButtonTogMoCheckbox);
            this.groupBox8.Location = new System.Drawing.Point(8, 66);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(438, 211);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.Text = "Short press";
            // 
            // label41
            // 
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Location = new System.Drawing.Point(10, 20);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 21);
            this.label41.TabIndex = 0;
            this.label41.Text = "Level (%)";
            // 
            // label40
            // 
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(8, 66);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 21);
            this.label40.TabIndex = 4;
            this.label40.Text = "Function";
            // 
            // label44
            // 
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Location = new System.Drawing.Point(10, 46);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 21);
            this.label44.TabIndex = 3;
            this.label44.Text = "Colour temp. (K)";
            // 
            // doublePushRelayComboBox
            // 
            this.doublePushRelayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doublePushRelayComboBox.FormattingEnabled = true;
            this.doublePushRelayComboBox.Location = new System.Drawing.Point(131, 72);
            this.doublePushRelayComboBox.Name = "doublePushRelayComboBox";
            this.doublePushRelayComboBox.Size = new System.Drawing.Size(160, 21);
            this.doublePushRelayComboBox.TabIndex = 5;
            this.doublePushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushRelayComboBox_SelectedIndexChanged);
            // 
            // longPushRelayComboBox
            // 
            this.longPushRelayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.longPushRelayComboBox.FormattingEnabled = true;
            this.longPushRelayComboBox.Location = new System.Drawing.Point(131, 98);
            this.longPushRelayComboBox.Name = "longPushRelayComboBox";
            this.longPushRelayComboBox.Size = new System.Drawing.Size(160, 21);
            this.longPushRelayComboBox.TabIndex = 7;
            this.longPushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushRelayComboBox_SelectedIndexChanged);
            // 
            // shortPushRelayComboBox
            // 
            this.shortPushRelayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortPushRelayComboBox.FormattingEnabled = true;
            this.shortPushRelayComboBox.Location = new System.Drawing.Point(131, 46);
            this.shortPushRelayComboBox.Name = "shortPushRelayComboBox";
            this.shortPushRelayComboBox.Size = new System.Drawing.Size(160, 21);
            this.shortPushRelayComboBox.TabIndex = 3;
            this.shortPushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushRelayComboBox_SelectedIndexChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(126, 774);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(108, 26);
            this.cancelButton.TabIndex = 20;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // deleteAllButton
            // 
            this.deleteAllButton.Location = new System.Drawing.Point(242, 774);
            this.deleteAllButton.Name = "deleteAllButton";
            this.deleteAllButton.Size = new System.Drawing.Size(108, 26);
            this.deleteAllButton.TabIndex = 21;
            this.deleteAllButton.Text = "Delete all";
            this.deleteAllButton.UseVisualStyleBackColor = true;
            this.deleteAllButton.Click += new System.EventHandler(this.deleteAllButton_Click);
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(10, 774);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(108, 26);
            this.connectButton.TabIndex = 19;
            this.connectButton.Text = "Confirm";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // lblEnviromentlightlevel
            // 
            this.lblEnviromentlightlevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEnviromentlightlevel.Location = new System.Drawing.Point(8, 124);
            this.lblEnviromentlightlevel.Name = "lblEnviromentlightlevel";
            this.lblEnviromentlightlevel.Size = new System.Drawing.Size(110, 21);
            this.lblEnviromentlightlevel.TabIndex = 7;
            this.lblEnviromentlightlevel.Text = "Current light level";
            // 
            // btnReadlightlevel
            // 
            this.btnReadlightlevel.Location = new System.Drawing.Point(220, 124);
            this.btnReadlightlevel.Name = "btnReadlightlevel";
            this.btnReadlightlevel.Size = new System.Drawing.Size(70, 23);
            this.btnReadlightlevel.TabIndex = 9;
            this.btnReadlightlevel.Text = "Read";
            this.btnReadlightlevel.UseVisualStyleBackColor = true;
            this.btnReadlightlevel.Click += new System.EventHandler(this.btnReadlightlevel_Click);
            // 
            // lblLightValue
            // 
            this.lblLightValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLightValue.Location = new System.Drawing.Point(124, 124);
            this.lblLightValue.Name = "lblLightValue";
            this.lblLightValue.Size = new System.Drawing.Size(90, 21);
            this.lblLightValue.TabIndex = 8;
            this.lblLightValue.Text = "--.- %";
            // 
            // lblpercentHigh
            // 
            this.lblpercentHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblpercentHigh.Location = new System.Drawing.Point(356, 8);
            this.lblpercentHigh.Name = "lblpercentHigh";
            this.lblpercentHigh.Size = new System.Drawing.Size(24, 21);
            this.lblpercentHigh.TabIndex = 5;
            this.lblpercentHigh.Text = "%";
            // 
            // tbLightHighValue
            // 
            this.tbLightHighValue.Location = new System.Drawing.Point(290, 8);
            this.tbLightHighValue.Name = "tbLightHighValue";
            this.tbLightHighValue.Size = new System.Drawing.Size(60, 20);
            this.tbLightHighValue.TabIndex = 4;
            this.tbLightHighValue.TextChanged += new System.EventHandler(this.tbLightHighValue_TextChanged);
            this.tbLightHighValue.Leave += new System.EventHandler(this.tbLightHighValue_Leave);
            this.tbLightHighValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLightHighValue_KeyPress);
            // 
            // lblpercentLow
            // 
            this.lblpercentLow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblpercentLow.Location = new System.Drawing.Point(230, 8);
            this.lblpercentLow.Name = "lblpercentLow";
            this.lblpercentLow.Size = new System.Drawing.Size(24, 21);
            this.lblpercentLow.TabIndex = 2;
            this.lblpercentLow.Text = "%";
            // 
            // tbLightLowValue
            // 
            this.tbLightLowValue.Location = new System.Drawing.Point(164, 8);
            this.tbLightLowValue.Name = "tbLightLowValue";
            this.tbLightLowValue.Size = new System.Drawing.Size(60, 20);
            this.tbLightLowValue.TabIndex = 1;
            this.tbLightLowValue.TextChanged += new System.EventHandler(this.tbLightLowValue_TextChanged);
            this.tbLightLowValue.Leave += new System.EventHandler(this.tbLightLowValue_Leave);
            this.tbLightLowValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLightLowValue_KeyPress);
            // 
            // lblLowtoHigh
            // 
            this.lblLowtoHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLowtoHigh.Location = new System.Drawing.Point(260, 8);
            this.lblLowtoHigh.Name = "lblLowtoHigh";
            this.lblLowtoHigh.Size = new System.Drawing.Size(24, 21);
            this.lblLowtoHigh.TabIndex = 3;
            this.lblLowtoHigh.Text = "to";
            // 
            // lblSetlightlevel
            // 
            this.lblSetlightlevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSetlightlevel.Location = new System.Drawing.Point(8, 8);
            this.lblSetlightlevel.Name = "lblSetlightlevel";
            this.lblSetlightlevel.Size = new System.Drawing.Size(150, 21);
            this.lblSetlightlevel.TabIndex = 0;
            this.lblSetlightlevel.Text = "Set light level";
            // 
            // dtpTimeRelayDelay
            // 
            this.dtpTimeRelayDelay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeRelayDelay.CustomFormat = "HH:mm:ss";
            this.dtpTimeRelayDelay.ShowUpDown = true;
            this.dtpTimeRelayDelay.Location = new System.Drawing.Point(106, 76);
            this.dtpTimeRelayDelay.Name = "dtpTimeRelayDelay";
            this.dtpTimeRelayDelay.Size = new System.Drawing.Size(90, 20);
            this.dtpTimeRelayDelay.TabIndex = 5;
            this.dtpTimeRelayDelay.ValueChanged += new System.EventHandler(this.dtpTimeRelayDelay_ValueChanged);
            // 
            // lblTimeRelayTogDelay
            // 
            this.lblTimeRelayTogDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTimeRelayTogDelay.Location = new System.Drawing.Point(10, 76);
            this.lblTimeRelayTogDelay.Name = "lblTimeRelayTogDelay";
            this.lblTimeRelayTogDelay.Size = new System.Drawing.Size(90, 21);
            this.lblTimeRelayTogDelay.TabIndex = 4;
            this.lblTimeRelayTogDelay.Text = "Toggle delay";
            // 
            // panTimeRelaySel
            // 
            this.panTimeRelaySel.Controls.Add(this.rbTimeTogRelayYes);
            this.panTimeRelaySel.Controls.Add(this.rbTimeTogRelayNo);
            this.panTimeRelaySel.Location = new System.Drawing.Point(106, 46);
            this.panTimeRelaySel.Name = "panTimeRelaySel";
            this.panTimeRelaySel.Size = new System.Drawing.Size(190, 25);
            this.panTimeRelaySel.TabIndex = 3;
            // 
            // rbTimeTogRelayYes
            // 
            this.rbTimeTogRelayYes.Location = new System.Drawing.Point(2, 2);
            this.rbTimeTogRelayYes.Name = "rbTimeTogRelayYes";
            this.rbTimeTogRelayYes.Size = new System.Drawing.Size(90, 21);
            this.rbTimeTogRelayYes.TabIndex = 0;
            this.rbTimeTogRelayYes.Text = "Yes";
            this.rbTimeTogRelayYes.UseVisualStyleBackColor = true;
            // 
            // rbTimeTogRelayNo
            // 
            this.rbTimeTogRelayNo.Location = new System.Drawing.Point(98, 2);
            this.rbTimeTogRelayNo.Name = "rbTimeTogRelayNo";
            this.rbTimeTogRelayNo.Size = new System.Drawing.Size(90, 21);
            this.rbTimeTogRelayNo.TabIndex = 1;
            this.rbTimeTogRelayNo.Text = "No";
            this.rbTimeTogRelayNo.UseVisualStyleBackColor = true;
            this.rbTimeTogRelayNo.CheckedChanged += new System.EventHandler(this.rbTimeTogRelayNo_CheckedChanged);
            // 
            // lblTimeRelayToggle
            // 
            this.lblTimeRelayToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTimeRelayToggle.Location = new System.Drawing.Point(10, 46);
            this.lblTimeRelayToggle.Name = "lblTimeRelayToggle";
            this.lblTimeRelayToggle.Size = new System.Drawing.Size(90, 21);
            this.lblTimeRelayToggle.TabIndex = 2;
            this.lblTimeRelayToggle.Text = "Toggle";
            // 
            // input_name
            // 
            this.input_name.Text = "Name";
            this.input_name.Name = "input_name";
            this.input_name.Width = 104;
            // 
            // output_name
            // 
            this.output_name.Text = "Name";
            this.output_name.Name = "output_name";
            this.output_name.Width = 130;
            // 
            // output_type
            // 
            this.output_type.Text = "Type";
            this.output_type.Name = "output_type";
            this.output_type.Width = 84;
            // 
            // input_type
            // 
            this.input_type.Text = "Type";
            this.input_type.Name = "input_type";
            this.input_type.Width = 66;
            // 
            // input_para
            // 
            this.input_para.Text = "Device";
            this.input_para.Name = "input_para";
            this.input_para.Width = 50;
            // 
            // output_eff_name
            // 
            this.output_eff_name.Text = "Name";
            this.output_eff_name.Name = "output_eff_name";
            this.output_eff_name.Width = 130;
            // 
            // output_eff_type
            // 
            this.output_eff_type.Text = "Type";
            this.output_eff_type.Name = "output_eff_type";
            this.output_eff_type.Width = 84;
            // 
            // input_eff_name
            // 
            this.input_eff_name.Text = "Name";
            this.input_eff_name.Name = "input_eff_name";
            this.input_eff_name.Width = 104;
            // 
            // input_eff_type
            // 
            this.input_eff_type.Text = "Type";
            this.input_eff_type.Name = "input_eff_type";
            this.input_eff_type.Width = 66;
            // 
            // input_eff_para
            // 
            this.input_eff_para.Text = "Device";
            this.input_eff_para.Name = "input_eff_para";
            this.input_eff_para.Width = 50;
            // 
            // btnshowdetail
            // 
            this.btnshowdetail.Location = new System.Drawing.Point(358, 774);
            this.btnshowdetail.Name = "btnshowdetail";
            this.btnshowdetail.Size = new System.Drawing.Size(108, 26);
            this.btnshowdetail.TabIndex = 22;
            this.btnshowdetail.Text = "Details / list";
            this.btnshowdetail.UseVisualStyleBackColor = true;
            this.btnshowdetail.Click += new System.EventHandler(this.btnshowdetail_Click);
            // 
            // shortPushComboBox
            // 
            this.shortPushComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortPushComboBox.FormattingEnabled = true;
            this.shortPushComboBox.Location = new System.Drawing.Point(96, 20);
            this.shortPushComboBox.Name = "shortPushComboBox";
            this.shortPushComboBox.Size = new System.Drawing.Size(230, 21);
            this.shortPushComboBox.TabIndex = 1;
            this.shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
            // 
            // doublepushColorTextbox
            // 
            this.doublepushColorTextbox.ReadOnly = true;
            this.doublepushColorTextbox.Location = new System.Drawing.Point(96, 152);
            this.doublepushColorTextbox.Name = "doublepushColorTextbox";
            this.doublepushColorTextbox.Size = new System.Drawing.Size(170, 20);
            this.doublepushColorTextbox.TabIndex = 11;
            // 
            // doublepushColorButton
            // 
            this.doublepushColorButton.Location = new System.Drawing.Point(272, 152);
            this.doublepushColorButton.Name = "doublepushColorButton";
            this.doublepushColorButton.Size = new System.Drawing.Size(80, 23);
            this.doublepushColorButton.TabIndex = 12;
            this.doublepushColorButton.Text = "Colour...";
            this.doublepushColorButton.UseVisualStyleBackColor = true;
            this.doublepushColorButton.Click += new System.EventHandler(this.doublepushColorButton_Click);
            // 
            // shortpushColorTextbox
            // 
            this.shortpushColorTextbox.ReadOnly = true;
            this.shortpushColorTextbox.Location = new System.Drawing.Point(96, 152);
            this.shortpushColorTextbox.Name = "shortpushColorTextbox";
            this.shortpushColorTextbox.Size = new System.Drawing.Size(170, 20);
            this.shortpushColorTextbox.TabIndex = 11;
            // 
            // shortpushColorButton
            // 
            this.shortpushColorButton.Location = new System.Drawing.Point(272, 152);
            this.shortpushColorButton.Name = "shortpushColorButton";
            this.shortpushColorButton.Size = new System.Drawing.Size(80, 23);
            this.shortpushColorButton.TabIndex = 12;
            this.shortpushColorButton.Text = "Colour...";
            this.shortpushColorButton.UseVisualStyleBackColor = true;
            this.shortpushColorButton.Click += new System.EventHandler(this.shortpushColorButton_Click);
            // 
            // AbsoluteConfigTab
            // 
            this.AbsoluteConfigTab.Controls.Add(this.label24);
            this.AbsoluteConfigTab.Controls.Add(this.absoluteSensorNameLabel);
            this.AbsoluteConfigTab.Controls.Add(this.label26);
            this.AbsoluteConfigTab.Controls.Add(this.AbsLampTypecomboBox);
            this.AbsoluteConfigTab.Controls.Add(this.label40);
            this.AbsoluteConfigTab.Controls.Add(this.SliderFunctionCombox);
            this.AbsoluteConfigTab.Controls.Add(this.AbsoluteSliderGroupbox);
            this.AbsoluteConfigTab.Location = new System.Drawing.Point(4, 22);
            this.AbsoluteConfigTab.Name = "AbsoluteConfigTab";
            this.AbsoluteConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.AbsoluteConfigTab.TabIndex = 5;
            this.AbsoluteConfigTab.Text = "Slider";
            this.AbsoluteConfigTab.UseVisualStyleBackColor = true;
            // 
            // absoluteSensorNameLabel
            // 
            this.absoluteSensorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.absoluteSensorNameLabel.Location = new System.Drawing.Point(74, 8);
            this.absoluteSensorNameLabel.Name = "absoluteSensorNameLabel";
            this.absoluteSensorNameLabel.Size = new System.Drawing.Size(300, 21);
            this.absoluteSensorNameLabel.TabIndex = 1;
            this.absoluteSensorNameLabel.Text = "Slider";
            // 
            // SliderFunctionCombox
            // 
            this.SliderFunctionCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SliderFunctionCombox.FormattingEnabled = true;
            this.SliderFunctionCombox.Location = new System.Drawing.Point(134, 66);
            this.SliderFunctionCombox.Name = "SliderFunctionCombox";
            this.SliderFunctionCombox.Size = new System.Drawing.Size(170, 21);
            this.SliderFunctionCombox.TabIndex = 5;
            this.SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Lamp type";
            // 
            // AbsoluteSliderGroupbox
            // 
            this.AbsoluteSliderGroupbox.Controls.Add(this.label41);
            this.AbsoluteSliderGroupbox.Controls.Add(this.AbsoluteLevelTextbox0);
            this.AbsoluteSliderGroupbox.Controls.Add(this.AbsoluteLevelTextbox1);
            this.AbsoluteSliderGroupbox.Controls.Add(this.label44);
            this.AbsoluteSliderGroupbox.Controls.Add(this.AbsoluteTcTextbox0);
            this.AbsoluteSliderGroupbox.Controls.Add(this.AbsoluteTcTextbox1);
            this.AbsoluteSliderGroupbox.Location = new System.Drawing.Point(8, 95);
            this.AbsoluteSliderGroupbox.Name = "AbsoluteSliderGroupbox";
            this.AbsoluteSliderGroupbox.Size = new System.Drawing.Size(282, 77);
            this.AbsoluteSliderGroupbox.TabIndex = 6;
            this.AbsoluteSliderGroupbox.Text = "Slider range (min, max)";
            // 
            // label13
            // 
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(10, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 21);
            this.label13.TabIndex = 10;
            this.label13.Text = "Colour";
            // 
            // label14
            // 
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(10, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "Action";
            // 
            // AbsoluteTcTextbox1
            // 
            this.AbsoluteTcTextbox1.Location = new System.Drawing.Point(202, 46);
            this.AbsoluteTcTextbox1.Name = "AbsoluteTcTextbox1";
            this.AbsoluteTcTextbox1.Size = new System.Drawing.Size(70, 20);
            this.AbsoluteTcTextbox1.TabIndex = 5;
            this.AbsoluteTcTextbox1.TextChanged += new System.EventHandler(this.AbsoluteTcTextbox_TextChanged);
            this.AbsoluteTcTextbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AbsoluteTcTextbox_KeyPress);
            this.AbsoluteTcTextbox1.Leave += new System.EventHandler(this.AbsoluteTcTextbox1_Leave);
            // 
            // label15
            // 
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(10, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 21);
            this.label15.TabIndex = 10;
            this.label15.Text = "Colour";
            // 
            // AbsoluteTcTextbox0
            // 
            this.AbsoluteTcTextbox0.Location = new System.Drawing.Point(126, 46);
            this.AbsoluteTcTextbox0.Name = "AbsoluteTcTextbox0";
            this.AbsoluteTcTextbox0.Size = new System.Drawing.Size(70, 20);
            this.AbsoluteTcTextbox0.TabIndex = 4;
            this.AbsoluteTcTextbox0.TextChanged += new System.EventHandler(this.AbsoluteTcTextbox_TextChanged);
            this.AbsoluteTcTextbox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AbsoluteTcTextbox_KeyPress);
            this.AbsoluteTcTextbox0.Leave += new System.EventHandler(this.AbsoluteTcTextbox0_Leave);
            // 
            // label16
            // 
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(10, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 21);
            this.label16.TabIndex = 0;
            this.label16.Text = "Long press";
            // 
            // label9
            // 
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(10, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "Action";
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(10, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "Action";
            // 
            // AbsoluteLevelTextbox1
            // 
            this.AbsoluteLevelTextbox1.Location = new System.Drawing.Point(202, 20);
            this.AbsoluteLevelTextbox1.Name = "AbsoluteLevelTextbox1";
            this.AbsoluteLevelTextbox1.Size = new System.Drawing.Size(70, 20);
            this.AbsoluteLevelTextbox1.TabIndex = 2;
            this.AbsoluteLevelTextbox1.TextChanged += new System.EventHandler(this.AbsoluteLevelTextbox_TextChanged);
            this.AbsoluteLevelTextbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AbsoluteLevelTextbox_KeyPress);
            this.AbsoluteLevelTextbox1.Leave += new System.EventHandler(this.AbsoluteLevelTextbox1_Leave);
            // 
            // label10
            // 
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "Button:";
            // 
            // AbsoluteLevelTextbox0
            // 
            this.AbsoluteLevelTextbox0.Location = new System.Drawing.Point(126, 20);
            this.AbsoluteLevelTextbox0.Name = "AbsoluteLevelTextbox0";
            this.AbsoluteLevelTextbox0.Size = new System.Drawing.Size(70, 20);
            this.AbsoluteLevelTextbox0.TabIndex = 1;
            this.AbsoluteLevelTextbox0.TextChanged += new System.EventHandler(this.AbsoluteLevelTextbox_TextChanged);
            this.AbsoluteLevelTextbox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AbsoluteLevelTextbox_KeyPress);
            this.AbsoluteLevelTextbox0.Leave += new System.EventHandler(this.AbsoluteLevelTextbox0_Leave);
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(8, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "Lamp type";
            // 
            // pushButtonTogMoCheckbox
            // 
            this.pushButtonTogMoCheckbox.Location = new System.Drawing.Point(96, 180);
            this.pushButtonTogMoCheckbox.Name = "pushButtonTogMoCheckbox";
            this.pushButtonTogMoCheckbox.Size = new System.Drawing.Size(200, 21);
            this.pushButtonTogMoCheckbox.TabIndex = 13;
            this.pushButtonTogMoCheckbox.Text = "Toggle with motion";
            this.pushButtonTogMoCheckbox.UseVisualStyleBackColor = true;
            this.pushButtonTogMoCheckbox.CheckedChanged += new System.EventHandler(this.pushButtonTogMoCheckbox_CheckedChanged);
            // 
            // timeActionColourTextbox
            // 
            this.timeActionColourTextbox.ReadOnly = true;
            this.timeActionColourTextbox.Location = new System.Drawing.Point(106, 148);
            this.timeActionColourTextbox.Name = "timeActionColourTextbox";
            this.timeActionColourTextbox.Size = new System.Drawing.Size(170, 20);
            this.timeActionColourTextbox.TabIndex = 11;
            // 
            // timeActionColourButton
            // 
            this.timeActionColourButton.Location = new System.Drawing.Point(282, 148);
            this.timeActionColourButton.Name = "timeActionColourButton";
            this.timeActionColourButton.Size = new System.Drawing.Size(80, 23);
            this.timeActionColourButton.TabIndex = 12;
            this.timeActionColourButton.Text = "Colour...";
            this.timeActionColourButton.UseVisualStyleBackColor = true;
            this.timeActionColourButton.Click += new System.EventHandler(this.timeActionColourButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDetectionaciton);
            this.groupBox1.Controls.Add(this.occupancyActionComboBox);
            this.groupBox1.Controls.Add(this.actionLevelLabel);
            this.groupBox1.Controls.Add(this.actionTrackBar);
            this.groupBox1.Controls.Add(this.actionNumeric);
            this.groupBox1.Controls.Add(this.actionLevelValueLabel);
            this.groupBox1.Controls.Add(this.OccupancyLevelValueLabel);
            this.groupBox1.Controls.Add(this.actionSceneLabel);
            this.groupBox1.Controls.Add(this.actionSceneCombo);
            this.groupBox1.Location = new System.Drawing.Point(8, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 127);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Occupied";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSwitchoff);
            this.groupBox2.Controls.Add(this.OccupancyVacantCbox);
            this.groupBox2.Controls.Add(this.lblSwitchOnLevelLab);
            this.groupBox2.Controls.Add(this.lblSwitchOnLevelTbar);
            this.groupBox2.Controls.Add(this.lblSwitchOnLevelNud);
            this.groupBox2.Controls.Add(this.lblSwitchOnLevelUnitLbl);
            this.groupBox2.Controls.Add(this.lblTimedelay);
            this.groupBox2.Controls.Add(this.dtpOccupancyActionDelay);
            this.groupBox2.Location = new System.Drawing.Point(8, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(468, 127);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.Text = "Vacant";
            // 
            // ButtonLampTypecomboBox
            // 
            this.ButtonLampTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ButtonLampTypecomboBox.FormattingEnabled = true;
            this.ButtonLampTypecomboBox.Items.AddRange(new object[] {
            "Normal",
            "Tc",
            "xy",
            "RGB",
            "RGBW"});
            this.ButtonLampTypecomboBox.Location = new System.Drawing.Point(128, 37);
            this.ButtonLampTypecomboBox.Name = "ButtonLampTypecomboBox";
            this.ButtonLampTypecomboBox.Size = new System.Drawing.Size(170, 21);
            this.ButtonLampTypecomboBox.TabIndex = 3;
            this.ButtonLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.ButtonLampTypecomboBox_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(10, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(115, 21);
            this.label17.TabIndex = 2;
            this.label17.Text = "Short press relay";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.moveActionLab);
            this.groupBox3.Controls.Add(this.moveActionCbox);
            this.groupBox3.Controls.Add(this.moveLevelLab);
            this.groupBox3.Controls.Add(this.moveLevelTbar);
            this.groupBox3.Controls.Add(this.moveLevelNud);
            this.groupBox3.Controls.Add(this.moveLevelUintLab);
            this.groupBox3.Controls.Add(this.moveSceneLab);
            this.groupBox3.Controls.Add(this.moveSceneCbox);
            this.groupBox3.Location = new System.Drawing.Point(8, 307);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(468, 127);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.Text = "Movement";
            // 
            // AbsLampTypecomboBox
            // 
            this.AbsLampTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AbsLampTypecomboBox.FormattingEnabled = true;
            this.AbsLampTypecomboBox.Items.AddRange(new object[] {
            "Normal",
            "Tc",
            "xy",
            "RGB",
            "RGBW"});
            this.AbsLampTypecomboBox.Location = new System.Drawing.Point(134, 37);
            this.AbsLampTypecomboBox.Name = "AbsLampTypecomboBox";
            this.AbsLampTypecomboBox.Size = new System.Drawing.Size(170, 21);
            this.AbsLampTypecomboBox.TabIndex = 3;
            this.AbsLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.AbsLampTypecomboBox_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(10, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 21);
            this.label18.TabIndex = 4;
            this.label18.Text = "Double press relay";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.OcyRelayMoveActLab);
            this.groupBox4.Controls.Add(this.OcyRelayMoveActCbox);
            this.groupBox4.Controls.Add(this.OcyRelayTogLab);
            this.groupBox4.Controls.Add(this.OcyRelayTogPanel);
            this.groupBox4.Controls.Add(this.OcyRelayHoldTimeLab);
            this.groupBox4.Controls.Add(this.OcyRelayHoldTimeDtp);
            this.groupBox4.Location = new System.Drawing.Point(514, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(326, 107);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "Relay on movement";
            // 
            // TimerEventLampTypecomboBox
            // 
            this.TimerEventLampTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimerEventLampTypecomboBox.FormattingEnabled = true;
            this.TimerEventLampTypecomboBox.Items.AddRange(new object[] {
            "Normal",
            "Tc",
            "xy",
            "RGB",
            "RGBW"});
            this.TimerEventLampTypecomboBox.Location = new System.Drawing.Point(106, 20);
            this.TimerEventLampTypecomboBox.Name = "TimerEventLampTypecomboBox";
            this.TimerEventLampTypecomboBox.Size = new System.Drawing.Size(170, 21);
            this.TimerEventLampTypecomboBox.TabIndex = 1;
            this.TimerEventLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.TimerEventLampTypecomboBox_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(10, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 21);
            this.label19.TabIndex = 6;
            this.label19.Text = "Long press relay";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblRelayDetectionaction);
            this.groupBox5.Controls.Add(this.occupancyRelayActionComboBox);
            this.groupBox5.Controls.Add(this.lblRelayToggle);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Controls.Add(this.lblRelayActionDelay);
            this.groupBox5.Controls.Add(this.dtpOccupancyRelayActionDelay);
            this.groupBox5.Location = new System.Drawing.Point(514, 123);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(326, 107);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.Text = "Relay on vacancy";
            // 
            // SequenceGroupBox
            // 
            this.SequenceGroupBox.Controls.Add(this.label21);
            this.SequenceGroupBox.Controls.Add(this.SeqButtonShortPushCbox);
            this.SequenceGroupBox.Controls.Add(this.SequenceDoubleBtn);
            this.SequenceGroupBox.Controls.Add(this.SeqButtonDouPuCbox);
            this.SequenceGroupBox.Controls.Add(this.label20);
            this.SequenceGroupBox.Controls.Add(this.panel5);
            this.SequenceGroupBox.Controls.Add(this.SeqButtonCycTrackBar);
            this.SequenceGroupBox.Controls.Add(this.SeqButtonCycNum);
            this.SequenceGroupBox.Controls.Add(this.ReacStopLabel3);
            this.SequenceGroupBox.Controls.Add(this.panel2);
            this.SequenceGroupBox.Location = new System.Drawing.Point(458, 145);
            this.SequenceGroupBox.Name = "SequenceGroupBox";
            this.SequenceGroupBox.Size = new System.Drawing.Size(308, 187);
            this.SequenceGroupBox.TabIndex = 7;
            this.SequenceGroupBox.Text = "Sequence";
            // 
            // SequenceDoubleBtn
            // 
            this.SequenceDoubleBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SequenceDoubleBtn.Location = new System.Drawing.Point(10, 46);
            this.SequenceDoubleBtn.Name = "SequenceDoubleBtn";
            this.SequenceDoubleBtn.Size = new System.Drawing.Size(80, 21);
            this.SequenceDoubleBtn.TabIndex = 2;
            this.SequenceDoubleBtn.Text = "Double press";
            // 
            // label21
            // 
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(10, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 21);
            this.label21.TabIndex = 0;
            this.label21.Text = "Short press";
            // 
            // SeqButtonDouPuCbox
            // 
            this.SeqButtonDouPuCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SeqButtonDouPuCbox.FormattingEnabled = true;
            this.SeqButtonDouPuCbox.Location = new System.Drawing.Point(96, 46);
            this.SeqButtonDouPuCbox.Name = "SeqButtonDouPuCbox";
            this.SeqButtonDouPuCbox.Size = new System.Drawing.Size(200, 21);
            this.SeqButtonDouPuCbox.TabIndex = 3;
            this.SeqButtonDouPuCbox.SelectedIndexChanged += new System.EventHandler(this.SeqButtonDouPuCbox_SelectedIndexChanged);
            // 
            // SeqButtonShortPushCbox
            // 
            this.SeqButtonShortPushCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SeqButtonShortPushCbox.FormattingEnabled = true;
            this.SeqButtonShortPushCbox.Location = new System.Drawing.Point(96, 20);
            this.SeqButtonShortPushCbox.Name = "SeqButtonShortPushCbox";
            this.SeqButtonShortPushCbox.Size = new System.Drawing.Size(200, 21);
            this.SeqButtonShortPushCbox.TabIndex = 1;
            this.SeqButtonShortPushCbox.SelectedIndexChanged += new System.EventHandler(this.SeqButtonShortPushCbox_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(10, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 21);
            this.label20.TabIndex = 4;
            this.label20.Text = "Cycles";
            // 
            // SeqButtonCycNum
            // 
            this.SeqButtonCycNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SeqButtonCycNum.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SeqButtonCycNum.Location = new System.Drawing.Point(222, 102);
            this.SeqButtonCycNum.Name = "SeqButtonCycNum";
            this.SeqButtonCycNum.Size = new System.Drawing.Size(50, 20);
            this.SeqButtonCycNum.TabIndex = 7;
            this.SeqButtonCycNum.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.SeqButtonCycNum.ValueChanged += new System.EventHandler(this.SeqButtonCycNum_ValueChanged);
            // 
            // SeqButtonCycTrackBar
            // 
            this.SeqButtonCycTrackBar.Minimum = 1;
            this.SeqButtonCycTrackBar.Maximum = 255;
            this.SeqButtonCycTrackBar.LargeChange = 10;
            this.SeqButtonCycTrackBar.TickFrequency = 25;
            this.SeqButtonCycTrackBar.AutoSize = false;
            this.SeqButtonCycTrackBar.Location = new System.Drawing.Point(96, 102);
            this.SeqButtonCycTrackBar.Name = "SeqButtonCycTrackBar";
            this.SeqButtonCycTrackBar.Size = new System.Drawing.Size(120, 45);
            this.SeqButtonCycTrackBar.TabIndex = 6;
            this.SeqButtonCycTrackBar.Value = 5;
            this.SeqButtonCycTrackBar.ValueChanged += new System.EventHandler(this.SeqButtonCycTrackBar_ValueChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.SeqButtonCycleTimes);
            this.panel5.Controls.Add(this.SeqButtonCycleNonStop);
            this.panel5.Location = new System.Drawing.Point(96, 72);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(202, 25);
            this.panel5.TabIndex = 5;
            // 
            // SeqButtonCycleNonStop
            // 
            this.SeqButtonCycleNonStop.Location = new System.Drawing.Point(104, 2);
            this.SeqButtonCycleNonStop.Name = "SeqButtonCycleNonStop";
            this.SeqButtonCycleNonStop.Size = new System.Drawing.Size(96, 21);
            this.SeqButtonCycleNonStop.TabIndex = 1;
            this.SeqButtonCycleNonStop.Text = "Non-stop";
            this.SeqButtonCycleNonStop.UseVisualStyleBackColor = true;
            // 
            // SeqButtonCycleTimes
            // 
            this.SeqButtonCycleTimes.Location = new System.Drawing.Point(2, 2);
            this.SeqButtonCycleTimes.Name = "SeqButtonCycleTimes";
            this.SeqButtonCycleTimes.Size = new System.Drawing.Size(96, 21);
            this.SeqButtonCycleTimes.TabIndex = 0;
            this.SeqButtonCycleTimes.Text = "Times";
            this.SeqButtonCycleTimes.UseVisualStyleBackColor = true;
            this.SeqButtonCycleTimes.CheckedChanged += new System.EventHandler(this.SeqButtonCycleTimes_CheckedChanged);
            // 
            // SeqTimerGroupbox
            // 
            this.SeqTimerGroupbox.Controls.Add(this.label9);
            this.SeqTimerGroupbox.Controls.Add(this.SeqTimerActCombox);
            this.SeqTimerGroupbox.Controls.Add(this.label22);
            this.SeqTimerGroupbox.Controls.Add(this.panel1);
            this.SeqTimerGroupbox.Controls.Add(this.SeqTimerTimeTra);
            this.SeqTimerGroupbox.Controls.Add(this.SeqTimerTImesNum);
            this.SeqTimerGroupbox.Controls.Add(this.label23);
            this.SeqTimerGroupbox.Controls.Add(this.panel4);
            this.SeqTimerGroupbox.Location = new System.Drawing.Point(468, 8);
            this.SeqTimerGroupbox.Name = "SeqTimerGroupbox";
            this.SeqTimerGroupbox.Size = new System.Drawing.Size(306, 161);
            this.SeqTimerGroupbox.TabIndex = 4;
            this.SeqTimerGroupbox.Text = "Sequence";
            // 
            // SeqTimerTImesNum
            // 
            this.SeqTimerTImesNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SeqTimerTImesNum.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SeqTimerTImesNum.Location = new System.Drawing.Point(232, 76);
            this.SeqTimerTImesNum.Name = "SeqTimerTImesNum";
            this.SeqTimerTImesNum.Size = new System.Drawing.Size(55, 20);
            this.SeqTimerTImesNum.TabIndex = 5;
            this.SeqTimerTImesNum.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.SeqTimerTImesNum.ValueChanged += new System.EventHandler(this.SeqTimerTImesNum_ValueChanged);
            // 
            // SeqTimerTimeTra
            // 
            this.SeqTimerTimeTra.Minimum = 1;
            this.SeqTimerTimeTra.Maximum = 255;
            this.SeqTimerTimeTra.LargeChange = 10;
            this.SeqTimerTimeTra.TickFrequency = 25;
            this.SeqTimerTimeTra.AutoSize = false;
            this.SeqTimerTimeTra.Location = new System.Drawing.Point(96, 76);
            this.SeqTimerTimeTra.Name = "SeqTimerTimeTra";
            this.SeqTimerTimeTra.Size = new System.Drawing.Size(130, 45);
            this.SeqTimerTimeTra.TabIndex = 4;
            this.SeqTimerTimeTra.Value = 5;
            this.SeqTimerTimeTra.ValueChanged += new System.EventHandler(this.SeqTimerTimeTra_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SeqTimerCycTimes);
            this.panel1.Controls.Add(this.SeqTimerCycNonStop);
            this.panel1.Location = new System.Drawing.Point(96, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 25);
            this.panel1.TabIndex = 3;
            // 
            // SeqTimerCycNonStop
            // 
            this.SeqTimerCycNonStop.Location = new System.Drawing.Point(98, 2);
            this.SeqTimerCycNonStop.Name = "SeqTimerCycNonStop";
            this.SeqTimerCycNonStop.Size = new System.Drawing.Size(90, 21);
            this.SeqTimerCycNonStop.TabIndex = 1;
            this.SeqTimerCycNonStop.Text = "Non-stop";
            this.SeqTimerCycNonStop.UseVisualStyleBackColor = true;
            // 
            // SeqTimerCycTimes
            // 
            this.SeqTimerCycTimes.Location = new System.Drawing.Point(2, 2);
            this.SeqTimerCycTimes.Name = "SeqTimerCycTimes";
            this.SeqTimerCycTimes.Size = new System.Drawing.Size(90, 21);
            this.SeqTimerCycTimes.TabIndex = 0;
            this.SeqTimerCycTimes.Text = "Times";
            this.SeqTimerCycTimes.UseVisualStyleBackColor = true;
            this.SeqTimerCycTimes.CheckedChanged += new System.EventHandler(this.SeqTimerCycTimes_CheckedChanged);
            // 
            // label22
            // 
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(10, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 21);
            this.label22.TabIndex = 2;
            this.label22.Text = "Cycles";
            // 
            // label24
            // 
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Location = new System.Drawing.Point(8, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 21);
            this.label24.TabIndex = 0;
            this.label24.Text = "Slider:";
            // 
            // SeqTimerActCombox
            // 
            this.SeqTimerActCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SeqTimerActCombox.FormattingEnabled = true;
            this.SeqTimerActCombox.Location = new System.Drawing.Point(96, 20);
            this.SeqTimerActCombox.Name = "SeqTimerActCombox";
            this.SeqTimerActCombox.Size = new System.Drawing.Size(200, 21);
            this.SeqTimerActCombox.TabIndex = 1;
            this.SeqTimerActCombox.SelectedIndexChanged += new System.EventHandler(this.SeqTimerActCombox_SelectedIndexChanged);
            // 
            // ReacStopLabel3
            // 
            this.ReacStopLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReacStopLabel3.Location = new System.Drawing.Point(10, 152);
            this.ReacStopLabel3.Name = "ReacStopLabel3";
            this.ReacStopLabel3.Size = new System.Drawing.Size(80, 21);
            this.ReacStopLabel3.TabIndex = 8;
            this.ReacStopLabel3.Text = "On stop";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.SeqReaCompleteRadioButton);
            this.panel2.Controls.Add(this.SeqReaStopImeRadioButton);
            this.panel2.Location = new System.Drawing.Point(96, 152);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(202, 25);
            this.panel2.TabIndex = 9;
            // 
            // SeqReaStopImeRadioButton
            // 
            this.SeqReaStopImeRadioButton.Location = new System.Drawing.Point(104, 2);
            this.SeqReaStopImeRadioButton.Name = "SeqReaStopImeRadioButton";
            this.SeqReaStopImeRadioButton.Size = new System.Drawing.Size(96, 21);
            this.SeqReaStopImeRadioButton.TabIndex = 1;
            this.SeqReaStopImeRadioButton.Text = "At once";
            this.SeqReaStopImeRadioButton.UseVisualStyleBackColor = true;
            // 
            // SeqReaCompleteRadioButton
            // 
            this.SeqReaCompleteRadioButton.Location = new System.Drawing.Point(2, 2);
            this.SeqReaCompleteRadioButton.Name = "SeqReaCompleteRadioButton";
            this.SeqReaCompleteRadioButton.Size = new System.Drawing.Size(96, 21);
            this.SeqReaCompleteRadioButton.TabIndex = 0;
            this.SeqReaCompleteRadioButton.Text = "Finish cycle";
            this.SeqReaCompleteRadioButton.UseVisualStyleBackColor = true;
            this.SeqReaCompleteRadioButton.CheckedChanged += new System.EventHandler(this.SeqReaCompleteRadioButton_CheckedChanged);
            // 
            // label23
            // 
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(10, 126);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 21);
            this.label23.TabIndex = 6;
            this.label23.Text = "On stop";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.SeqTimeCompleCycRadioButton);
            this.panel4.Controls.Add(this.SeqTimeStopInmeRadioButton);
            this.panel4.Location = new System.Drawing.Point(96, 126);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(190, 25);
            this.panel4.TabIndex = 7;
            // 
            // SeqTimeStopInmeRadioButton
            // 
            this.SeqTimeStopInmeRadioButton.Location = new System.Drawing.Point(98, 2);
            this.SeqTimeStopInmeRadioButton.Name = "SeqTimeStopInmeRadioButton";
            this.SeqTimeStopInmeRadioButton.Size = new System.Drawing.Size(90, 21);
            this.SeqTimeStopInmeRadioButton.TabIndex = 1;
            this.SeqTimeStopInmeRadioButton.Text = "At once";
            this.SeqTimeStopInmeRadioButton.UseVisualStyleBackColor = true;
            // 
            // SeqTimeCompleCycRadioButton
            // 
            this.SeqTimeCompleCycRadioButton.Location = new System.Drawing.Point(2, 2);
            this.SeqTimeCompleCycRadioButton.Name = "SeqTimeCompleCycRadioButton";
            this.SeqTimeCompleCycRadioButton.Size = new System.Drawing.Size(90, 21);
            this.SeqTimeCompleCycRadioButton.TabIndex = 0;
            this.SeqTimeCompleCycRadioButton.Text = "Finish cycle";
            this.SeqTimeCompleCycRadioButton.UseVisualStyleBackColor = true;
            this.SeqTimeCompleCycRadioButton.CheckedChanged += new System.EventHandler(this.SeqTimeCompleCycRadioButton_CheckedChanged);
            // 
            // ShortLevelModelabel
            // 
            this.ShortLevelModelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShortLevelModelabel.Location = new System.Drawing.Point(10, 96);
            this.ShortLevelModelabel.Name = "ShortLevelModelabel";
            this.ShortLevelModelabel.Size = new System.Drawing.Size(80, 21);
            this.ShortLevelModelabel.TabIndex = 6;
            this.ShortLevelModelabel.Text = "Level mode";
            // 
            // ShortLevelModePanel
            // 
            this.ShortLevelModePanel.Controls.Add(this.ShortLastLevelModeRbtn);
            this.ShortLevelModePanel.Controls.Add(this.ShortLevelModeRbtn);
            this.ShortLevelModePanel.Location = new System.Drawing.Point(96, 96);
            this.ShortLevelModePanel.Name = "ShortLevelModePanel";
            this.ShortLevelModePanel.Size = new System.Drawing.Size(190, 25);
            this.ShortLevelModePanel.TabIndex = 7;
            // 
            // ShortLastLevelModeRbtn
            // 
            this.ShortLastLevelModeRbtn.Location = new System.Drawing.Point(2, 2);
            this.ShortLastLevelModeRbtn.Name = "ShortLastLevelModeRbtn";
            this.ShortLastLevelModeRbtn.Size = new System.Drawing.Size(90, 21);
            this.ShortLastLevelModeRbtn.TabIndex = 0;
            this.ShortLastLevelModeRbtn.Text = "Last level";
            this.ShortLastLevelModeRbtn.UseVisualStyleBackColor = true;
            this.ShortLastLevelModeRbtn.CheckedChanged += new System.EventHandler(this.ShortLastLevelModeRbtn_CheckedChanged);
            // 
            // ShortLevelModeRbtn
            // 
            this.ShortLevelModeRbtn.Location = new System.Drawing.Point(98, 2);
            this.ShortLevelModeRbtn.Name = "ShortLevelModeRbtn";
            this.ShortLevelModeRbtn.Size = new System.Drawing.Size(90, 21);
            this.ShortLevelModeRbtn.TabIndex = 1;
            this.ShortLevelModeRbtn.Text = "Set level";
            this.ShortLevelModeRbtn.UseVisualStyleBackColor = true;
            // 
            // DoubLevelModePanel
            // 
            this.DoubLevelModePanel.Controls.Add(this.DoubLastLevelModeRbtn);
            this.DoubLevelModePanel.Controls.Add(this.DoubLevelModeRbtn);
            this.DoubLevelModePanel.Location = new System.Drawing.Point(96, 96);
            this.DoubLevelModePanel.Name = "DoubLevelModePanel";
            this.DoubLevelModePanel.Size = new System.Drawing.Size(190, 25);
            this.DoubLevelModePanel.TabIndex = 7;
            // 
            // DoubLevelModeRbtn
            // 
            this.DoubLevelModeRbtn.Location = new System.Drawing.Point(98, 2);
            this.DoubLevelModeRbtn.Name = "DoubLevelModeRbtn";
            this.DoubLevelModeRbtn.Size = new System.Drawing.Size(90, 21);
            this.DoubLevelModeRbtn.TabIndex = 1;
            this.DoubLevelModeRbtn.Text = "Set level";
            this.DoubLevelModeRbtn.UseVisualStyleBackColor = true;
            // 
            // DoubLastLevelModeRbtn
            // 
            this.DoubLastLevelModeRbtn.Location = new System.Drawing.Point(2, 2);
            this.DoubLastLevelModeRbtn.Name = "DoubLastLevelModeRbtn";
            this.DoubLastLevelModeRbtn.Size = new System.Drawing.Size(90, 21);
            this.DoubLastLevelModeRbtn.TabIndex = 0;
            this.DoubLastLevelModeRbtn.Text = "Last level";
            this.DoubLastLevelModeRbtn.UseVisualStyleBackColor = true;
            this.DoubLastLevelModeRbtn.CheckedChanged += new System.EventHandler(this.DoubLastLevelModeRbtn_CheckedChanged);
            // 
            // DoubLevelModelabel
            // 
            this.DoubLevelModelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DoubLevelModelabel.Location = new System.Drawing.Point(10, 96);
            this.DoubLevelModelabel.Name = "DoubLevelModelabel";
            this.DoubLevelModelabel.Size = new System.Drawing.Size(80, 21);
            this.DoubLevelModelabel.TabIndex = 6;
            this.DoubLevelModelabel.Text = "Level mode";
            // 
            // lightTabFuncTab
            // 
            this.lightTabFuncTab.Controls.Add(this.lightTabFuncTab_None);
            this.lightTabFuncTab.Controls.Add(this.lightTabFuncTab_Regulation);
            this.lightTabFuncTab.Controls.Add(this.lightTabFuncTab_Twii);
            this.lightTabFuncTab.Controls.Add(this.lightTabFuncTab_Sunligth);
            this.lightTabFuncTab.Location = new System.Drawing.Point(386, 8);
            this.lightTabFuncTab.Name = "lightTabFuncTab";
            this.lightTabFuncTab.SelectedIndex = 0;
            this.lightTabFuncTab.Size = new System.Drawing.Size(600, 400);
            this.lightTabFuncTab.TabIndex = 10;
            // 
            // lightTabFuncTab_None
            // 
            this.lightTabFuncTab_None.Controls.Add(this.Remark3Lab);
            this.lightTabFuncTab_None.Location = new System.Drawing.Point(4, 22);
            this.lightTabFuncTab_None.Name = "lightTabFuncTab_None";
            this.lightTabFuncTab_None.Size = new System.Drawing.Size(592, 374);
            this.lightTabFuncTab_None.TabIndex = 0;
            this.lightTabFuncTab_None.Text = "None";
            this.lightTabFuncTab_None.UseVisualStyleBackColor = true;
            // 
            // lightTabFuncTab_Regulation
            // 
            this.lightTabFuncTab_Regulation.Controls.Add(this.lblSetlightlevel);
            this.lightTabFuncTab_Regulation.Controls.Add(this.tbLightLowValue);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lblpercentLow);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lblLowtoHigh);
            this.lightTabFuncTab_Regulation.Controls.Add(this.tbLightHighValue);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lblpercentHigh);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lightReguCanOfflab);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lightReguCanOffPanel);
            this.lightTabFuncTab_Regulation.Controls.Add(this.switchOffDelayLabel);
            this.lightTabFuncTab_Regulation.Controls.Add(this.dtpLightGoOffDelay);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguOFFAboThrelab);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguOFFTheresholdTbox);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguOFFAboThrelab1);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lightCanGoOnLabel);
            this.lightTabFuncTab_Regulation.Controls.Add(this.lightCanGoOnPanel);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONAboThrelab);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONTheresholdTbox);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONAboThrelab1);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONlevelLab);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONlevelTbox);
            this.lightTabFuncTab_Regulation.Controls.Add(this.ReguONlevelUintLab);
            this.lightTabFuncTab_Regulation.Location = new System.Drawing.Point(4, 22);
            this.lightTabFuncTab_Regulation.Name = "lightTabFuncTab_Regulation";
            this.lightTabFuncTab_Regulation.Size = new System.Drawing.Size(592, 374);
            this.lightTabFuncTab_Regulation.TabIndex = 1;
            this.lightTabFuncTab_Regulation.Text = "Regulator";
            this.lightTabFuncTab_Regulation.UseVisualStyleBackColor = true;
            // 
            // lightTabFuncTab_Twii
            // 
            this.lightTabFuncTab_Twii.Controls.Add(this.TwiilighModeLabel);
            this.lightTabFuncTab_Twii.Controls.Add(this.TwiilightModeCbox);
            this.lightTabFuncTab_Twii.Controls.Add(this.TwiilightRefeStepsLab);
            this.lightTabFuncTab_Twii.Controls.Add(this.TwiilightRefeStepsCbox);
            this.lightTabFuncTab_Twii.Controls.Add(this.TwiilightRefeStepTCtr);
            this.lightTabFuncTab_Twii.Controls.Add(this.SunlightCabrationLabel);
            this.lightTabFuncTab_Twii.Controls.Add(this.SunlightCabrationTbox);
            this.lightTabFuncTab_Twii.Controls.Add(this.SunlightCabrationStart);
            this.lightTabFuncTab_Twii.Controls.Add(this.SunlightCabrationNoteLab);
            this.lightTabFuncTab_Twii.Location = new System.Drawing.Point(4, 22);
            this.lightTabFuncTab_Twii.Name = "lightTabFuncTab_Twii";
            this.lightTabFuncTab_Twii.Size = new System.Drawing.Size(592, 374);
            this.lightTabFuncTab_Twii.TabIndex = 2;
            this.lightTabFuncTab_Twii.Text = "Twilight";
            this.lightTabFuncTab_Twii.UseVisualStyleBackColor = true;
            // 
            // lightTabFuncTab_Sunligth
            // 
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMinSrValueLabel);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightSrValueTbox1);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMinSensorUint);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMinLightValueLabel);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightSrValueTbox2);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMinLevelUint);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMaxSrValueLabel);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightSrValueTbox3);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMaxSensorUint);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMaxLightValueLabel);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightSrValueTbox4);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightMaxLevelUint);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightThresholdLable);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightThresholdCbox);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightThreadUnitLab);
            this.lightTabFuncTab_Sunligth.Controls.Add(this.SunlightThresholdTbox);
            this.lightTabFuncTab_Sunligth.Location = new System.Drawing.Point(4, 22);
            this.lightTabFuncTab_Sunligth.Name = "lightTabFuncTab_Sunligth";
            this.lightTabFuncTab_Sunligth.Size = new System.Drawing.Size(592, 374);
            this.lightTabFuncTab_Sunligth.TabIndex = 3;
            this.lightTabFuncTab_Sunligth.Text = "Sunlight";
            this.lightTabFuncTab_Sunligth.UseVisualStyleBackColor = true;
            // 
            // TwiilightModeCbox
            // 
            this.TwiilightModeCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TwiilightModeCbox.FormattingEnabled = true;
            this.TwiilightModeCbox.Location = new System.Drawing.Point(144, 8);
            this.TwiilightModeCbox.Name = "TwiilightModeCbox";
            this.TwiilightModeCbox.Size = new System.Drawing.Size(220, 21);
            this.TwiilightModeCbox.TabIndex = 1;
            this.TwiilightModeCbox.SelectedIndexChanged += new System.EventHandler(this.TwiilightModeCbox_SelectedIndexChanged);
            // 
            // TwiilighModeLabel
            // 
            this.TwiilighModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilighModeLabel.Location = new System.Drawing.Point(8, 8);
            this.TwiilighModeLabel.Name = "TwiilighModeLabel";
            this.TwiilighModeLabel.Size = new System.Drawing.Size(130, 21);
            this.TwiilighModeLabel.TabIndex = 0;
            this.TwiilighModeLabel.Text = "Twilight mode";
            // 
            // TwiilightRefeStepsLab
            // 
            this.TwiilightRefeStepsLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightRefeStepsLab.Location = new System.Drawing.Point(8, 37);
            this.TwiilightRefeStepsLab.Name = "TwiilightRefeStepsLab";
            this.TwiilightRefeStepsLab.Size = new System.Drawing.Size(130, 21);
            this.TwiilightRefeStepsLab.TabIndex = 2;
            this.TwiilightRefeStepsLab.Text = "Reference steps";
            // 
            // TwiilightSwitchOnS1Lab0
            // 
            this.TwiilightSwitchOnS1Lab0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS1Lab0.Location = new System.Drawing.Point(164, 37);
            this.TwiilightSwitchOnS1Lab0.Name = "TwiilightSwitchOnS1Lab0";
            this.TwiilightSwitchOnS1Lab0.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS1Lab0.TabIndex = 4;
            this.TwiilightSwitchOnS1Lab0.Text = "switch on level";
            // 
            // TwiilightReferenceLab0
            // 
            this.TwiilightReferenceLab0.Location = new System.Drawing.Point(164, 8);
            this.TwiilightReferenceLab0.Name = "TwiilightReferenceLab0";
            this.TwiilightReferenceLab0.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab0.TabIndex = 1;
            this.TwiilightReferenceLab0.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab0.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightRefeVaalueS1Lab
            // 
            this.TwiilightRefeVaalueS1Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightRefeVaalueS1Lab.Location = new System.Drawing.Point(8, 8);
            this.TwiilightRefeVaalueS1Lab.Name = "TwiilightRefeVaalueS1Lab";
            this.TwiilightRefeVaalueS1Lab.Size = new System.Drawing.Size(150, 21);
            this.TwiilightRefeVaalueS1Lab.TabIndex = 0;
            this.TwiilightRefeVaalueS1Lab.Text = "Reference value";
            // 
            // TwiilightReferenceS1Lab
            // 
            this.TwiilightReferenceS1Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightReferenceS1Lab.Location = new System.Drawing.Point(230, 8);
            this.TwiilightReferenceS1Lab.Name = "TwiilightReferenceS1Lab";
            this.TwiilightReferenceS1Lab.Size = new System.Drawing.Size(30, 21);
            this.TwiilightReferenceS1Lab.TabIndex = 2;
            this.TwiilightReferenceS1Lab.Text = "%";
            // 
            // TwiilightRefeStepTCtr
            // 
            this.TwiilightRefeStepTCtr.Controls.Add(this.TwiilightRefeStepTCtr_s1);
            this.TwiilightRefeStepTCtr.Controls.Add(this.TwiilightRefeStepTCtr_s2);
            this.TwiilightRefeStepTCtr.Controls.Add(this.TwiilightRefeStepTCtr_s3);
            this.TwiilightRefeStepTCtr.Location = new System.Drawing.Point(8, 66);
            this.TwiilightRefeStepTCtr.Name = "TwiilightRefeStepTCtr";
            this.TwiilightRefeStepTCtr.SelectedIndex = 0;
            this.TwiilightRefeStepTCtr.Size = new System.Drawing.Size(560, 200);
            this.TwiilightRefeStepTCtr.TabIndex = 4;
            // 
            // TwiilightRefeStepTCtr_s1
            // 
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightRefeVaalueS1Lab);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightReferenceLab0);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightReferenceS1Lab);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightSwitchOnS1TextLab);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightSwitchOnS1Lab0);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightSwitchOnTxb0);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightSwitchOnS1Lab1);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightSwitchOnS1TextLab1);
            this.TwiilightRefeStepTCtr_s1.Controls.Add(this.TwiilightTurnOFfLab0);
            this.TwiilightRefeStepTCtr_s1.Location = new System.Drawing.Point(4, 22);
            this.TwiilightRefeStepTCtr_s1.Name = "TwiilightRefeStepTCtr_s1";
            this.TwiilightRefeStepTCtr_s1.Size = new System.Drawing.Size(552, 174);
            this.TwiilightRefeStepTCtr_s1.TabIndex = 0;
            this.TwiilightRefeStepTCtr_s1.Text = "1 step";
            this.TwiilightRefeStepTCtr_s1.UseVisualStyleBackColor = true;
            // 
            // TwiilightRefeStepTCtr_s2
            // 
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightRefeVaalueS2Lab);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightReferenceLab1);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightReferenceLab2);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightReferenceS2Lab);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Text1);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Lab0);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnTxb1);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Lab1);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Text2);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Lab3);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnTxb2);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Lab4);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Text8);
            this.TwiilightRefeStepTCtr_s2.Controls.Add(this.TwiilightSwitchOnS2Text9);
            this.TwiilightRefeStepTCtr_s2.Location = new System.Drawing.Point(4, 22);
            this.TwiilightRefeStepTCtr_s2.Name = "TwiilightRefeStepTCtr_s2";
            this.TwiilightRefeStepTCtr_s2.Size = new System.Drawing.Size(552, 174);
            this.TwiilightRefeStepTCtr_s2.TabIndex = 1;
            this.TwiilightRefeStepTCtr_s2.Text = "2 steps";
            this.TwiilightRefeStepTCtr_s2.UseVisualStyleBackColor = true;
            // 
            // TwiilightSwitchOnS1Lab1
            // 
            this.TwiilightSwitchOnS1Lab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS1Lab1.Location = new System.Drawing.Point(336, 37);
            this.TwiilightSwitchOnS1Lab1.Name = "TwiilightSwitchOnS1Lab1";
            this.TwiilightSwitchOnS1Lab1.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS1Lab1.TabIndex = 6;
            this.TwiilightSwitchOnS1Lab1.Text = "%";
            // 
            // TwiilightSwitchOnTxb0
            // 
            this.TwiilightSwitchOnTxb0.Location = new System.Drawing.Point(270, 37);
            this.TwiilightSwitchOnTxb0.Name = "TwiilightSwitchOnTxb0";
            this.TwiilightSwitchOnTxb0.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb0.TabIndex = 5;
            this.TwiilightSwitchOnTxb0.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb0.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightRefeVaalueS2Lab
            // 
            this.TwiilightRefeVaalueS2Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightRefeVaalueS2Lab.Location = new System.Drawing.Point(8, 8);
            this.TwiilightRefeVaalueS2Lab.Name = "TwiilightRefeVaalueS2Lab";
            this.TwiilightRefeVaalueS2Lab.Size = new System.Drawing.Size(150, 21);
            this.TwiilightRefeVaalueS2Lab.TabIndex = 0;
            this.TwiilightRefeVaalueS2Lab.Text = "Reference values";
            // 
            // TwiilightReferenceS2Lab
            // 
            this.TwiilightReferenceS2Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightReferenceS2Lab.Location = new System.Drawing.Point(296, 8);
            this.TwiilightReferenceS2Lab.Name = "TwiilightReferenceS2Lab";
            this.TwiilightReferenceS2Lab.Size = new System.Drawing.Size(30, 21);
            this.TwiilightReferenceS2Lab.TabIndex = 3;
            this.TwiilightReferenceS2Lab.Text = "%";
            // 
            // TwiilightReferenceLab2
            // 
            this.TwiilightReferenceLab2.Location = new System.Drawing.Point(230, 8);
            this.TwiilightReferenceLab2.Name = "TwiilightReferenceLab2";
            this.TwiilightReferenceLab2.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab2.TabIndex = 2;
            this.TwiilightReferenceLab2.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab2.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightReferenceLab1
            // 
            this.TwiilightReferenceLab1.Location = new System.Drawing.Point(164, 8);
            this.TwiilightReferenceLab1.Name = "TwiilightReferenceLab1";
            this.TwiilightReferenceLab1.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab1.TabIndex = 1;
            this.TwiilightReferenceLab1.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab1.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightSwitchOnS2Lab1
            // 
            this.TwiilightSwitchOnS2Lab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Lab1.Location = new System.Drawing.Point(336, 37);
            this.TwiilightSwitchOnS2Lab1.Name = "TwiilightSwitchOnS2Lab1";
            this.TwiilightSwitchOnS2Lab1.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS2Lab1.TabIndex = 7;
            this.TwiilightSwitchOnS2Lab1.Text = "%";
            // 
            // TwiilightSwitchOnTxb1
            // 
            this.TwiilightSwitchOnTxb1.Location = new System.Drawing.Point(270, 37);
            this.TwiilightSwitchOnTxb1.Name = "TwiilightSwitchOnTxb1";
            this.TwiilightSwitchOnTxb1.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb1.TabIndex = 6;
            this.TwiilightSwitchOnTxb1.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb1.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightSwitchOnS2Lab0
            // 
            this.TwiilightSwitchOnS2Lab0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Lab0.Location = new System.Drawing.Point(164, 37);
            this.TwiilightSwitchOnS2Lab0.Name = "TwiilightSwitchOnS2Lab0";
            this.TwiilightSwitchOnS2Lab0.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS2Lab0.TabIndex = 5;
            this.TwiilightSwitchOnS2Lab0.Text = "switch on level";
            // 
            // TwiilightRefeStepTCtr_s3
            // 
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightRefeVaalueS3Lab);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightReferenceLab3);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightReferenceLab4);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightReferenceLab5);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightReferenceS3Lab);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Text3);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab0);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnTxb3);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab1);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Text4);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab2);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnTxb4);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab3);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Text5);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab4);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnTxb5);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Lab5);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Text6);
            this.TwiilightRefeStepTCtr_s3.Controls.Add(this.TwiilightSwitchOnS3Text7);
            this.TwiilightRefeStepTCtr_s3.Location = new System.Drawing.Point(4, 22);
            this.TwiilightRefeStepTCtr_s3.Name = "TwiilightRefeStepTCtr_s3";
            this.TwiilightRefeStepTCtr_s3.Size = new System.Drawing.Size(552, 174);
            this.TwiilightRefeStepTCtr_s3.TabIndex = 2;
            this.TwiilightRefeStepTCtr_s3.Text = "3 steps";
            this.TwiilightRefeStepTCtr_s3.UseVisualStyleBackColor = true;
            // 
            // Remark3Lab
            // 
            this.Remark3Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Remark3Lab.Location = new System.Drawing.Point(8, 8);
            this.Remark3Lab.Name = "Remark3Lab";
            this.Remark3Lab.Size = new System.Drawing.Size(300, 21);
            this.Remark3Lab.TabIndex = 0;
            this.Remark3Lab.Text = "The light sensor is disabled.";
            // 
            // TwiilightReferenceLab5
            // 
            this.TwiilightReferenceLab5.Location = new System.Drawing.Point(296, 8);
            this.TwiilightReferenceLab5.Name = "TwiilightReferenceLab5";
            this.TwiilightReferenceLab5.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab5.TabIndex = 3;
            this.TwiilightReferenceLab5.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab5.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightSwitchOnS3Lab1
            // 
            this.TwiilightSwitchOnS3Lab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab1.Location = new System.Drawing.Point(336, 37);
            this.TwiilightSwitchOnS3Lab1.Name = "TwiilightSwitchOnS3Lab1";
            this.TwiilightSwitchOnS3Lab1.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS3Lab1.TabIndex = 8;
            this.TwiilightSwitchOnS3Lab1.Text = "%";
            // 
            // TwiilightRefeVaalueS3Lab
            // 
            this.TwiilightRefeVaalueS3Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightRefeVaalueS3Lab.Location = new System.Drawing.Point(8, 8);
            this.TwiilightRefeVaalueS3Lab.Name = "TwiilightRefeVaalueS3Lab";
            this.TwiilightRefeVaalueS3Lab.Size = new System.Drawing.Size(150, 21);
            this.TwiilightRefeVaalueS3Lab.TabIndex = 0;
            this.TwiilightRefeVaalueS3Lab.Text = "Reference values";
            // 
            // TwiilightSwitchOnTxb3
            // 
            this.TwiilightSwitchOnTxb3.Location = new System.Drawing.Point(270, 37);
            this.TwiilightSwitchOnTxb3.Name = "TwiilightSwitchOnTxb3";
            this.TwiilightSwitchOnTxb3.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb3.TabIndex = 7;
            this.TwiilightSwitchOnTxb3.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb3.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightReferenceLab3
            // 
            this.TwiilightReferenceLab3.Location = new System.Drawing.Point(164, 8);
            this.TwiilightReferenceLab3.Name = "TwiilightReferenceLab3";
            this.TwiilightReferenceLab3.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab3.TabIndex = 1;
            this.TwiilightReferenceLab3.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab3.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightSwitchOnS3Lab0
            // 
            this.TwiilightSwitchOnS3Lab0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab0.Location = new System.Drawing.Point(164, 37);
            this.TwiilightSwitchOnS3Lab0.Name = "TwiilightSwitchOnS3Lab0";
            this.TwiilightSwitchOnS3Lab0.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS3Lab0.TabIndex = 6;
            this.TwiilightSwitchOnS3Lab0.Text = "switch on level";
            // 
            // TwiilightReferenceLab4
            // 
            this.TwiilightReferenceLab4.Location = new System.Drawing.Point(230, 8);
            this.TwiilightReferenceLab4.Name = "TwiilightReferenceLab4";
            this.TwiilightReferenceLab4.Size = new System.Drawing.Size(60, 20);
            this.TwiilightReferenceLab4.TabIndex = 2;
            this.TwiilightReferenceLab4.TextChanged += new System.EventHandler(this.TwiilightReferenceLab_TextChanged);
            this.TwiilightReferenceLab4.Leave += new System.EventHandler(this.TwiilightReferenceLab_Leave);
            this.TwiilightReferenceLab4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightReferenceLab_KeyPress);
            // 
            // TwiilightReferenceS3Lab
            // 
            this.TwiilightReferenceS3Lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightReferenceS3Lab.Location = new System.Drawing.Point(362, 8);
            this.TwiilightReferenceS3Lab.Name = "TwiilightReferenceS3Lab";
            this.TwiilightReferenceS3Lab.Size = new System.Drawing.Size(30, 21);
            this.TwiilightReferenceS3Lab.TabIndex = 4;
            this.TwiilightReferenceS3Lab.Text = "%";
            // 
            // TwiilightSwitchOnTxb2
            // 
            this.TwiilightSwitchOnTxb2.Location = new System.Drawing.Point(270, 66);
            this.TwiilightSwitchOnTxb2.Name = "TwiilightSwitchOnTxb2";
            this.TwiilightSwitchOnTxb2.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb2.TabIndex = 10;
            this.TwiilightSwitchOnTxb2.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb2.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightSwitchOnTxb5
            // 
            this.TwiilightSwitchOnTxb5.Location = new System.Drawing.Point(270, 95);
            this.TwiilightSwitchOnTxb5.Name = "TwiilightSwitchOnTxb5";
            this.TwiilightSwitchOnTxb5.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb5.TabIndex = 15;
            this.TwiilightSwitchOnTxb5.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb5.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightSwitchOnTxb4
            // 
            this.TwiilightSwitchOnTxb4.Location = new System.Drawing.Point(270, 66);
            this.TwiilightSwitchOnTxb4.Name = "TwiilightSwitchOnTxb4";
            this.TwiilightSwitchOnTxb4.Size = new System.Drawing.Size(60, 20);
            this.TwiilightSwitchOnTxb4.TabIndex = 11;
            this.TwiilightSwitchOnTxb4.TextChanged += new System.EventHandler(this.TwiilightSwitchOnTxb_TextChanged);
            this.TwiilightSwitchOnTxb4.Leave += new System.EventHandler(this.TwiilightSwitchOnTxb_Leave);
            this.TwiilightSwitchOnTxb4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwiilightSwitchOnTxb_KeyPress);
            // 
            // TwiilightSwitchOnS3Lab2
            // 
            this.TwiilightSwitchOnS3Lab2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab2.Location = new System.Drawing.Point(164, 66);
            this.TwiilightSwitchOnS3Lab2.Name = "TwiilightSwitchOnS3Lab2";
            this.TwiilightSwitchOnS3Lab2.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS3Lab2.TabIndex = 10;
            this.TwiilightSwitchOnS3Lab2.Text = "switch on level";
            // 
            // TwiilightRefeStepsCbox
            // 
            this.TwiilightRefeStepsCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TwiilightRefeStepsCbox.FormattingEnabled = true;
            this.TwiilightRefeStepsCbox.Items.AddRange(new object[] {
            "1 step",
            "2 steps",
            "3 steps"});
            this.TwiilightRefeStepsCbox.Location = new System.Drawing.Point(144, 37);
            this.TwiilightRefeStepsCbox.Name = "TwiilightRefeStepsCbox";
            this.TwiilightRefeStepsCbox.Size = new System.Drawing.Size(120, 21);
            this.TwiilightRefeStepsCbox.TabIndex = 3;
            this.TwiilightRefeStepsCbox.SelectedIndexChanged += new System.EventHandler(this.TwiilightRefeStepsCbox_SelectedIndexChanged);
            // 
            // SunlightCabrationStart
            // 
            this.SunlightCabrationStart.Location = new System.Drawing.Point(480, 274);
            this.SunlightCabrationStart.Name = "SunlightCabrationStart";
            this.SunlightCabrationStart.Size = new System.Drawing.Size(90, 23);
            this.SunlightCabrationStart.TabIndex = 7;
            this.SunlightCabrationStart.Text = "Calibrate";
            this.SunlightCabrationStart.UseVisualStyleBackColor = true;
            this.SunlightCabrationStart.Click += new System.EventHandler(this.SunlightCabrationStart_Click);
            // 
            // SunlightCabrationTbox
            // 
            this.SunlightCabrationTbox.ReadOnly = true;
            this.SunlightCabrationTbox.Location = new System.Drawing.Point(144, 274);
            this.SunlightCabrationTbox.Name = "SunlightCabrationTbox";
            this.SunlightCabrationTbox.Size = new System.Drawing.Size(330, 20);
            this.SunlightCabrationTbox.TabIndex = 6;
            // 
            // SunlightCabrationLabel
            // 
            this.SunlightCabrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightCabrationLabel.Location = new System.Drawing.Point(8, 274);
            this.SunlightCabrationLabel.Name = "SunlightCabrationLabel";
            this.SunlightCabrationLabel.Size = new System.Drawing.Size(130, 21);
            this.SunlightCabrationLabel.TabIndex = 5;
            this.SunlightCabrationLabel.Text = "Calibration";
            // 
            // TwiilightSwitchOnS3Lab5
            // 
            this.TwiilightSwitchOnS3Lab5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab5.Location = new System.Drawing.Point(336, 95);
            this.TwiilightSwitchOnS3Lab5.Name = "TwiilightSwitchOnS3Lab5";
            this.TwiilightSwitchOnS3Lab5.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS3Lab5.TabIndex = 16;
            this.TwiilightSwitchOnS3Lab5.Text = "%";
            // 
            // TwiilightSwitchOnS3Lab4
            // 
            this.TwiilightSwitchOnS3Lab4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab4.Location = new System.Drawing.Point(164, 95);
            this.TwiilightSwitchOnS3Lab4.Name = "TwiilightSwitchOnS3Lab4";
            this.TwiilightSwitchOnS3Lab4.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS3Lab4.TabIndex = 14;
            this.TwiilightSwitchOnS3Lab4.Text = "switch on level";
            // 
            // TwiilightSwitchOnS3Lab3
            // 
            this.TwiilightSwitchOnS3Lab3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Lab3.Location = new System.Drawing.Point(336, 66);
            this.TwiilightSwitchOnS3Lab3.Name = "TwiilightSwitchOnS3Lab3";
            this.TwiilightSwitchOnS3Lab3.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS3Lab3.TabIndex = 12;
            this.TwiilightSwitchOnS3Lab3.Text = "%";
            // 
            // TwiilightSwitchOnS2Lab4
            // 
            this.TwiilightSwitchOnS2Lab4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Lab4.Location = new System.Drawing.Point(336, 66);
            this.TwiilightSwitchOnS2Lab4.Name = "TwiilightSwitchOnS2Lab4";
            this.TwiilightSwitchOnS2Lab4.Size = new System.Drawing.Size(24, 21);
            this.TwiilightSwitchOnS2Lab4.TabIndex = 11;
            this.TwiilightSwitchOnS2Lab4.Text = "%";
            // 
            // TwiilightSwitchOnS2Lab3
            // 
            this.TwiilightSwitchOnS2Lab3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Lab3.Location = new System.Drawing.Point(164, 66);
            this.TwiilightSwitchOnS2Lab3.Name = "TwiilightSwitchOnS2Lab3";
            this.TwiilightSwitchOnS2Lab3.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS2Lab3.TabIndex = 9;
            this.TwiilightSwitchOnS2Lab3.Text = "switch on level";
            // 
            // SunlightMinSensorUint
            // 
            this.SunlightMinSensorUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMinSensorUint.Location = new System.Drawing.Point(240, 8);
            this.SunlightMinSensorUint.Name = "SunlightMinSensorUint";
            this.SunlightMinSensorUint.Size = new System.Drawing.Size(30, 21);
            this.SunlightMinSensorUint.TabIndex = 2;
            this.SunlightMinSensorUint.Text = "%";
            // 
            // SunlightSrValueTbox4
            // 
            this.SunlightSrValueTbox4.Location = new System.Drawing.Point(174, 95);
            this.SunlightSrValueTbox4.Name = "SunlightSrValueTbox4";
            this.SunlightSrValueTbox4.Size = new System.Drawing.Size(60, 20);
            this.SunlightSrValueTbox4.TabIndex = 10;
            this.SunlightSrValueTbox4.TextChanged += new System.EventHandler(this.SunlightSrValueTbox_TextChanged);
            this.SunlightSrValueTbox4.Leave += new System.EventHandler(this.SunlightSrValueTbox_Leave);
            this.SunlightSrValueTbox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SunlightSrValueTbox_KeyPress);
            // 
            // SunlightSrValueTbox3
            // 
            this.SunlightSrValueTbox3.Location = new System.Drawing.Point(174, 66);
            this.SunlightSrValueTbox3.Name = "SunlightSrValueTbox3";
            this.SunlightSrValueTbox3.Size = new System.Drawing.Size(60, 20);
            this.SunlightSrValueTbox3.TabIndex = 7;
            this.SunlightSrValueTbox3.TextChanged += new System.EventHandler(this.SunlightSrValueTbox_TextChanged);
            this.SunlightSrValueTbox3.Leave += new System.EventHandler(this.SunlightSrValueTbox_Leave);
            this.SunlightSrValueTbox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SunlightSrValueTbox_KeyPress);
            // 
            // SunlightSrValueTbox2
            // 
            this.SunlightSrValueTbox2.Location = new System.Drawing.Point(174, 37);
            this.SunlightSrValueTbox2.Name = "SunlightSrValueTbox2";
            this.SunlightSrValueTbox2.Size = new System.Drawing.Size(60, 20);
            this.SunlightSrValueTbox2.TabIndex = 4;
            this.SunlightSrValueTbox2.TextChanged += new System.EventHandler(this.SunlightSrValueTbox_TextChanged);
            this.SunlightSrValueTbox2.Leave += new System.EventHandler(this.SunlightSrValueTbox_Leave);
            this.SunlightSrValueTbox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SunlightSrValueTbox_KeyPress);
            // 
            // SunlightSrValueTbox1
            // 
            this.SunlightSrValueTbox1.Location = new System.Drawing.Point(174, 8);
            this.SunlightSrValueTbox1.Name = "SunlightSrValueTbox1";
            this.SunlightSrValueTbox1.Size = new System.Drawing.Size(60, 20);
            this.SunlightSrValueTbox1.TabIndex = 1;
            this.SunlightSrValueTbox1.TextChanged += new System.EventHandler(this.SunlightSrValueTbox_TextChanged);
            this.SunlightSrValueTbox1.Leave += new System.EventHandler(this.SunlightSrValueTbox_Leave);
            this.SunlightSrValueTbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SunlightSrValueTbox_KeyPress);
            // 
            // SunlightThresholdLable
            // 
            this.SunlightThresholdLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightThresholdLable.Location = new System.Drawing.Point(8, 124);
            this.SunlightThresholdLable.Name = "SunlightThresholdLable";
            this.SunlightThresholdLable.Size = new System.Drawing.Size(160, 21);
            this.SunlightThresholdLable.TabIndex = 12;
            this.SunlightThresholdLable.Text = "Threshold";
            // 
            // SunlightMaxLightValueLabel
            // 
            this.SunlightMaxLightValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMaxLightValueLabel.Location = new System.Drawing.Point(8, 95);
            this.SunlightMaxLightValueLabel.Name = "SunlightMaxLightValueLabel";
            this.SunlightMaxLightValueLabel.Size = new System.Drawing.Size(160, 21);
            this.SunlightMaxLightValueLabel.TabIndex = 9;
            this.SunlightMaxLightValueLabel.Text = "Light level at max";
            // 
            // SunlightMaxSrValueLabel
            // 
            this.SunlightMaxSrValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMaxSrValueLabel.Location = new System.Drawing.Point(8, 66);
            this.SunlightMaxSrValueLabel.Name = "SunlightMaxSrValueLabel";
            this.SunlightMaxSrValueLabel.Size = new System.Drawing.Size(160, 21);
            this.SunlightMaxSrValueLabel.TabIndex = 6;
            this.SunlightMaxSrValueLabel.Text = "Max sensor value";
            // 
            // SunlightMinLightValueLabel
            // 
            this.SunlightMinLightValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMinLightValueLabel.Location = new System.Drawing.Point(8, 37);
            this.SunlightMinLightValueLabel.Name = "SunlightMinLightValueLabel";
            this.SunlightMinLightValueLabel.Size = new System.Drawing.Size(160, 21);
            this.SunlightMinLightValueLabel.TabIndex = 3;
            this.SunlightMinLightValueLabel.Text = "Light level at min";
            // 
            // SunlightMinSrValueLabel
            // 
            this.SunlightMinSrValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMinSrValueLabel.Location = new System.Drawing.Point(8, 8);
            this.SunlightMinSrValueLabel.Name = "SunlightMinSrValueLabel";
            this.SunlightMinSrValueLabel.Size = new System.Drawing.Size(160, 21);
            this.SunlightMinSrValueLabel.TabIndex = 0;
            this.SunlightMinSrValueLabel.Text = "Min sensor value";
            // 
            // SunlightThresholdCbox
            // 
            this.SunlightThresholdCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SunlightThresholdCbox.FormattingEnabled = true;
            this.SunlightThresholdCbox.Location = new System.Drawing.Point(174, 124);
            this.SunlightThresholdCbox.Name = "SunlightThresholdCbox";
            this.SunlightThresholdCbox.Size = new System.Drawing.Size(90, 21);
            this.SunlightThresholdCbox.TabIndex = 13;
            this.SunlightThresholdCbox.SelectedIndexChanged += new System.EventHandler(this.SunlightThresholdCbox_SelectedIndexChanged);
            // 
            // SunlightMaxLevelUint
            // 
            this.SunlightMaxLevelUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMaxLevelUint.Location = new System.Drawing.Point(240, 95);
            this.SunlightMaxLevelUint.Name = "SunlightMaxLevelUint";
            this.SunlightMaxLevelUint.Size = new System.Drawing.Size(30, 21);
            this.SunlightMaxLevelUint.TabIndex = 11;
            this.SunlightMaxLevelUint.Text = "%";
            // 
            // SunlightMaxSensorUint
            // 
            this.SunlightMaxSensorUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMaxSensorUint.Location = new System.Drawing.Point(240, 66);
            this.SunlightMaxSensorUint.Name = "SunlightMaxSensorUint";
            this.SunlightMaxSensorUint.Size = new System.Drawing.Size(30, 21);
            this.SunlightMaxSensorUint.TabIndex = 8;
            this.SunlightMaxSensorUint.Text = "%";
            // 
            // SunlightMinLevelUint
            // 
            this.SunlightMinLevelUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightMinLevelUint.Location = new System.Drawing.Point(240, 37);
            this.SunlightMinLevelUint.Name = "SunlightMinLevelUint";
            this.SunlightMinLevelUint.Size = new System.Drawing.Size(30, 21);
            this.SunlightMinLevelUint.TabIndex = 5;
            this.SunlightMinLevelUint.Text = "%";
            // 
            // ReguOFFAboThrelab
            // 
            this.ReguOFFAboThrelab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguOFFAboThrelab.Location = new System.Drawing.Point(8, 99);
            this.ReguOFFAboThrelab.Name = "ReguOFFAboThrelab";
            this.ReguOFFAboThrelab.Size = new System.Drawing.Size(150, 21);
            this.ReguOFFAboThrelab.TabIndex = 10;
            this.ReguOFFAboThrelab.Text = "Switch off threshold";
            // 
            // ReguOFFAboThrelab1
            // 
            this.ReguOFFAboThrelab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguOFFAboThrelab1.Location = new System.Drawing.Point(230, 99);
            this.ReguOFFAboThrelab1.Name = "ReguOFFAboThrelab1";
            this.ReguOFFAboThrelab1.Size = new System.Drawing.Size(24, 21);
            this.ReguOFFAboThrelab1.TabIndex = 12;
            this.ReguOFFAboThrelab1.Text = "%";
            // 
            // ReguOFFTheresholdTbox
            // 
            this.ReguOFFTheresholdTbox.Location = new System.Drawing.Point(164, 99);
            this.ReguOFFTheresholdTbox.Name = "ReguOFFTheresholdTbox";
            this.ReguOFFTheresholdTbox.Size = new System.Drawing.Size(60, 20);
            this.ReguOFFTheresholdTbox.TabIndex = 11;
            this.ReguOFFTheresholdTbox.TextChanged += new System.EventHandler(this.ReguOFFTheresholdTbox_TextChanged);
            this.ReguOFFTheresholdTbox.Leave += new System.EventHandler(this.ReguOFFTheresholdTbox_Leave);
            this.ReguOFFTheresholdTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReguOFFTheresholdTbox_KeyPress);
            // 
            // ReguONAboThrelab1
            // 
            this.ReguONAboThrelab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguONAboThrelab1.Location = new System.Drawing.Point(230, 161);
            this.ReguONAboThrelab1.Name = "ReguONAboThrelab1";
            this.ReguONAboThrelab1.Size = new System.Drawing.Size(24, 21);
            this.ReguONAboThrelab1.TabIndex = 17;
            this.ReguONAboThrelab1.Text = "%";
            // 
            // ReguONTheresholdTbox
            // 
            this.ReguONTheresholdTbox.Location = new System.Drawing.Point(164, 161);
            this.ReguONTheresholdTbox.Name = "ReguONTheresholdTbox";
            this.ReguONTheresholdTbox.Size = new System.Drawing.Size(60, 20);
            this.ReguONTheresholdTbox.TabIndex = 16;
            this.ReguONTheresholdTbox.TextChanged += new System.EventHandler(this.ReguONTheresholdTbox_TextChanged);
            this.ReguONTheresholdTbox.Leave += new System.EventHandler(this.ReguONTheresholdTbox_Leave);
            this.ReguONTheresholdTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReguONTheresholdTbox_KeyPress);
            // 
            // ReguONAboThrelab
            // 
            this.ReguONAboThrelab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguONAboThrelab.Location = new System.Drawing.Point(8, 161);
            this.ReguONAboThrelab.Name = "ReguONAboThrelab";
            this.ReguONAboThrelab.Size = new System.Drawing.Size(150, 21);
            this.ReguONAboThrelab.TabIndex = 15;
            this.ReguONAboThrelab.Text = "Switch on threshold";
            // 
            // TwiilightSwitchOnS1TextLab
            // 
            this.TwiilightSwitchOnS1TextLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS1TextLab.Location = new System.Drawing.Point(8, 37);
            this.TwiilightSwitchOnS1TextLab.Name = "TwiilightSwitchOnS1TextLab";
            this.TwiilightSwitchOnS1TextLab.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS1TextLab.TabIndex = 3;
            this.TwiilightSwitchOnS1TextLab.Text = "Step 1";
            // 
            // TwiilightSwitchOnS2Text1
            // 
            this.TwiilightSwitchOnS2Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Text1.Location = new System.Drawing.Point(8, 37);
            this.TwiilightSwitchOnS2Text1.Name = "TwiilightSwitchOnS2Text1";
            this.TwiilightSwitchOnS2Text1.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS2Text1.TabIndex = 4;
            this.TwiilightSwitchOnS2Text1.Text = "Step 1";
            // 
            // TwiilightSwitchOnS2Text2
            // 
            this.TwiilightSwitchOnS2Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Text2.Location = new System.Drawing.Point(8, 66);
            this.TwiilightSwitchOnS2Text2.Name = "TwiilightSwitchOnS2Text2";
            this.TwiilightSwitchOnS2Text2.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS2Text2.TabIndex = 8;
            this.TwiilightSwitchOnS2Text2.Text = "Step 2";
            // 
            // TwiilightSwitchOnS3Text3
            // 
            this.TwiilightSwitchOnS3Text3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Text3.Location = new System.Drawing.Point(8, 37);
            this.TwiilightSwitchOnS3Text3.Name = "TwiilightSwitchOnS3Text3";
            this.TwiilightSwitchOnS3Text3.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS3Text3.TabIndex = 5;
            this.TwiilightSwitchOnS3Text3.Text = "Step 1";
            // 
            // TwiilightSwitchOnS3Text5
            // 
            this.TwiilightSwitchOnS3Text5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Text5.Location = new System.Drawing.Point(8, 95);
            this.TwiilightSwitchOnS3Text5.Name = "TwiilightSwitchOnS3Text5";
            this.TwiilightSwitchOnS3Text5.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS3Text5.TabIndex = 13;
            this.TwiilightSwitchOnS3Text5.Text = "Step 3";
            // 
            // TwiilightSwitchOnS3Text4
            // 
            this.TwiilightSwitchOnS3Text4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Text4.Location = new System.Drawing.Point(8, 66);
            this.TwiilightSwitchOnS3Text4.Name = "TwiilightSwitchOnS3Text4";
            this.TwiilightSwitchOnS3Text4.Size = new System.Drawing.Size(150, 21);
            this.TwiilightSwitchOnS3Text4.TabIndex = 9;
            this.TwiilightSwitchOnS3Text4.Text = "Step 2";
            // 
            // TwiilightSwitchOnS3Text7
            // 
            this.TwiilightSwitchOnS3Text7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Text7.Location = new System.Drawing.Point(194, 124);
            this.TwiilightSwitchOnS3Text7.Name = "TwiilightSwitchOnS3Text7";
            this.TwiilightSwitchOnS3Text7.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS3Text7.TabIndex = 18;
            this.TwiilightSwitchOnS3Text7.Text = "switch off";
            // 
            // TwiilightSwitchOnS3Text6
            // 
            this.TwiilightSwitchOnS3Text6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS3Text6.Location = new System.Drawing.Point(8, 124);
            this.TwiilightSwitchOnS3Text6.Name = "TwiilightSwitchOnS3Text6";
            this.TwiilightSwitchOnS3Text6.Size = new System.Drawing.Size(180, 21);
            this.TwiilightSwitchOnS3Text6.TabIndex = 17;
            this.TwiilightSwitchOnS3Text6.Text = "Above the highest reference";
            // 
            // TwiilightSwitchOnS2Text9
            // 
            this.TwiilightSwitchOnS2Text9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Text9.Location = new System.Drawing.Point(194, 95);
            this.TwiilightSwitchOnS2Text9.Name = "TwiilightSwitchOnS2Text9";
            this.TwiilightSwitchOnS2Text9.Size = new System.Drawing.Size(100, 21);
            this.TwiilightSwitchOnS2Text9.TabIndex = 13;
            this.TwiilightSwitchOnS2Text9.Text = "switch off";
            // 
            // TwiilightSwitchOnS2Text8
            // 
            this.TwiilightSwitchOnS2Text8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS2Text8.Location = new System.Drawing.Point(8, 95);
            this.TwiilightSwitchOnS2Text8.Name = "TwiilightSwitchOnS2Text8";
            this.TwiilightSwitchOnS2Text8.Size = new System.Drawing.Size(180, 21);
            this.TwiilightSwitchOnS2Text8.TabIndex = 12;
            this.TwiilightSwitchOnS2Text8.Text = "Above the highest reference";
            // 
            // TwiilightTurnOFfLab0
            // 
            this.TwiilightTurnOFfLab0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightTurnOFfLab0.Location = new System.Drawing.Point(194, 66);
            this.TwiilightTurnOFfLab0.Name = "TwiilightTurnOFfLab0";
            this.TwiilightTurnOFfLab0.Size = new System.Drawing.Size(100, 21);
            this.TwiilightTurnOFfLab0.TabIndex = 8;
            this.TwiilightTurnOFfLab0.Text = "switch off";
            // 
            // TwiilightSwitchOnS1TextLab1
            // 
            this.TwiilightSwitchOnS1TextLab1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TwiilightSwitchOnS1TextLab1.Location = new System.Drawing.Point(8, 66);
            this.TwiilightSwitchOnS1TextLab1.Name = "TwiilightSwitchOnS1TextLab1";
            this.TwiilightSwitchOnS1TextLab1.Size = new System.Drawing.Size(180, 21);
            this.TwiilightSwitchOnS1TextLab1.TabIndex = 7;
            this.TwiilightSwitchOnS1TextLab1.Text = "Above the reference value";
            // 
            // label26
            // 
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(8, 37);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 21);
            this.label26.TabIndex = 2;
            this.label26.Text = "Lamp type";
            // 
            // LightUintLab
            // 
            this.LightUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LightUintLab.Location = new System.Drawing.Point(8, 66);
            this.LightUintLab.Name = "LightUintLab";
            this.LightUintLab.Size = new System.Drawing.Size(110, 21);
            this.LightUintLab.TabIndex = 4;
            this.LightUintLab.Text = "Unit";
            // 
            // LightUintCbox
            // 
            this.LightUintCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LightUintCbox.FormattingEnabled = true;
            this.LightUintCbox.Items.AddRange(new object[] {
            "%",
            "lx"});
            this.LightUintCbox.Location = new System.Drawing.Point(124, 66);
            this.LightUintCbox.Name = "LightUintCbox";
            this.LightUintCbox.Size = new System.Drawing.Size(90, 21);
            this.LightUintCbox.TabIndex = 5;
            this.LightUintCbox.SelectedIndexChanged += new System.EventHandler(this.LightUintCbox_SelectedIndexChanged);
            // 
            // LightLuxRangeLab
            // 
            this.LightLuxRangeLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LightLuxRangeLab.Location = new System.Drawing.Point(0, 0);
            this.LightLuxRangeLab.Name = "LightLuxRangeLab";
            this.LightLuxRangeLab.Size = new System.Drawing.Size(108, 21);
            this.LightLuxRangeLab.TabIndex = 0;
            this.LightLuxRangeLab.Text = "Range";
            // 
            // LightLuxSplitLab
            // 
            this.LightLuxSplitLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LightLuxSplitLab.Location = new System.Drawing.Point(190, 0);
            this.LightLuxSplitLab.Name = "LightLuxSplitLab";
            this.LightLuxSplitLab.Size = new System.Drawing.Size(12, 21);
            this.LightLuxSplitLab.TabIndex = 2;
            this.LightLuxSplitLab.Text = "-";
            // 
            // LightLuxRangePanel
            // 
            this.LightLuxRangePanel.Controls.Add(this.LightLuxRangeLab);
            this.LightLuxRangePanel.Controls.Add(this.LightLuxMinNum);
            this.LightLuxRangePanel.Controls.Add(this.LightLuxSplitLab);
            this.LightLuxRangePanel.Controls.Add(this.LightLuxMaxNum);
            this.LightLuxRangePanel.Controls.Add(this.LightLuxRangeUintLab);
            this.LightLuxRangePanel.Location = new System.Drawing.Point(8, 95);
            this.LightLuxRangePanel.Name = "LightLuxRangePanel";
            this.LightLuxRangePanel.Size = new System.Drawing.Size(314, 21);
            this.LightLuxRangePanel.TabIndex = 6;
            // 
            // LightLuxMaxNum
            // 
            this.LightLuxMaxNum.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.LightLuxMaxNum.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.LightLuxMaxNum.Location = new System.Drawing.Point(208, 0);
            this.LightLuxMaxNum.Name = "LightLuxMaxNum";
            this.LightLuxMaxNum.Size = new System.Drawing.Size(70, 20);
            this.LightLuxMaxNum.TabIndex = 3;
            this.LightLuxMaxNum.Leave += new System.EventHandler(this.LightLuxMaxNum_Leave);
            // 
            // LightLuxMinNum
            // 
            this.LightLuxMinNum.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.LightLuxMinNum.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.LightLuxMinNum.Location = new System.Drawing.Point(114, 0);
            this.LightLuxMinNum.Name = "LightLuxMinNum";
            this.LightLuxMinNum.Size = new System.Drawing.Size(70, 20);
            this.LightLuxMinNum.TabIndex = 1;
            this.LightLuxMinNum.Leave += new System.EventHandler(this.LightLuxMinNum_Leave);
            // 
            // lblSwitchOnLevelLab
            // 
            this.lblSwitchOnLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSwitchOnLevelLab.Location = new System.Drawing.Point(10, 46);
            this.lblSwitchOnLevelLab.Name = "lblSwitchOnLevelLab";
            this.lblSwitchOnLevelLab.Size = new System.Drawing.Size(110, 21);
            this.lblSwitchOnLevelLab.TabIndex = 2;
            this.lblSwitchOnLevelLab.Text = "Level";
            // 
            // lblSwitchOnLevelTbar
            // 
            this.lblSwitchOnLevelTbar.Maximum = 1000;
            this.lblSwitchOnLevelTbar.LargeChange = 100;
            this.lblSwitchOnLevelTbar.SmallChange = 10;
            this.lblSwitchOnLevelTbar.TickFrequency = 100;
            this.lblSwitchOnLevelTbar.AutoSize = false;
            this.lblSwitchOnLevelTbar.Location = new System.Drawing.Point(126, 46);
            this.lblSwitchOnLevelTbar.Name = "lblSwitchOnLevelTbar";
            this.lblSwitchOnLevelTbar.Size = new System.Drawing.Size(170, 45);
            this.lblSwitchOnLevelTbar.TabIndex = 3;
            this.lblSwitchOnLevelTbar.ValueChanged += new System.EventHandler(this.lblSwitchOnLevelTbar_ValueChanged);
            // 
            // lblSwitchOnLevelUnitLbl
            // 
            this.lblSwitchOnLevelUnitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSwitchOnLevelUnitLbl.Location = new System.Drawing.Point(368, 46);
            this.lblSwitchOnLevelUnitLbl.Name = "lblSwitchOnLevelUnitLbl";
            this.lblSwitchOnLevelUnitLbl.Size = new System.Drawing.Size(90, 21);
            this.lblSwitchOnLevelUnitLbl.TabIndex = 5;
            this.lblSwitchOnLevelUnitLbl.Text = "0 %";
            // 
            // lblSwitchOnLevelNud
            // 
            this.lblSwitchOnLevelNud.DecimalPlaces = 1;
            this.lblSwitchOnLevelNud.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.lblSwitchOnLevelNud.Location = new System.Drawing.Point(302, 46);
            this.lblSwitchOnLevelNud.Name = "lblSwitchOnLevelNud";
            this.lblSwitchOnLevelNud.Size = new System.Drawing.Size(60, 20);
            this.lblSwitchOnLevelNud.TabIndex = 4;
            this.lblSwitchOnLevelNud.ValueChanged += new System.EventHandler(this.lblSwitchOnLevelNud_ValueChanged);
            // 
            // OccupancyVacantCbox
            // 
            this.OccupancyVacantCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OccupancyVacantCbox.FormattingEnabled = true;
            this.OccupancyVacantCbox.Location = new System.Drawing.Point(126, 20);
            this.OccupancyVacantCbox.Name = "OccupancyVacantCbox";
            this.OccupancyVacantCbox.Size = new System.Drawing.Size(170, 21);
            this.OccupancyVacantCbox.TabIndex = 1;
            this.OccupancyVacantCbox.SelectedIndexChanged += new System.EventHandler(this.OccupancyVacantCbox_SelectedIndexChanged);
            // 
            // moveSceneCbox
            // 
            this.moveSceneCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.moveSceneCbox.FormattingEnabled = true;
            this.moveSceneCbox.Location = new System.Drawing.Point(126, 96);
            this.moveSceneCbox.Name = "moveSceneCbox";
            this.moveSceneCbox.Size = new System.Drawing.Size(170, 21);
            this.moveSceneCbox.TabIndex = 7;
            this.moveSceneCbox.SelectedIndexChanged += new System.EventHandler(this.moveSceneCbox_SelectedIndexChanged);
            // 
            // moveLevelUintLab
            // 
            this.moveLevelUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveLevelUintLab.Location = new System.Drawing.Point(368, 46);
            this.moveLevelUintLab.Name = "moveLevelUintLab";
            this.moveLevelUintLab.Size = new System.Drawing.Size(90, 21);
            this.moveLevelUintLab.TabIndex = 5;
            this.moveLevelUintLab.Text = "0 %";
            // 
            // moveLevelNud
            // 
            this.moveLevelNud.DecimalPlaces = 1;
            this.moveLevelNud.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.moveLevelNud.Location = new System.Drawing.Point(302, 46);
            this.moveLevelNud.Name = "moveLevelNud";
            this.moveLevelNud.Size = new System.Drawing.Size(60, 20);
            this.moveLevelNud.TabIndex = 4;
            this.moveLevelNud.ValueChanged += new System.EventHandler(this.moveLevelNud_ValueChanged);
            // 
            // moveLevelTbar
            // 
            this.moveLevelTbar.Maximum = 1000;
            this.moveLevelTbar.LargeChange = 100;
            this.moveLevelTbar.SmallChange = 10;
            this.moveLevelTbar.TickFrequency = 100;
            this.moveLevelTbar.AutoSize = false;
            this.moveLevelTbar.Location = new System.Drawing.Point(126, 46);
            this.moveLevelTbar.Name = "moveLevelTbar";
            this.moveLevelTbar.Size = new System.Drawing.Size(170, 45);
            this.moveLevelTbar.TabIndex = 3;
            this.moveLevelTbar.ValueChanged += new System.EventHandler(this.moveLevelTbar_ValueChanged);
            // 
            // moveLevelLab
            // 
            this.moveLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveLevelLab.Location = new System.Drawing.Point(10, 46);
            this.moveLevelLab.Name = "moveLevelLab";
            this.moveLevelLab.Size = new System.Drawing.Size(110, 21);
            this.moveLevelLab.TabIndex = 2;
            this.moveLevelLab.Text = "Level";
            // 
            // moveSceneLab
            // 
            this.moveSceneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveSceneLab.Location = new System.Drawing.Point(10, 96);
            this.moveSceneLab.Name = "moveSceneLab";
            this.moveSceneLab.Size = new System.Drawing.Size(110, 21);
            this.moveSceneLab.TabIndex = 6;
            this.moveSceneLab.Text = "Scene";
            // 
            // moveActionLab
            // 
            this.moveActionLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveActionLab.Location = new System.Drawing.Point(10, 20);
            this.moveActionLab.Name = "moveActionLab";
            this.moveActionLab.Size = new System.Drawing.Size(110, 21);
            this.moveActionLab.TabIndex = 0;
            this.moveActionLab.Text = "Action";
            // 
            // moveActionCbox
            // 
            this.moveActionCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.moveActionCbox.FormattingEnabled = true;
            this.moveActionCbox.Location = new System.Drawing.Point(126, 20);
            this.moveActionCbox.Name = "moveActionCbox";
            this.moveActionCbox.Size = new System.Drawing.Size(170, 21);
            this.moveActionCbox.TabIndex = 1;
            this.moveActionCbox.SelectedIndexChanged += new System.EventHandler(this.moveActionCbox_SelectedIndexChanged);
            // 
            // OcyRelayHoldTimeDtp
            // 
            this.OcyRelayHoldTimeDtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.OcyRelayHoldTimeDtp.CustomFormat = "HH:mm:ss";
            this.OcyRelayHoldTimeDtp.ShowUpDown = true;
            this.OcyRelayHoldTimeDtp.Location = new System.Drawing.Point(126, 76);
            this.OcyRelayHoldTimeDtp.Name = "OcyRelayHoldTimeDtp";
            this.OcyRelayHoldTimeDtp.Size = new System.Drawing.Size(90, 20);
            this.OcyRelayHoldTimeDtp.TabIndex = 5;
            this.OcyRelayHoldTimeDtp.ValueChanged += new System.EventHandler(this.OcyRelayHoldTimeDtp_ValueChanged);
            // 
            // OcyRelayTogPanel
            // 
            this.OcyRelayTogPanel.Controls.Add(this.OcyRelayTogYesRab);
            this.OcyRelayTogPanel.Controls.Add(this.OcyRelayTogNoRab);
            this.OcyRelayTogPanel.Location = new System.Drawing.Point(126, 46);
            this.OcyRelayTogPanel.Name = "OcyRelayTogPanel";
            this.OcyRelayTogPanel.Size = new System.Drawing.Size(190, 25);
            this.OcyRelayTogPanel.TabIndex = 3;
            // 
            // OcyRelayTogYesRab
            // 
            this.OcyRelayTogYesRab.Location = new System.Drawing.Point(2, 2);
            this.OcyRelayTogYesRab.Name = "OcyRelayTogYesRab";
            this.OcyRelayTogYesRab.Size = new System.Drawing.Size(90, 21);
            this.OcyRelayTogYesRab.TabIndex = 0;
            this.OcyRelayTogYesRab.Text = "Yes";
            this.OcyRelayTogYesRab.UseVisualStyleBackColor = true;
            // 
            // OcyRelayTogNoRab
            // 
            this.OcyRelayTogNoRab.Location = new System.Drawing.Point(98, 2);
            this.OcyRelayTogNoRab.Name = "OcyRelayTogNoRab";
            this.OcyRelayTogNoRab.Size = new System.Drawing.Size(90, 21);
            this.OcyRelayTogNoRab.TabIndex = 1;
            this.OcyRelayTogNoRab.Text = "No";
            this.OcyRelayTogNoRab.UseVisualStyleBackColor = true;
            this.OcyRelayTogNoRab.CheckedChanged += new System.EventHandler(this.OcyRelayTogNoRab_CheckedChanged);
            // 
            // OcyRelayTogLab
            // 
            this.OcyRelayTogLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OcyRelayTogLab.Location = new System.Drawing.Point(10, 46);
            this.OcyRelayTogLab.Name = "OcyRelayTogLab";
            this.OcyRelayTogLab.Size = new System.Drawing.Size(110, 21);
            this.OcyRelayTogLab.TabIndex = 2;
            this.OcyRelayTogLab.Text = "Toggle";
            // 
            // OcyRelayMoveActLab
            // 
            this.OcyRelayMoveActLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OcyRelayMoveActLab.Location = new System.Drawing.Point(10, 20);
            this.OcyRelayMoveActLab.Name = "OcyRelayMoveActLab";
            this.OcyRelayMoveActLab.Size = new System.Drawing.Size(110, 21);
            this.OcyRelayMoveActLab.TabIndex = 0;
            this.OcyRelayMoveActLab.Text = "Action";
            // 
            // OcyRelayMoveActCbox
            // 
            this.OcyRelayMoveActCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OcyRelayMoveActCbox.FormattingEnabled = true;
            this.OcyRelayMoveActCbox.Location = new System.Drawing.Point(126, 20);
            this.OcyRelayMoveActCbox.Name = "OcyRelayMoveActCbox";
            this.OcyRelayMoveActCbox.Size = new System.Drawing.Size(170, 21);
            this.OcyRelayMoveActCbox.TabIndex = 1;
            this.OcyRelayMoveActCbox.SelectedIndexChanged += new System.EventHandler(this.OcyRelayMoveActCbox_SelectedIndexChanged);
            // 
            // OcyRelayHoldTimeLab
            // 
            this.OcyRelayHoldTimeLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OcyRelayHoldTimeLab.Location = new System.Drawing.Point(10, 76);
            this.OcyRelayHoldTimeLab.Name = "OcyRelayHoldTimeLab";
            this.OcyRelayHoldTimeLab.Size = new System.Drawing.Size(110, 21);
            this.OcyRelayHoldTimeLab.TabIndex = 4;
            this.OcyRelayHoldTimeLab.Text = "Hold time";
            // 
            // LoginOccpyConfigTab
            // 
            this.LoginOccpyConfigTab.Controls.Add(this.LoginOccupyTitleLab);
            this.LoginOccpyConfigTab.Controls.Add(this.LoginOccupyLampGbox);
            this.LoginOccpyConfigTab.Controls.Add(this.LoginOccupyRelayGbox);
            this.LoginOccpyConfigTab.Location = new System.Drawing.Point(4, 22);
            this.LoginOccpyConfigTab.Name = "LoginOccpyConfigTab";
            this.LoginOccpyConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.LoginOccpyConfigTab.TabIndex = 6;
            this.LoginOccpyConfigTab.Text = "Sensor interaction";
            this.LoginOccpyConfigTab.UseVisualStyleBackColor = true;
            // 
            // LoginOccupayTrueSceneCbox
            // 
            this.LoginOccupayTrueSceneCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupayTrueSceneCbox.FormattingEnabled = true;
            this.LoginOccupayTrueSceneCbox.Location = new System.Drawing.Point(126, 96);
            this.LoginOccupayTrueSceneCbox.Name = "LoginOccupayTrueSceneCbox";
            this.LoginOccupayTrueSceneCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupayTrueSceneCbox.TabIndex = 7;
            this.LoginOccupayTrueSceneCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayTrueSceneCbox_SelectedIndexChanged);
            // 
            // LoginOccupayTrueLevelUintLab
            // 
            this.LoginOccupayTrueLevelUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayTrueLevelUintLab.Location = new System.Drawing.Point(368, 46);
            this.LoginOccupayTrueLevelUintLab.Name = "LoginOccupayTrueLevelUintLab";
            this.LoginOccupayTrueLevelUintLab.Size = new System.Drawing.Size(90, 21);
            this.LoginOccupayTrueLevelUintLab.TabIndex = 5;
            this.LoginOccupayTrueLevelUintLab.Text = "0 %";
            // 
            // LoginOccupayTrueLevelNud
            // 
            this.LoginOccupayTrueLevelNud.DecimalPlaces = 1;
            this.LoginOccupayTrueLevelNud.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.LoginOccupayTrueLevelNud.Location = new System.Drawing.Point(302, 46);
            this.LoginOccupayTrueLevelNud.Name = "LoginOccupayTrueLevelNud";
            this.LoginOccupayTrueLevelNud.Size = new System.Drawing.Size(60, 20);
            this.LoginOccupayTrueLevelNud.TabIndex = 4;
            this.LoginOccupayTrueLevelNud.ValueChanged += new System.EventHandler(this.LoginOccupayTrueLevelNud_ValueChanged);
            // 
            // LoginOccupayTrueLevelTbar
            // 
            this.LoginOccupayTrueLevelTbar.Maximum = 1000;
            this.LoginOccupayTrueLevelTbar.LargeChange = 100;
            this.LoginOccupayTrueLevelTbar.SmallChange = 10;
            this.LoginOccupayTrueLevelTbar.TickFrequency = 100;
            this.LoginOccupayTrueLevelTbar.AutoSize = false;
            this.LoginOccupayTrueLevelTbar.Location = new System.Drawing.Point(126, 46);
            this.LoginOccupayTrueLevelTbar.Name = "LoginOccupayTrueLevelTbar";
            this.LoginOccupayTrueLevelTbar.Size = new System.Drawing.Size(170, 45);
            this.LoginOccupayTrueLevelTbar.TabIndex = 3;
            this.LoginOccupayTrueLevelTbar.ValueChanged += new System.EventHandler(this.LoginOccupayTrueLevelTbar_ValueChanged);
            // 
            // LoginOccupayTrueLevelLab
            // 
            this.LoginOccupayTrueLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayTrueLevelLab.Location = new System.Drawing.Point(10, 46);
            this.LoginOccupayTrueLevelLab.Name = "LoginOccupayTrueLevelLab";
            this.LoginOccupayTrueLevelLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayTrueLevelLab.TabIndex = 2;
            this.LoginOccupayTrueLevelLab.Text = "Level";
            // 
            // LoginOccupayTrueSceneLab
            // 
            this.LoginOccupayTrueSceneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayTrueSceneLab.Location = new System.Drawing.Point(10, 96);
            this.LoginOccupayTrueSceneLab.Name = "LoginOccupayTrueSceneLab";
            this.LoginOccupayTrueSceneLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayTrueSceneLab.TabIndex = 6;
            this.LoginOccupayTrueSceneLab.Text = "Scene";
            // 
            // LoginOccupayTrueLab
            // 
            this.LoginOccupayTrueLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayTrueLab.Location = new System.Drawing.Point(10, 20);
            this.LoginOccupayTrueLab.Name = "LoginOccupayTrueLab";
            this.LoginOccupayTrueLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayTrueLab.TabIndex = 0;
            this.LoginOccupayTrueLab.Text = "When true";
            // 
            // LoginOccupayTrueCbox
            // 
            this.LoginOccupayTrueCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupayTrueCbox.FormattingEnabled = true;
            this.LoginOccupayTrueCbox.Location = new System.Drawing.Point(126, 20);
            this.LoginOccupayTrueCbox.Name = "LoginOccupayTrueCbox";
            this.LoginOccupayTrueCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupayTrueCbox.TabIndex = 1;
            this.LoginOccupayTrueCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayTrueCbox_SelectedIndexChanged);
            // 
            // LoginOccupyTitleLab
            // 
            this.LoginOccupyTitleLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupyTitleLab.Location = new System.Drawing.Point(8, 8);
            this.LoginOccupyTitleLab.Name = "LoginOccupyTitleLab";
            this.LoginOccupyTitleLab.Size = new System.Drawing.Size(400, 21);
            this.LoginOccupyTitleLab.TabIndex = 0;
            this.LoginOccupyTitleLab.Text = "Sensor interaction";
            // 
            // LoginOccupayFalseSceneCbox
            // 
            this.LoginOccupayFalseSceneCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupayFalseSceneCbox.FormattingEnabled = true;
            this.LoginOccupayFalseSceneCbox.Location = new System.Drawing.Point(126, 198);
            this.LoginOccupayFalseSceneCbox.Name = "LoginOccupayFalseSceneCbox";
            this.LoginOccupayFalseSceneCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupayFalseSceneCbox.TabIndex = 15;
            this.LoginOccupayFalseSceneCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayFalseSceneCbox_SelectedIndexChanged);
            // 
            // LoginOccupayFalseLevelUintLab
            // 
            this.LoginOccupayFalseLevelUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayFalseLevelUintLab.Location = new System.Drawing.Point(368, 148);
            this.LoginOccupayFalseLevelUintLab.Name = "LoginOccupayFalseLevelUintLab";
            this.LoginOccupayFalseLevelUintLab.Size = new System.Drawing.Size(90, 21);
            this.LoginOccupayFalseLevelUintLab.TabIndex = 13;
            this.LoginOccupayFalseLevelUintLab.Text = "0 %";
            // 
            // LoginOccupayFalseLevelNud
            // 
            this.LoginOccupayFalseLevelNud.DecimalPlaces = 1;
            this.LoginOccupayFalseLevelNud.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.LoginOccupayFalseLevelNud.Location = new System.Drawing.Point(302, 148);
            this.LoginOccupayFalseLevelNud.Name = "LoginOccupayFalseLevelNud";
            this.LoginOccupayFalseLevelNud.Size = new System.Drawing.Size(60, 20);
            this.LoginOccupayFalseLevelNud.TabIndex = 12;
            this.LoginOccupayFalseLevelNud.ValueChanged += new System.EventHandler(this.LoginOccupayFalseLevelNud_ValueChanged);
            // 
            // LoginOccupayFalseLevelTbar
            // 
            this.LoginOccupayFalseLevelTbar.Maximum = 1000;
            this.LoginOccupayFalseLevelTbar.LargeChange = 100;
            this.LoginOccupayFalseLevelTbar.SmallChange = 10;
            this.LoginOccupayFalseLevelTbar.TickFrequency = 100;
            this.LoginOccupayFalseLevelTbar.AutoSize = false;
            this.LoginOccupayFalseLevelTbar.Location = new System.Drawing.Point(126, 148);
            this.LoginOccupayFalseLevelTbar.Name = "LoginOccupayFalseLevelTbar";
            this.LoginOccupayFalseLevelTbar.Size = new System.Drawing.Size(170, 45);
            this.LoginOccupayFalseLevelTbar.TabIndex = 11;
            this.LoginOccupayFalseLevelTbar.ValueChanged += new System.EventHandler(this.LoginOccupayFalseLevelTbar_ValueChanged);
            // 
            // LoginOccupayFalseLevelLab
            // 
            this.LoginOccupayFalseLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayFalseLevelLab.Location = new System.Drawing.Point(10, 148);
            this.LoginOccupayFalseLevelLab.Name = "LoginOccupayFalseLevelLab";
            this.LoginOccupayFalseLevelLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayFalseLevelLab.TabIndex = 10;
            this.LoginOccupayFalseLevelLab.Text = "Level";
            // 
            // LoginOccupayFalseSceneLab
            // 
            this.LoginOccupayFalseSceneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayFalseSceneLab.Location = new System.Drawing.Point(10, 198);
            this.LoginOccupayFalseSceneLab.Name = "LoginOccupayFalseSceneLab";
            this.LoginOccupayFalseSceneLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayFalseSceneLab.TabIndex = 14;
            this.LoginOccupayFalseSceneLab.Text = "Scene";
            // 
            // LoginOccupayFalseLab
            // 
            this.LoginOccupayFalseLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupayFalseLab.Location = new System.Drawing.Point(10, 122);
            this.LoginOccupayFalseLab.Name = "LoginOccupayFalseLab";
            this.LoginOccupayFalseLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupayFalseLab.TabIndex = 8;
            this.LoginOccupayFalseLab.Text = "When false";
            // 
            // LoginOccupayFalseCbox
            // 
            this.LoginOccupayFalseCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupayFalseCbox.FormattingEnabled = true;
            this.LoginOccupayFalseCbox.Location = new System.Drawing.Point(126, 122);
            this.LoginOccupayFalseCbox.Name = "LoginOccupayFalseCbox";
            this.LoginOccupayFalseCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupayFalseCbox.TabIndex = 9;
            this.LoginOccupayFalseCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayFalseCbox_SelectedIndexChanged);
            // 
            // LoginOccupyLampGbox
            // 
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueCbox);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueLevelLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueLevelTbar);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueLevelNud);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueLevelUintLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueSceneLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayTrueSceneCbox);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseCbox);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseLevelLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseLevelTbar);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseLevelNud);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseLevelUintLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseSceneLab);
            this.LoginOccupyLampGbox.Controls.Add(this.LoginOccupayFalseSceneCbox);
            this.LoginOccupyLampGbox.Location = new System.Drawing.Point(8, 37);
            this.LoginOccupyLampGbox.Name = "LoginOccupyLampGbox";
            this.LoginOccupyLampGbox.Size = new System.Drawing.Size(468, 229);
            this.LoginOccupyLampGbox.TabIndex = 1;
            this.LoginOccupyLampGbox.Text = "Lamp";
            // 
            // LoginOccupyRelayGbox
            // 
            this.LoginOccupyRelayGbox.Controls.Add(this.LoginOccupyRelayTrueLab);
            this.LoginOccupyRelayGbox.Controls.Add(this.LoginOccupyRelayTrueCbox);
            this.LoginOccupyRelayGbox.Controls.Add(this.LoginOccupyRelayFalseLab);
            this.LoginOccupyRelayGbox.Controls.Add(this.LoginOccupyRelayFalseCbox);
            this.LoginOccupyRelayGbox.Location = new System.Drawing.Point(8, 274);
            this.LoginOccupyRelayGbox.Name = "LoginOccupyRelayGbox";
            this.LoginOccupyRelayGbox.Size = new System.Drawing.Size(306, 77);
            this.LoginOccupyRelayGbox.TabIndex = 2;
            this.LoginOccupyRelayGbox.Text = "Relay";
            // 
            // LoginOccupyRelayTrueCbox
            // 
            this.LoginOccupyRelayTrueCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupyRelayTrueCbox.FormattingEnabled = true;
            this.LoginOccupyRelayTrueCbox.Location = new System.Drawing.Point(126, 20);
            this.LoginOccupyRelayTrueCbox.Name = "LoginOccupyRelayTrueCbox";
            this.LoginOccupyRelayTrueCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupyRelayTrueCbox.TabIndex = 1;
            this.LoginOccupyRelayTrueCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupyRelayTrueCbox_SelectedIndexChanged);
            // 
            // LoginOccupyRelayFalseCbox
            // 
            this.LoginOccupyRelayFalseCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginOccupyRelayFalseCbox.FormattingEnabled = true;
            this.LoginOccupyRelayFalseCbox.Location = new System.Drawing.Point(126, 46);
            this.LoginOccupyRelayFalseCbox.Name = "LoginOccupyRelayFalseCbox";
            this.LoginOccupyRelayFalseCbox.Size = new System.Drawing.Size(170, 21);
            this.LoginOccupyRelayFalseCbox.TabIndex = 3;
            this.LoginOccupyRelayFalseCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupyRelayFalseCbox_SelectedIndexChanged);
            // 
            // LoginOccupyRelayFalseLab
            // 
            this.LoginOccupyRelayFalseLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupyRelayFalseLab.Location = new System.Drawing.Point(10, 46);
            this.LoginOccupyRelayFalseLab.Name = "LoginOccupyRelayFalseLab";
            this.LoginOccupyRelayFalseLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupyRelayFalseLab.TabIndex = 2;
            this.LoginOccupyRelayFalseLab.Text = "When false";
            // 
            // LoginOccupyRelayTrueLab
            // 
            this.LoginOccupyRelayTrueLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginOccupyRelayTrueLab.Location = new System.Drawing.Point(10, 20);
            this.LoginOccupyRelayTrueLab.Name = "LoginOccupyRelayTrueLab";
            this.LoginOccupyRelayTrueLab.Size = new System.Drawing.Size(110, 21);
            this.LoginOccupyRelayTrueLab.TabIndex = 0;
            this.LoginOccupyRelayTrueLab.Text = "When true";
            // 
            // LockOutGbox
            // 
            this.LockOutGbox.Controls.Add(this.BtnLockLab);
            this.LockOutGbox.Controls.Add(this.BtnLockCbox);
            this.LockOutGbox.Controls.Add(this.BtnUnlockLab);
            this.LockOutGbox.Controls.Add(this.BtnUnlockPanel);
            this.LockOutGbox.Controls.Add(this.BtnUnlockManualLab);
            this.LockOutGbox.Controls.Add(this.BtnUnlockManualPanel);
            this.LockOutGbox.Controls.Add(this.BtnUnlockAutoLab);
            this.LockOutGbox.Controls.Add(this.BtnUnlockAutoDTP);
            this.LockOutGbox.Location = new System.Drawing.Point(811, 8);
            this.LockOutGbox.Name = "LockOutGbox";
            this.LockOutGbox.Size = new System.Drawing.Size(328, 137);
            this.LockOutGbox.TabIndex = 8;
            this.LockOutGbox.Text = "Lock";
            // 
            // BtnLockLab
            // 
            this.BtnLockLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnLockLab.Location = new System.Drawing.Point(10, 20);
            this.BtnLockLab.Name = "BtnLockLab";
            this.BtnLockLab.Size = new System.Drawing.Size(70, 21);
            this.BtnLockLab.TabIndex = 0;
            this.BtnLockLab.Text = "Lock";
            // 
            // BtnUnlockLab
            // 
            this.BtnUnlockLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnUnlockLab.Location = new System.Drawing.Point(10, 46);
            this.BtnUnlockLab.Name = "BtnUnlockLab";
            this.BtnUnlockLab.Size = new System.Drawing.Size(70, 21);
            this.BtnUnlockLab.TabIndex = 2;
            this.BtnUnlockLab.Text = "Unlock";
            // 
            // BtnLockCbox
            // 
            this.BtnLockCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BtnLockCbox.FormattingEnabled = true;
            this.BtnLockCbox.Location = new System.Drawing.Point(86, 20);
            this.BtnLockCbox.Name = "BtnLockCbox";
            this.BtnLockCbox.Size = new System.Drawing.Size(160, 21);
            this.BtnLockCbox.TabIndex = 1;
            this.BtnLockCbox.SelectedIndexChanged += new System.EventHandler(this.BtnLockCbox_SelectedIndexChanged);
            // 
            // BtnUnlockPanel
            // 
            this.BtnUnlockPanel.Controls.Add(this.BtnUnlockDisRbtn);
            this.BtnUnlockPanel.Controls.Add(this.BtnUnlockManualRbtn);
            this.BtnUnlockPanel.Controls.Add(this.BtnUnlockAutoRbtn);
            this.BtnUnlockPanel.Location = new System.Drawing.Point(86, 46);
            this.BtnUnlockPanel.Name = "BtnUnlockPanel";
            this.BtnUnlockPanel.Size = new System.Drawing.Size(232, 25);
            this.BtnUnlockPanel.TabIndex = 3;
            // 
            // BtnUnlockAutoRbtn
            // 
            this.BtnUnlockAutoRbtn.Location = new System.Drawing.Point(158, 2);
            this.BtnUnlockAutoRbtn.Name = "BtnUnlockAutoRbtn";
            this.BtnUnlockAutoRbtn.Size = new System.Drawing.Size(72, 21);
            this.BtnUnlockAutoRbtn.TabIndex = 2;
            this.BtnUnlockAutoRbtn.Text = "Auto";
            this.BtnUnlockAutoRbtn.UseVisualStyleBackColor = true;
            // 
            // BtnUnlockDisRbtn
            // 
            this.BtnUnlockDisRbtn.Location = new System.Drawing.Point(2, 2);
            this.BtnUnlockDisRbtn.Name = "BtnUnlockDisRbtn";
            this.BtnUnlockDisRbtn.Size = new System.Drawing.Size(72, 21);
            this.BtnUnlockDisRbtn.TabIndex = 0;
            this.BtnUnlockDisRbtn.Text = "Disable";
            this.BtnUnlockDisRbtn.UseVisualStyleBackColor = true;
            this.BtnUnlockDisRbtn.CheckedChanged += new System.EventHandler(this.BtnUnlockDisRbtn_CheckedChanged);
            // 
            // BtnUnlockManualRbtn
            // 
            this.BtnUnlockManualRbtn.Location = new System.Drawing.Point(80, 2);
            this.BtnUnlockManualRbtn.Name = "BtnUnlockManualRbtn";
            this.BtnUnlockManualRbtn.Size = new System.Drawing.Size(72, 21);
            this.BtnUnlockManualRbtn.TabIndex = 1;
            this.BtnUnlockManualRbtn.Text = "Manual";
            this.BtnUnlockManualRbtn.UseVisualStyleBackColor = true;
            this.BtnUnlockManualRbtn.CheckedChanged += new System.EventHandler(this.BtnUnlockManualRbtn_CheckedChanged);
            // 
            // BtnUnlockManualLab
            // 
            this.BtnUnlockManualLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnUnlockManualLab.Location = new System.Drawing.Point(10, 76);
            this.BtnUnlockManualLab.Name = "BtnUnlockManualLab";
            this.BtnUnlockManualLab.Size = new System.Drawing.Size(70, 21);
            this.BtnUnlockManualLab.TabIndex = 4;
            this.BtnUnlockManualLab.Text = "Manual by";
            // 
            // BtnUnlockManualPanel
            // 
            this.BtnUnlockManualPanel.Controls.Add(this.BtnUnlockSpushRbtn);
            this.BtnUnlockManualPanel.Controls.Add(this.BtnUnlockManualDpushRbtn);
            this.BtnUnlockManualPanel.Location = new System.Drawing.Point(86, 76);
            this.BtnUnlockManualPanel.Name = "BtnUnlockManualPanel";
            this.BtnUnlockManualPanel.Size = new System.Drawing.Size(210, 25);
            this.BtnUnlockManualPanel.TabIndex = 5;
            // 
            // BtnUnlockManualDpushRbtn
            // 
            this.BtnUnlockManualDpushRbtn.Location = new System.Drawing.Point(108, 2);
            this.BtnUnlockManualDpushRbtn.Name = "BtnUnlockManualDpushRbtn";
            this.BtnUnlockManualDpushRbtn.Size = new System.Drawing.Size(100, 21);
            this.BtnUnlockManualDpushRbtn.TabIndex = 1;
            this.BtnUnlockManualDpushRbtn.Text = "Double press";
            this.BtnUnlockManualDpushRbtn.UseVisualStyleBackColor = true;
            // 
            // BtnUnlockSpushRbtn
            // 
            this.BtnUnlockSpushRbtn.Location = new System.Drawing.Point(2, 2);
            this.BtnUnlockSpushRbtn.Name = "BtnUnlockSpushRbtn";
            this.BtnUnlockSpushRbtn.Size = new System.Drawing.Size(100, 21);
            this.BtnUnlockSpushRbtn.TabIndex = 0;
            this.BtnUnlockSpushRbtn.Text = "Short press";
            this.BtnUnlockSpushRbtn.UseVisualStyleBackColor = true;
            this.BtnUnlockSpushRbtn.CheckedChanged += new System.EventHandler(this.BtnUnlockSpushRbtn_CheckedChanged);
            // 
            // BtnUnlockAutoLab
            // 
            this.BtnUnlockAutoLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnUnlockAutoLab.Location = new System.Drawing.Point(10, 106);
            this.BtnUnlockAutoLab.Name = "BtnUnlockAutoLab";
            this.BtnUnlockAutoLab.Size = new System.Drawing.Size(70, 21);
            this.BtnUnlockAutoLab.TabIndex = 6;
            this.BtnUnlockAutoLab.Text = "Auto after";
            // 
            // BtnUnlockAutoDTP
            // 
            this.BtnUnlockAutoDTP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BtnUnlockAutoDTP.CustomFormat = "HH:mm:ss";
            this.BtnUnlockAutoDTP.ShowUpDown = true;
            this.BtnUnlockAutoDTP.Location = new System.Drawing.Point(86, 106);
            this.BtnUnlockAutoDTP.Name = "BtnUnlockAutoDTP";
            this.BtnUnlockAutoDTP.Size = new System.Drawing.Size(90, 20);
            this.BtnUnlockAutoDTP.TabIndex = 7;
            this.BtnUnlockAutoDTP.ValueChanged += new System.EventHandler(this.BtnUnlockAutoDTP_ValueChanged);
            // 
            // OccupancyUseNodeLab
            // 
            this.OccupancyUseNodeLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OccupancyUseNodeLab.Location = new System.Drawing.Point(514, 238);
            this.OccupancyUseNodeLab.Name = "OccupancyUseNodeLab";
            this.OccupancyUseNodeLab.Size = new System.Drawing.Size(400, 21);
            this.OccupancyUseNodeLab.TabIndex = 7;
            this.OccupancyUseNodeLab.Text = "Note: the settings apply to the selected occupancy sensor.";
            // 
            // BtnCombinaOtupGbox
            // 
            this.BtnCombinaOtupGbox.Controls.Add(this.BtnCombinaOutpShortpLab);
            this.BtnCombinaOtupGbox.Controls.Add(this.BtnCombinaOutpShortpCbox);
            this.BtnCombinaOtupGbox.Controls.Add(this.BtnCombinaOutpDoublepLab);
            this.BtnCombinaOtupGbox.Controls.Add(this.BtnCombinaOutpDoublepCbox);
            this.BtnCombinaOtupGbox.Location = new System.Drawing.Point(811, 153);
            this.BtnCombinaOtupGbox.Name = "BtnCombinaOtupGbox";
            this.BtnCombinaOtupGbox.Size = new System.Drawing.Size(276, 77);
            this.BtnCombinaOtupGbox.TabIndex = 9;
            this.BtnCombinaOtupGbox.Text = "Combination output";
            // 
            // BtnCombinaOutpDoublepLab
            // 
            this.BtnCombinaOutpDoublepLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCombinaOutpDoublepLab.Location = new System.Drawing.Point(10, 46);
            this.BtnCombinaOutpDoublepLab.Name = "BtnCombinaOutpDoublepLab";
            this.BtnCombinaOutpDoublepLab.Size = new System.Drawing.Size(90, 21);
            this.BtnCombinaOutpDoublepLab.TabIndex = 2;
            this.BtnCombinaOutpDoublepLab.Text = "Double press";
            // 
            // BtnCombinaOutpShortpLab
            // 
            this.BtnCombinaOutpShortpLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCombinaOutpShortpLab.Location = new System.Drawing.Point(10, 20);
            this.BtnCombinaOutpShortpLab.Name = "BtnCombinaOutpShortpLab";
            this.BtnCombinaOutpShortpLab.Size = new System.Drawing.Size(90, 21);
            this.BtnCombinaOutpShortpLab.TabIndex = 0;
            this.BtnCombinaOutpShortpLab.Text = "Short press";
            // 
            // BtnCombinaOutpDoublepCbox
            // 
            this.BtnCombinaOutpDoublepCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BtnCombinaOutpDoublepCbox.FormattingEnabled = true;
            this.BtnCombinaOutpDoublepCbox.Location = new System.Drawing.Point(106, 46);
            this.BtnCombinaOutpDoublepCbox.Name = "BtnCombinaOutpDoublepCbox";
            this.BtnCombinaOutpDoublepCbox.Size = new System.Drawing.Size(160, 21);
            this.BtnCombinaOutpDoublepCbox.TabIndex = 3;
            this.BtnCombinaOutpDoublepCbox.SelectedIndexChanged += new System.EventHandler(this.BtnCombinaOutpDoublepCbox_SelectedIndexChanged);
            // 
            // BtnCombinaOutpShortpCbox
            // 
            this.BtnCombinaOutpShortpCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BtnCombinaOutpShortpCbox.FormattingEnabled = true;
            this.BtnCombinaOutpShortpCbox.Location = new System.Drawing.Point(106, 20);
            this.BtnCombinaOutpShortpCbox.Name = "BtnCombinaOutpShortpCbox";
            this.BtnCombinaOutpShortpCbox.Size = new System.Drawing.Size(160, 21);
            this.BtnCombinaOutpShortpCbox.TabIndex = 1;
            this.BtnCombinaOutpShortpCbox.SelectedIndexChanged += new System.EventHandler(this.BtnCombinaOutpShortpCbox_SelectedIndexChanged);
            // 
            // TimeCombinaOutpGbox
            // 
            this.TimeCombinaOutpGbox.Controls.Add(this.TimeCombinaOutpActionLab);
            this.TimeCombinaOutpGbox.Controls.Add(this.TimeCombinaOutpActionCbox);
            this.TimeCombinaOutpGbox.Location = new System.Drawing.Point(468, 177);
            this.TimeCombinaOutpGbox.Name = "TimeCombinaOutpGbox";
            this.TimeCombinaOutpGbox.Size = new System.Drawing.Size(276, 51);
            this.TimeCombinaOutpGbox.TabIndex = 5;
            this.TimeCombinaOutpGbox.Text = "Combination output";
            // 
            // TimeCombinaOutpActionLab
            // 
            this.TimeCombinaOutpActionLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeCombinaOutpActionLab.Location = new System.Drawing.Point(10, 20);
            this.TimeCombinaOutpActionLab.Name = "TimeCombinaOutpActionLab";
            this.TimeCombinaOutpActionLab.Size = new System.Drawing.Size(80, 21);
            this.TimeCombinaOutpActionLab.TabIndex = 0;
            this.TimeCombinaOutpActionLab.Text = "Action";
            // 
            // TimeCombinaOutpActionCbox
            // 
            this.TimeCombinaOutpActionCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeCombinaOutpActionCbox.FormattingEnabled = true;
            this.TimeCombinaOutpActionCbox.Location = new System.Drawing.Point(96, 20);
            this.TimeCombinaOutpActionCbox.Name = "TimeCombinaOutpActionCbox";
            this.TimeCombinaOutpActionCbox.Size = new System.Drawing.Size(170, 21);
            this.TimeCombinaOutpActionCbox.TabIndex = 1;
            this.TimeCombinaOutpActionCbox.SelectedIndexChanged += new System.EventHandler(this.TimeCombinaOutpActionCbox_SelectedIndexChanged);
            // 
            // SunlightThreadUnitLab
            // 
            this.SunlightThreadUnitLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SunlightThreadUnitLab.Location = new System.Drawing.Point(270, 124);
            this.SunlightThreadUnitLab.Name = "SunlightThreadUnitLab";
            this.SunlightThreadUnitLab.Size = new System.Drawing.Size(30, 21);
            this.SunlightThreadUnitLab.TabIndex = 14;
            this.SunlightThreadUnitLab.Text = "%";
            // 
            // SunlightThresholdTbox
            // 
            this.SunlightThresholdTbox.Multiline = true;
            this.SunlightThresholdTbox.ReadOnly = true;
            this.SunlightThresholdTbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SunlightThresholdTbox.Location = new System.Drawing.Point(8, 153);
            this.SunlightThresholdTbox.Name = "SunlightThresholdTbox";
            this.SunlightThresholdTbox.Size = new System.Drawing.Size(560, 40);
            this.SunlightThresholdTbox.TabIndex = 15;
            this.SunlightThresholdTbox.Text = "Sensor values between min and max give light levels between the two levels.";
            // 
            // SunlightCabrationNoteLab
            // 
            this.SunlightCabrationNoteLab.Multiline = true;
            this.SunlightCabrationNoteLab.ReadOnly = true;
            this.SunlightCabrationNoteLab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SunlightCabrationNoteLab.Location = new System.Drawing.Point(8, 305);
            this.SunlightCabrationNoteLab.Name = "SunlightCabrationNoteLab";
            this.SunlightCabrationNoteLab.Size = new System.Drawing.Size(560, 40);
            this.SunlightCabrationNoteLab.TabIndex = 8;
            this.SunlightCabrationNoteLab.Text = "Calibration reads the light level with the lamps off and on.";
            // 
            // ReguONlevelLab
            // 
            this.ReguONlevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguONlevelLab.Location = new System.Drawing.Point(8, 190);
            this.ReguONlevelLab.Name = "ReguONlevelLab";
            this.ReguONlevelLab.Size = new System.Drawing.Size(150, 21);
            this.ReguONlevelLab.TabIndex = 18;
            this.ReguONlevelLab.Text = "Switch on level";
            // 
            // ReguONlevelUintLab
            // 
            this.ReguONlevelUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReguONlevelUintLab.Location = new System.Drawing.Point(230, 190);
            this.ReguONlevelUintLab.Name = "ReguONlevelUintLab";
            this.ReguONlevelUintLab.Size = new System.Drawing.Size(24, 21);
            this.ReguONlevelUintLab.TabIndex = 20;
            this.ReguONlevelUintLab.Text = "%";
            // 
            // ReguONlevelTbox
            // 
            this.ReguONlevelTbox.Location = new System.Drawing.Point(164, 190);
            this.ReguONlevelTbox.Name = "ReguONlevelTbox";
            this.ReguONlevelTbox.Size = new System.Drawing.Size(60, 20);
            this.ReguONlevelTbox.TabIndex = 19;
            this.ReguONlevelTbox.TextChanged += new System.EventHandler(this.ReguONlevelTbox_TextChanged);
            this.ReguONlevelTbox.Leave += new System.EventHandler(this.ReguONlevelTbox_Leave);
            this.ReguONlevelTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReguONlevelTbox_KeyPress);
            // 
            // LightLuxRangeUintLab
            // 
            this.LightLuxRangeUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LightLuxRangeUintLab.Location = new System.Drawing.Point(284, 0);
            this.LightLuxRangeUintLab.Name = "LightLuxRangeUintLab";
            this.LightLuxRangeUintLab.Size = new System.Drawing.Size(30, 21);
            this.LightLuxRangeUintLab.TabIndex = 4;
            this.LightLuxRangeUintLab.Text = "lx";
            // 
            // LightOcuupyArray1ConfigTab
            // 
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1TitleTextLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1UintLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1UintCbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LuxRangePanel);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1EnvirLightLevelLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1EnvirLightLevelDisplayLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1EnvirLightLevelReadBtn);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LightSenosorLowLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LightSenosorLowTbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LightSenosorLowUnitLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LightSenosorHighLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorLowTbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorLowUnitLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorHbarLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorHighTbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1SetLightSensorHighUintLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1DetectSomeoneLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1LightValueLessSetLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventCbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventLevelLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventLevelNud);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventLevelUnitLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventSceneLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1OccupiedEventSceneCbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1NoActionLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventCbox);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventLevelLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventLevelNud);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventLevelUintLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventSceneLab);
            this.LightOcuupyArray1ConfigTab.Controls.Add(this.Loa1VacantEventSceneCbox);
            this.LightOcuupyArray1ConfigTab.Location = new System.Drawing.Point(4, 22);
            this.LightOcuupyArray1ConfigTab.Name = "LightOcuupyArray1ConfigTab";
            this.LightOcuupyArray1ConfigTab.Size = new System.Drawing.Size(1186, 494);
            this.LightOcuupyArray1ConfigTab.TabIndex = 7;
            this.LightOcuupyArray1ConfigTab.Text = "Light and occupancy array";
            this.LightOcuupyArray1ConfigTab.UseVisualStyleBackColor = true;
            // 
            // Loa1EnvirLightLevelLab
            // 
            this.Loa1EnvirLightLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1EnvirLightLevelLab.Location = new System.Drawing.Point(8, 95);
            this.Loa1EnvirLightLevelLab.Name = "Loa1EnvirLightLevelLab";
            this.Loa1EnvirLightLevelLab.Size = new System.Drawing.Size(150, 21);
            this.Loa1EnvirLightLevelLab.TabIndex = 4;
            this.Loa1EnvirLightLevelLab.Text = "Current light level";
            // 
            // Loa1EnvirLightLevelDisplayLab
            // 
            this.Loa1EnvirLightLevelDisplayLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1EnvirLightLevelDisplayLab.Location = new System.Drawing.Point(164, 95);
            this.Loa1EnvirLightLevelDisplayLab.Name = "Loa1EnvirLightLevelDisplayLab";
            this.Loa1EnvirLightLevelDisplayLab.Size = new System.Drawing.Size(90, 21);
            this.Loa1EnvirLightLevelDisplayLab.TabIndex = 5;
            this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
            // 
            // Loa1EnvirLightLevelReadBtn
            // 
            this.Loa1EnvirLightLevelReadBtn.Location = new System.Drawing.Point(260, 95);
            this.Loa1EnvirLightLevelReadBtn.Name = "Loa1EnvirLightLevelReadBtn";
            this.Loa1EnvirLightLevelReadBtn.Size = new System.Drawing.Size(70, 23);
            this.Loa1EnvirLightLevelReadBtn.TabIndex = 6;
            this.Loa1EnvirLightLevelReadBtn.Text = "Read";
            this.Loa1EnvirLightLevelReadBtn.UseVisualStyleBackColor = true;
            this.Loa1EnvirLightLevelReadBtn.Click += new System.EventHandler(this.Loa1EnvirLightLevelReadBtn_Click);
            // 
            // Loa1LuxRangePanel
            // 
            this.Loa1LuxRangePanel.Controls.Add(this.Loa1LuxRangeLab);
            this.Loa1LuxRangePanel.Controls.Add(this.Loa1LuxRangeLowNud);
            this.Loa1LuxRangePanel.Controls.Add(this.Loa1LuxRangeHbarLab);
            this.Loa1LuxRangePanel.Controls.Add(this.Loa1LuxRangeHighNud);
            this.Loa1LuxRangePanel.Controls.Add(this.Loa1LuxRangeUintLab);
            this.Loa1LuxRangePanel.Location = new System.Drawing.Point(8, 66);
            this.Loa1LuxRangePanel.Name = "Loa1LuxRangePanel";
            this.Loa1LuxRangePanel.Size = new System.Drawing.Size(354, 21);
            this.Loa1LuxRangePanel.TabIndex = 3;
            // 
            // Loa1LuxRangeUintLab
            // 
            this.Loa1LuxRangeUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LuxRangeUintLab.Location = new System.Drawing.Point(324, 0);
            this.Loa1LuxRangeUintLab.Name = "Loa1LuxRangeUintLab";
            this.Loa1LuxRangeUintLab.Size = new System.Drawing.Size(30, 21);
            this.Loa1LuxRangeUintLab.TabIndex = 4;
            this.Loa1LuxRangeUintLab.Text = "lx";
            // 
            // Loa1LuxRangeHbarLab
            // 
            this.Loa1LuxRangeHbarLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LuxRangeHbarLab.Location = new System.Drawing.Point(230, 0);
            this.Loa1LuxRangeHbarLab.Name = "Loa1LuxRangeHbarLab";
            this.Loa1LuxRangeHbarLab.Size = new System.Drawing.Size(12, 21);
            this.Loa1LuxRangeHbarLab.TabIndex = 2;
            this.Loa1LuxRangeHbarLab.Text = "-";
            // 
            // Loa1LuxRangeHighNud
            // 
            this.Loa1LuxRangeHighNud.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Loa1LuxRangeHighNud.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.Loa1LuxRangeHighNud.Location = new System.Drawing.Point(248, 0);
            this.Loa1LuxRangeHighNud.Name = "Loa1LuxRangeHighNud";
            this.Loa1LuxRangeHighNud.Size = new System.Drawing.Size(70, 20);
            this.Loa1LuxRangeHighNud.TabIndex = 3;
            this.Loa1LuxRangeHighNud.Leave += new System.EventHandler(this.Loa1LuxRangeHighNud_Leave);
            // 
            // Loa1LuxRangeLowNud
            // 
            this.Loa1LuxRangeLowNud.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Loa1LuxRangeLowNud.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.Loa1LuxRangeLowNud.Location = new System.Drawing.Point(154, 0);
            this.Loa1LuxRangeLowNud.Name = "Loa1LuxRangeLowNud";
            this.Loa1LuxRangeLowNud.Size = new System.Drawing.Size(70, 20);
            this.Loa1LuxRangeLowNud.TabIndex = 1;
            this.Loa1LuxRangeLowNud.Leave += new System.EventHandler(this.Loa1LuxRangeLowNud_Leave);
            // 
            // Loa1LuxRangeLab
            // 
            this.Loa1LuxRangeLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LuxRangeLab.Location = new System.Drawing.Point(0, 0);
            this.Loa1LuxRangeLab.Name = "Loa1LuxRangeLab";
            this.Loa1LuxRangeLab.Size = new System.Drawing.Size(148, 21);
            this.Loa1LuxRangeLab.TabIndex = 0;
            this.Loa1LuxRangeLab.Text = "Range";
            // 
            // Loa1UintCbox
            // 
            this.Loa1UintCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Loa1UintCbox.FormattingEnabled = true;
            this.Loa1UintCbox.Items.AddRange(new object[] {
            "%",
            "lx"});
            this.Loa1UintCbox.Location = new System.Drawing.Point(164, 37);
            this.Loa1UintCbox.Name = "Loa1UintCbox";
            this.Loa1UintCbox.Size = new System.Drawing.Size(90, 21);
            this.Loa1UintCbox.TabIndex = 2;
            this.Loa1UintCbox.SelectedIndexChanged += new System.EventHandler(this.Loa1UintCbox_SelectedIndexChanged);
            // 
            // Loa1UintLab
            // 
            this.Loa1UintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1UintLab.Location = new System.Drawing.Point(8, 37);
            this.Loa1UintLab.Name = "Loa1UintLab";
            this.Loa1UintLab.Size = new System.Drawing.Size(150, 21);
            this.Loa1UintLab.TabIndex = 1;
            this.Loa1UintLab.Text = "Unit";
            // 
            // Loa1LightSenosorLowLab
            // 
            this.Loa1LightSenosorLowLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LightSenosorLowLab.Location = new System.Drawing.Point(8, 126);
            this.Loa1LightSenosorLowLab.Name = "Loa1LightSenosorLowLab";
            this.Loa1LightSenosorLowLab.Size = new System.Drawing.Size(150, 21);
            this.Loa1LightSenosorLowLab.TabIndex = 7;
            this.Loa1LightSenosorLowLab.Text = "Light sensor low";
            // 
            // Loa1OccupiedEventLab
            // 
            this.Loa1OccupiedEventLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1OccupiedEventLab.Location = new System.Drawing.Point(420, 66);
            this.Loa1OccupiedEventLab.Name = "Loa1OccupiedEventLab";
            this.Loa1OccupiedEventLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1OccupiedEventLab.TabIndex = 19;
            this.Loa1OccupiedEventLab.Text = "Occupied event";
            // 
            // Loa1SetLightSensorLab
            // 
            this.Loa1SetLightSensorLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1SetLightSensorLab.Location = new System.Drawing.Point(8, 184);
            this.Loa1SetLightSensorLab.Name = "Loa1SetLightSensorLab";
            this.Loa1SetLightSensorLab.Size = new System.Drawing.Size(150, 21);
            this.Loa1SetLightSensorLab.TabIndex = 11;
            this.Loa1SetLightSensorLab.Text = "Set light sensor";
            // 
            // Loa1VacantEventLab
            // 
            this.Loa1VacantEventLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1VacantEventLab.Location = new System.Drawing.Point(420, 182);
            this.Loa1VacantEventLab.Name = "Loa1VacantEventLab";
            this.Loa1VacantEventLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1VacantEventLab.TabIndex = 27;
            this.Loa1VacantEventLab.Text = "Vacant event";
            // 
            // Loa1LightSenosorHighLab
            // 
            this.Loa1LightSenosorHighLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LightSenosorHighLab.Location = new System.Drawing.Point(8, 155);
            this.Loa1LightSenosorHighLab.Name = "Loa1LightSenosorHighLab";
            this.Loa1LightSenosorHighLab.Size = new System.Drawing.Size(150, 21);
            this.Loa1LightSenosorHighLab.TabIndex = 10;
            this.Loa1LightSenosorHighLab.Text = "Light sensor high";
            // 
            // Loa1NoActionLab
            // 
            this.Loa1NoActionLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1NoActionLab.Location = new System.Drawing.Point(420, 153);
            this.Loa1NoActionLab.Name = "Loa1NoActionLab";
            this.Loa1NoActionLab.Size = new System.Drawing.Size(300, 21);
            this.Loa1NoActionLab.TabIndex = 26;
            this.Loa1NoActionLab.Text = "Otherwise no action";
            // 
            // Loa1LightSenosorLowUnitLab
            // 
            this.Loa1LightSenosorLowUnitLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LightSenosorLowUnitLab.Location = new System.Drawing.Point(230, 126);
            this.Loa1LightSenosorLowUnitLab.Name = "Loa1LightSenosorLowUnitLab";
            this.Loa1LightSenosorLowUnitLab.Size = new System.Drawing.Size(30, 21);
            this.Loa1LightSenosorLowUnitLab.TabIndex = 9;
            this.Loa1LightSenosorLowUnitLab.Text = "%";
            // 
            // Loa1LightSenosorLowTbox
            // 
            this.Loa1LightSenosorLowTbox.Location = new System.Drawing.Point(164, 126);
            this.Loa1LightSenosorLowTbox.Name = "Loa1LightSenosorLowTbox";
            this.Loa1LightSenosorLowTbox.Size = new System.Drawing.Size(60, 20);
            this.Loa1LightSenosorLowTbox.TabIndex = 8;
            this.Loa1LightSenosorLowTbox.TextChanged += new System.EventHandler(this.Loa1LightSenosorLowTbox_TextChanged);
            this.Loa1LightSenosorLowTbox.Leave += new System.EventHandler(this.Loa1LightSenosorLowTbox_Leave);
            this.Loa1LightSenosorLowTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Loa1LightSenosorLowTbox_KeyPress);
            // 
            // Loa1SetLightSensorHighTbox
            // 
            this.Loa1SetLightSensorHighTbox.Location = new System.Drawing.Point(284, 184);
            this.Loa1SetLightSensorHighTbox.Name = "Loa1SetLightSensorHighTbox";
            this.Loa1SetLightSensorHighTbox.Size = new System.Drawing.Size(60, 20);
            this.Loa1SetLightSensorHighTbox.TabIndex = 15;
            this.Loa1SetLightSensorHighTbox.TextChanged += new System.EventHandler(this.Loa1SetLightSensorHighTbox_TextChanged);
            this.Loa1SetLightSensorHighTbox.Leave += new System.EventHandler(this.Loa1SetLightSensorHighTbox_Leave);
            this.Loa1SetLightSensorHighTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Loa1SetLightSensorHighTbox_KeyPress);
            // 
            // Loa1SetLightSensorHighUintLab
            // 
            this.Loa1SetLightSensorHighUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1SetLightSensorHighUintLab.Location = new System.Drawing.Point(350, 184);
            this.Loa1SetLightSensorHighUintLab.Name = "Loa1SetLightSensorHighUintLab";
            this.Loa1SetLightSensorHighUintLab.Size = new System.Drawing.Size(30, 21);
            this.Loa1SetLightSensorHighUintLab.TabIndex = 16;
            this.Loa1SetLightSensorHighUintLab.Text = "%";
            // 
            // Loa1SetLightSensorHbarLab
            // 
            this.Loa1SetLightSensorHbarLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1SetLightSensorHbarLab.Location = new System.Drawing.Point(266, 184);
            this.Loa1SetLightSensorHbarLab.Name = "Loa1SetLightSensorHbarLab";
            this.Loa1SetLightSensorHbarLab.Size = new System.Drawing.Size(12, 21);
            this.Loa1SetLightSensorHbarLab.TabIndex = 14;
            this.Loa1SetLightSensorHbarLab.Text = "-";
            // 
            // Loa1SetLightSensorLowUnitLab
            // 
            this.Loa1SetLightSensorLowUnitLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1SetLightSensorLowUnitLab.Location = new System.Drawing.Point(230, 184);
            this.Loa1SetLightSensorLowUnitLab.Name = "Loa1SetLightSensorLowUnitLab";
            this.Loa1SetLightSensorLowUnitLab.Size = new System.Drawing.Size(30, 21);
            this.Loa1SetLightSensorLowUnitLab.TabIndex = 13;
            this.Loa1SetLightSensorLowUnitLab.Text = "%";
            // 
            // Loa1OccupiedEventLevelLab
            // 
            this.Loa1OccupiedEventLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1OccupiedEventLevelLab.Location = new System.Drawing.Point(420, 95);
            this.Loa1OccupiedEventLevelLab.Name = "Loa1OccupiedEventLevelLab";
            this.Loa1OccupiedEventLevelLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1OccupiedEventLevelLab.TabIndex = 21;
            this.Loa1OccupiedEventLevelLab.Text = "Level";
            // 
            // Loa1OccupiedEventLevelUnitLab
            // 
            this.Loa1OccupiedEventLevelUnitLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1OccupiedEventLevelUnitLab.Location = new System.Drawing.Point(612, 95);
            this.Loa1OccupiedEventLevelUnitLab.Name = "Loa1OccupiedEventLevelUnitLab";
            this.Loa1OccupiedEventLevelUnitLab.Size = new System.Drawing.Size(60, 21);
            this.Loa1OccupiedEventLevelUnitLab.TabIndex = 23;
            this.Loa1OccupiedEventLevelUnitLab.Text = "0 %";
            // 
            // Loa1OccupiedEventLevelNud
            // 
            this.Loa1OccupiedEventLevelNud.Location = new System.Drawing.Point(546, 95);
            this.Loa1OccupiedEventLevelNud.Name = "Loa1OccupiedEventLevelNud";
            this.Loa1OccupiedEventLevelNud.Size = new System.Drawing.Size(60, 20);
            this.Loa1OccupiedEventLevelNud.TabIndex = 22;
            this.Loa1OccupiedEventLevelNud.ValueChanged += new System.EventHandler(this.Loa1OccupiedEventLevelNud_ValueChanged);
            // 
            // Loa1OccupiedEventCbox
            // 
            this.Loa1OccupiedEventCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Loa1OccupiedEventCbox.FormattingEnabled = true;
            this.Loa1OccupiedEventCbox.Location = new System.Drawing.Point(546, 66);
            this.Loa1OccupiedEventCbox.Name = "Loa1OccupiedEventCbox";
            this.Loa1OccupiedEventCbox.Size = new System.Drawing.Size(170, 21);
            this.Loa1OccupiedEventCbox.TabIndex = 20;
            this.Loa1OccupiedEventCbox.SelectedIndexChanged += new System.EventHandler(this.Loa1OccupiedEventCbox_SelectedIndexChanged);
            // 
            // Loa1VacantEventLevelLab
            // 
            this.Loa1VacantEventLevelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1VacantEventLevelLab.Location = new System.Drawing.Point(420, 211);
            this.Loa1VacantEventLevelLab.Name = "Loa1VacantEventLevelLab";
            this.Loa1VacantEventLevelLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1VacantEventLevelLab.TabIndex = 29;
            this.Loa1VacantEventLevelLab.Text = "Level";
            // 
            // Loa1VacantEventLevelUintLab
            // 
            this.Loa1VacantEventLevelUintLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1VacantEventLevelUintLab.Location = new System.Drawing.Point(612, 211);
            this.Loa1VacantEventLevelUintLab.Name = "Loa1VacantEventLevelUintLab";
            this.Loa1VacantEventLevelUintLab.Size = new System.Drawing.Size(60, 21);
            this.Loa1VacantEventLevelUintLab.TabIndex = 31;
            this.Loa1VacantEventLevelUintLab.Text = "0 %";
            // 
            // Loa1VacantEventLevelNud
            // 
            this.Loa1VacantEventLevelNud.Location = new System.Drawing.Point(546, 211);
            this.Loa1VacantEventLevelNud.Name = "Loa1VacantEventLevelNud";
            this.Loa1VacantEventLevelNud.Size = new System.Drawing.Size(60, 20);
            this.Loa1VacantEventLevelNud.TabIndex = 30;
            this.Loa1VacantEventLevelNud.ValueChanged += new System.EventHandler(this.Loa1VacantEventLevelNud_ValueChanged);
            // 
            // Loa1VacantEventCbox
            // 
            this.Loa1VacantEventCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Loa1VacantEventCbox.FormattingEnabled = true;
            this.Loa1VacantEventCbox.Location = new System.Drawing.Point(546, 182);
            this.Loa1VacantEventCbox.Name = "Loa1VacantEventCbox";
            this.Loa1VacantEventCbox.Size = new System.Drawing.Size(170, 21);
            this.Loa1VacantEventCbox.TabIndex = 28;
            this.Loa1VacantEventCbox.SelectedIndexChanged += new System.EventHandler(this.Loa1VacantEventCbox_SelectedIndexChanged);
            // 
            // Loa1OccupiedEventSceneLab
            // 
            this.Loa1OccupiedEventSceneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1OccupiedEventSceneLab.Location = new System.Drawing.Point(420, 124);
            this.Loa1OccupiedEventSceneLab.Name = "Loa1OccupiedEventSceneLab";
            this.Loa1OccupiedEventSceneLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1OccupiedEventSceneLab.TabIndex = 24;
            this.Loa1OccupiedEventSceneLab.Text = "Scene";
            // 
            // Loa1VacantEventSceneCbox
            // 
            this.Loa1VacantEventSceneCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Loa1VacantEventSceneCbox.FormattingEnabled = true;
            this.Loa1VacantEventSceneCbox.Location = new System.Drawing.Point(546, 240);
            this.Loa1VacantEventSceneCbox.Name = "Loa1VacantEventSceneCbox";
            this.Loa1VacantEventSceneCbox.Size = new System.Drawing.Size(170, 21);
            this.Loa1VacantEventSceneCbox.TabIndex = 33;
            this.Loa1VacantEventSceneCbox.SelectedIndexChanged += new System.EventHandler(this.Loa1VacantEventSceneCbox_SelectedIndexChanged);
            // 
            // Loa1VacantEventSceneLab
            // 
            this.Loa1VacantEventSceneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1VacantEventSceneLab.Location = new System.Drawing.Point(420, 240);
            this.Loa1VacantEventSceneLab.Name = "Loa1VacantEventSceneLab";
            this.Loa1VacantEventSceneLab.Size = new System.Drawing.Size(120, 21);
            this.Loa1VacantEventSceneLab.TabIndex = 32;
            this.Loa1VacantEventSceneLab.Text = "Scene";
            // 
            // Loa1OccupiedEventSceneCbox
            // 
            this.Loa1OccupiedEventSceneCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Loa1OccupiedEventSceneCbox.FormattingEnabled = true;
            this.Loa1OccupiedEventSceneCbox.Location = new System.Drawing.Point(546, 124);
            this.Loa1OccupiedEventSceneCbox.Name = "Loa1OccupiedEventSceneCbox";
            this.Loa1OccupiedEventSceneCbox.Size = new System.Drawing.Size(170, 21);
            this.Loa1OccupiedEventSceneCbox.TabIndex = 25;
            this.Loa1OccupiedEventSceneCbox.SelectedIndexChanged += new System.EventHandler(this.Loa1OccupiedEventSceneCbox_SelectedIndexChanged);
            // 
            // Loa1SetLightSensorLowTbox
            // 
            this.Loa1SetLightSensorLowTbox.Location = new System.Drawing.Point(164, 184);
            this.Loa1SetLightSensorLowTbox.Name = "Loa1SetLightSensorLowTbox";
            this.Loa1SetLightSensorLowTbox.Size = new System.Drawing.Size(60, 20);
            this.Loa1SetLightSensorLowTbox.TabIndex = 12;
            this.Loa1SetLightSensorLowTbox.TextChanged += new System.EventHandler(this.Loa1SetLightSensorLowTbox_TextChanged);
            this.Loa1SetLightSensorLowTbox.Leave += new System.EventHandler(this.Loa1SetLightSensorLowTbox_Leave);
            this.Loa1SetLightSensorLowTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Loa1SetLightSensorLowTbox_KeyPress);
            // 
            // Loa1TitleTextLab
            // 
            this.Loa1TitleTextLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1TitleTextLab.Location = new System.Drawing.Point(8, 8);
            this.Loa1TitleTextLab.Name = "Loa1TitleTextLab";
            this.Loa1TitleTextLab.Size = new System.Drawing.Size(400, 21);
            this.Loa1TitleTextLab.TabIndex = 0;
            this.Loa1TitleTextLab.Text = "Light and occupancy array";
            // 
            // BtnHclGbox
            // 
            this.BtnHclGbox.Controls.Add(this.BtnHclShortPushLab);
            this.BtnHclGbox.Controls.Add(this.BtnHclShortPushCbox);
            this.BtnHclGbox.Controls.Add(this.BtnHclDoublePushLab);
            this.BtnHclGbox.Controls.Add(this.BtnHclDoublePushCbox);
            this.BtnHclGbox.Location = new System.Drawing.Point(811, 238);
            this.BtnHclGbox.Name = "BtnHclGbox";
            this.BtnHclGbox.Size = new System.Drawing.Size(276, 77);
            this.BtnHclGbox.TabIndex = 10;
            this.BtnHclGbox.Text = "HCL";
            // 
            // BtnHclDoublePushLab
            // 
            this.BtnHclDoublePushLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnHclDoublePushLab.Location = new System.Drawing.Point(10, 46);
            this.BtnHclDoublePushLab.Name = "BtnHclDoublePushLab";
            this.BtnHclDoublePushLab.Size = new System.Drawing.Size(90, 21);
            this.BtnHclDoublePushLab.TabIndex = 2;
            this.BtnHclDoublePushLab.Text = "Double press";
            // 
            // BtnHclShortPushLab
            // 
            this.BtnHclShortPushLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnHclShortPushLab.Location = new System.Drawing.Point(10, 20);
            this.BtnHclShortPushLab.Name = "BtnHclShortPushLab";
            this.BtnHclShortPushLab.Size = new System.Drawing.Size(90, 21);
            this.BtnHclShortPushLab.TabIndex = 0;
            this.BtnHclShortPushLab.Text = "Short press";
            // 
            // BtnHclDoublePushCbox
            // 
            this.BtnHclDoublePushCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BtnHclDoublePushCbox.FormattingEnabled = true;
            this.BtnHclDoublePushCbox.Location = new System.Drawing.Point(106, 46);
            this.BtnHclDoublePushCbox.Name = "BtnHclDoublePushCbox";
            this.BtnHclDoublePushCbox.Size = new System.Drawing.Size(160, 21);
            this.BtnHclDoublePushCbox.TabIndex = 3;
            this.BtnHclDoublePushCbox.SelectedIndexChanged += new System.EventHandler(this.BtnHclDoublePushCbox_SelectedIndexChanged);
            // 
            // BtnHclShortPushCbox
            // 
            this.BtnHclShortPushCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BtnHclShortPushCbox.FormattingEnabled = true;
            this.BtnHclShortPushCbox.Location = new System.Drawing.Point(106, 20);
            this.BtnHclShortPushCbox.Name = "BtnHclShortPushCbox";
            this.BtnHclShortPushCbox.Size = new System.Drawing.Size(160, 21);
            this.BtnHclShortPushCbox.TabIndex = 1;
            this.BtnHclShortPushCbox.SelectedIndexChanged += new System.EventHandler(this.BtnHclShortPushCbox_SelectedIndexChanged);
            // 
            // TimeHclGbox
            // 
            this.TimeHclGbox.Controls.Add(this.TimeHclEventActionLab);
            this.TimeHclGbox.Controls.Add(this.TimeHclEventActionCbox);
            this.TimeHclGbox.Location = new System.Drawing.Point(468, 236);
            this.TimeHclGbox.Name = "TimeHclGbox";
            this.TimeHclGbox.Size = new System.Drawing.Size(276, 51);
            this.TimeHclGbox.TabIndex = 6;
            this.TimeHclGbox.Text = "HCL";
            // 
            // TimeHclEventActionLab
            // 
            this.TimeHclEventActionLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeHclEventActionLab.Location = new System.Drawing.Point(10, 20);
            this.TimeHclEventActionLab.Name = "TimeHclEventActionLab";
            this.TimeHclEventActionLab.Size = new System.Drawing.Size(80, 21);
            this.TimeHclEventActionLab.TabIndex = 0;
            this.TimeHclEventActionLab.Text = "Action";
            // 
            // TimeHclEventActionCbox
            // 
            this.TimeHclEventActionCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeHclEventActionCbox.FormattingEnabled = true;
            this.TimeHclEventActionCbox.Location = new System.Drawing.Point(96, 20);
            this.TimeHclEventActionCbox.Name = "TimeHclEventActionCbox";
            this.TimeHclEventActionCbox.Size = new System.Drawing.Size(170, 21);
            this.TimeHclEventActionCbox.TabIndex = 1;
            this.TimeHclEventActionCbox.SelectedIndexChanged += new System.EventHandler(this.TimeHclEventActionCbox_SelectedIndexChanged);
            // 
            // Loa1DetectSomeoneLab
            // 
            this.Loa1DetectSomeoneLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1DetectSomeoneLab.Location = new System.Drawing.Point(420, 8);
            this.Loa1DetectSomeoneLab.Name = "Loa1DetectSomeoneLab";
            this.Loa1DetectSomeoneLab.Size = new System.Drawing.Size(300, 21);
            this.Loa1DetectSomeoneLab.TabIndex = 17;
            this.Loa1DetectSomeoneLab.Text = "Someone detected";
            // 
            // Loa1LightValueLessSetLab
            // 
            this.Loa1LightValueLessSetLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Loa1LightValueLessSetLab.Location = new System.Drawing.Point(420, 37);
            this.Loa1LightValueLessSetLab.Name = "Loa1LightValueLessSetLab";
            this.Loa1LightValueLessSetLab.Size = new System.Drawing.Size(300, 21);
            this.Loa1LightValueLessSetLab.TabIndex = 18;
            this.Loa1LightValueLessSetLab.Text = "Light value below the set value";
            // 
            // EditInputOutputDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1214, 810);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbEffectName);
            this.Controls.Add(this.inputComboBox);
            this.Controls.Add(this.inputSelectionListView);
            this.Controls.Add(this.btnAddAllInput);
            this.Controls.Add(this.btnAddSelectedInput);
            this.Controls.Add(this.btnDelSelectedInput);
            this.Controls.Add(this.btnDelAllInput);
            this.Controls.Add(this.selInputComboBox);
            this.Controls.Add(this.inputListView);
            this.Controls.Add(this.outputComboBox);
            this.Controls.Add(this.outputSelectionListView);
            this.Controls.Add(this.btnAddAllOutput);
            this.Controls.Add(this.btnAddSelectedOutput);
            this.Controls.Add(this.btnDelSelectedOutput);
            this.Controls.Add(this.btnDelAllOutput);
            this.Controls.Add(this.selOutputComboBox);
            this.Controls.Add(this.outputListView);
            this.Controls.Add(this.effectConfigTabControl);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.deleteAllButton);
            this.Controls.Add(this.btnshowdetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditInputOutputDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit effect";
            this.Resize += new System.EventHandler(this.EditInputOutputDialog_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditInputOutputDialog_FormClosing);
            this.effectConfigTabControl.ResumeLayout(false);
            this.buttonConfigTab.ResumeLayout(false);
            this.buttonConfigTab.PerformLayout();
            this.lightConfigTab.ResumeLayout(false);
            this.lightConfigTab.PerformLayout();
            this.lightCanGoOnPanel.ResumeLayout(false);
            this.lightCanGoOnPanel.PerformLayout();
            this.lightReguCanOffPanel.ResumeLayout(false);
            this.lightReguCanOffPanel.PerformLayout();
            this.occupancyConfigTab.ResumeLayout(false);
            this.occupancyConfigTab.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.timeEventConfigTab.ResumeLayout(false);
            this.timeEventConfigTab.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.EmptyConfigTab.ResumeLayout(false);
            this.EmptyConfigTab.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panTimeRelaySel.ResumeLayout(false);
            this.panTimeRelaySel.PerformLayout();
            this.AbsoluteConfigTab.ResumeLayout(false);
            this.AbsoluteConfigTab.PerformLayout();
            this.AbsoluteSliderGroupbox.ResumeLayout(false);
            this.AbsoluteSliderGroupbox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.SequenceGroupBox.ResumeLayout(false);
            this.SequenceGroupBox.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.SeqTimerGroupbox.ResumeLayout(false);
            this.SeqTimerGroupbox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ShortLevelModePanel.ResumeLayout(false);
            this.ShortLevelModePanel.PerformLayout();
            this.DoubLevelModePanel.ResumeLayout(false);
            this.DoubLevelModePanel.PerformLayout();
            this.lightTabFuncTab.ResumeLayout(false);
            this.lightTabFuncTab_None.ResumeLayout(false);
            this.lightTabFuncTab_None.PerformLayout();
            this.lightTabFuncTab_Regulation.ResumeLayout(false);
            this.lightTabFuncTab_Regulation.PerformLayout();
            this.lightTabFuncTab_Twii.ResumeLayout(false);
            this.lightTabFuncTab_Twii.PerformLayout();
            this.lightTabFuncTab_Sunligth.ResumeLayout(false);
            this.lightTabFuncTab_Sunligth.PerformLayout();
            this.TwiilightRefeStepTCtr.ResumeLayout(false);
            this.TwiilightRefeStepTCtr_s1.ResumeLayout(false);
            this.TwiilightRefeStepTCtr_s1.PerformLayout();
            this.TwiilightRefeStepTCtr_s2.ResumeLayout(false);
            this.TwiilightRefeStepTCtr_s2.PerformLayout();
            this.TwiilightRefeStepTCtr_s3.ResumeLayout(false);
            this.TwiilightRefeStepTCtr_s3.PerformLayout();
            this.LightLuxRangePanel.ResumeLayout(false);
            this.LightLuxRangePanel.PerformLayout();
            this.OcyRelayTogPanel.ResumeLayout(false);
            this.OcyRelayTogPanel.PerformLayout();
            this.LoginOccpyConfigTab.ResumeLayout(false);
            this.LoginOccpyConfigTab.PerformLayout();
            this.LoginOccupyLampGbox.ResumeLayout(false);
            this.LoginOccupyLampGbox.PerformLayout();
            this.LoginOccupyRelayGbox.ResumeLayout(false);
            this.LoginOccupyRelayGbox.PerformLayout();
            this.LockOutGbox.ResumeLayout(false);
            this.LockOutGbox.PerformLayout();
            this.BtnUnlockPanel.ResumeLayout(false);
            this.BtnUnlockPanel.PerformLayout();
            this.BtnUnlockManualPanel.ResumeLayout(false);
            this.BtnUnlockManualPanel.PerformLayout();
            this.BtnCombinaOtupGbox.ResumeLayout(false);
            this.BtnCombinaOtupGbox.PerformLayout();
            this.TimeCombinaOutpGbox.ResumeLayout(false);
            this.TimeCombinaOutpGbox.PerformLayout();
            this.LightOcuupyArray1ConfigTab.ResumeLayout(false);
            this.LightOcuupyArray1ConfigTab.PerformLayout();
            this.Loa1LuxRangePanel.ResumeLayout(false);
            this.Loa1LuxRangePanel.PerformLayout();
            this.BtnHclGbox.ResumeLayout(false);
            this.BtnHclGbox.PerformLayout();
            this.TimeHclGbox.ResumeLayout(false);
            this.TimeHclGbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleLevelNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleLevelTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLevelNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLevelTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeActionNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeActionTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqButtonCycNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqButtonCycTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTimerTImesNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTimerTimeTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightLuxMaxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightLuxMinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSwitchOnLevelTbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSwitchOnLevelNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLevelNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLevelTbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayTrueLevelNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayTrueLevelTbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayFalseLevelNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginOccupayFalseLevelTbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1LuxRangeHighNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1LuxRangeLowNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1OccupiedEventLevelNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loa1VacantEventLevelNud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

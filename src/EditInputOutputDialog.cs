/*
 * Defines a modal Windows Forms dialog for editing one EFFECT object: its name, the inputs and
 * outputs tied to it, and settings on a set of tab pages for buttons, light sensors, occupancy,
 * timed events, absolute sliders and login occupancy. The constructor builds the controls, runs
 * hideTabPages, stores the effect and attaches ReadCurrentLightLevel to the static
 * DLC_Main_Form.ReadLightValue event. ShowDialog sets the title, loads the effect name without
 * firing its change handler, and resets the shared communication flag. It then creates a
 * BackgroundWorker wired to the caller's handlers and this form's own completion handler, and
 * blocks until the form closes. init_component is separate from both and runs five initializers in
 * a fixed order: the input side, then the effect, then the output side.
 */
using DLC02.Properties;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        private object current_instance;
        /// <summary>
        /// Public array of three bus labels, the plain "Bus" first and then the two broadcast
        /// entries. Code that matches against it by index relies on this order.
        /// </summary>
        public string[] Bus_BoardCast = { "Bus" ,"Bus A-ALL","Bus B-ALL"};
        /// <summary>
        /// The effect being edited. The constructor assigns it after InitializeComponent and
        /// hideTabPages have run, so neither of those calls can read it. ShowDialog reads its
        /// Effect_Text to fill the name box.
        /// </summary>
        public EFFECT eFFECT;
        /// <summary>
        /// ShowDialog replaces this worker on every call, so handlers attached on an earlier call
        /// stay on the old instance and never reach the new one. It is created but not started in
        /// the code here, so RunWorkerAsync has to be called by some other member of this class.
        /// </summary>
        System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Public state object created with the dialog and kept for its whole lifetime, so one
        /// instance serves every worker that ShowDialog creates.
        /// </summary>
        public BackgroundStateInfo_Effect backgroundStateInfo_Effect = new BackgroundStateInfo_Effect();
        private float x;
        private float y;
        private IContainer components;
        private Label label1;
        private TextBox tbEffectName;
        private ComboxNoScroll inputComboBox;
        private Button btnAddSelectedInput;
        private Button btnAddAllInput;
        private Button btnAddSelectedOutput;
        private Label label2;
        private Button btnDelSelectedInput;
        private Button btnAddAllOutput;
        private ListView outputSelectionListView;
        private Button btnDelAllInput;
        private ListView outputListView;
        private Button btnDelAllOutput;
        private ListView inputListView;
        private ComboxNoScroll outputComboBox;
        private ListView inputSelectionListView;
        private Button btnDelSelectedOutput;

        /// <summary>
        /// The tab control holding one configuration page per kind of input. The constructor calls
        /// hideTabPages immediately after InitializeComponent, so the pages start out in whatever
        /// state that call leaves them in.
        /// </summary>
        private TabControl effectConfigTabControl;
        private TabPage buttonConfigTab;
        private Label label12;
        private Label shortLevelLabel;
        private Label doubleLevelLabel;
        private Label shortSceneLabel;
        private NumericUpDownNoScroll doubleLevelNumeric;
        private TrackBarNoScroll doubleLevelTrackBar;
        private NumericUpDownNoScroll shortLevelNumeric;
        private Label label7;
        private TrackBarNoScroll shortLevelTrackBar;
        private ComboxNoScroll longPushComboBox;
        private Label label8;
        private ComboxNoScroll doublePushComboBox;
        private Label doubleSceneLabel;
        private Label buttonNameLabel;

        /// <summary>
        /// Light sensor page. The Yes/No radio-button pairs sit in their own panels because radio
        /// buttons exclude each other only within their container; without the panels the on and
        /// off choices would clear each other.
        /// </summary>
        private TabPage lightConfigTab;
        private Label lightSensorNameLabel;
        private Label lightReguCanOfflab;
        private Panel lightCanGoOnPanel;
        private RadioButton rblightCanGoOnYes;
        private RadioButton rblightCanGoOnNo;

        private Panel lightReguCanOffPanel;
        private RadioButton rblightCanGoOffYes;
        private RadioButton rblightCanGoOffNo;
        private Label switchOffDelayLabel;
        private Label lightCanGoOnLabel;
        /// <summary>
        /// Occupancy page. Each action combo box has a matching level numeric, trackbar and value
        /// label, plus DateTimePicker delays for the lamp action and the relay action.
        /// </summary>
        private TabPage occupancyConfigTab;
        private Label occupancySensorNameLabel;
        private GroupBox groupBox10;
        private Label lblRelayActionDelay;
        private GroupBox groupBox11;
        private DateTimePicker dtpOccupancyActionDelay;
        private Label actionLevelValueLabel;
        private NumericUpDownNoScroll actionNumeric;
        private TrackBarNoScroll actionTrackBar;
        private Label lblSwitchoff;
        private Label lblTimedelay;
        private Label actionLevelLabel;
        private Label actionSceneLabel;
        private Label lblDetectionaciton;
        private ComboxNoScroll occupancyActionComboBox;
        /// <summary>
        /// Time event page, laid out like the occupancy page with a lamp action, a level and scene
        /// pair, and a relay action with its own toggle and delay.
        /// </summary>
        private TabPage timeEventConfigTab;
        private Label timeNameLabel;
        private GroupBox groupBox14;
        private Label label94;
        private ComboxNoScroll timeActionRelayCombo;
        private GroupBox groupBox13;
        private Label timeActionLevelValueLabel;
        private NumericUpDownNoScroll timeActionNumeric;
        private TrackBarNoScroll timeActionTrackBar;
        private Label timeActionLevel;
        private Label label105;
        private ComboxNoScroll timeActionComboBox;
        private Label timeActionSceneLabel;
        /// <summary>
        /// A tab page with no settings fields declared here.
        /// </summary>
        private TabPage EmptyConfigTab;
        private ComboxNoScroll shortSceneEditCombo;
        private Label shortLevelValueLabel;
        private ComboxNoScroll doubleSceneEditCombo;
        private Label doubleLevelValueLabel;
        private Label lblRelayDetectionaction;
        private ComboxNoScroll occupancyRelayActionComboBox;
        private Panel panel3;
        /// <summary>
        /// The toggle-relay Yes/No pair shares panel3, so choosing one clears the other.
        /// </summary>
        private RadioButton rbToggleRelayYes;
        private RadioButton rbToggleRelayNo;
        private Label lblRelayToggle;
        private ComboxNoScroll actionSceneCombo;
        private Label OccupancyLevelValueLabel;
        private Label LightSensorModeLab;
        private ComboxNoScroll lightModeCombo;
        private DateTimePicker dtpLightGoOffDelay;
        private DateTimePicker dtpOccupancyRelayActionDelay;
        private ComboxNoScroll timeActionSceneCombo;
        private ComboxNoScroll selInputComboBox;
        private ComboxNoScroll selOutputComboBox;
        private GroupBox groupBox8;
        private Label label41;
        private Label label40;
        private Label label44;
        private ComboxNoScroll doublePushRelayComboBox;
        private ComboxNoScroll longPushRelayComboBox;
        private ComboxNoScroll shortPushRelayComboBox;
        private Button cancelButton;
        private Button deleteAllButton;
        private Button connectButton;
        private Label lblEnviromentlightlevel;
        private Button btnReadlightlevel;
        private Label lblLightValue;
        private Label lblpercentHigh;
        private TextBox tbLightHighValue;
        private Label lblpercentLow;
        private TextBox tbLightLowValue;
        private Label lblLowtoHigh;
        private Label lblSetlightlevel;

        private DateTimePicker dtpTimeRelayDelay;
        private Label lblTimeRelayTogDelay;
        /// <summary>
        /// Panel that groups the time-relay toggle radio buttons, so they exclude each other only
        /// among themselves.
        /// </summary>
        private Panel panTimeRelaySel;
        private RadioButton rbTimeTogRelayYes;
        private RadioButton rbTimeTogRelayNo;
        private Label lblTimeRelayToggle;
        /// <summary>
        /// Column headers for the four list views. The plain names belong to the selection lists,
        /// and the eff_ names to the lists of items already on the effect. Only the input side has
        /// a para column.
        /// </summary>
        private ColumnHeader input_name;
        private ColumnHeader output_name;
        private ColumnHeader output_type;
        private ColumnHeader input_type;
        private ColumnHeader input_para;
        private ColumnHeader output_eff_name;
        private ColumnHeader output_eff_type;
        private ColumnHeader input_eff_name;
        private ColumnHeader input_eff_type;
        private ColumnHeader input_eff_para;
        private Button btnshowdetail;
        private ComboxNoScroll shortPushComboBox;
        private TextBox doublepushColorTextbox;
        private Button doublepushColorButton;
        private TextBox shortpushColorTextbox;
        private Button shortpushColorButton;
        /// <summary>
        /// Page for absolute (slider) inputs. It holds a pair of level text boxes and a pair of
        /// colour-temperature text boxes, indexed 0 and 1.
        /// </summary>
        private TabPage AbsoluteConfigTab;
        private Label absoluteSensorNameLabel;
        private ComboxNoScroll SliderFunctionCombox;
        private Label label4;
        private GroupBox AbsoluteSliderGroupbox;
        private Label label13;
        private Label label14;
        private TextBox AbsoluteTcTextbox1;
        private Label label15;
        private TextBox AbsoluteTcTextbox0;
        private Label label16;
        private Label label9;
        private Label label5;
        private TextBox AbsoluteLevelTextbox1;
        private Label label10;
        private TextBox AbsoluteLevelTextbox0;
        private Label label11;
        private CheckBox pushButtonTogMoCheckbox;
        private TextBox timeActionColourTextbox;
        private Button timeActionColourButton;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboxNoScroll ButtonLampTypecomboBox;
        private Label label17;
        private GroupBox groupBox3;
        private ComboxNoScroll AbsLampTypecomboBox;
        private Label label18;
        private GroupBox groupBox4;
        private ComboxNoScroll TimerEventLampTypecomboBox;
        private Label label19;
        private GroupBox groupBox5;
        /// <summary>
        /// Sequence settings for a button input. The choice between cycling a set number of times
        /// and cycling without stopping is a radio pair in panel5, and the count is a numeric
        /// paired with a trackbar.
        /// </summary>
        private GroupBox SequenceGroupBox;
        private Label SequenceDoubleBtn;
        private Label label21;
        private ComboxNoScroll SeqButtonDouPuCbox;
        private ComboxNoScroll SeqButtonShortPushCbox;
        private Label label20;
        private NumericUpDownNoScroll SeqButtonCycNum;
        private TrackBarNoScroll SeqButtonCycTrackBar;
        private Panel panel5;
        private RadioButton SeqButtonCycleNonStop;
        private RadioButton SeqButtonCycleTimes;
        /// <summary>
        /// Sequence settings for a timer input, mirroring the button sequence group. panel1 holds
        /// the cycle-mode pair, and panel2 and panel4 hold the stop-immediately versus
        /// complete-cycle pairs.
        /// </summary>
        private GroupBox SeqTimerGroupbox;
        private NumericUpDownNoScroll SeqTimerTImesNum;
        private TrackBarNoScroll SeqTimerTimeTra;
        private Panel panel1;
        private RadioButton SeqTimerCycNonStop;
        private RadioButton SeqTimerCycTimes;
        private Label label22;
        private Label label24;
        private ComboxNoScroll SeqTimerActCombox;
        private Label ReacStopLabel3;
        private Panel panel2;
        private RadioButton SeqReaStopImeRadioButton;
        private RadioButton SeqReaCompleteRadioButton;
        private Label label23;
        private Panel panel4;
        private RadioButton SeqTimeStopInmeRadioButton;
        private RadioButton SeqTimeCompleCycRadioButton;
        private Label ShortLevelModelabel;
        private Panel ShortLevelModePanel;
        private RadioButton ShortLastLevelModeRbtn;
        private RadioButton ShortLevelModeRbtn;
        private Panel DoubLevelModePanel;
        private RadioButton DoubLevelModeRbtn;
        private RadioButton DoubLastLevelModeRbtn;
        private Label DoubLevelModelabel;
        /// <summary>
        /// Inner tabs for the light sensor modes: none, regulation, twilight and sunlight.
        /// </summary>
        private TabControl lightTabFuncTab;
        private TabPage lightTabFuncTab_None;
        private TabPage lightTabFuncTab_Regulation;
        private TabPage lightTabFuncTab_Twii;
        private TabPage lightTabFuncTab_Sunligth;
        private ComboxNoScroll TwiilightModeCbox;
        private Label TwiilighModeLabel;
        private Label TwiilightRefeStepsLab;
        private Label TwiilightSwitchOnS1Lab0;
        private TextBox TwiilightReferenceLab0;
        private Label TwiilightRefeVaalueS1Lab;
        private Label TwiilightReferenceS1Lab;
        /// <summary>
        /// Twilight reference-step tabs s1 to s3. Each later step carries more switch-on and
        /// reference text boxes than the one before, which is why the numbered text boxes run from
        /// 0 to 5.
        /// </summary>
        private TabControl TwiilightRefeStepTCtr;
        private TabPage TwiilightRefeStepTCtr_s1;
        private TabPage TwiilightRefeStepTCtr_s2;
        private Label TwiilightSwitchOnS1Lab1;
        private TextBox TwiilightSwitchOnTxb0;
        private Label TwiilightRefeVaalueS2Lab;
        private Label TwiilightReferenceS2Lab;
        private TextBox TwiilightReferenceLab2;
        private TextBox TwiilightReferenceLab1;
        private Label TwiilightSwitchOnS2Lab1;
        private TextBox TwiilightSwitchOnTxb1;
        private Label TwiilightSwitchOnS2Lab0;
        private TabPage TwiilightRefeStepTCtr_s3;
        private Label Remark3Lab;
        private TextBox TwiilightReferenceLab5;
        private Label TwiilightSwitchOnS3Lab1;
        private Label TwiilightRefeVaalueS3Lab;
        private TextBox TwiilightSwitchOnTxb3;
        private TextBox TwiilightReferenceLab3;
        private Label TwiilightSwitchOnS3Lab0;
        private TextBox TwiilightReferenceLab4;
        private Label TwiilightReferenceS3Lab;
        private TextBox TwiilightSwitchOnTxb2;
        private TextBox TwiilightSwitchOnTxb5;
        private TextBox TwiilightSwitchOnTxb4;
        private Label TwiilightSwitchOnS3Lab2;
        private ComboxNoScroll TwiilightRefeStepsCbox;
        private Button SunlightCabrationStart;
        private TextBox SunlightCabrationTbox;
        private Label SunlightCabrationLabel;
        private Label TwiilightSwitchOnS3Lab5;
        private Label TwiilightSwitchOnS3Lab4;
        private Label TwiilightSwitchOnS3Lab3;
        private Label TwiilightSwitchOnS2Lab4;
        private Label TwiilightSwitchOnS2Lab3;
        private Label SunlightMinSensorUint;
        private TextBox SunlightSrValueTbox4;
        private TextBox SunlightSrValueTbox3;
        private TextBox SunlightSrValueTbox2;
        private TextBox SunlightSrValueTbox1;
        private Label SunlightThresholdLable;
        private Label SunlightMaxLightValueLabel;
        private Label SunlightMaxSrValueLabel;
        private Label SunlightMinLightValueLabel;
        private Label SunlightMinSrValueLabel;
        private ComboxNoScroll SunlightThresholdCbox;
        private Label SunlightMaxLevelUint;
        private Label SunlightMaxSensorUint;
        private Label SunlightMinLevelUint;
        private Label ReguOFFAboThrelab;
        private Label ReguOFFAboThrelab1;
        private TextBox ReguOFFTheresholdTbox;
        private Label ReguONAboThrelab1;
        private TextBox ReguONTheresholdTbox;
        private Label ReguONAboThrelab;
        private Label TwiilightSwitchOnS1TextLab;
        private Label TwiilightSwitchOnS2Text1;
        private Label TwiilightSwitchOnS2Text2;
        private Label TwiilightSwitchOnS3Text3;
        private Label TwiilightSwitchOnS3Text5;
        private Label TwiilightSwitchOnS3Text4;
        private Label TwiilightSwitchOnS3Text7;
        private Label TwiilightSwitchOnS3Text6;
        private Label TwiilightSwitchOnS2Text9;
        private Label TwiilightSwitchOnS2Text8;
        private Label TwiilightTurnOFfLab0;
        private Label TwiilightSwitchOnS1TextLab1;
        private Label label26;
        private Label LightUintLab;
        private ComboxNoScroll LightUintCbox;
        private Label LightLuxRangeLab;
        private Label LightLuxSplitLab;
        private Panel LightLuxRangePanel;
        private NumericUpDownNoScroll LightLuxMaxNum;
        private NumericUpDownNoScroll LightLuxMinNum;
        private Label lblSwitchOnLevelLab;
        private TrackBarNoScroll lblSwitchOnLevelTbar;
        private Label lblSwitchOnLevelUnitLbl;
        private NumericUpDownNoScroll lblSwitchOnLevelNud;
        private ComboxNoScroll OccupancyVacantCbox;
        private ComboxNoScroll moveSceneCbox;
        private Label moveLevelUintLab;
        private NumericUpDownNoScroll moveLevelNud;
        private TrackBarNoScroll moveLevelTbar;
        private Label moveLevelLab;
        private Label moveSceneLab;
        private Label moveActionLab;
        private ComboxNoScroll moveActionCbox;
        private DateTimePicker OcyRelayHoldTimeDtp;
        private Panel OcyRelayTogPanel;
        private RadioButton OcyRelayTogYesRab;
        private RadioButton OcyRelayTogNoRab;
        private Label OcyRelayTogLab;
        private Label OcyRelayMoveActLab;
        private ComboxNoScroll OcyRelayMoveActCbox;
        private Label OcyRelayHoldTimeLab;
        /// <summary>
        /// Login occupancy page. It has separate lamp and relay groups, each with a true combo and
        /// a false combo, and each lamp side has its own scene, level numeric and trackbar.
        /// </summary>
        private TabPage LoginOccpyConfigTab;
        private ComboxNoScroll LoginOccupayTrueSceneCbox;
        private Label LoginOccupayTrueLevelUintLab;
        private NumericUpDownNoScroll LoginOccupayTrueLevelNud;
        private TrackBarNoScroll LoginOccupayTrueLevelTbar;
        private Label LoginOccupayTrueLevelLab;
        private Label LoginOccupayTrueSceneLab;
        private Label LoginOccupayTrueLab;
        private ComboxNoScroll LoginOccupayTrueCbox;
        private Label LoginOccupyTitleLab;
        private ComboxNoScroll LoginOccupayFalseSceneCbox;
        private Label LoginOccupayFalseLevelUintLab;
        private NumericUpDownNoScroll LoginOccupayFalseLevelNud;
        private TrackBarNoScroll LoginOccupayFalseLevelTbar;
        private Label LoginOccupayFalseLevelLab;
        private Label LoginOccupayFalseSceneLab;
        private Label LoginOccupayFalseLab;
        private ComboxNoScroll LoginOccupayFalseCbox;
        private GroupBox LoginOccupyLampGbox;
        private GroupBox LoginOccupyRelayGbox;
        private ComboxNoScroll LoginOccupyRelayTrueCbox;
        private ComboxNoScroll LoginOccupyRelayFalseCbox;
        private Label LoginOccupyRelayFalseLab;
        private Label LoginOccupyRelayTrueLab;
        /// <summary>
        /// Button lock-out settings. The unlock mode is a three-way radio group (auto, disabled,
        /// manual) in BtnUnlockPanel. Manual unlock has its own short-push and double-push pair in
        /// BtnUnlockManualPanel, so the two groups don't clear each other.
        /// </summary>
        private GroupBox LockOutGbox;
        private Label BtnLockLab;
        private Label BtnUnlockLab;
        private ComboxNoScroll BtnLockCbox;
        private Panel BtnUnlockPanel;
        private RadioButton BtnUnlockAutoRbtn;
        private RadioButton BtnUnlockDisRbtn;
        private RadioButton BtnUnlockManualRbtn;
        private Label BtnUnlockManualLab;
        private Panel BtnUnlockManualPanel;
        private RadioButton BtnUnlockManualDpushRbtn;
        private RadioButton BtnUnlockSpushRbtn;
        private Label BtnUnlockAutoLab;
        private DateTimePicker BtnUnlockAutoDTP;
        private Label OccupancyUseNodeLab;
        private GroupBox BtnCombinaOtupGbox;
        private Label BtnCombinaOutpDoublepLab;
        private Label BtnCombinaOutpShortpLab;
        private ComboxNoScroll BtnCombinaOutpDoublepCbox;
        private ComboxNoScroll BtnCombinaOutpShortpCbox;
        private GroupBox TimeCombinaOutpGbox;
        private Label TimeCombinaOutpActionLab;
        private ComboxNoScroll TimeCombinaOutpActionCbox;
        private Label SunlightThreadUnitLab;
        private TextBox SunlightThresholdTbox;
        private TextBox SunlightCabrationNoteLab;
        private Label ReguONlevelLab;
        private Label ReguONlevelUintLab;
        private TextBox ReguONlevelTbox;
        private Label LightLuxRangeUintLab;
        /// <summary>
        /// First light-and-occupancy array page. It pairs a lux range with low and high thresholds,
        /// and occupied and vacant events, each with its own level and scene controls.
        /// </summary>
        private TabPage LightOcuupyArray1ConfigTab;
        private Label Loa1EnvirLightLevelLab;
        private Label Loa1EnvirLightLevelDisplayLab;
        private Button Loa1EnvirLightLevelReadBtn;
        private Panel Loa1LuxRangePanel;
        private Label Loa1LuxRangeUintLab;
        private Label Loa1LuxRangeHbarLab;
        private NumericUpDownNoScroll Loa1LuxRangeHighNud;
        private NumericUpDownNoScroll Loa1LuxRangeLowNud;
        private Label Loa1LuxRangeLab;
        private ComboxNoScroll Loa1UintCbox;
        private Label Loa1UintLab;
        private Label Loa1LightSenosorLowLab;
        private Label Loa1OccupiedEventLab;
        private Label Loa1SetLightSensorLab;
        private Label Loa1VacantEventLab;
        private Label Loa1LightSenosorHighLab;
        private Label Loa1NoActionLab;
        private Label Loa1LightSenosorLowUnitLab;
        private TextBox Loa1LightSenosorLowTbox;
        private TextBox Loa1SetLightSensorHighTbox;
        private Label Loa1SetLightSensorHighUintLab;
        private Label Loa1SetLightSensorHbarLab;
        private Label Loa1SetLightSensorLowUnitLab;
        private Label Loa1OccupiedEventLevelLab;
        private Label Loa1OccupiedEventLevelUnitLab;
        private NumericUpDownNoScroll Loa1OccupiedEventLevelNud;
        private ComboxNoScroll Loa1OccupiedEventCbox;
        private Label Loa1VacantEventLevelLab;
        private Label Loa1VacantEventLevelUintLab;
        private NumericUpDownNoScroll Loa1VacantEventLevelNud;
        private ComboxNoScroll Loa1VacantEventCbox;
        private Label Loa1OccupiedEventSceneLab;
        private ComboxNoScroll Loa1VacantEventSceneCbox;
        private Label Loa1VacantEventSceneLab;
        private ComboxNoScroll Loa1OccupiedEventSceneCbox;
        private TextBox Loa1SetLightSensorLowTbox;
        private Label Loa1TitleTextLab;
        private GroupBox BtnHclGbox;
        private Label BtnHclDoublePushLab;
        private Label BtnHclShortPushLab;
        private ComboxNoScroll BtnHclDoublePushCbox;
        private ComboxNoScroll BtnHclShortPushCbox;
        private GroupBox TimeHclGbox;
        private Label TimeHclEventActionLab;
        private ComboxNoScroll TimeHclEventActionCbox;
        private Label Loa1DetectSomeoneLab;
        private Label Loa1LightValueLessSetLab;

        /// <summary>
        /// Builds the dialog for the given effect without showing it. InitializeComponent has to
        /// run first because it creates every control field above, and hideTabPages dereferences
        /// them. The light-value subscription is made once per dialog instance. Because
        /// ReadLightValue is static, it holds a reference to this dialog for as long as the handler
        /// stays attached, and each new dialog adds a further handler to the same event.
        /// </summary>
        public EditInputOutputDialog(EFFECT _eFFECT)
        {
            InitializeComponent();
            hideTabPages();
            eFFECT = _eFFECT;
            DLC_Main_Form.ReadLightValue += new DLC_Main_Form.ReadLightValueDelegate(ReadCurrentLightLevel);
        }

        public DialogResult ShowDialog(string title, DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler)
        {
            this.Text = title;

            // The handler is detached before the text is set, so loading the stored name does not
            // run tbEffectName_TextChanged as if the user had typed. It is reattached straight
            // afterwards so that real edits are still seen.
            tbEffectName.TextChanged -= tbEffectName_TextChanged;
            tbEffectName.Text = eFFECT.Effect_Text;
            tbEffectName.TextChanged += tbEffectName_TextChanged;
            // The flag is static and shared with the main form. Resetting it to Idle before any
            // work runs keeps a result left from an earlier operation from being read as this
            // dialog's outcome.
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;

            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.DoWork += _workHandler;
            backgroundWorker.RunWorkerCompleted += _completedHandler;
            // Multicast delegates run in the order they were added. On completion the caller's
            // handler therefore runs before this form's backgroundWorker_RunWorkerCompleted, and
            // the form's handler sees whatever state the caller's handler has left.
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            // Needed for CancelAsync on this worker to be accepted. Without it, BackgroundWorker
            // throws InvalidOperationException when CancelAsync is called.
            backgroundWorker.WorkerSupportsCancellation = true;
            // Blocks until the form closes. The return value is ignored because Form.ShowDialog
            // returns the form's DialogResult property, which is read on the next line instead.
            // Whatever sets DialogResult before closing, such as a button handler, decides the
            // value this method returns.
            base.ShowDialog();

            return this.DialogResult;
        }
        
        /// <summary>
        /// Fills the lists and combo boxes for the current effect by calling five initializers in a
        /// fixed order: the input combo, the input list view, the effect itself, the output list
        /// view and the effect's outputs. Neither the constructor nor ShowDialog calls it, so the
        /// controls stay as InitializeComponent and hideTabPages left them until some caller runs
        /// it. Calling it before eFFECT is set would run the effect and output steps without an
        /// effect to read.
        /// </summary>
        public void init_component()
        {
            init_input_combo();
            init_input_list_view();
            init_effect();
            init_output_list_view();
            init_effect_output();
        }

    }
}

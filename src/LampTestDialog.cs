/*
 * Lets the user test up to 64 lamps on each of two buses from a grid of buttons. Construction
 * starts a BackgroundWorker in Addring mode with caller-supplied handlers while a marquee progress
 * bar hides the grid. When that run ends without error or cancellation, lampStatusList is taken
 * from DLC_Main_Form and the grid and bus buttons become usable. Each lamp click steps its entry
 * through OFF, On and Flash and sends the matching command through DLC_Main_Form, while one 500 ms
 * timer blinks at most one lamp. Every redraw reads lampStatusList at Curr_Bus, and the static
 * ISConnected flag gates the click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DLC02.Properties;

namespace DLC02
{
	public class LampTestDialog : Form
	{
		private BackgroundWorker backgroundWorker;

		/// <summary>
		/// Holds the mode, bus, address and state handed to the worker; the completed handler reads
		/// its lamp_mode to decide whether the grid should be revealed.
		/// </summary>
		private BackgroundStateInfo_LampTest backgroundStateInfo_LampTest = new BackgroundStateInfo_LampTest();

		/// <summary>
		/// Curr_Bus values; the bus number sent to DLC_Main_Form is Curr_Bus + 1, so BUS_A goes out
		/// as 1 and BUS_B as 2.
		/// </summary>
		public const int BUS_A = 0;

		public const int BUS_B = 1;

		public static List<Button> lamp_button = new List<Button>();

		/// <summary>
		/// Static, so it is shared by every instance; Connect_Status writes it from the main form's
		/// event and the constructor resets it to true.
		/// </summary>
		public static bool ISConnected = true;

		/// <summary>
		/// First index into lampStatusList; the shown code assigns only BUS_A or BUS_B.
		/// </summary>
		public int Curr_Bus;

		/// <summary>
		/// Phase of the blink: false means the next tick switches the lamp off, true means it
		/// switches it back on.
		/// </summary>
		public bool FlashFlag;

		/// <summary>
		/// Index 0 to 63 of the lamp being flashed on Curr_Bus; the matching controls are named
		/// with this value plus one.
		/// </summary>
		public int FlashLedShortAddr;

		/// <summary>
		/// Status per bus and lamp index; it is replaced wholesale when addressing completes.
		/// </summary>
		public Lamp_status[,] lampStatusList = new Lamp_status[2, 64];

		/// <summary>
		/// Raises Elapsed on a thread-pool thread because no SynchronizingObject is set, so its
		/// handler marshals UI work through Invoke.
		/// </summary>
		private System.Timers.Timer flash_timer = new System.Timers.Timer();

		private IContainer components;

		private Button lampButton64;

		private Button lampButton1;

		private Button lampButton2;

		private Button lampButton3;

		private Button lampButton4;

		private Button lampButton5;

		private Button lampButton6;

		private Button lampButton7;

		private Button lampButton8;

		private Button lampButton9;

		private Button lampButton12;

		private Button lampButton10;

		private Button lampButton13;

		private Button lampButton14;

		private Button lampButton11;

		private Button lampButton15;

		private Button lampButton16;

		private Button lampButton17;

		private Button lampButton20;

		private Button lampButton18;

		private Button lampButton21;

		private Button lampButton22;

		private Button lampButton19;

		private Button lampButton23;

		private Button lampButton24;

		private Button lampButton25;

		private Button lampButton28;

		private Button lampButton26;

		private Button lampButton29;

		private Button lampButton30;

		private Button lampButton27;

		private Button lampButton31;

		private Button lampButton32;

		private Button lampButton33;

		private Button lampButton36;

		private Button lampButton34;

		private Button lampButton37;

		private Button lampButton38;

		private Button lampButton35;

		private Button lampButton39;

		private Button lampButton40;

		private Button lampButton41;

		private Button lampButton44;

		private Button lampButton42;

		private Button lampButton45;

		private Button lampButton46;

		private Button lampButton43;

		private Button lampButton47;

		private Button lampButton48;

		private Button lampButton49;

		private Button lampButton52;

		private Button lampButton50;

		private Button lampButton53;

		private Button lampButton54;

		private Button lampButton51;

		private Button lampButton55;

		private Button lampButton56;

		private Button lampButton57;

		private Button lampButton60;

		private Button lampButton58;

		private Button lampButton61;

		private Button lampButton62;

		private Button lampButton59;

		private Button lampButton63;

		private Button btnBUSA;

		private Button btnBUSB;

		private Button btnAllOn;

		private Button btnAllOff;

		private ProgressBar progressBar1;

		private Label Lamplabel1;

		private Label Lamplabel2;

		private Label Lamplabel3;

		private Label Lamplabel4;

		private Label Lamplabel5;

		private Label Lamplabel6;

		private Label Lamplabel7;

		private Label Lamplabel8;

		private Label Lamplabel9;

		private Label Lamplabel10;

		private Label Lamplabel11;

		private Label Lamplabel12;

		private Label Lamplabel13;

		private Label Lamplabel14;

		private Label Lamplabel15;

		private Label Lamplabel16;

		private Label Lamplabel17;

		private Label Lamplabel18;

		private Label Lamplabel19;

		private Label Lamplabel20;

		private Label Lamplabel21;

		private Label Lamplabel22;

		private Label Lamplabel23;

		private Label Lamplabel24;

		private Label Lamplabel25;

		private Label Lamplabel26;

		private Label Lamplabel27;

		private Label Lamplabel28;

		private Label Lamplabel29;

		private Label Lamplabel30;

		private Label Lamplabel31;

		private Label Lamplabel32;

		private Label Lamplabel33;

		private Label Lamplabel34;

		private Label Lamplabel35;

		private Label Lamplabel36;

		private Label Lamplabel37;

		private Label Lamplabel38;

		private Label Lamplabel39;

		private Label Lamplabel40;

		private Label Lamplabel41;

		private Label Lamplabel42;

		private Label Lamplabel43;

		private Label Lamplabel44;

		private Label Lamplabel45;

		private Label Lamplabel46;

		private Label Lamplabel47;

		private Label Lamplabel48;

		private Label Lamplabel49;

		private Label Lamplabel50;

		private Label Lamplabel51;

		private Label Lamplabel52;

		private Label Lamplabel53;

		private Label Lamplabel54;

		private Label Lamplabel55;

		private Label Lamplabel56;

		private Label Lamplabel57;

		private Label Lamplabel58;

		private Label Lamplabel59;

		private Label Lamplabel60;

		private Label Lamplabel61;

		private Label Lamplabel62;

		private Label Lamplabel63;

		private Label Lamplabel64;

		/// <summary>
		/// Order matters here. Statuses are set to OFFLine before the first redraw,
		/// ChangeState(false) hides the grid behind the progress bar, and the timer handler is
		/// attached once. The caller's completed handler is subscribed before this form's own, so
		/// it runs first. The worker is started last, after all handlers exist.
		/// </summary>
		public LampTestDialog(BackgroundWorker _backgroundWorker, DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler)
		{
			this.InitializeComponent();
			this.initLampStatus();
			this.ChangeButtonImage();
			this.ChangeState(false);
			this.InitTimer();
			// Resets the shared error flag so an earlier failure is not reported when this worker
			// completes.
			DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;
			DLC_Main_Form.ConnectChangeEvevt += new DLC_Main_Form.ConnectDelegate(this.Connect_Status);
			LampTestDialog.ISConnected = true;
			this.backgroundWorker = new BackgroundWorker();
			this.backgroundWorker.DoWork += _workHandler;
			this.backgroundWorker.RunWorkerCompleted += _completedHandler;
			this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.backgroundWorker.WorkerSupportsCancellation = true;
			this.backgroundRunWorkerAsync(BackgroundStateInfo_LampTest.Enum_Lamp_Mode.Addring, 0, 0, Lamp_status.OFF);
		}

		/// <summary>
		/// All four command buttons stay disabled until backgroundWorker_RunWorkerCompleted enables
		/// them after addressing. A red ForeColor marks the unselected bus button, and the bus
		/// click handlers test that colour later. The method returns once the modal dialog closes.
		/// </summary>
		public DialogResult ShowDialog(string title)
		{
			this.Text = title;
			this.btnBUSA.Enabled = false;
			this.btnBUSB.Enabled = false;
			this.btnAllOn.Enabled = false;
			this.btnAllOff.Enabled = false;
			if (this.Curr_Bus == LampTestDialog.BUS_A)
			{
				this.btnBUSB.BackgroundImage = ImageResource.Buttom_unselected;
				this.btnBUSB.ForeColor = Color.Red;
				this.btnBUSA.BackgroundImage = ImageResource.Buttom_selected;
				this.btnBUSA.ForeColor = Color.White;
			}
			else
			{
				this.btnBUSA.BackgroundImage = ImageResource.Buttom_unselected;
				this.btnBUSA.ForeColor = Color.Red;
				this.btnBUSB.BackgroundImage = ImageResource.Buttom_selected;
				this.btnBUSB.ForeColor = Color.White;
			}
			base.ShowDialog();
			return this.DialogResult;
		}

		/// <summary>
		/// Handles DLC_Main_Form's connection event, which may arrive off the UI thread, so control
		/// work goes through Invoke. On loss, the timer is disabled directly rather than through
		/// StopTimer, so no off command is sent, and every lamp on both buses becomes OFFLine. A
		/// reconnect only sets the flag.
		/// </summary>
		public void Connect_Status(bool isConnected)
		{
			LampTestDialog.ISConnected = isConnected;
			if (!isConnected)
			{
				base.Invoke(new MethodInvoker(delegate()
				{
					this.flash_timer.Enabled = false;
					this.initLampStatus();
					this.ChangeButtonImage();
				}));
			}
		}

		/// <summary>
		/// Switches between the progress bar and the grid by matching control names. The closing
		/// ChangeButtonImage call re-hides the label of each OFFLine lamp, so showing the grid
		/// never shows labels for absent lamps.
		/// </summary>
		public void ChangeState(bool showLamps)
		{
			progressBar1.Visible = !showLamps;
			foreach (Control control in this.Controls)
			{
				Button button = control as Button;
				if (button != null && button.Name.Contains("lampButton"))
				{
					button.Visible = showLamps;
				}
				Label label = control as Label;
				if (label != null && label.Name.Contains("Lamp"))
				{
					label.Visible = showLamps;
				}
			}
			this.ChangeButtonImage();
		}

		/// <summary>
		/// Repaints every lamp button and label from lampStatusList for Curr_Bus. Buttons are keyed
		/// by their Text parsed as an index, and labels by the number in their name minus one, so
		/// Lamplabel1 reads index 0. A Text that is not a number throws, and a value above 63 is
		/// out of range. A Flash entry leaves the button image untouched so the timer's blink is
		/// not overwritten.
		/// </summary>
		private void ChangeButtonImage()
		{
			foreach (Control control in this.Controls)
			{
				Button button = control as Button;
				if (button != null && button.Name.Contains("lampButton"))
				{
					int address = ushort.Parse(button.Text);
					switch (this.lampStatusList[this.Curr_Bus, address])
					{
					case Lamp_status.OFFLine:
						button.BackgroundImage = ImageResource.lamp_Disconnect;
						button.ForeColor = Color.White;
						continue;
					case Lamp_status.On:
						button.BackgroundImage = ImageResource.lamp_On;
						button.ForeColor = Color.DimGray;
						continue;
					case Lamp_status.OFF:
						// OFF leaves the switch and reaches the shared lamp_Off painting below;
						// every other case continues to the next control.
						break;
					default:
						continue;
					}
					button.BackgroundImage = ImageResource.lamp_Off;
					button.ForeColor = Color.DimGray;
				}
				else
				{
					Label label = control as Label;
					if (label != null && label.Name.Contains("Lamp"))
					{
						int address = ushort.Parse(label.Name.Replace("Lamplabel", "")) - 1;
						switch (this.lampStatusList[this.Curr_Bus, address])
						{
						case Lamp_status.OFFLine:
							label.Visible = false;
							break;
						case Lamp_status.On:
							label.Visible = true;
							label.Text = Resources.LampTest_ON;
							break;
						case Lamp_status.OFF:
							label.Visible = true;
							label.Text = Resources.LampTest_OFF;
							break;
						case Lamp_status.Flash:
							label.Visible = true;
							label.Text = Resources.LampTest_Flash;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Marks all 128 entries OFFLine, which hides their labels and makes every click handler
		/// ignore them.
		/// </summary>
		private void initLampStatus()
		{
			for (int i = 0; i <= 1; i++)
			{
				for (int j = 0; j < 64; j++)
				{
					this.lampStatusList[i, j] = Lamp_status.OFFLine;
				}
			}
		}

		/// <summary>
		/// Advances one lamp through OFF, On, Flash and back to OFF; OFFLine lamps fall to default
		/// and nothing happens. The label is found by the button's name suffix and the status by
		/// its Text, so lampButton6 with Text 5 pairs Lamplabel6 with index 5. Single throws if
		/// zero or several labels have that name. Moving to Flash only starts the timer, and the
		/// first tick switches the lamp off.
		/// </summary>
		private void button_Click(object sender, EventArgs e)
		{
			if (!LampTestDialog.ISConnected)
			{
				MessageBox.Show(Resources.DLCDisconnectMessage);
				return;
			}
			Button button = (Button)sender;
			string objIndex = button.Name.Substring("lampButton".Length);
			int address = ushort.Parse(button.Text);
			switch (this.lampStatusList[this.Curr_Bus, address])
			{
			case Lamp_status.OFF:
				button.BackgroundImage = ImageResource.lamp_On;
				button.ForeColor = Color.DimGray;
				this.lampStatusList[this.Curr_Bus, address] = Lamp_status.On;
				this.Controls.OfType<Label>().Where(label => label.Name == "Lamplabel" + objIndex).Single().Text = Resources.LampTest_ON;
				DLC_Main_Form.On_test_data_send((byte)LED_command.rcmax_level, this.Curr_Bus + 1, address);
				return;
			case Lamp_status.On:
				this.lampStatusList[this.Curr_Bus, address] = Lamp_status.Flash;
				this.Controls.OfType<Label>().Where(label => label.Name == "Lamplabel" + objIndex).Single().Text = Resources.LampTest_Flash;
				this.CreateTimer(500, address);
				return;
			case Lamp_status.Flash:
				// When the timer was running, StopTimer has already marked the flashing lamp OFF
				// and sent off; the lines below then repaint this button and send off for this
				// address.
				this.StopTimer();
				button.BackgroundImage = ImageResource.lamp_Off;
				button.ForeColor = Color.DimGray;
				this.lampStatusList[this.Curr_Bus, address] = Lamp_status.OFF;
				this.Controls.OfType<Label>().Where(label => label.Name == "Lamplabel" + objIndex).Single().Text = Resources.LampTest_OFF;
				DLC_Main_Form.On_test_data_send((byte)LED_command.off, this.Curr_Bus + 1, address);
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Invoke from the UI thread runs the delegate at once. StopTimer is called before Curr_Bus
		/// changes so that it clears the flashing lamp on the bus it belongs to. The images are
		/// swapped only while BUS A is marked unselected by its red text, so a repeat click just
		/// repaints.
		/// </summary>
		private void btnBUSA_Click(object sender, EventArgs e)
		{
			base.Invoke(new MethodInvoker(delegate()
			{
				if (this.Curr_Bus != LampTestDialog.BUS_A)
				{
					this.StopTimer();
				}
				this.Curr_Bus = LampTestDialog.BUS_A;
				if (this.btnBUSA.ForeColor == Color.Red)
				{
					this.btnBUSB.BackgroundImage = ImageResource.Buttom_unselected;
					this.btnBUSB.ForeColor = Color.Red;
					this.btnBUSA.BackgroundImage = ImageResource.Buttom_selected;
					this.btnBUSA.ForeColor = Color.White;
				}
				this.ChangeButtonImage();
			}));
		}

		/// <summary>
		/// Mirrors btnBUSA_Click for BUS_B, with the same order of StopTimer before the bus switch.
		/// </summary>
		private void btnBUSB_Click(object sender, EventArgs e)
		{
			base.Invoke(new MethodInvoker(delegate()
			{
				if (this.Curr_Bus != LampTestDialog.BUS_B)
				{
					this.StopTimer();
				}
				this.Curr_Bus = LampTestDialog.BUS_B;
				if (this.btnBUSB.ForeColor == Color.Red)
				{
					this.btnBUSA.BackgroundImage = ImageResource.Buttom_unselected;
					this.btnBUSA.ForeColor = Color.Red;
					this.btnBUSB.BackgroundImage = ImageResource.Buttom_selected;
					this.btnBUSB.ForeColor = Color.White;
				}
				this.ChangeButtonImage();
			}));
		}

		/// <summary>
		/// Sets every lamp on Curr_Bus that is not OFFLine to status, then repaints; absent lamps
		/// stay OFFLine.
		/// </summary>
		private void changeAllLampButton(Lamp_status status)
		{
			for (int i = 0; i < 64; i++)
			{
				if (this.lampStatusList[this.Curr_Bus, i] != Lamp_status.OFFLine)
				{
					this.lampStatusList[this.Curr_Bus, i] = status;
				}
			}
			this.ChangeButtonImage();
		}

		/// <summary>
		/// The timer is stopped before the bulk change, so the flashing lamp is sent off and
		/// becomes an ordinary entry that changeAllLampButton then overwrites. The command goes out
		/// once for the whole bus, with no lamp address.
		/// </summary>
		private void btnAllOn_Click(object sender, EventArgs e)
		{
			if (!LampTestDialog.ISConnected)
			{
				MessageBox.Show(Resources.DLCDisconnectMessage);
				return;
			}
			base.Invoke(new MethodInvoker(delegate()
			{
				this.StopTimer();
				this.changeAllLampButton(Lamp_status.On);
				DLC_Main_Form.test_data_send((byte)LED_command.rcmax_level, this.Curr_Bus + 1);
			}));
		}

		/// <summary>
		/// Same sequence as btnAllOn_Click, using OFF and the off command.
		/// </summary>
		private void btnAllOff_Click(object sender, EventArgs e)
		{
			if (!LampTestDialog.ISConnected)
			{
				MessageBox.Show(Resources.DLCDisconnectMessage);
				return;
			}
			base.Invoke(new MethodInvoker(delegate()
			{
				this.StopTimer();
				this.changeAllLampButton(Lamp_status.OFF);
				DLC_Main_Form.test_data_send((byte)LED_command.off, this.Curr_Bus + 1);
			}));
		}

		/// <summary>
		/// Runs after the caller's handler. An exception or a DLC_Main_Form error flag closes the
		/// dialog with a message, while a cancelled run shows nothing. Only a completed Addring run
		/// adopts DLC_Main_Form.lampStatusList and reveals the grid. Whatever the outcome, the
		/// shared error flag returns to Idle and the monitor flag is cleared.
		/// </summary>
		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Close();
			}
			else if (!e.Cancelled)
			{
				if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.DLC_AC_Power_Off)
				{
					MessageBox.Show(Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					base.Close();
				}
				else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
				{
					MessageBox.Show(Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					base.Close();
				}
				else if (this.backgroundStateInfo_LampTest.lamp_mode == BackgroundStateInfo_LampTest.Enum_Lamp_Mode.Addring)
				{
					this.lampStatusList = DLC_Main_Form.lampStatusList;
					base.Invoke(new MethodInvoker(delegate()
					{
						this.btnBUSA.Enabled = true;
						this.btnBUSB.Enabled = true;
						this.btnAllOn.Enabled = true;
						this.btnAllOff.Enabled = true;
						this.ChangeState(true);
					}));
				}
			}
			DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;
			DLC_Main_Form.backgroundMonitorEndClearFlag();
		}

		/// <summary>
		/// CancelAsync only requests a stop; the caller's DoWork handler must check
		/// CancellationPending for the run to end.
		/// </summary>
		private void LampTestDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.flash_timer.Enabled = false;
			this.backgroundWorker.CancelAsync();
		}

		/// <summary>
		/// Called once from the constructor; a second call would attach timer_Elapsed again and
		/// double every tick.
		/// </summary>
		public void InitTimer()
		{
			this.flash_timer.Enabled = false;
			this.flash_timer.Interval = 500.0;
			this.flash_timer.AutoReset = true;
			this.flash_timer.Elapsed += new ElapsedEventHandler(this.timer_Elapsed);
			this.FlashFlag = false;
			this.FlashLedShortAddr = 0;
		}

		/// <summary>
		/// Any lamp already flashing is first stopped and sent off, so at most one lamp flashes.
		/// FlashFlag is cleared so the first tick switches the new lamp off. The period stays at
		/// the 500 ms set in InitTimer.
		/// </summary>
		public void CreateTimer(int _time, int _shortaddress)
		{
			if (this.flash_timer.Enabled)
			{
				this.StopTimer();
			}
			this.FlashFlag = false;
			this.FlashLedShortAddr = _shortaddress;
			this.flash_timer.Enabled = true;
		}

		/// <summary>
		/// Does nothing while the timer is stopped. Otherwise it writes OFF for FlashLedShortAddr
		/// on the current Curr_Bus, repaints the matching label and button, and sends off. Bus
		/// switches rely on Curr_Bus still holding the old bus here. For address 5, the controls
		/// touched are Lamplabel6 and lampButton6.
		/// </summary>
		public void StopTimer()
		{
			if (this.flash_timer.Enabled)
			{
				this.flash_timer.Enabled = false;
				int controlNumber = this.FlashLedShortAddr + 1;
				this.lampStatusList[this.Curr_Bus, this.FlashLedShortAddr] = Lamp_status.OFF;
				this.Controls.OfType<Label>().Where(label => label.Name == "Lamplabel" + controlNumber).Single().Text = Resources.LampTest_OFF;
				this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().BackgroundImage = ImageResource.lamp_Off;
				this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().ForeColor = Color.DimGray;
				DLC_Main_Form.On_test_data_send((byte)LED_command.off, this.Curr_Bus + 1, this.FlashLedShortAddr);
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread every 500 ms and alternates phases. With FlashFlag false
		/// the lamp is painted and sent off; with it true, the lamp is painted on and sent
		/// rcmax_level. controlNumber is fixed when the tick fires, but Curr_Bus and
		/// FlashLedShortAddr are read when the UI thread runs the delegate. Invoke blocks this
		/// thread until that delegate finishes.
		/// </summary>
		private void timer_Elapsed(object source, ElapsedEventArgs e)
		{
			int controlNumber = 0;
			if (!this.FlashFlag)
			{
				this.FlashFlag = true;
				controlNumber = this.FlashLedShortAddr + 1;
				base.Invoke(new MethodInvoker(() =>
					{
						// A tick queued before a stop is dropped.
						if (!this.flash_timer.Enabled)
							return;
						this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().BackgroundImage = ImageResource.lamp_Off;
						this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().ForeColor = Color.DimGray;

						DLC_Main_Form.On_test_data_send((byte)LED_command.off, this.Curr_Bus + 1, this.FlashLedShortAddr);
					}));
				return;
			}
			this.FlashFlag = false;
			controlNumber = this.FlashLedShortAddr + 1;
			base.Invoke(new MethodInvoker(() =>
				{
					if (!this.flash_timer.Enabled)
						return;
					this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().BackgroundImage = ImageResource.lamp_On;
					this.Controls.OfType<Button>().Where(button => button.Name == "lampButton" + controlNumber).Single().ForeColor = Color.DimGray;

					DLC_Main_Form.On_test_data_send((byte)LED_command.rcmax_level, this.Curr_Bus + 1, this.FlashLedShortAddr);
				}));
		}

		/// <summary>
		/// If a run is active, the method requests cancellation and polls IsBusy every 50 ms up to
		/// 20 times, about one second, on the calling thread. The state fields are written either
		/// way, but a new run starts only if the old one has ended; otherwise the request is
		/// dropped.
		/// </summary>
		private void backgroundRunWorkerAsync(BackgroundStateInfo_LampTest.Enum_Lamp_Mode _Lamp_Mode, int _busIndex, int _lampAddr, Lamp_status _lampState)
		{
			if (this.backgroundWorker.IsBusy)
			{
				this.backgroundWorker.CancelAsync();
				for (int i = 20; i > 0; i--)
				{
					Thread.Sleep(50);
					if (!this.backgroundWorker.IsBusy)
					{
						break;
					}
				}
			}
			this.backgroundStateInfo_LampTest.lamp_mode = _Lamp_Mode;
			this.backgroundStateInfo_LampTest.lampBus = _busIndex;
			this.backgroundStateInfo_LampTest.lampAddr = _lampAddr;
			this.backgroundStateInfo_LampTest.lamp_Status = _lampState;
			if (!this.backgroundWorker.IsBusy)
			{
				this.backgroundWorker.RunWorkerAsync(this.backgroundStateInfo_LampTest);
			}
		}

		/// <summary>
		/// Unsubscribing from the static event keeps DLC_Main_Form from holding this form and
		/// calling Connect_Status, which uses Invoke, after disposal. Removal with a fresh delegate
		/// works because delegates compare by target and method.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			DLC_Main_Form.ConnectChangeEvevt -= new DLC_Main_Form.ConnectDelegate(this.Connect_Status);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates 64 lamp buttons wired to button_Click, 64 labels, two bus buttons and two
		/// all-lamp buttons. Each control's position, size and Text come from the form's resources
		/// through ApplyResources. Those Text values are what ChangeButtonImage and button_Click
		/// parse as lamp indexes. FormClosing is hooked to LampTestDialog_FormClosing.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LampTestDialog));
			this.progressBar1 = new ProgressBar();
			this.btnAllOff = new Button();
			this.btnAllOn = new Button();
			this.btnBUSB = new Button();
			this.btnBUSA = new Button();
			this.lampButton63 = new Button();
			this.lampButton55 = new Button();
			this.lampButton47 = new Button();
			this.lampButton39 = new Button();
			this.lampButton31 = new Button();
			this.lampButton23 = new Button();
			this.lampButton15 = new Button();
			this.lampButton7 = new Button();
			this.lampButton59 = new Button();
			this.lampButton51 = new Button();
			this.lampButton43 = new Button();
			this.lampButton35 = new Button();
			this.lampButton27 = new Button();
			this.lampButton19 = new Button();
			this.lampButton11 = new Button();
			this.lampButton3 = new Button();
			this.lampButton62 = new Button();
			this.lampButton54 = new Button();
			this.lampButton46 = new Button();
			this.lampButton38 = new Button();
			this.lampButton30 = new Button();
			this.lampButton22 = new Button();
			this.lampButton14 = new Button();
			this.lampButton6 = new Button();
			this.lampButton61 = new Button();
			this.lampButton53 = new Button();
			this.lampButton58 = new Button();
			this.lampButton50 = new Button();
			this.lampButton45 = new Button();
			this.lampButton42 = new Button();
			this.lampButton37 = new Button();
			this.lampButton34 = new Button();
			this.lampButton29 = new Button();
			this.lampButton26 = new Button();
			this.lampButton60 = new Button();
			this.lampButton52 = new Button();
			this.lampButton21 = new Button();
			this.lampButton44 = new Button();
			this.lampButton18 = new Button();
			this.lampButton36 = new Button();
			this.lampButton13 = new Button();
			this.lampButton57 = new Button();
			this.lampButton28 = new Button();
			this.lampButton49 = new Button();
			this.lampButton10 = new Button();
			this.lampButton41 = new Button();
			this.lampButton20 = new Button();
			this.lampButton33 = new Button();
			this.lampButton5 = new Button();
			this.lampButton56 = new Button();
			this.lampButton25 = new Button();
			this.lampButton48 = new Button();
			this.lampButton12 = new Button();
			this.lampButton40 = new Button();
			this.lampButton17 = new Button();
			this.lampButton32 = new Button();
			this.lampButton2 = new Button();
			this.lampButton24 = new Button();
			this.lampButton9 = new Button();
			this.lampButton16 = new Button();
			this.lampButton4 = new Button();
			this.lampButton8 = new Button();
			this.lampButton1 = new Button();
			this.lampButton64 = new Button();
			this.Lamplabel1 = new Label();
			this.Lamplabel2 = new Label();
			this.Lamplabel3 = new Label();
			this.Lamplabel4 = new Label();
			this.Lamplabel5 = new Label();
			this.Lamplabel6 = new Label();
			this.Lamplabel7 = new Label();
			this.Lamplabel8 = new Label();
			this.Lamplabel9 = new Label();
			this.Lamplabel10 = new Label();
			this.Lamplabel11 = new Label();
			this.Lamplabel12 = new Label();
			this.Lamplabel13 = new Label();
			this.Lamplabel14 = new Label();
			this.Lamplabel15 = new Label();
			this.Lamplabel16 = new Label();
			this.Lamplabel17 = new Label();
			this.Lamplabel18 = new Label();
			this.Lamplabel19 = new Label();
			this.Lamplabel20 = new Label();
			this.Lamplabel21 = new Label();
			this.Lamplabel22 = new Label();
			this.Lamplabel23 = new Label();
			this.Lamplabel24 = new Label();
			this.Lamplabel25 = new Label();
			this.Lamplabel26 = new Label();
			this.Lamplabel27 = new Label();
			this.Lamplabel28 = new Label();
			this.Lamplabel29 = new Label();
			this.Lamplabel30 = new Label();
			this.Lamplabel31 = new Label();
			this.Lamplabel32 = new Label();
			this.Lamplabel33 = new Label();
			this.Lamplabel34 = new Label();
			this.Lamplabel35 = new Label();
			this.Lamplabel36 = new Label();
			this.Lamplabel37 = new Label();
			this.Lamplabel38 = new Label();
			this.Lamplabel39 = new Label();
			this.Lamplabel40 = new Label();
			this.Lamplabel41 = new Label();
			this.Lamplabel42 = new Label();
			this.Lamplabel43 = new Label();
			this.Lamplabel44 = new Label();
			this.Lamplabel45 = new Label();
			this.Lamplabel46 = new Label();
			this.Lamplabel47 = new Label();
			this.Lamplabel48 = new Label();
			this.Lamplabel49 = new Label();
			this.Lamplabel50 = new Label();
			this.Lamplabel51 = new Label();
			this.Lamplabel52 = new Label();
			this.Lamplabel53 = new Label();
			this.Lamplabel54 = new Label();
			this.Lamplabel55 = new Label();
			this.Lamplabel56 = new Label();
			this.Lamplabel57 = new Label();
			this.Lamplabel58 = new Label();
			this.Lamplabel59 = new Label();
			this.Lamplabel60 = new Label();
			this.Lamplabel61 = new Label();
			this.Lamplabel62 = new Label();
			this.Lamplabel63 = new Label();
			this.Lamplabel64 = new Label();
			base.SuspendLayout();
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Style = ProgressBarStyle.Marquee;
			this.btnAllOff.BackColor = Color.Transparent;
			resources.ApplyResources(this.btnAllOff, "btnAllOff");
			this.btnAllOff.FlatAppearance.BorderSize = 0;
			this.btnAllOff.ForeColor = Color.Red;
			this.btnAllOff.Name = "btnAllOff";
			this.btnAllOff.UseVisualStyleBackColor = false;
			this.btnAllOff.Click += new EventHandler(this.btnAllOff_Click);
			this.btnAllOn.BackColor = Color.Transparent;
			resources.ApplyResources(this.btnAllOn, "btnAllOn");
			this.btnAllOn.FlatAppearance.BorderSize = 0;
			this.btnAllOn.ForeColor = Color.Red;
			this.btnAllOn.Name = "btnAllOn";
			this.btnAllOn.UseVisualStyleBackColor = false;
			this.btnAllOn.Click += new EventHandler(this.btnAllOn_Click);
			this.btnBUSB.BackColor = Color.Transparent;
			resources.ApplyResources(this.btnBUSB, "btnBUSB");
			this.btnBUSB.FlatAppearance.BorderSize = 0;
			this.btnBUSB.ForeColor = Color.Red;
			this.btnBUSB.Name = "btnBUSB";
			this.btnBUSB.UseVisualStyleBackColor = false;
			this.btnBUSB.Click += new EventHandler(this.btnBUSB_Click);
			this.btnBUSA.BackColor = Color.Transparent;
			this.btnBUSA.BackgroundImage = ImageResource.Buttom_selected;
			resources.ApplyResources(this.btnBUSA, "btnBUSA");
			this.btnBUSA.FlatAppearance.BorderSize = 0;
			this.btnBUSA.ForeColor = Color.White;
			this.btnBUSA.Name = "btnBUSA";
			this.btnBUSA.UseVisualStyleBackColor = false;
			this.btnBUSA.Click += new EventHandler(this.btnBUSA_Click);
			this.lampButton63.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton63, "lampButton63");
			this.lampButton63.FlatAppearance.BorderSize = 0;
			this.lampButton63.ForeColor = Color.White;
			this.lampButton63.Name = "lampButton63";
			this.lampButton63.UseVisualStyleBackColor = false;
			this.lampButton63.Click += new EventHandler(this.button_Click);
			this.lampButton55.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton55, "lampButton55");
			this.lampButton55.FlatAppearance.BorderSize = 0;
			this.lampButton55.ForeColor = Color.White;
			this.lampButton55.Name = "lampButton55";
			this.lampButton55.UseVisualStyleBackColor = false;
			this.lampButton55.Click += new EventHandler(this.button_Click);
			this.lampButton47.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton47, "lampButton47");
			this.lampButton47.FlatAppearance.BorderSize = 0;
			this.lampButton47.ForeColor = Color.White;
			this.lampButton47.Name = "lampButton47";
			this.lampButton47.UseVisualStyleBackColor = false;
			this.lampButton47.Click += new EventHandler(this.button_Click);
			this.lampButton39.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton39, "lampButton39");
			this.lampButton39.FlatAppearance.BorderSize = 0;
			this.lampButton39.ForeColor = Color.White;
			this.lampButton39.Name = "lampButton39";
			this.lampButton39.UseVisualStyleBackColor = false;
			this.lampButton39.Click += new EventHandler(this.button_Click);
			this.lampButton31.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton31, "lampButton31");
			this.lampButton31.FlatAppearance.BorderSize = 0;
			this.lampButton31.ForeColor = Color.White;
			this.lampButton31.Name = "lampButton31";
			this.lampButton31.UseVisualStyleBackColor = false;
			this.lampButton31.Click += new EventHandler(this.button_Click);
			this.lampButton23.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton23, "lampButton23");
			this.lampButton23.FlatAppearance.BorderSize = 0;
			this.lampButton23.ForeColor = Color.White;
			this.lampButton23.Name = "lampButton23";
			this.lampButton23.UseVisualStyleBackColor = false;
			this.lampButton23.Click += new EventHandler(this.button_Click);
			this.lampButton15.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton15, "lampButton15");
			this.lampButton15.FlatAppearance.BorderSize = 0;
			this.lampButton15.ForeColor = Color.White;
			this.lampButton15.Name = "lampButton15";
			this.lampButton15.UseVisualStyleBackColor = false;
			this.lampButton15.Click += new EventHandler(this.button_Click);
			this.lampButton7.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton7, "lampButton7");
			this.lampButton7.FlatAppearance.BorderSize = 0;
			this.lampButton7.ForeColor = Color.White;
			this.lampButton7.Name = "lampButton7";
			this.lampButton7.UseVisualStyleBackColor = false;
			this.lampButton7.Click += new EventHandler(this.button_Click);
			this.lampButton59.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton59, "lampButton59");
			this.lampButton59.FlatAppearance.BorderSize = 0;
			this.lampButton59.ForeColor = Color.White;
			this.lampButton59.Name = "lampButton59";
			this.lampButton59.UseVisualStyleBackColor = false;
			this.lampButton59.Click += new EventHandler(this.button_Click);
			this.lampButton51.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton51, "lampButton51");
			this.lampButton51.FlatAppearance.BorderSize = 0;
			this.lampButton51.ForeColor = Color.White;
			this.lampButton51.Name = "lampButton51";
			this.lampButton51.UseVisualStyleBackColor = false;
			this.lampButton51.Click += new EventHandler(this.button_Click);
			this.lampButton43.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton43, "lampButton43");
			this.lampButton43.FlatAppearance.BorderSize = 0;
			this.lampButton43.ForeColor = Color.White;
			this.lampButton43.Name = "lampButton43";
			this.lampButton43.UseVisualStyleBackColor = false;
			this.lampButton43.Click += new EventHandler(this.button_Click);
			this.lampButton35.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton35, "lampButton35");
			this.lampButton35.FlatAppearance.BorderSize = 0;
			this.lampButton35.ForeColor = Color.White;
			this.lampButton35.Name = "lampButton35";
			this.lampButton35.UseVisualStyleBackColor = false;
			this.lampButton35.Click += new EventHandler(this.button_Click);
			this.lampButton27.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton27, "lampButton27");
			this.lampButton27.FlatAppearance.BorderSize = 0;
			this.lampButton27.ForeColor = Color.White;
			this.lampButton27.Name = "lampButton27";
			this.lampButton27.UseVisualStyleBackColor = false;
			this.lampButton27.Click += new EventHandler(this.button_Click);
			this.lampButton19.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton19, "lampButton19");
			this.lampButton19.FlatAppearance.BorderSize = 0;
			this.lampButton19.ForeColor = Color.White;
			this.lampButton19.Name = "lampButton19";
			this.lampButton19.UseVisualStyleBackColor = false;
			this.lampButton19.Click += new EventHandler(this.button_Click);
			this.lampButton11.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton11, "lampButton11");
			this.lampButton11.FlatAppearance.BorderSize = 0;
			this.lampButton11.ForeColor = Color.White;
			this.lampButton11.Name = "lampButton11";
			this.lampButton11.UseVisualStyleBackColor = false;
			this.lampButton11.Click += new EventHandler(this.button_Click);
			this.lampButton3.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton3, "lampButton3");
			this.lampButton3.FlatAppearance.BorderSize = 0;
			this.lampButton3.ForeColor = Color.White;
			this.lampButton3.Name = "lampButton3";
			this.lampButton3.UseVisualStyleBackColor = false;
			this.lampButton3.Click += new EventHandler(this.button_Click);
			this.lampButton62.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton62, "lampButton62");
			this.lampButton62.FlatAppearance.BorderSize = 0;
			this.lampButton62.ForeColor = Color.White;
			this.lampButton62.Name = "lampButton62";
			this.lampButton62.UseVisualStyleBackColor = false;
			this.lampButton62.Click += new EventHandler(this.button_Click);
			this.lampButton54.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton54, "lampButton54");
			this.lampButton54.FlatAppearance.BorderSize = 0;
			this.lampButton54.ForeColor = Color.White;
			this.lampButton54.Name = "lampButton54";
			this.lampButton54.UseVisualStyleBackColor = false;
			this.lampButton54.Click += new EventHandler(this.button_Click);
			this.lampButton46.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton46, "lampButton46");
			this.lampButton46.FlatAppearance.BorderSize = 0;
			this.lampButton46.ForeColor = Color.White;
			this.lampButton46.Name = "lampButton46";
			this.lampButton46.UseVisualStyleBackColor = false;
			this.lampButton46.Click += new EventHandler(this.button_Click);
			this.lampButton38.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton38, "lampButton38");
			this.lampButton38.FlatAppearance.BorderSize = 0;
			this.lampButton38.ForeColor = Color.White;
			this.lampButton38.Name = "lampButton38";
			this.lampButton38.UseVisualStyleBackColor = false;
			this.lampButton38.Click += new EventHandler(this.button_Click);
			this.lampButton30.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton30, "lampButton30");
			this.lampButton30.FlatAppearance.BorderSize = 0;
			this.lampButton30.ForeColor = Color.White;
			this.lampButton30.Name = "lampButton30";
			this.lampButton30.UseVisualStyleBackColor = false;
			this.lampButton30.Click += new EventHandler(this.button_Click);
			this.lampButton22.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton22, "lampButton22");
			this.lampButton22.FlatAppearance.BorderSize = 0;
			this.lampButton22.ForeColor = Color.White;
			this.lampButton22.Name = "lampButton22";
			this.lampButton22.UseVisualStyleBackColor = false;
			this.lampButton22.Click += new EventHandler(this.button_Click);
			this.lampButton14.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton14, "lampButton14");
			this.lampButton14.FlatAppearance.BorderSize = 0;
			this.lampButton14.ForeColor = Color.White;
			this.lampButton14.Name = "lampButton14";
			this.lampButton14.UseVisualStyleBackColor = false;
			this.lampButton14.Click += new EventHandler(this.button_Click);
			this.lampButton6.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton6, "lampButton6");
			this.lampButton6.FlatAppearance.BorderSize = 0;
			this.lampButton6.ForeColor = Color.White;
			this.lampButton6.Name = "lampButton6";
			this.lampButton6.UseVisualStyleBackColor = false;
			this.lampButton6.Click += new EventHandler(this.button_Click);
			this.lampButton61.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton61, "lampButton61");
			this.lampButton61.FlatAppearance.BorderSize = 0;
			this.lampButton61.ForeColor = Color.White;
			this.lampButton61.Name = "lampButton61";
			this.lampButton61.UseVisualStyleBackColor = false;
			this.lampButton61.Click += new EventHandler(this.button_Click);
			this.lampButton53.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton53, "lampButton53");
			this.lampButton53.FlatAppearance.BorderSize = 0;
			this.lampButton53.ForeColor = Color.White;
			this.lampButton53.Name = "lampButton53";
			this.lampButton53.UseVisualStyleBackColor = false;
			this.lampButton53.Click += new EventHandler(this.button_Click);
			this.lampButton58.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton58, "lampButton58");
			this.lampButton58.FlatAppearance.BorderSize = 0;
			this.lampButton58.ForeColor = Color.White;
			this.lampButton58.Name = "lampButton58";
			this.lampButton58.UseVisualStyleBackColor = false;
			this.lampButton58.Click += new EventHandler(this.button_Click);
			this.lampButton50.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton50, "lampButton50");
			this.lampButton50.FlatAppearance.BorderSize = 0;
			this.lampButton50.ForeColor = Color.White;
			this.lampButton50.Name = "lampButton50";
			this.lampButton50.UseVisualStyleBackColor = false;
			this.lampButton50.Click += new EventHandler(this.button_Click);
			this.lampButton45.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton45, "lampButton45");
			this.lampButton45.FlatAppearance.BorderSize = 0;
			this.lampButton45.ForeColor = Color.White;
			this.lampButton45.Name = "lampButton45";
			this.lampButton45.UseVisualStyleBackColor = false;
			this.lampButton45.Click += new EventHandler(this.button_Click);
			this.lampButton42.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton42, "lampButton42");
			this.lampButton42.FlatAppearance.BorderSize = 0;
			this.lampButton42.ForeColor = Color.White;
			this.lampButton42.Name = "lampButton42";
			this.lampButton42.UseVisualStyleBackColor = false;
			this.lampButton42.Click += new EventHandler(this.button_Click);
			this.lampButton37.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton37, "lampButton37");
			this.lampButton37.FlatAppearance.BorderSize = 0;
			this.lampButton37.ForeColor = Color.White;
			this.lampButton37.Name = "lampButton37";
			this.lampButton37.UseVisualStyleBackColor = false;
			this.lampButton37.Click += new EventHandler(this.button_Click);
			this.lampButton34.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton34, "lampButton34");
			this.lampButton34.FlatAppearance.BorderSize = 0;
			this.lampButton34.ForeColor = Color.White;
			this.lampButton34.Name = "lampButton34";
			this.lampButton34.UseVisualStyleBackColor = false;
			this.lampButton34.Click += new EventHandler(this.button_Click);
			this.lampButton29.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton29, "lampButton29");
			this.lampButton29.FlatAppearance.BorderSize = 0;
			this.lampButton29.ForeColor = Color.White;
			this.lampButton29.Name = "lampButton29";
			this.lampButton29.UseVisualStyleBackColor = false;
			this.lampButton29.Click += new EventHandler(this.button_Click);
			this.lampButton26.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton26, "lampButton26");
			this.lampButton26.FlatAppearance.BorderSize = 0;
			this.lampButton26.ForeColor = Color.White;
			this.lampButton26.Name = "lampButton26";
			this.lampButton26.UseVisualStyleBackColor = false;
			this.lampButton26.Click += new EventHandler(this.button_Click);
			this.lampButton60.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton60, "lampButton60");
			this.lampButton60.FlatAppearance.BorderSize = 0;
			this.lampButton60.ForeColor = Color.White;
			this.lampButton60.Name = "lampButton60";
			this.lampButton60.UseVisualStyleBackColor = false;
			this.lampButton60.Click += new EventHandler(this.button_Click);
			this.lampButton52.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton52, "lampButton52");
			this.lampButton52.FlatAppearance.BorderSize = 0;
			this.lampButton52.ForeColor = Color.White;
			this.lampButton52.Name = "lampButton52";
			this.lampButton52.UseVisualStyleBackColor = false;
			this.lampButton52.Click += new EventHandler(this.button_Click);
			this.lampButton21.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton21, "lampButton21");
			this.lampButton21.FlatAppearance.BorderSize = 0;
			this.lampButton21.ForeColor = Color.White;
			this.lampButton21.Name = "lampButton21";
			this.lampButton21.UseVisualStyleBackColor = false;
			this.lampButton21.Click += new EventHandler(this.button_Click);
			this.lampButton44.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton44, "lampButton44");
			this.lampButton44.FlatAppearance.BorderSize = 0;
			this.lampButton44.ForeColor = Color.White;
			this.lampButton44.Name = "lampButton44";
			this.lampButton44.UseVisualStyleBackColor = false;
			this.lampButton44.Click += new EventHandler(this.button_Click);
			this.lampButton18.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton18, "lampButton18");
			this.lampButton18.FlatAppearance.BorderSize = 0;
			this.lampButton18.ForeColor = Color.White;
			this.lampButton18.Name = "lampButton18";
			this.lampButton18.UseVisualStyleBackColor = false;
			this.lampButton18.Click += new EventHandler(this.button_Click);
			this.lampButton36.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton36, "lampButton36");
			this.lampButton36.FlatAppearance.BorderSize = 0;
			this.lampButton36.ForeColor = Color.White;
			this.lampButton36.Name = "lampButton36";
			this.lampButton36.UseVisualStyleBackColor = false;
			this.lampButton36.Click += new EventHandler(this.button_Click);
			this.lampButton13.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton13, "lampButton13");
			this.lampButton13.FlatAppearance.BorderSize = 0;
			this.lampButton13.ForeColor = Color.White;
			this.lampButton13.Name = "lampButton13";
			this.lampButton13.UseVisualStyleBackColor = false;
			this.lampButton13.Click += new EventHandler(this.button_Click);
			this.lampButton57.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton57, "lampButton57");
			this.lampButton57.FlatAppearance.BorderSize = 0;
			this.lampButton57.ForeColor = Color.White;
			this.lampButton57.Name = "lampButton57";
			this.lampButton57.UseVisualStyleBackColor = false;
			this.lampButton57.Click += new EventHandler(this.button_Click);
			this.lampButton28.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton28, "lampButton28");
			this.lampButton28.FlatAppearance.BorderSize = 0;
			this.lampButton28.ForeColor = Color.White;
			this.lampButton28.Name = "lampButton28";
			this.lampButton28.UseVisualStyleBackColor = false;
			this.lampButton28.Click += new EventHandler(this.button_Click);
			this.lampButton49.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton49, "lampButton49");
			this.lampButton49.FlatAppearance.BorderSize = 0;
			this.lampButton49.ForeColor = Color.White;
			this.lampButton49.Name = "lampButton49";
			this.lampButton49.UseVisualStyleBackColor = false;
			this.lampButton49.Click += new EventHandler(this.button_Click);
			this.lampButton10.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton10, "lampButton10");
			this.lampButton10.FlatAppearance.BorderSize = 0;
			this.lampButton10.ForeColor = Color.White;
			this.lampButton10.Name = "lampButton10";
			this.lampButton10.UseVisualStyleBackColor = false;
			this.lampButton10.Click += new EventHandler(this.button_Click);
			this.lampButton41.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton41, "lampButton41");
			this.lampButton41.FlatAppearance.BorderSize = 0;
			this.lampButton41.ForeColor = Color.White;
			this.lampButton41.Name = "lampButton41";
			this.lampButton41.UseVisualStyleBackColor = false;
			this.lampButton41.Click += new EventHandler(this.button_Click);
			this.lampButton20.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton20, "lampButton20");
			this.lampButton20.FlatAppearance.BorderSize = 0;
			this.lampButton20.ForeColor = Color.White;
			this.lampButton20.Name = "lampButton20";
			this.lampButton20.UseVisualStyleBackColor = false;
			this.lampButton20.Click += new EventHandler(this.button_Click);
			this.lampButton33.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton33, "lampButton33");
			this.lampButton33.FlatAppearance.BorderSize = 0;
			this.lampButton33.ForeColor = Color.White;
			this.lampButton33.Name = "lampButton33";
			this.lampButton33.UseVisualStyleBackColor = false;
			this.lampButton33.Click += new EventHandler(this.button_Click);
			this.lampButton5.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton5, "lampButton5");
			this.lampButton5.FlatAppearance.BorderSize = 0;
			this.lampButton5.ForeColor = Color.White;
			this.lampButton5.Name = "lampButton5";
			this.lampButton5.UseVisualStyleBackColor = false;
			this.lampButton5.Click += new EventHandler(this.button_Click);
			this.lampButton56.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton56, "lampButton56");
			this.lampButton56.FlatAppearance.BorderSize = 0;
			this.lampButton56.ForeColor = Color.White;
			this.lampButton56.Name = "lampButton56";
			this.lampButton56.UseVisualStyleBackColor = false;
			this.lampButton56.Click += new EventHandler(this.button_Click);
			this.lampButton25.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton25, "lampButton25");
			this.lampButton25.FlatAppearance.BorderSize = 0;
			this.lampButton25.ForeColor = Color.White;
			this.lampButton25.Name = "lampButton25";
			this.lampButton25.UseVisualStyleBackColor = false;
			this.lampButton25.Click += new EventHandler(this.button_Click);
			this.lampButton48.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton48, "lampButton48");
			this.lampButton48.FlatAppearance.BorderSize = 0;
			this.lampButton48.ForeColor = Color.White;
			this.lampButton48.Name = "lampButton48";
			this.lampButton48.UseVisualStyleBackColor = false;
			this.lampButton48.Click += new EventHandler(this.button_Click);
			this.lampButton12.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton12, "lampButton12");
			this.lampButton12.FlatAppearance.BorderSize = 0;
			this.lampButton12.ForeColor = Color.White;
			this.lampButton12.Name = "lampButton12";
			this.lampButton12.UseVisualStyleBackColor = false;
			this.lampButton12.Click += new EventHandler(this.button_Click);
			this.lampButton40.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton40, "lampButton40");
			this.lampButton40.FlatAppearance.BorderSize = 0;
			this.lampButton40.ForeColor = Color.White;
			this.lampButton40.Name = "lampButton40";
			this.lampButton40.UseVisualStyleBackColor = false;
			this.lampButton40.Click += new EventHandler(this.button_Click);
			this.lampButton17.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton17, "lampButton17");
			this.lampButton17.FlatAppearance.BorderSize = 0;
			this.lampButton17.ForeColor = Color.White;
			this.lampButton17.Name = "lampButton17";
			this.lampButton17.UseVisualStyleBackColor = false;
			this.lampButton17.Click += new EventHandler(this.button_Click);
			this.lampButton32.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton32, "lampButton32");
			this.lampButton32.FlatAppearance.BorderSize = 0;
			this.lampButton32.ForeColor = Color.White;
			this.lampButton32.Name = "lampButton32";
			this.lampButton32.UseVisualStyleBackColor = false;
			this.lampButton32.Click += new EventHandler(this.button_Click);
			this.lampButton2.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton2, "lampButton2");
			this.lampButton2.FlatAppearance.BorderSize = 0;
			this.lampButton2.ForeColor = Color.White;
			this.lampButton2.Name = "lampButton2";
			this.lampButton2.UseVisualStyleBackColor = false;
			this.lampButton2.Click += new EventHandler(this.button_Click);
			this.lampButton24.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton24, "lampButton24");
			this.lampButton24.FlatAppearance.BorderSize = 0;
			this.lampButton24.ForeColor = Color.White;
			this.lampButton24.Name = "lampButton24";
			this.lampButton24.UseVisualStyleBackColor = false;
			this.lampButton24.Click += new EventHandler(this.button_Click);
			this.lampButton9.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton9, "lampButton9");
			this.lampButton9.FlatAppearance.BorderSize = 0;
			this.lampButton9.ForeColor = Color.White;
			this.lampButton9.Name = "lampButton9";
			this.lampButton9.UseVisualStyleBackColor = false;
			this.lampButton9.Click += new EventHandler(this.button_Click);
			this.lampButton16.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton16, "lampButton16");
			this.lampButton16.FlatAppearance.BorderSize = 0;
			this.lampButton16.ForeColor = Color.White;
			this.lampButton16.Name = "lampButton16";
			this.lampButton16.UseVisualStyleBackColor = false;
			this.lampButton16.Click += new EventHandler(this.button_Click);
			this.lampButton4.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton4, "lampButton4");
			this.lampButton4.FlatAppearance.BorderSize = 0;
			this.lampButton4.ForeColor = Color.White;
			this.lampButton4.Name = "lampButton4";
			this.lampButton4.UseVisualStyleBackColor = false;
			this.lampButton4.Click += new EventHandler(this.button_Click);
			this.lampButton8.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton8, "lampButton8");
			this.lampButton8.FlatAppearance.BorderSize = 0;
			this.lampButton8.ForeColor = Color.White;
			this.lampButton8.Name = "lampButton8";
			this.lampButton8.UseVisualStyleBackColor = false;
			this.lampButton8.Click += new EventHandler(this.button_Click);
			this.lampButton1.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton1, "lampButton1");
			this.lampButton1.FlatAppearance.BorderSize = 0;
			this.lampButton1.ForeColor = Color.White;
			this.lampButton1.Name = "lampButton1";
			this.lampButton1.UseVisualStyleBackColor = false;
			this.lampButton1.Click += new EventHandler(this.button_Click);
			this.lampButton64.BackColor = Color.Transparent;
			resources.ApplyResources(this.lampButton64, "lampButton64");
			this.lampButton64.FlatAppearance.BorderSize = 0;
			this.lampButton64.ForeColor = Color.White;
			this.lampButton64.Name = "lampButton64";
			this.lampButton64.UseVisualStyleBackColor = false;
			this.lampButton64.Click += new EventHandler(this.button_Click);
			resources.ApplyResources(this.Lamplabel1, "Lamplabel1");
			this.Lamplabel1.Name = "Lamplabel1";
			resources.ApplyResources(this.Lamplabel2, "Lamplabel2");
			this.Lamplabel2.Name = "Lamplabel2";
			resources.ApplyResources(this.Lamplabel3, "Lamplabel3");
			this.Lamplabel3.Name = "Lamplabel3";
			resources.ApplyResources(this.Lamplabel4, "Lamplabel4");
			this.Lamplabel4.Name = "Lamplabel4";
			resources.ApplyResources(this.Lamplabel5, "Lamplabel5");
			this.Lamplabel5.Name = "Lamplabel5";
			resources.ApplyResources(this.Lamplabel6, "Lamplabel6");
			this.Lamplabel6.Name = "Lamplabel6";
			resources.ApplyResources(this.Lamplabel7, "Lamplabel7");
			this.Lamplabel7.Name = "Lamplabel7";
			resources.ApplyResources(this.Lamplabel8, "Lamplabel8");
			this.Lamplabel8.Name = "Lamplabel8";
			resources.ApplyResources(this.Lamplabel9, "Lamplabel9");
			this.Lamplabel9.Name = "Lamplabel9";
			resources.ApplyResources(this.Lamplabel10, "Lamplabel10");
			this.Lamplabel10.Name = "Lamplabel10";
			resources.ApplyResources(this.Lamplabel11, "Lamplabel11");
			this.Lamplabel11.Name = "Lamplabel11";
			resources.ApplyResources(this.Lamplabel12, "Lamplabel12");
			this.Lamplabel12.Name = "Lamplabel12";
			resources.ApplyResources(this.Lamplabel13, "Lamplabel13");
			this.Lamplabel13.Name = "Lamplabel13";
			resources.ApplyResources(this.Lamplabel14, "Lamplabel14");
			this.Lamplabel14.Name = "Lamplabel14";
			resources.ApplyResources(this.Lamplabel15, "Lamplabel15");
			this.Lamplabel15.Name = "Lamplabel15";
			resources.ApplyResources(this.Lamplabel16, "Lamplabel16");
			this.Lamplabel16.Name = "Lamplabel16";
			resources.ApplyResources(this.Lamplabel17, "Lamplabel17");
			this.Lamplabel17.Name = "Lamplabel17";
			resources.ApplyResources(this.Lamplabel18, "Lamplabel18");
			this.Lamplabel18.Name = "Lamplabel18";
			resources.ApplyResources(this.Lamplabel19, "Lamplabel19");
			this.Lamplabel19.Name = "Lamplabel19";
			resources.ApplyResources(this.Lamplabel20, "Lamplabel20");
			this.Lamplabel20.Name = "Lamplabel20";
			resources.ApplyResources(this.Lamplabel21, "Lamplabel21");
			this.Lamplabel21.Name = "Lamplabel21";
			resources.ApplyResources(this.Lamplabel22, "Lamplabel22");
			this.Lamplabel22.Name = "Lamplabel22";
			resources.ApplyResources(this.Lamplabel23, "Lamplabel23");
			this.Lamplabel23.Name = "Lamplabel23";
			resources.ApplyResources(this.Lamplabel24, "Lamplabel24");
			this.Lamplabel24.Name = "Lamplabel24";
			resources.ApplyResources(this.Lamplabel25, "Lamplabel25");
			this.Lamplabel25.Name = "Lamplabel25";
			resources.ApplyResources(this.Lamplabel26, "Lamplabel26");
			this.Lamplabel26.Name = "Lamplabel26";
			resources.ApplyResources(this.Lamplabel27, "Lamplabel27");
			this.Lamplabel27.Name = "Lamplabel27";
			resources.ApplyResources(this.Lamplabel28, "Lamplabel28");
			this.Lamplabel28.Name = "Lamplabel28";
			resources.ApplyResources(this.Lamplabel29, "Lamplabel29");
			this.Lamplabel29.Name = "Lamplabel29";
			resources.ApplyResources(this.Lamplabel30, "Lamplabel30");
			this.Lamplabel30.Name = "Lamplabel30";
			resources.ApplyResources(this.Lamplabel31, "Lamplabel31");
			this.Lamplabel31.Name = "Lamplabel31";
			resources.ApplyResources(this.Lamplabel32, "Lamplabel32");
			this.Lamplabel32.Name = "Lamplabel32";
			resources.ApplyResources(this.Lamplabel33, "Lamplabel33");
			this.Lamplabel33.Name = "Lamplabel33";
			resources.ApplyResources(this.Lamplabel34, "Lamplabel34");
			this.Lamplabel34.Name = "Lamplabel34";
			resources.ApplyResources(this.Lamplabel35, "Lamplabel35");
			this.Lamplabel35.Name = "Lamplabel35";
			resources.ApplyResources(this.Lamplabel36, "Lamplabel36");
			this.Lamplabel36.Name = "Lamplabel36";
			resources.ApplyResources(this.Lamplabel37, "Lamplabel37");
			this.Lamplabel37.Name = "Lamplabel37";
			resources.ApplyResources(this.Lamplabel38, "Lamplabel38");
			this.Lamplabel38.Name = "Lamplabel38";
			resources.ApplyResources(this.Lamplabel39, "Lamplabel39");
			this.Lamplabel39.Name = "Lamplabel39";
			resources.ApplyResources(this.Lamplabel40, "Lamplabel40");
			this.Lamplabel40.Name = "Lamplabel40";
			resources.ApplyResources(this.Lamplabel41, "Lamplabel41");
			this.Lamplabel41.Name = "Lamplabel41";
			resources.ApplyResources(this.Lamplabel42, "Lamplabel42");
			this.Lamplabel42.Name = "Lamplabel42";
			resources.ApplyResources(this.Lamplabel43, "Lamplabel43");
			this.Lamplabel43.Name = "Lamplabel43";
			resources.ApplyResources(this.Lamplabel44, "Lamplabel44");
			this.Lamplabel44.Name = "Lamplabel44";
			resources.ApplyResources(this.Lamplabel45, "Lamplabel45");
			this.Lamplabel45.Name = "Lamplabel45";
			resources.ApplyResources(this.Lamplabel46, "Lamplabel46");
			this.Lamplabel46.Name = "Lamplabel46";
			resources.ApplyResources(this.Lamplabel47, "Lamplabel47");
			this.Lamplabel47.Name = "Lamplabel47";
			resources.ApplyResources(this.Lamplabel48, "Lamplabel48");
			this.Lamplabel48.Name = "Lamplabel48";
			resources.ApplyResources(this.Lamplabel49, "Lamplabel49");
			this.Lamplabel49.Name = "Lamplabel49";
			resources.ApplyResources(this.Lamplabel50, "Lamplabel50");
			this.Lamplabel50.Name = "Lamplabel50";
			resources.ApplyResources(this.Lamplabel51, "Lamplabel51");
			this.Lamplabel51.Name = "Lamplabel51";
			resources.ApplyResources(this.Lamplabel52, "Lamplabel52");
			this.Lamplabel52.Name = "Lamplabel52";
			resources.ApplyResources(this.Lamplabel53, "Lamplabel53");
			this.Lamplabel53.Name = "Lamplabel53";
			resources.ApplyResources(this.Lamplabel54, "Lamplabel54");
			this.Lamplabel54.Name = "Lamplabel54";
			resources.ApplyResources(this.Lamplabel55, "Lamplabel55");
			this.Lamplabel55.Name = "Lamplabel55";
			resources.ApplyResources(this.Lamplabel56, "Lamplabel56");
			this.Lamplabel56.Name = "Lamplabel56";
			resources.ApplyResources(this.Lamplabel57, "Lamplabel57");
			this.Lamplabel57.Name = "Lamplabel57";
			resources.ApplyResources(this.Lamplabel58, "Lamplabel58");
			this.Lamplabel58.Name = "Lamplabel58";
			resources.ApplyResources(this.Lamplabel59, "Lamplabel59");
			this.Lamplabel59.Name = "Lamplabel59";
			resources.ApplyResources(this.Lamplabel60, "Lamplabel60");
			this.Lamplabel60.Name = "Lamplabel60";
			resources.ApplyResources(this.Lamplabel61, "Lamplabel61");
			this.Lamplabel61.Name = "Lamplabel61";
			resources.ApplyResources(this.Lamplabel62, "Lamplabel62");
			this.Lamplabel62.Name = "Lamplabel62";
			resources.ApplyResources(this.Lamplabel63, "Lamplabel63");
			this.Lamplabel63.Name = "Lamplabel63";
			resources.ApplyResources(this.Lamplabel64, "Lamplabel64");
			this.Lamplabel64.Name = "Lamplabel64";
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.WhiteSmoke;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.Lamplabel64);
			base.Controls.Add(this.Lamplabel63);
			base.Controls.Add(this.Lamplabel62);
			base.Controls.Add(this.Lamplabel61);
			base.Controls.Add(this.Lamplabel60);
			base.Controls.Add(this.Lamplabel59);
			base.Controls.Add(this.Lamplabel58);
			base.Controls.Add(this.Lamplabel57);
			base.Controls.Add(this.Lamplabel56);
			base.Controls.Add(this.Lamplabel55);
			base.Controls.Add(this.Lamplabel54);
			base.Controls.Add(this.Lamplabel53);
			base.Controls.Add(this.Lamplabel52);
			base.Controls.Add(this.Lamplabel51);
			base.Controls.Add(this.Lamplabel50);
			base.Controls.Add(this.Lamplabel49);
			base.Controls.Add(this.Lamplabel48);
			base.Controls.Add(this.Lamplabel47);
			base.Controls.Add(this.Lamplabel46);
			base.Controls.Add(this.Lamplabel45);
			base.Controls.Add(this.Lamplabel44);
			base.Controls.Add(this.Lamplabel43);
			base.Controls.Add(this.Lamplabel42);
			base.Controls.Add(this.Lamplabel41);
			base.Controls.Add(this.Lamplabel40);
			base.Controls.Add(this.Lamplabel39);
			base.Controls.Add(this.Lamplabel38);
			base.Controls.Add(this.Lamplabel37);
			base.Controls.Add(this.Lamplabel36);
			base.Controls.Add(this.Lamplabel35);
			base.Controls.Add(this.Lamplabel34);
			base.Controls.Add(this.Lamplabel33);
			base.Controls.Add(this.Lamplabel32);
			base.Controls.Add(this.Lamplabel31);
			base.Controls.Add(this.Lamplabel30);
			base.Controls.Add(this.Lamplabel29);
			base.Controls.Add(this.Lamplabel28);
			base.Controls.Add(this.Lamplabel27);
			base.Controls.Add(this.Lamplabel26);
			base.Controls.Add(this.Lamplabel25);
			base.Controls.Add(this.Lamplabel24);
			base.Controls.Add(this.Lamplabel23);
			base.Controls.Add(this.Lamplabel22);
			base.Controls.Add(this.Lamplabel21);
			base.Controls.Add(this.Lamplabel20);
			base.Controls.Add(this.Lamplabel19);
			base.Controls.Add(this.Lamplabel18);
			base.Controls.Add(this.Lamplabel17);
			base.Controls.Add(this.Lamplabel16);
			base.Controls.Add(this.Lamplabel15);
			base.Controls.Add(this.Lamplabel14);
			base.Controls.Add(this.Lamplabel13);
			base.Controls.Add(this.Lamplabel12);
			base.Controls.Add(this.Lamplabel11);
			base.Controls.Add(this.Lamplabel10);
			base.Controls.Add(this.Lamplabel9);
			base.Controls.Add(this.Lamplabel8);
			base.Controls.Add(this.Lamplabel7);
			base.Controls.Add(this.Lamplabel6);
			base.Controls.Add(this.Lamplabel5);
			base.Controls.Add(this.Lamplabel4);
			base.Controls.Add(this.Lamplabel3);
			base.Controls.Add(this.Lamplabel2);
			base.Controls.Add(this.Lamplabel1);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.btnAllOff);
			base.Controls.Add(this.btnAllOn);
			base.Controls.Add(this.btnBUSB);
			base.Controls.Add(this.btnBUSA);
			base.Controls.Add(this.lampButton63);
			base.Controls.Add(this.lampButton55);
			base.Controls.Add(this.lampButton47);
			base.Controls.Add(this.lampButton39);
			base.Controls.Add(this.lampButton31);
			base.Controls.Add(this.lampButton23);
			base.Controls.Add(this.lampButton15);
			base.Controls.Add(this.lampButton7);
			base.Controls.Add(this.lampButton59);
			base.Controls.Add(this.lampButton51);
			base.Controls.Add(this.lampButton43);
			base.Controls.Add(this.lampButton35);
			base.Controls.Add(this.lampButton27);
			base.Controls.Add(this.lampButton19);
			base.Controls.Add(this.lampButton11);
			base.Controls.Add(this.lampButton3);
			base.Controls.Add(this.lampButton62);
			base.Controls.Add(this.lampButton54);
			base.Controls.Add(this.lampButton46);
			base.Controls.Add(this.lampButton38);
			base.Controls.Add(this.lampButton30);
			base.Controls.Add(this.lampButton22);
			base.Controls.Add(this.lampButton14);
			base.Controls.Add(this.lampButton6);
			base.Controls.Add(this.lampButton61);
			base.Controls.Add(this.lampButton53);
			base.Controls.Add(this.lampButton58);
			base.Controls.Add(this.lampButton50);
			base.Controls.Add(this.lampButton45);
			base.Controls.Add(this.lampButton42);
			base.Controls.Add(this.lampButton37);
			base.Controls.Add(this.lampButton34);
			base.Controls.Add(this.lampButton29);
			base.Controls.Add(this.lampButton26);
			base.Controls.Add(this.lampButton60);
			base.Controls.Add(this.lampButton52);
			base.Controls.Add(this.lampButton21);
			base.Controls.Add(this.lampButton44);
			base.Controls.Add(this.lampButton18);
			base.Controls.Add(this.lampButton36);
			base.Controls.Add(this.lampButton13);
			base.Controls.Add(this.lampButton57);
			base.Controls.Add(this.lampButton28);
			base.Controls.Add(this.lampButton49);
			base.Controls.Add(this.lampButton10);
			base.Controls.Add(this.lampButton41);
			base.Controls.Add(this.lampButton20);
			base.Controls.Add(this.lampButton33);
			base.Controls.Add(this.lampButton5);
			base.Controls.Add(this.lampButton56);
			base.Controls.Add(this.lampButton25);
			base.Controls.Add(this.lampButton48);
			base.Controls.Add(this.lampButton12);
			base.Controls.Add(this.lampButton40);
			base.Controls.Add(this.lampButton17);
			base.Controls.Add(this.lampButton32);
			base.Controls.Add(this.lampButton2);
			base.Controls.Add(this.lampButton24);
			base.Controls.Add(this.lampButton9);
			base.Controls.Add(this.lampButton16);
			base.Controls.Add(this.lampButton4);
			base.Controls.Add(this.lampButton8);
			base.Controls.Add(this.lampButton1);
			base.Controls.Add(this.lampButton64);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "LampTestDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.FormClosing += new FormClosingEventHandler(this.LampTestDialog_FormClosing);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

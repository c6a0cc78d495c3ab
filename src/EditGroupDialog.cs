/*
 * A modal WinForms dialog that edits one lamp group on one bus, working directly on the static
 * DLC_Main_Form.Bus model. init_component must be called first. It stores the bus and group
 * indexes, fills one list with lamps in the group (from the group's LampMember flags) and one with
 * lamps outside it (from each LED's Group_0_7 or Group_8_15 flags), then sets the dim-curve radio
 * buttons. The add and remove buttons move lamp names between the lists. Through getLamp and
 * membertogroup they write each change into the shared model as soon as the button is clicked. The
 * lamp name (TextRelation) is the key that links a list item back to its LED.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DLC02
{
    public class EditGroupDialog : System.Windows.Forms.Form
    {
        private int _group_index;
        private int _bus_index;
        /// <summary>
        /// Set by getLamp to the matching LED_device, or to null when no lamp matches, and read by
        /// membertogroup. Each getLamp call must therefore come right before the membertogroup call
        /// it feeds.
        /// </summary>
        private object current_lamp;
        /// <summary>
        /// Passed to membertogroup and stored as-is as the membership flag.
        /// </summary>
        private const bool add = true;
        private const bool remove = false;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button btnAddAllLamp;
        private System.Windows.Forms.ListView unIncludelampListView;
        private System.Windows.Forms.ListView IncludedlampListView;
        private System.Windows.Forms.Button btnDeleteAllLamp;
        private System.Windows.Forms.Button btnAddSelectedLamp;
        private Button btnDeleteSelectedLamp;
        private Label lblGroupName;
        private IContainer components = null;
        private GroupBox groupGpbox;
        private Label groupDimCurveGpbox;
        private Panel panel1;
        private RadioButton groupLinerRabtn;
        private RadioButton groupLogRabtn;

        public EditGroupDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before the dialog is shown. The lists are filled by appending, so calling this
        /// twice on one dialog would add every item twice.
        /// </summary>
        public void init_component(int group_index, int bus_index, string text)
        {
            _group_index = group_index;
            _bus_index = bus_index;
            lblGroupName.Text = text;

            init_included_list_view();
            init_uninclude_list_view();
            init_Parameter();

        }
        /// <summary>
        /// The result is the form's DialogResult property, which the Save button sets to OK through
        /// its designer DialogResult setting.
        /// </summary>
        public DialogResult ShowDialog(string title)
        {
            Text = title;
            base.ShowDialog();
            return DialogResult;
        }
        private void saveButton_Click(object sender, System.EventArgs e)
        {
        }
        private void init_included_list_view()
        {
            try
            {
                // Scans the 64 group slot flags and, for each set flag, looks up the LED whose
                // LedIndex matches. Any exception ends the fill early and leaves the items already
                // added in place.
                for (int i = 0; i < 64; i++)
                {
                    if (DLC_Main_Form.Bus[_bus_index].Group_list[_group_index].LampMember[i])
                    {
                        IncludedlampListView.Items.Add(DLC_Main_Form.Bus[_bus_index].LED_list.Find(led => led.LedIndex == i).TextRelation);
                    }

                }
            }
            catch
            {
                return;
            }
        }
        private void init_uninclude_list_view() {

            try
            {

                for (int i = 0; i < DLC_Main_Form.Bus[_bus_index].LED_list.Count; i++)
                {

                    // Groups 0–7 use Group_0_7 and groups 8–15 use Group_8_15 offset by 8; for
                    // example, group 10 reads Group_8_15[2].
                    if (_group_index >= 8)
                    {

                        if (DLC_Main_Form.Bus[_bus_index].LED_list[i].Group_8_15[_group_index - 8] == false)
                        {
                            unIncludelampListView.Items.Add(DLC_Main_Form.Bus[_bus_index].LED_list[i].TextRelation);

                        }
                    }
                    else
                    {
                        if (DLC_Main_Form.Bus[_bus_index].LED_list[i].Group_0_7[_group_index] == false)
                        {
                            unIncludelampListView.Items.Add(DLC_Main_Form.Bus[_bus_index].LED_list[i].TextRelation);
                        }
                    }
                }
            }
            catch
            {
                return;
            }
               
            
        }
        /// <summary>
        /// A change to groupLogRabtn.Checked raises groupLogRabtn_CheckedChanged, which writes the
        /// same curve type back to the group.
        /// </summary>
        private void init_Parameter() {
            if (DLC_Main_Form.Bus[_bus_index].Group_list[_group_index].dimCurveType == DimCurveType.Log)
            {
                groupLogRabtn.Checked = true;
                groupLinerRabtn.Checked = false;
            }
            else 
            {
                groupLogRabtn.Checked = false;
                groupLinerRabtn.Checked = true;
            }
        }

        /// <summary>
        /// Linear search by TextRelation where the first match wins, so two lamps with the same
        /// name both resolve to the first.
        /// </summary>
        private bool getLamp(string lampname)
        {
            for (int i = 0; i < DLC_Main_Form.Bus[_bus_index].LED_list.Count; i++)
            {
                if (DLC_Main_Form.Bus[_bus_index].LED_list[i].TextRelation == lampname)
                {
                    current_lamp = DLC_Main_Form.Bus[_bus_index].LED_list[i];
                    return true;
                }
            }
            current_lamp = null;
            return false;
        }
        /// <summary>
        /// Membership is held in two places, the group's LampMember indexed by LedIndex and the
        /// lamp's own per-group flags. Both are written here so the two init methods stay in step.
        /// Does nothing when current_lamp is null.
        /// </summary>
        private void membertogroup(bool operation) {
            
            if (current_lamp == null)
            {
                return;
            }
            LED_device led = (LED_device)current_lamp;

            DLC_Main_Form.Bus[_bus_index].Group_list[_group_index].LampMember[led.LedIndex] = operation;

            if (_group_index >=8)
            {
                led.Group_8_15[_group_index - 8] = operation;
            }
            else
            {
                led.Group_0_7[_group_index] = operation;
            }
            
      
        
        }

        /// <summary>
        /// The source list is cleared once after the loop, because removing items inside an index
        /// loop would skip them.
        /// </summary>
        private void btnAddAllLamp_Click(object sender, System.EventArgs e)
        {
            for (var i = 0; i < unIncludelampListView.Items.Count; i++)
            {
                IncludedlampListView.Items.Add(unIncludelampListView.Items[i].Text);
                if (getLamp(unIncludelampListView.Items[i].Text))
                {
                    membertogroup(add);
                }
            }
            unIncludelampListView.Items.Clear();
        }

        private void btnAddSelectedLamp_Click(object sender, System.EventArgs e)
        {
            var selectedItemNum = unIncludelampListView.SelectedItems.Count;
            // The count is taken up front and index 0 is used each time, because removing an item
            // shrinks SelectedItems. With 3 selected, each pass takes whichever is now first.
            for (var i = 0; i < selectedItemNum; i++)
            {
                IncludedlampListView.Items.Add(unIncludelampListView.SelectedItems[0].Text);
                if (getLamp(unIncludelampListView.SelectedItems[0].Text))
                {
                    membertogroup(add);
                }
                unIncludelampListView.Items.Remove(unIncludelampListView.SelectedItems[0]);
            }
        }

        private void btnDeleteSelectedLamp_Click(object sender, System.EventArgs e)
        {
            var selectedItemNum = IncludedlampListView.SelectedItems.Count;
            for (var i = 0; i < selectedItemNum; i++)
            {
                unIncludelampListView.Items.Add(IncludedlampListView.SelectedItems[0].Text);
                if (getLamp(IncludedlampListView.SelectedItems[0].Text))
                {
                    membertogroup(remove);
                }
                IncludedlampListView.Items.Remove(IncludedlampListView.SelectedItems[0]);
            }
        }

        private void btnDeleteAllLamp_Click(object sender, System.EventArgs e)
        {
            for (var i = 0; i < IncludedlampListView.Items.Count; i++)
            {
                unIncludelampListView.Items.Add(IncludedlampListView.Items[i].Text);
                if (getLamp(IncludedlampListView.Items[i].Text))
                {
                    membertogroup(remove);
                }
            }
            IncludedlampListView.Items.Clear();
        }

        /// <summary>
        /// Only this radio button is wired. The two share a panel, so checking Linear unchecks Log,
        /// which raises this handler and stores Liner.
        /// </summary>
        private void groupLogRabtn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (groupLogRabtn.Checked) {
                DLC_Main_Form.Bus[_bus_index].Group_list[_group_index].dimCurveType = DimCurveType.Log;            
            }
            else
            {
                DLC_Main_Form.Bus[_bus_index].Group_list[_group_index].dimCurveType = DimCurveType.Liner;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The save button's DialogResult of OK closes the modal dialog with that result when
        /// clicked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditGroupDialog));
            this.unIncludelampListView = new System.Windows.Forms.ListView();
            this.IncludedlampListView = new System.Windows.Forms.ListView();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.btnAddAllLamp = new System.Windows.Forms.Button();
            this.btnDeleteAllLamp = new System.Windows.Forms.Button();
            this.btnAddSelectedLamp = new System.Windows.Forms.Button();
            this.btnDeleteSelectedLamp = new System.Windows.Forms.Button();
            this.groupGpbox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupLinerRabtn = new System.Windows.Forms.RadioButton();
            this.groupLogRabtn = new System.Windows.Forms.RadioButton();
            this.groupDimCurveGpbox = new System.Windows.Forms.Label();
            this.groupGpbox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // unIncludelampListView
            // 
            resources.ApplyResources(this.unIncludelampListView, "unIncludelampListView");
            this.unIncludelampListView.HideSelection = false;
            this.unIncludelampListView.Name = "unIncludelampListView";
            this.unIncludelampListView.UseCompatibleStateImageBehavior = false;
            this.unIncludelampListView.View = System.Windows.Forms.View.List;
            // 
            // IncludedlampListView
            // 
            resources.ApplyResources(this.IncludedlampListView, "IncludedlampListView");
            this.IncludedlampListView.HideSelection = false;
            this.IncludedlampListView.Name = "IncludedlampListView";
            this.IncludedlampListView.UseCompatibleStateImageBehavior = false;
            this.IncludedlampListView.View = System.Windows.Forms.View.List;
            // 
            // lblGroupName
            // 
            resources.ApplyResources(this.lblGroupName, "lblGroupName");
            this.lblGroupName.Name = "lblGroupName";
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Transparent;
            this.saveButton.BackgroundImage = global::DLC02.ImageResource.Buttom_unselected;
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.ForeColor = System.Drawing.Color.Red;
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // btnAddAllLamp
            // 
            this.btnAddAllLamp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAddAllLamp, "btnAddAllLamp");
            this.btnAddAllLamp.FlatAppearance.BorderSize = 0;
            this.btnAddAllLamp.Name = "btnAddAllLamp";
            this.btnAddAllLamp.UseVisualStyleBackColor = false;
            this.btnAddAllLamp.Click += new System.EventHandler(this.btnAddAllLamp_Click);
            // 
            // btnDeleteAllLamp
            // 
            this.btnDeleteAllLamp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnDeleteAllLamp, "btnDeleteAllLamp");
            this.btnDeleteAllLamp.FlatAppearance.BorderSize = 0;
            this.btnDeleteAllLamp.Name = "btnDeleteAllLamp";
            this.btnDeleteAllLamp.UseVisualStyleBackColor = false;
            this.btnDeleteAllLamp.Click += new System.EventHandler(this.btnDeleteAllLamp_Click);
            // 
            // btnAddSelectedLamp
            // 
            this.btnAddSelectedLamp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAddSelectedLamp, "btnAddSelectedLamp");
            this.btnAddSelectedLamp.FlatAppearance.BorderSize = 0;
            this.btnAddSelectedLamp.Name = "btnAddSelectedLamp";
            this.btnAddSelectedLamp.UseVisualStyleBackColor = false;
            this.btnAddSelectedLamp.Click += new System.EventHandler(this.btnAddSelectedLamp_Click);
            // 
            // btnDeleteSelectedLamp
            // 
            this.btnDeleteSelectedLamp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnDeleteSelectedLamp, "btnDeleteSelectedLamp");
            this.btnDeleteSelectedLamp.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelectedLamp.Name = "btnDeleteSelectedLamp";
            this.btnDeleteSelectedLamp.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedLamp.Click += new System.EventHandler(this.btnDeleteSelectedLamp_Click);
            // 
            // groupGpbox
            // 
            this.groupGpbox.BackColor = System.Drawing.Color.White;
            this.groupGpbox.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupGpbox, "groupGpbox");
            this.groupGpbox.Name = "groupGpbox";
            this.groupGpbox.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupLinerRabtn);
            this.panel1.Controls.Add(this.groupLogRabtn);
            this.panel1.Controls.Add(this.groupDimCurveGpbox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupLinerRabtn
            // 
            resources.ApplyResources(this.groupLinerRabtn, "groupLinerRabtn");
            this.groupLinerRabtn.Name = "groupLinerRabtn";
            this.groupLinerRabtn.TabStop = true;
            this.groupLinerRabtn.UseVisualStyleBackColor = true;
            // 
            // groupLogRabtn
            // 
            resources.ApplyResources(this.groupLogRabtn, "groupLogRabtn");
            this.groupLogRabtn.Name = "groupLogRabtn";
            this.groupLogRabtn.TabStop = true;
            this.groupLogRabtn.UseVisualStyleBackColor = true;
            this.groupLogRabtn.CheckedChanged += new System.EventHandler(this.groupLogRabtn_CheckedChanged);
            // 
            // groupDimCurveGpbox
            // 
            resources.ApplyResources(this.groupDimCurveGpbox, "groupDimCurveGpbox");
            this.groupDimCurveGpbox.Name = "groupDimCurveGpbox";
            // 
            // EditGroupDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupGpbox);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.btnAddAllLamp);
            this.Controls.Add(this.unIncludelampListView);
            this.Controls.Add(this.IncludedlampListView);
            this.Controls.Add(this.btnDeleteAllLamp);
            this.Controls.Add(this.btnAddSelectedLamp);
            this.Controls.Add(this.btnDeleteSelectedLamp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditGroupDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupGpbox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

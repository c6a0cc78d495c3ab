using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// Selects the tree node whose Tag is item, as a right click does.
        /// </summary>
        internal static void Select(DLC_Main_Form form, object item)
        {
            // Single() fails the test unless the form holds exactly one TreeView directly in
            // Controls.
            TreeView tree = form.Controls.OfType<TreeView>().Single();
            // Tags are compared by reference, so item must be the very object stored in the tree.
            // First throws if no node carries it.
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag == item);
        }

        /// <summary>
        /// Flattens the tree depth-first with each node before its children. For a bus with two
        /// children the order is bus, child 1, child 1's descendants, then child 2.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>
        /// Puts the first two lamps of bus A into group 3 with the group dialog.
        /// </summary>
        internal static Group MakeGroup(DLC_Main_Form form)
        {
            // Bus is indexed from 1 here: Bus[1] is bus A, as MainFormTests checks against the
            // first tree node. Group 3 is the one filled.
            Group group = DLC_Main_Form.Bus[1].Group_list[3];
            Select(form, group);
            // Modal.Run drives the dialog from a timer while the menu click keeps it open, so
            // MakeGroup returns only after the dialog has closed.
            Modal.Run<EditGroupDialog>(() => Modal.Click(form, "editGroupMenuItem"), dialog =>
            {
                // Items 0 and 1 of the not-yet-included list are expected to be the first two
                // lamps of LED_list, as the test below asserts.
                ListView lamps = Modal.Field<ListView>(dialog, "unIncludelampListView");
                lamps.Items[0].Selected = true;
                lamps.Items[1].Selected = true;
                Modal.Click(dialog, "btnAddSelectedLamp");
                Modal.Click(dialog, "saveButton");
            });
            return group;
        }

        /// <summary>
        /// Checks one membership from three sides: each lamp's group bits, the group's 64-slot
        /// member table, and the tree, where a member lamp also appears under the group node.
        /// </summary>
        [Fact]
        public void GroupMembershipSetInTheDialogIsHeldByTheLamps()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Group group = MakeGroup(form);
                // Group_0_7[3] is the group 3 flag on each of the four scanned lamps. Only the
                // first two were added.
                Assert.Equal(new[] { true, true, false, false }, DLC_Main_Form.Bus[1].LED_list.Select(l => l.Group_0_7[3]));
                // Checking all 64 slots catches a stray member anywhere beyond the two added.
                Assert.Equal(new[] { 0, 1 }, Enumerable.Range(0, 64).Where(i => group.LampMember[i]));
                LED_device led = DLC_Main_Form.Bus[1].LED_list[1];
                // The second lamp must also appear as a child of the group's node.
                Assert.Contains(Nodes(form.Controls.OfType<TreeView>().Single().Nodes), n => n.Tag == led && n.Parent.Tag == group);
            }
        }

        /// <summary>
        /// Sets scene 0 to level 100 and removes scene 1 for the group's lamps only. A second run
        /// with untouched fields must still remove scene 1 again.
        /// </summary>
        [Fact]
        public void BulkScenesReachTheLampsOfTheGroupOnly()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Group group = MakeGroup(form);
                Select(form, group);
                // The bulk dialog opens the scene dialog from its start button, so the Run calls
                // nest and the inner one drives the scene dialog while the outer is still open.
                Modal.Run<BulkSettingSelection>(() => Modal.Click(form, "bulkSettingMenuItem"), bulk =>
                    Modal.Run<SceneDialog>(() => Modal.Click(bulk, "BulkSettingStartBtn"), scenes =>
                    {
                        ((NumericUpDown)scenes.Controls["levelNum0"]).Value = 100;
                        ((CheckBox)scenes.Controls["removeCbox0"]).Checked = false;
                        ((NumericUpDown)scenes.Controls["levelNum1"]).Value = 50;
                        ((CheckBox)scenes.Controls["removeCbox1"]).Checked = true;
                        Modal.Click(scenes, "okButton");
                    }));
                var lamps = standIn.Controller.State.Buses[0].Lamps;
                // Level 100 entered in the dialog is expected to arrive as 254 on both group
                // members.
                Assert.Equal(254, lamps[0].Scenes[0]);
                Assert.Equal(254, lamps[1].Scenes[0]);
                // Scene 1, marked for removal, holds 255, like the untouched scenes of lamps 2 and
                // 3 outside the group.
                Assert.Equal(255, lamps[1].Scenes[1]);
                Assert.Equal(255, lamps[2].Scenes[0]);
                Assert.Equal(255, lamps[3].Scenes[0]);
                lamps[1].Scenes[1] = 7;
                // The group is still selected. Pressing OK at once must remove scene 1 again and
                // turn the 7 back to 255.
                Modal.Run<BulkSettingSelection>(() => Modal.Click(form, "bulkSettingMenuItem"), bulk =>
                    Modal.Run<SceneDialog>(() => Modal.Click(bulk, "BulkSettingStartBtn"), scenes => Modal.Click(scenes, "okButton")));
                Assert.Equal(255, lamps[1].Scenes[1]);
            }
        }
    }
}

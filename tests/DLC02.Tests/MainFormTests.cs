/*
 * Checks without any controller that the main window builds its tree with a node for each bus, and
 * that bus A's node carries Bus[1] as its Tag.
 */
using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowOpensWithBothBusesInTheTree()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                Assert.Equal("Bus A", tree.Nodes[0].Text);
                Assert.Equal("Bus B", tree.Nodes[1].Text);
                Assert.Same(DLC_Main_Form.Bus[1], tree.Nodes[0].Tag);
                // Bus B's second child already holds 16 nodes before any scan.
                Assert.Equal(16, tree.Nodes[1].Nodes[1].Nodes.Count);
            }
        }
    }
}

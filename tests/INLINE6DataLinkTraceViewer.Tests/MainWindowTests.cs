/*
 * Checks that the View PGN menu item toggles the grid's PGN column, which starts hidden.
 */
using System.Windows.Forms;
using Xunit;

namespace INLINE6DataLinkTraceViewer.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ViewPgnShowsAndHidesThePgnColumn()
        {
            using (Viewer viewer = new Viewer())
            {
                DataGridViewColumn pgn = Ui.Run(() => viewer.Grid.Columns["PGN"]);
                Assert.False(Ui.Run(() => pgn.Visible));
                viewer.Click("pGNToolStripMenuItem");
                // Click only posts the menu click, so the column's state is polled until it
                // changes.
                Ui.WaitUntil(() => pgn.Visible, "the PGN column to show");
                viewer.Click("pGNToolStripMenuItem");
                Ui.WaitUntil(() => !pgn.Visible, "the PGN column to hide");
            }
        }
    }
}

/*
 * Checks that Delete asks first and removes nothing on Cancel. On OK it must remove the plain and
 * the numbered log file, report success and leave other files in the log folder alone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace INLINE6DataLinkTraceViewer.Tests
{
    public class LogFolderTests
    {
        [Fact]
        public void DeleteRemovesTheLogFilesAfterOkOnly()
        {
            using (Viewer viewer = new Viewer())
            {
                String[] logs = { Viewer.LogFile, Path.Combine(Viewer.LogFolder, "CAN_DATA_LINK_TRACE_0007.asc") };
                String other = Path.Combine(Viewer.LogFolder, "notes.txt");
                Directory.CreateDirectory(Viewer.LogFolder);
                Array.ForEach(logs, log => File.WriteAllText(log, "log"));
                File.WriteAllText(other, "not a log");
                try
                {
                    viewer.Click("deleteToolStripMenuItem");
                    // The question is a message box, so any form other than the main window is
                    // taken.
                    Form question = Ui.WaitForDialog(f => true);
                    Ui.Answer(question, "Cancel");
                    Ui.WaitUntil(() => !question.Visible, "the question to close");
                    Assert.True(Array.TrueForAll(logs, File.Exists));

                    viewer.Click("deleteToolStripMenuItem");
                    question = Ui.WaitForDialog(f => f != question);
                    Ui.Answer(question, "OK");
                    // The answered question can still be listed among the open forms, so the
                    // result box is matched as a different, visible form.
                    Form done = Ui.WaitForDialog(f => f != question && f.Visible);
                    Assert.Equal("Log files are deleted successfully", Ui.Run(() => Ui.MessageText(done)));
                    Ui.Answer(done, "OK");
                    Assert.False(Array.Exists(logs, File.Exists));
                    Assert.True(File.Exists(other));
                }
                finally
                {
                    // Viewer clears only CAN_DATA_LINK_TRACE files and removes the folder only
                    // when it is empty, so a leftover notes.txt would keep the folder for later
                    // tests.
                    File.Delete(other);
                }
            }
        }
    }
}

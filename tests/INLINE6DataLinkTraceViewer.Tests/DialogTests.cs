/*
 * Drives the main window's dialogs on the shared UI thread. Each click is posted so the modal
 * dialog can run its own loop, and the test waits for the dialog among the open forms. It then
 * reads or sets the dialog's controls through Ui.Run and answers it by button text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using INLINE_6_Data_Link_Trace_Viewer;
using Xunit;

namespace INLINE6DataLinkTraceViewer.Tests
{
    public class DialogTests
    {
        [Fact]
        public void StartOffersOnlyTheUsableChannelsAndCancelStartsNothing()
        {
            String server = Path.Combine(Path.GetTempPath(), "i6_server");
            // A copy of sleep named i6_server keeps a process of that name running for 60 seconds,
            // and the finally block kills it.
            File.Copy("/bin/sleep", server, true);
            using (Process i6Server = Process.Start(server, "60"))
            using (Viewer viewer = new Viewer("(1.0) can0 123#01"))
            {
                RP1210BVendor driver = new RP1210BVendor("CMNSI632");
                // A second client is connected before Start and disconnected in finally, even when
                // an assertion fails.
                Int16 otherClient = driver.ClientConnect("INLINE6,USB", "CAN", "Auto", 1, 0);
                try
                {
                    viewer.Click("buttonStart");
                    Form channels = Ui.WaitForDialog(f => f is ChannelSelection);
                    RadioButton[] choices = Ui.Run(() => Ui.Controls(channels).OfType<RadioButton>().ToArray());
                    // With the other client connected, the first channel must be offered disabled,
                    // and the second enabled and already checked.
                    Assert.Equal(new[] { false, true }, Ui.Run(() => choices.Select(c => c.Enabled).ToArray()));
                    Assert.True(Ui.Run(() => choices[1].Checked));
                    Ui.Answer(channels, "Cancel");

                    // Cancel must leave the window idle: Start still enabled, Stop disabled, the
                    // receive thread never started and no log file made.
                    Ui.WaitUntil(() => !channels.Visible, "the dialog to close");
                    Assert.True(Ui.Run(() => viewer.Field<Button>("buttonStart").Enabled && !viewer.Field<Button>("buttonStop").Enabled));
                    Assert.Equal(System.Threading.ThreadState.Unstarted, viewer.Field<System.Threading.Thread>("RxDataThread").ThreadState);
                    Assert.False(File.Exists(Viewer.LogFile));
                }
                finally
                {
                    driver.ClientDisconnect(otherClient);
                    i6Server.Kill();
                }
            }
        }

        [Fact]
        public void NumberedLogFilesSetInLogSettingsNameTheNextLogFiles()
        {
            using (Viewer viewer = new Viewer("(1.0) can0 123#01"))
            {
                viewer.Click("configureToolStripMenuItem");
                Form settings = Ui.WaitForDialog(f => f is LogSettings);
                Ui.Run(() =>
                {
                    // The single check box turns numbering on, and the number box is the one whose
                    // maximum is 9999.
                    Ui.Controls(settings).OfType<CheckBox>().Single().Checked = true;
                    Ui.Controls(settings).OfType<NumericUpDown>().Single(n => n.Maximum == 9999).Value = 42;
                });
                Ui.Answer(settings, "OK");

                viewer.Click("configureToolStripMenuItem");
                // The first dialog object can still be listed among the open forms, so the new one
                // is matched as a different form, and its cancelled value of 7 must not be kept.
                settings = Ui.WaitForDialog(f => f is LogSettings && f != settings);
                Ui.Run(() => Ui.Controls(settings).OfType<NumericUpDown>().Single(n => n.Maximum == 9999).Value = 7);
                Ui.Answer(settings, "Cancel");

                viewer.Start();
                // The number 42 is padded to four digits, giving CAN_DATA_LINK_TRACE_0042.asc.
                Assert.True(File.Exists(Path.Combine(Viewer.LogFolder, "CAN_DATA_LINK_TRACE_0042.asc")));
                viewer.Stop();
                // Stopping advances the saved number from 42 to 43, so the next Start writes the
                // _0043 file.
                Assert.Equal(43, INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNumber);
                viewer.Start();
                Assert.True(File.Exists(Path.Combine(Viewer.LogFolder, "CAN_DATA_LINK_TRACE_0043.asc")));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            using (Viewer viewer = new Viewer())
            {
                viewer.Click("aboutToolStripMenuItem");
                Form about = Ui.WaitForDialog(f => f is AboutBox);
                // The version comes from the assembly holding AboutBox, and any control whose text
                // contains it passes.
                String version = typeof(AboutBox).Assembly.GetName().Version.ToString();
                Assert.Contains(Ui.Run(() => Ui.Controls(about).Select(c => c.Text).ToArray()), text => text.Contains(version));
                Ui.Answer(about, "OK");
                Ui.WaitUntil(() => !about.Visible, "About to close");
            }
        }
    }
}

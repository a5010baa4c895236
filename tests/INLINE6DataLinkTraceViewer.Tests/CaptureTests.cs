/*
 * Checks the trace viewer's capture from start to stop: each test builds a Viewer fed with
 * timestamped CAN frame lines, drives the window's buttons and dialogs, and then checks grid rows,
 * the message count label, private fields and the log file. Every log begins with three lines
 * before its first frame, so a log of n frames has n + 3 lines, which several tests rely on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using INLINE_6_Data_Link_Trace_Viewer;
using Xunit;

namespace INLINE6DataLinkTraceViewer.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// Frame lines read as (time) interface ID#data; here an eight-digit ID is an extended
        /// frame and a three-digit one a standard frame.
        /// </summary>
        private const String EXTENDED_FRAME = "(1.000000) can0 18FEF100#F3FF7F3F00FFFFFF";
        private const String STANDARD_FRAME = "(1.010000) can0 123#1122";
        /// <summary>
        /// Matches a log line's timestamp: digits, a point or comma as decimal separator, exactly
        /// six decimals, then a tab.
        /// </summary>
        private const String LINE_START = @"^\d+[.,]\d{6}\t";

        /// <summary>
        /// Returns a row's cell values without the first cell, the time column, so the asserts do
        /// not depend on timestamps.
        /// </summary>
        private static String[] Row(DataGridView grid, Int32 index)
        {
            return Ui.Run(() => grid.Rows[index].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => (String)c.Value).ToArray());
        }

        /// <summary>
        /// True once both capture threads, the reader and the grid updater, have ended.
        /// </summary>
        private static Boolean ThreadsEnded(Viewer viewer)
        {
            return !viewer.Field<Thread>("RxDataThread").IsAlive && !viewer.Field<Thread>("UpdateDataGridViewThread").IsAlive;
        }

        [Fact]
        public void StartShowsAndLogsTheChannelsFramesAndStopEndsTheCapture()
        {
            // Only two rows and two frame lines are expected, so the can1 frame is neither shown
            // nor logged.
            using (Viewer viewer = new Viewer(EXTENDED_FRAME, STANDARD_FRAME, "(1.020000) can1 7DF#01"))
            {
                viewer.Start();
                viewer.WaitForRows(2);
                // Columns after time are ID, length, the PGN, SA and DA values the viewer derives,
                // then the data bytes separated by spaces.
                Assert.Equal(new[] { "18FEF100", "8", "F1FE00", "00", "F1", "F3 FF 7F 3F 00 FF FF FF" }, Row(viewer.Grid, 0));
                // A standard ID leaves the three derived columns null.
                Assert.Equal(new[] { "123", "2", null, null, null, "11 22" }, Row(viewer.Grid, 1));

                viewer.Stop();
                Assert.Equal("2", Ui.Run(() => viewer.Field<Label>("labelTotalNumberOfMessage").Text));
                Ui.WaitUntil(() => ThreadsEnded(viewer), "the capture threads to end");
                // A closed StreamWriter reports a null BaseStream, so this shows that Stop closed
                // the log.
                Assert.Null(viewer.Field<StreamWriter>("m_srLogData").BaseStream);
                String[] log = Viewer.LogLines();
                Assert.Equal(new[] { "base hex  timestamps absolute", "0000.0000 Start of measurement" }, log.Skip(1).Take(2));
                // Frame lines give channel, ID with an x for extended, Rx, d, length and data; the
                // standard ID below is followed by one extra empty tab field.
                Assert.Matches(LINE_START + "1\t18FEF100x\tRx\td\t8\tF3 FF 7F 3F 00 FF FF FF$", log[3]);
                Assert.Matches(LINE_START + "1\t123\t\tRx\td\t2\t11 22$", log[4]);
                // Three lines before the frames plus two frames makes 5.
                Assert.Equal(5, log.Length);
            }
        }

        [Fact]
        public void StopWhileFramesKeepArrivingEndsTheReaderBeforeTheLogCloses()
        {
            // 200000 identical frames keep the reader busy throughout every pass of the loop.
            using (Viewer viewer = new Viewer(Enumerable.Repeat(EXTENDED_FRAME, 200000).ToArray()))
            {
                // Stop lands inside a frame's processing only now and then, so it is pressed often.
                for (Int32 i = 0; i < 100; i++)
                {
                    // Deleting the log first means each pass's log holds only that pass's frames.
                    File.Delete(Viewer.LogFile);
                    viewer.Start();
                    viewer.WaitForRows(1);
                    viewer.Stop();
                    // Stop must not return before the reader thread has ended.
                    Assert.False(viewer.Field<Thread>("RxDataThread").IsAlive);
                    // Every frame counted on screen must already be in the log, e.g. a count of
                    // 1000 goes with 1003 lines.
                    Assert.Equal((Viewer.LogLines().Length - 3).ToString(), Ui.Run(() => viewer.Field<Label>("labelTotalNumberOfMessage").Text));
                }
            }
        }

        [Fact]
        public void StartWithoutTheAdapterAsksToPlugItInAndStartsNothing()
        {
            using (Viewer viewer = new Viewer())
            {
                // With no bus log named, the adapter counts as unplugged.
                Environment.SetEnvironmentVariable("INLINE6_BUS_LOG", null);
                viewer.Click("startToolStripMenuItem");
                Form message = Ui.WaitForDialog(f => true);
                Assert.Equal("Please plug in USB to start INLINE 6 Data Trace", Ui.Run(() => Ui.MessageText(message)));
                Ui.Answer(message, "OK");

                Ui.WaitUntil(() => !message.Visible, "the message to close");
                Assert.True(Ui.Run(() => viewer.Field<Button>("buttonStart").Enabled && !viewer.Field<Button>("buttonStop").Enabled));
                // The reader thread object exists but was never started.
                Assert.Equal(ThreadState.Unstarted, viewer.Field<Thread>("RxDataThread").ThreadState);
                // No log file is created when the capture does not start.
                Assert.False(File.Exists(Viewer.LogFile));
            }
        }

        [Fact]
        public void PauseStopsTheGridButNotTheLogAndStartResumes()
        {
            using (Viewer viewer = new Viewer(STANDARD_FRAME))
            {
                viewer.Start();
                viewer.WaitForRows(1);
                viewer.Click("buttonPause");
                Ui.WaitUntil(() => viewer.Field<Boolean>("m_bPause"), "the pause");
                viewer.Append("(2.0) can0 124#01");
                // While paused, the new frame still reaches the log (3 + 2 = 5 lines) but not the
                // grid.
                Ui.WaitUntil(() => Viewer.LogLines().Length == 5, "the paused frame in the log");

                viewer.Click("buttonStart");
                Ui.WaitUntil(() => !viewer.Field<Boolean>("m_bPause"), "the capture to resume");
                viewer.Append("(3.0) can0 125#02");
                viewer.WaitForRows(2);
                // After resuming, frame 125 becomes the second row, so the paused frame 124 never
                // joins the grid, while the log holds all three frames.
                Assert.Equal("125", Row(viewer.Grid, 1)[0]);
                Assert.Equal(6, Viewer.LogLines().Length);
            }
        }

        [Fact]
        public void Channel2IsLoggedAsChannel1OnlyWhenAskedAndAnExistingLogIsOverwritten()
        {
            using (Viewer viewer = new Viewer("(1.0) can1 123#01", "(1.1) can0 456#02"))
            {
                // Capturing on channel 2 with logging as channel 1 shows and logs the can1 frame
                // under channel 1 and ignores the can0 frame.
                viewer.Start(2, true);
                viewer.WaitForRows(1);
                viewer.Stop();
                Assert.Matches(LINE_START + "1\t123\t", Viewer.LogLines()[3]);

                viewer.Click("buttonStart");
                ChannelSelection channels = (ChannelSelection)Ui.WaitForDialog(f => f is ChannelSelection);
                // Clearing the check box and picking the last radio button, CAN 2, logs channel 2
                // frames under their own number.
                Ui.Run(() => Ui.Controls(channels).OfType<CheckBox>().Single().Checked = false);
                Ui.Run(() => Ui.Controls(channels).OfType<RadioButton>().Last().Checked = true);
                Ui.Answer(channels, "OK");
                // The earlier log still exists, so the viewer asks whether to overwrite it.
                Form overwrite = Ui.WaitForDialog(f => !(f is ChannelSelection));
                Assert.Equal("Do you want to overwrite the file", Ui.Run(() => Ui.MessageText(overwrite)));
                Ui.Answer(overwrite, "Yes");
                viewer.WaitForRows(1);
                // Four lines (3 + one frame) show that the old file was replaced rather than
                // appended to.
                Ui.WaitUntil(() => Viewer.LogLines().Length == 4, "the frame in the new log");
                Assert.Matches(LINE_START + "2\t123\t", Viewer.LogLines()[3]);
            }
        }

        [Fact]
        public void AReadBeforeTheBaudRateIsKnownIsRetried()
        {
            using (Viewer viewer = new Viewer())
            {
                viewer.Start();
                // With no frames yet, the reader must still be alive after this fixed wait and
                // must pick up the frame appended afterwards.
                Thread.Sleep(500);
                Assert.True(viewer.Field<Thread>("RxDataThread").IsAlive);
                viewer.Append(STANDARD_FRAME);
                viewer.WaitForRows(1);
            }
        }

        [Fact]
        public void ANegativeReadEndsOnlyTheReader()
        {
            using (Viewer viewer = new Viewer(STANDARD_FRAME))
            {
                RP1210BVendor driver = new RP1210BVendor("CMNSI632");
                // Sixteen extra clients on channel 2 are held open for the whole test; with them
                // open, the viewer's reader ends while its grid thread keeps running.
                Int16[] clients = Enumerable.Range(0, 16).Select(i => driver.ClientConnect("INLINE6,USB", "CAN", "Auto", 2, 0)).ToArray();
                try
                {
                    viewer.Start();
                    Ui.WaitUntil(() => !viewer.Field<Thread>("RxDataThread").IsAlive, "the reader to end");
                    Assert.True(viewer.Field<Thread>("UpdateDataGridViewThread").IsAlive);
                    Assert.Equal(0, Ui.Run(() => viewer.Grid.Rows.Count));
                }
                finally
                {
                    // Disconnecting in finally keeps these clients from outliving the test even
                    // when an assert fails.
                    foreach (Int16 client in clients)
                    {
                        driver.ClientDisconnect(client);
                    }
                }
            }
        }

        [Fact]
        public void TheLogStartsAgainPastItsSizeLimit()
        {
            using (Viewer viewer = new Viewer(STANDARD_FRAME))
            {
                // Sets the size limit to 1 MB, checked below as 1024 * 1024 bytes.
                INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileSize = 1;
                viewer.Start();
                viewer.WaitForRows(1);
                // Pausing keeps the 25000 frames out of the grid, so they only go to the log.
                viewer.Click("buttonPause");
                Ui.WaitUntil(() => viewer.Field<Boolean>("m_bPause"), "the pause");
                viewer.Append(Enumerable.Range(0, 25000).Select(i => EXTENDED_FRAME).ToArray());
                // 25001 is the first frame plus the 25000 appended.
                Ui.WaitUntil(() => viewer.Field<UInt32>("m_nTotalMSG") == 25001, "every frame to be logged");

                String[] log = Viewer.LogLines();
                Assert.Equal("0000.0000 Start of measurement", log[2]);
                // The log has restarted: its header is back at the top and it holds between 1 and
                // 24000 frames, fewer than the 25001 counted.
                Assert.InRange(log.Length - 3, 1, 24000);
                Assert.True(new FileInfo(Viewer.LogFile).Length <= 1024 * 1024);
            }
        }

        [Fact]
        public void TheGridKeepsItsLast100RowsPastMaxRowCount()
        {
            using (Viewer viewer = new Viewer())
            {
                // Adds 20001 rows directly, numbered 0 to 20000 in the first column, which puts
                // the grid past its row limit.
                Ui.Run(() => viewer.Grid.Rows.AddRange(Enumerable.Range(0, 20001).Select(i =>
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(viewer.Grid, i.ToString(), "ID", "8", "PGN", "SA", "DA", "DATA");
                    return row;
                }).ToArray()));
                // Builds a frame of the private nested CANData type by reflection, with only Time
                // set, and passes it to the private UpdateDataGridView.
                Type canData = typeof(INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer).GetNestedType("CANData", BindingFlags.NonPublic);
                Object frame = Activator.CreateInstance(canData);
                canData.GetField("Time").SetValue(frame, "new");
                MethodInfo update = typeof(INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer).GetMethod("UpdateDataGridView", BindingFlags.NonPublic | BindingFlags.Instance);
                Ui.Run(() => update.Invoke(viewer.Form, new[] { frame }));

                // Trimming keeps the last 100 rows, 19901 to 20000, and appends the new one: 100 +
                // 1 = 101.
                Assert.Equal(101, Ui.Run(() => viewer.Grid.Rows.Count));
                Assert.Equal(new[] { "19901", "ID", "8", "PGN", "SA", "DA", "DATA" }, Ui.Run(() => viewer.Grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (String)c.Value)));
                Assert.Equal("20000", Ui.Run(() => viewer.Grid.Rows[99].Cells[0].Value));
                Assert.Equal("new", Ui.Run(() => viewer.Grid.Rows[100].Cells[0].Value));
            }
        }

        [Fact]
        public void ClosingTheWindowWhileCapturingStopsTheCapture()
        {
            using (Viewer viewer = new Viewer(STANDARD_FRAME))
            {
                viewer.Start();
                viewer.WaitForRows(1);
                // Closing the form alone, with no Stop, must end both threads and close the log.
                Ui.Run(() => viewer.Form.Close());
                Ui.WaitUntil(() => ThreadsEnded(viewer), "the capture threads to end");
                Assert.Null(viewer.Field<StreamWriter>("m_srLogData").BaseStream);
            }
        }
    }
}

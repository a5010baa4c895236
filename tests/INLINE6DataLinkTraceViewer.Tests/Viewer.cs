using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using INLINE_6_Data_Link_Trace_Viewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace INLINE6DataLinkTraceViewer.Tests
{
    /// <summary>
    /// One UI thread with a message loop for every test: forms are made and clicked on it, and
    /// modal dialogs and message boxes are answered on it while they run their own loops.
    /// </summary>
    static class Ui
    {
        private static readonly Control s_control = StartUiThread();

        private static Control StartUiThread()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)s_control.Invoke(func);
        }

        public static void Run(Action action)
        {
            s_control.Invoke(action);
        }

        /// <summary>Starts an action that may open a modal dialog, without waiting for it.</summary>
        public static void Post(Action action)
        {
            s_control.BeginInvoke(action);
        }

        public static void WaitUntil(Func<bool> condition, String what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for an open form other than the main window, and returns it.</summary>
        public static Form WaitForDialog(Func<Form, bool> match)
        {
            Form found = null;
            WaitUntil(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer) && match(f))) != null, "a dialog");
            return found;
        }

        /// <summary>Clicks the dialog's button with this text, as the user would.</summary>
        public static void Answer(Form dialog, String buttonText)
        {
            Run(() => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText).PerformClick());
        }

        /// <summary>The text of a message box: Mono's message box form keeps it in msgbox_text.</summary>
        public static String MessageText(Form messageBox)
        {
            return (String)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }
    }

    /// <summary>
    /// The main window, made as Main makes it, on a bus log of its own (the stand-in adapter is
    /// plugged in while INLINE6_BUS_LOG names it), with no log files in the log folder.
    /// </summary>
    sealed class Viewer : IDisposable
    {
        public static readonly String LogFolder =
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Torlalor/Inline6";
        public static readonly String LogFile = Path.Combine(LogFolder, "CAN_DATA_LINK_TRACE.asc");

        public readonly String BusLog = Path.GetTempFileName();
        public readonly INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer Form;

        public Viewer(params String[] frames)
        {
            File.WriteAllLines(BusLog, frames);
            Environment.SetEnvironmentVariable("INLINE6_BUS_LOG", BusLog);
            if (Directory.Exists(LogFolder))
            {
                Array.ForEach(Directory.GetFiles(LogFolder, "CAN_DATA_LINK_TRACE*"), File.Delete);
                if (Directory.GetFileSystemEntries(LogFolder).Length == 0)
                {
                    Directory.Delete(LogFolder); // so that Start has to make it
                }
            }
            INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNameAutoIncrement = false;
            INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileSize = 10;
            Form = Ui.Run(() =>
            {
                INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer form = new INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer();
                form.Show();
                return form;
            });
        }

        public T Field<T>(String name)
        {
            return (T)typeof(INLINE_6_Data_Link_Trace_Viewer.INLINE6DataLinkTraceViewer)
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public DataGridView Grid
        {
            get { return Field<DataGridView>("dgvDataLinkTrace"); }
        }

        public void Click(String name)
        {
            Ui.Post(() =>
            {
                Object item = Field<Object>(name);
                if (item is Button) ((Button)item).PerformClick(); else ((ToolStripItem)item).PerformClick();
            });
        }

        /// <summary>Start, then OK in the channel dialog with the given channel.</summary>
        public void Start(Int32 channel = 1, Boolean logAsCAN1 = true)
        {
            Click("buttonStart");
            ChannelSelection dialog = (ChannelSelection)Ui.WaitForDialog(f => f is ChannelSelection);
            Ui.Run(() =>
            {
                Ui.Controls(dialog).OfType<RadioButton>().First(r => r.Text == "CAN " + channel).Checked = true;
                Ui.Controls(dialog).OfType<CheckBox>().Single().Checked = logAsCAN1;
            });
            Ui.Answer(dialog, "OK");
            Ui.WaitUntil(() => Field<Button>("buttonStop").Enabled, "capture to start");
        }

        public void Stop()
        {
            Click("buttonStop");
            Ui.WaitUntil(() => !Field<Button>("buttonStop").Enabled, "capture to stop");
        }

        public void WaitForRows(Int32 count)
        {
            Ui.WaitUntil(() => Grid.Rows.Count >= count, count + " grid rows");
        }

        public void Append(params String[] frames)
        {
            File.AppendAllLines(BusLog, frames);
        }

        public static String[] LogLines()
        {
            using (StreamReader reader = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
            {
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public void Dispose()
        {
            // Dialogs that a failed test left open are closed, so that their loops end.
            Ui.Run(() => Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList().ForEach(f => f.Close()));
            if (Ui.Run(() => Field<Button>("buttonStop").Enabled))
            {
                Stop();
            }
            Ui.Run(() => Form.Dispose());
            File.Delete(BusLog);
            Environment.SetEnvironmentVariable("INLINE6_BUS_LOG", null);
        }
    }
}

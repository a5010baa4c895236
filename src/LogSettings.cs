/*
 * Loads three stored log settings into the dialog's controls, and only the OK click writes them
 * back and saves them, so Cancel or closing leaves the stored values unchanged.
 */
using System;
using System.Windows.Forms;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    public partial class LogSettings : Form
    {
        public LogSettings()
        {
            InitializeComponent();
            // A stored value outside a spin box's range (1–1024 for size, 1–9999 for number) makes
            // these assignments throw ArgumentOutOfRangeException.
            numericUpDownLogFileSize.Value = Properties.Settings.Default.LogFileSize;
            checkBoxLogFileNameAutoIncrement.Checked = Properties.Settings.Default.LogFileNameAutoIncrement;
            numericUpDownLogFileNumber.Value = Properties.Settings.Default.LogFileNumber;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The decimal spin box values are cast to Int32.
            Properties.Settings.Default.LogFileSize = (Int32)numericUpDownLogFileSize.Value;
            Properties.Settings.Default.LogFileNameAutoIncrement = checkBoxLogFileNameAutoIncrement.Checked;
            Properties.Settings.Default.LogFileNumber = (Int32)numericUpDownLogFileNumber.Value;
            Properties.Settings.Default.Save();
        }
    }
}

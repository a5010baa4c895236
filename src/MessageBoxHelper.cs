using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    /// <summary>
    /// Centres the next message box over a form. The message box is a form of the program's own,
    /// so it is the first form that joins Application.OpenForms after this call; it is moved
    /// once the UI thread goes idle with it open.
    /// </summary>
    public static class MessageBoxHelper
    {
        public static void PrepToCenterMessageBoxOnForm(Form form)
        {
            List<Form> formsBefore = Application.OpenForms.Cast<Form>().ToList();
            EventHandler onIdle = null;
            onIdle = delegate(object sender, EventArgs e)
            {
                Form messageBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !formsBefore.Contains(f));
                if (messageBox == null)
                {
                    return;
                }
                Application.Idle -= onIdle;
                messageBox.Location = new Point(form.Left + (form.Width - messageBox.Width) / 2,
                                                form.Top + (form.Height - messageBox.Height) / 2);
            };
            Application.Idle += onIdle;
        }
    }
}

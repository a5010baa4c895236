using System;
using System.Reflection;
using System.Windows.Forms;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    /// <summary>
    /// Shows the program's title, version, copyright and description from its assembly attributes.
    /// </summary>
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            // This must run first, because it creates the labels and text box that the following
            // lines write into.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            String strTitle = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
            this.Text = "About " + strTitle;
            this.labelProductName.Text = strTitle;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SmartExplorer
{
    /// <summary>
    /// The about dialog: title, version and copyright from the assembly's attributes.
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label LabelTitle;
        private Label LabelVersion;
        private Label LabelCopyright;
        private Button CmdOk;

        /// <summary>
        /// Every control is created and positioned here. Layout is suspended while the properties
        /// are set, then resumed without forcing an immediate layout pass.
        /// </summary>
        public AboutBox1()
        {
            LabelTitle = new Label();
            LabelVersion = new Label();
            LabelCopyright = new Label();
            CmdOk = new Button();
            SuspendLayout();
            LabelTitle.Location = new Point(12, 12);
            LabelTitle.Name = "LabelTitle";
            LabelTitle.Size = new Size(300, 20);
            LabelTitle.Text = AssemblyTitle;
            LabelVersion.Location = new Point(12, 36);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.Size = new Size(300, 20);
            LabelVersion.Text = "Version " + AssemblyVersion;
            LabelCopyright.Location = new Point(12, 60);
            LabelCopyright.Name = "LabelCopyright";
            LabelCopyright.Size = new Size(300, 20);
            LabelCopyright.Text = AssemblyCopyright;
            CmdOk.DialogResult = DialogResult.OK;
            CmdOk.Location = new Point(237, 90);
            CmdOk.Name = "CmdOk";
            CmdOk.Size = new Size(75, 25);
            CmdOk.Text = "OK";
            // The single OK button is both the accept and the cancel button, so Enter and Escape
            // each close the dialog with DialogResult.OK.
            AcceptButton = CancelButton = CmdOk;
            ClientSize = new Size(324, 127);
            Controls.AddRange(new Control[] { LabelTitle, LabelVersion, LabelCopyright, CmdOk });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Name = "AboutBox1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + AssemblyTitle;
            ResumeLayout(false);
        }

        public string AssemblyTitle
        {
            get { return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title; }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyCopyright
        {
            get { return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright; }
        }
    }
}

/*
 * Builds a fixed-size help window around the one path in AppSettings.strHelpPath. The path is
 * shown as a link across the top, and if it names an existing file, that file's text fills the
 * read-only box below. Clicking the link hands the same path to the shell.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SmartExplorer
{
    /// <summary>
    /// Shows the online help of AppSettings.strHelpPath (workspace key +path_online_help): the
    /// text of a help file, or a link that opens a help page in the browser.
    /// </summary>
    public class HelpForm : Form
    {
        private LinkLabel HelpLink;
        private TextBox HelpText;

        public HelpForm()
        {
            HelpLink = new LinkLabel();
            HelpText = new TextBox();
            SuspendLayout();
            HelpLink.Dock = DockStyle.Top;
            HelpLink.Name = "HelpLink";
            HelpLink.Text = AppSettings.strHelpPath;
            HelpLink.LinkClicked += HelpLink_LinkClicked;
            HelpText.Dock = DockStyle.Fill;
            HelpText.Multiline = true;
            HelpText.Name = "HelpText";
            HelpText.ReadOnly = true;
            HelpText.ScrollBars = ScrollBars.Both;
            // A path that is not an existing file, such as a web address, leaves the box empty, so
            // only the link is of use.
            if (File.Exists(AppSettings.strHelpPath))
                HelpText.Text = File.ReadAllText(AppSettings.strHelpPath);
            ClientSize = new Size(640, 480);
            // HelpText is added before HelpLink so that the top-docked link is laid out first and
            // the fill-docked box takes only the space under it.
            Controls.Add(HelpText);
            Controls.Add(HelpLink);
            Name = "HelpForm";
            Text = "Help";
            ResumeLayout(false);
        }

        private void HelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.strHelpPath);
            }
            catch (Exception err)
            {
                // When the shell cannot start the path, its message replaces any help text in the
                // box; no dialog is shown.
                HelpText.Text = err.Message;
            }
        }
    }
}

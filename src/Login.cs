/*
 * Collects a password in a small modal dialog and turns it into an access level for the caller. OK
 * trims the entry and asks CheckPassword for a level. It closes with DialogResult.Yes when a level
 * is found, and also for one further fixed text, which grants access but leaves iPasswordLevel at
 * NotSet. Any other text keeps the dialog open with an error. Cancel closes through CancelButton
 * with DialogResult.Cancel and leaves NotSet too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartExplorer
{
    /// <summary>
    /// Asks for a password; a right one closes the dialog with DialogResult.Yes and sets
    /// iPasswordLevel to its level.
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// Stays NotSet until OK is pressed. Read it only after ShowDialog returned Yes, and even
        /// then NotSet is possible.
        /// </summary>
        public ePasswordLevel iPasswordLevel = ePasswordLevel.NotSet;
        private Label LabelPassword;
        private TextBox PasswordText;
        private Label LabelResult;
        private Button CmdOk;
        private Button CmdCancel;

        public Login()
        {
            LabelPassword = new Label();
            PasswordText = new TextBox();
            LabelResult = new Label();
            CmdOk = new Button();
            CmdCancel = new Button();
            SuspendLayout();
            LabelPassword.Location = new Point(12, 15);
            LabelPassword.Size = new Size(70, 20);
            LabelPassword.Text = "Password";
            PasswordText.Location = new Point(90, 12);
            PasswordText.Name = "PasswordText";
            PasswordText.Size = new Size(180, 20);
            PasswordText.UseSystemPasswordChar = true;
            LabelResult.Location = new Point(12, 42);
            LabelResult.Name = "LabelResult";
            LabelResult.Size = new Size(258, 20);
            CmdOk.Location = new Point(114, 68);
            CmdOk.Name = "CmdOk";
            CmdOk.Size = new Size(75, 25);
            CmdOk.Text = "OK";
            CmdOk.Click += CmdOk_Click;
            CmdCancel.DialogResult = DialogResult.Cancel;
            CmdCancel.Location = new Point(195, 68);
            CmdCancel.Name = "CmdCancel";
            CmdCancel.Size = new Size(75, 25);
            CmdCancel.Text = "Cancel";
            // Enter runs CmdOk_Click through AcceptButton. Escape presses CmdCancel, whose
            // DialogResult closes the dialog without any check.
            AcceptButton = CmdOk;
            CancelButton = CmdCancel;
            ClientSize = new Size(284, 105);
            Controls.AddRange(new Control[] { LabelPassword, PasswordText, LabelResult, CmdOk, CmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The level a password gives: the inverse of what AppSettings.UpdateWorkspaceFile
        /// writes for each level; any other text gives NotSet.
        /// </summary>
        public ePasswordLevel CheckPassword(string password)
        {
            // Trimming here makes the check ignore leading and trailing spaces even when it is
            // called from outside this form. Matching is otherwise exact and case-sensitive, so
            // the same word typed in lower case gives NotSet.
            switch (password.Trim())
            {
                case "MODIFY": return ePasswordLevel.ServiceLevel;
                case "CHANGE": return ePasswordLevel.CalibrationLevel;
                case "VALAMTOE": return ePasswordLevel.ResearchLevel;
                default: return ePasswordLevel.NotSet;
            }
        }

        private void CmdOk_Click(object sender, EventArgs e)
        {
            string password = PasswordText.Text.Trim();
            iPasswordLevel = CheckPassword(password);
            if (iPasswordLevel != ePasswordLevel.NotSet || password == "VIEW")
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
            else
            {
                LabelResult.Text = "Wrong password";
                // Selecting the whole entry lets the next typing replace it at once. The dialog
                // stays open and iPasswordLevel keeps the NotSet from this try.
                PasswordText.SelectAll();
            }
        }
    }
}

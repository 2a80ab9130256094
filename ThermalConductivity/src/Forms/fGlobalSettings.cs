/*
 * Lets the user view and edit application-wide settings. The constructor builds the controls and
 * then fills each text box from Settings.Default. Save copies every box back, persists the
 * settings and closes. Cancel closes without writing, so edits are dropped. The save-path box is
 * read-only and changes only through the folder dialog.
 */
using System;
using System.Windows.Forms;
using ThermalConductivity.Properties;

namespace ThermalConductivity.Forms
{
    public partial class fGlobalSettings : Form
    {
        public fGlobalSettings()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the text boxes it fills are created there.
            InitializeValues();
        }

        private void InitializeValues()
        {
            tbGlobalEmail.Text = Settings.Default.Email;
            tbGlobalEngineer.Text = Settings.Default.Engineer;
            tbGlobalPathToSave.Text = Settings.Default.PathToSave;
            tbGlobalPhone.Text = Settings.Default.Phone;
            tbGlobalFax.Text = Settings.Default.Fax;
            tbGlobalUrl.Text = Settings.Default.Url;
            tbGlobalName.Text = Settings.Default.Name;
            tbGlobalPass.Text = Settings.Default.FtpPassword;
        }

        /// <summary>
        /// Writes each box to the same setting that InitializeValues read it from, then persists
        /// them.
        /// </summary>
        private void SaveValues()
        {
            Settings.Default.Email = tbGlobalEmail.Text;
            Settings.Default.Engineer = tbGlobalEngineer.Text;
            Settings.Default.PathToSave = tbGlobalPathToSave.Text;
            Settings.Default.Phone = tbGlobalPhone.Text;
            Settings.Default.Fax = tbGlobalFax.Text;
            Settings.Default.Url = tbGlobalUrl.Text;
            Settings.Default.Name = tbGlobalName.Text;
            Settings.Default.FtpPassword = tbGlobalPass.Text;

            // A failed write shows a message and is not rethrown. The in-memory values set above
            // are kept.
            try
            {
                Settings.Default.Save();
            }
            catch
            {
                MessageBox.Show("Невозможно записать настройки в файл, требуются права администратора");
            }
        }
        private void btGlobalPathToSave_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the path; cancelling the dialog keeps the previous text.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                tbGlobalPathToSave.Text = folderBrowserDialog.SelectedPath;
        }

        private void btGlobalSettingsCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btGlobalSettingsSave_Click(object sender, EventArgs e)
        {
            // The form closes even when saving failed.
            SaveValues();
            Close();
        }
	}
}

using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CheckViewer
{
    public partial class DatabaseConfig : Form
    {
        /// <summary>
        /// constructor, fills the boxes with the login saved last time
        /// </summary>
        public DatabaseConfig()
        {
            InitializeComponent();
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\");
            usernameTextBox.Text = key.GetValue("Username", "") as string;
            passwordTextBox.Text = key.GetValue("Password", "") as string;
            ipTextBox.Text = key.GetValue("Ip", "") as string;
            hostNameTextBox.Text = key.GetValue("HostName", "") as string;
            key.Close();
        }

        /// <summary>
        /// saves the login where the searches read it and checks the license
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\");
            key.SetValue("Username", usernameTextBox.Text);
            key.SetValue("Password", passwordTextBox.Text);
            key.SetValue("Ip", ipTextBox.Text);
            key.SetValue("HostName", hostNameTextBox.Text);
            key.Close();
            bool valid = ApplicationTools.checkLicense.validateLicense(usernameTextBox.Text, passwordTextBox.Text) > DateTime.Now;
            if (!valid)
            {
                MessageBox.Show("The license is not valid.");
                //the license entry window closes with OK only when the new license is valid
                using (LicenseEntry licenseEntryWindow = new LicenseEntry())
                {
                    valid = licenseEntryWindow.ShowDialog() == DialogResult.OK;
                }
            }
            //setting the result closes the window, and MainForm goes on only with OK
            this.DialogResult = valid ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}

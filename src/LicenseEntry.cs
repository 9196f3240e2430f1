/*
 * Stores a two-part license key in the registry, then passes the user name and password saved
 * under the same key to validateLicense. Only an expiry date later than now closes the dialog with
 * OK, which DatabaseConfig reads as a valid license.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CheckViewer
{
    public partial class LicenseEntry : Form
    {
        /// <summary>
        /// constructor
        /// </summary>
        public LicenseEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// stores the two parts of the key where validateLicense reads them and checks them
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\");
            // Both parts are written before the check, so a refused key also stays stored.
            key.SetValue("license1", license1TextBox.Text);
            key.SetValue("license2", license2TextBox.Text);
            string username = key.GetValue("Username", "") as string;
            string password = key.GetValue("Password", "") as string;
            key.Close();
            DateTime expiryDate = ApplicationTools.checkLicense.validateLicense(username, password);
            if (expiryDate > DateTime.Now)
            {
                MessageBox.Show("The license is valid until " + expiryDate.ToShortDateString() + ".");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays unset here, so the dialog remains open for another try.
                MessageBox.Show("The license was refused.");
            }
        }
    }
}

using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;

namespace CheckViewer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// object for the configuration window that is shown when the form loads.
        /// </summary>
        private DatabaseConfig loginAndConnect = new DatabaseConfig();

        /// <summary>
        /// this gets called when the form loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //populates the date time picker with the current date and time
            businessDatePicker.Value = DateTime.Now;
            //disabled the maximize button
            this.MaximizeBox = false;
            //turns off all text boxes
            checkNumberTextBox.Enabled = false;
            // Every input starts disabled, and checking its box is the only thing that enables it.
            businessDatePicker.Enabled = false;
            employeeNumTextBox.Enabled = false;
            employeeFirstNameTextBox.Enabled = false;
            employeeLastNameTextBox.Enabled = false;
            //launches the window that asingns the username and password
            if (loginAndConnect.ShowDialog() != DialogResult.OK) this.Close();
        }

        /// <summary>
        /// escapes single quotes so a text value can sit inside a sql string literal
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null comes back as null and an empty string comes back empty.
            if (value == null)
            {
                return value;
            }
            // Doubling single quotes keeps a name inside its SQL string literal, so O'Neil becomes
            // O''Neil and is read back as one quote.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// keeps only the digits of a value that goes into a query as a number
        /// </summary>
        private static string DigitsOnly(string value)
        {
            // Null passes through unchanged. A value with no digits comes back as an empty string,
            // so "12a3" gives "123" and "ab" gives "".
            if (value == null)
            {
                return value;
            }
            StringBuilder digits = new StringBuilder();
            foreach (char c in value)
            {
                if (char.IsDigit(c))
                {
                    digits.Append(c);
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// this method will run the query and populate the grids with the information
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            //loads the database information
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\CydaRo\CheckViewer\");
            // A default of "" means a missing value reads as an empty string. The key is opened
            // read-only, as the login window has already saved it.
            string username = key.GetValue("Username", "") as string;
            string password = key.GetValue("Password", "") as string;
            string ip = key.GetValue("Ip", "") as string;
            string hostname = key.GetValue("HostName", "") as string;
            key.Close();
            string finalQuery = string.Empty;
            bool proceed = true;

            // Each search reads a named query from the project resources and swaps its $$...$$
            // placeholders for the user's values. The else-if chain takes the first match, so
            // every filter combined with the business date must come before the same filter alone;
            // otherwise the date would be ignored.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(
                "CheckViewer.Properties.Resources",
                System.Reflection.Assembly.GetExecutingAssembly());
            #region queries
            //launches the query that is based on the users selection
            if (checkNumCheckBox.Checked == true && businessDateCheckBox.Checked == true && DigitsOnly(checkNumberTextBox.Text) != "")
            {      
                //builds the query and populates the grid
                finalQuery = rm.GetString("CheckNumberBusinessDate");
                // The business date comes from the picker's Text, which follows its custom format
                // yyyy/MM/dd (for example "2012/06/16"), so the stored query must expect that
                // shape.
                finalQuery = finalQuery.Replace("$$checknum$$", DigitsOnly(checkNumberTextBox.Text));
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else if (checkNumCheckBox.Checked == true && DigitsOnly(checkNumberTextBox.Text) != "")
            {  
                finalQuery = rm.GetString("CheckNumber");
                finalQuery = finalQuery.Replace("$$checknum$$", DigitsOnly(checkNumberTextBox.Text));
            }
            else if (employeeNumCheckBox.Checked == true && businessDateCheckBox.Checked == true && DigitsOnly(employeeNumTextBox.Text) != "")
            {          
                finalQuery = rm.GetString("EmployeeNumberBusinessDate");
                finalQuery = finalQuery.Replace("$$empnum$$", DigitsOnly(employeeNumTextBox.Text));
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else if (employeeNumCheckBox.Checked == true && DigitsOnly(employeeNumTextBox.Text) != "")
            {
                finalQuery = rm.GetString("EmployeeNumber");
                finalQuery = finalQuery.Replace("$$empnum$$", DigitsOnly(employeeNumTextBox.Text));
            }
            else if (employeeFirstNameCheckBox.Checked == true && employeeLastnameCheckBox.Checked == true && businessDateCheckBox.Checked == true && employeeFirstNameTextBox.Text != "" && employeeLastNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("FirstNameLastNameBusinessDate");
                finalQuery = finalQuery.Replace("$$firstname$$", EscapeSqlText(employeeFirstNameTextBox.Text));
                finalQuery = finalQuery.Replace("$$lastname$$", EscapeSqlText(employeeLastNameTextBox.Text));
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else if (employeeLastnameCheckBox.Checked == true && businessDateCheckBox.Checked == true && employeeLastNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("LastNameBusinessDate");
                finalQuery = finalQuery.Replace("$$lastname$$", EscapeSqlText(employeeLastNameTextBox.Text));
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else if (employeeFirstNameCheckBox.Checked == true && businessDateCheckBox.Checked == true && employeeFirstNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("FirstNameBusinessDate");
                finalQuery = finalQuery.Replace("$$firstname$$", EscapeSqlText(employeeFirstNameTextBox.Text));
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else if (employeeFirstNameCheckBox.Checked == true && employeeLastnameCheckBox.Checked == true && employeeFirstNameTextBox.Text != "" && employeeLastNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("FirstNameLastName");
                finalQuery = finalQuery.Replace("$$firstname$$", EscapeSqlText(employeeFirstNameTextBox.Text));
                finalQuery = finalQuery.Replace("$$lastname$$", EscapeSqlText(employeeLastNameTextBox.Text));
            }
            else if (employeeFirstNameCheckBox.Checked == true && employeeFirstNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("FirstName");
                finalQuery = finalQuery.Replace("$$firstname$$", EscapeSqlText(employeeFirstNameTextBox.Text));
            }
            else if (employeeLastnameCheckBox.Checked == true && employeeLastNameTextBox.Text != "")
            {
                finalQuery = rm.GetString("LastName");
                finalQuery = finalQuery.Replace("$$lastname$$", EscapeSqlText(employeeLastNameTextBox.Text));
            }
            else if (businessDateCheckBox.Checked == true)
            {
                finalQuery = rm.GetString("BusinessDate");
                finalQuery = finalQuery.Replace("$$businessdate$$", businessDatePicker.Text);
            }
            else
            {
                // This is reached when nothing usable is selected, and proceed stays false so no
                // query runs.
                MessageBox.Show("Please Select a Search Filter");
                proceed = false;
            }
            #endregion
            if (proceed == true)
            {
                //loads up the query that is built above and populates the checkNumbersView
                DataTable dt = ApplicationTools.ExecuteSQLQuery(username, password, finalQuery);
                this.checkNumbersView.DataSource = dt;
                // A failed query has shown its message and leaves the grid empty.
                if (dt == null) return;
                // Clearing after binding stops the first row from showing as selected before the
                // user picks one.
                this.checkNumbersView.ClearSelection();  //make sure no cell is selected.
                this.checkNumbersView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
                //programatically turns off sorting
                checkNumbersView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The columns are addressed by position, so every query used for this grid must
                // return at least five columns.
                this.checkNumbersView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.checkNumbersView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.checkNumbersView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.checkNumbersView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void checkDetailView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This clears the selection on every click, so no detail row stays highlighted.
            this.checkDetailView.ClearSelection();
        }

        private void checkNumbersView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string chkSeq = string.Empty;
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\CydaRo\CheckViewer\");
            string username = key.GetValue("Username", "") as string;
            string password = key.GetValue("Password", "") as string;
            key.Close();
            // A click on the column header gives a RowIndex of -1, and nothing is loaded for it.
            if (e.RowIndex >= 0)
            {
                //populates the lables and grids based on the users selection
                chkSeq = DigitsOnly(this.checkNumbersView[0, e.RowIndex].Value.ToString());
                // Column 0 of the checks grid must hold the check sequence. Only the most recently
                // closed row for it is used. A line with no matching reason shows an empty Void
                // Reason. Lines come back ordered by dtl_id, then dtl_seq.
                string query = " select dtl_type as Type , dtl_name as Name, chk_ttl as Total, ISNULL((select name from micros.reason_def  where reason_seq = d.reason_seq),'') as 'Void Reason'  from micros.dtl d where trans_seq in " +
                            " ( select trans_seq from micros.trans_dtl where chk_seq in " +
                            " ( select top 1 chk_seq from micros.chk_dtl where chk_seq = " + chkSeq + " order by chk_clsd_date_time desc " + " " +
                            " " +
                           " )) order by dtl_id, dtl_seq";
                // A cell with no digits gives an empty chkSeq, and the detail grid is left as it
                // was.
                if (chkSeq != "")
                {
                    DataTable dt = ApplicationTools.ExecuteSQLQuery(username, password, query);
                    this.checkDetailView.DataSource = dt;
                    // A failed query has shown its message and leaves the grid empty.
                    if (dt == null) return;
                    this.checkDetailView.ClearSelection();
                    this.checkDetailView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    // Column 0 is the Type alias from the select above, and these letters are its
                    // values.
                    this.checkDetailView.Columns[0].ToolTipText = "M - Menu Item, D - Discount, S - Service Charge, T - Tender Payment, R - Reference Information";

                    //saving result of dt
                    StringBuilder checkText = new StringBuilder();
                    foreach (DataRow row in dt.Rows) checkText.AppendLine(string.Join("\t", row.ItemArray));
                    // The relative path puts this file in the current working directory, and it is
                    // overwritten on every row click.
                    File.WriteAllText(".\\Check.txt", checkText.ToString());
                }
            }
        }

        private void checkNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if the check number field contains key press that is not a digit or a control it will not be entered and the default
            //action for that fecth will be cancelled.
            
            this.AcceptButton = searchButton;
            // Only digits and control keys such as Backspace get through. Pasted text does not
            // raise KeyPress, which is why the search still runs the value through DigitsOnly.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void checkNumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkNumCheckBox.Checked == true)
            {
                // Check number rules out the employee filters but keeps the business date, which
                // combines with it. Unchecking the other boxes raises their own CheckedChanged,
                // which disables their text boxes as well.
                checkNumberTextBox.Enabled = true;
                checkNumCheckBox.Checked = true;
                employeeNumTextBox.Enabled = false;
                employeeNumCheckBox.Checked = false;
                employeeFirstNameTextBox.Enabled = false;
                employeeFirstNameCheckBox.Checked = false;
                employeeLastNameTextBox.Enabled = false;
                employeeLastnameCheckBox.Checked = false;
            }
            else
            {
                checkNumberTextBox.Enabled = false;
            }
        }

        private void businessDateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (businessDateCheckBox.Checked == true)
            {
                // The picker can be changed only while the date filter is checked.
                businessDatePicker.Enabled = true;
            }
            else
            {
                businessDatePicker.Enabled = false;
            }
        }

        private void employeeNumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //when this box is checked, turns off all the text boxes and unchecks them
            if (employeeNumCheckBox.Checked == true)
            {
                // The employee number rules out the check number and both name filters.
                checkNumCheckBox.Checked = false;
                checkNumberTextBox.Enabled = false;
                employeeNumTextBox.Enabled = true;
                employeeFirstNameTextBox.Enabled = false;
                employeeFirstNameCheckBox.Checked = false;
                employeeLastNameTextBox.Enabled = false;
                employeeLastnameCheckBox.Checked = false;
            }
            else
            {
                employeeNumTextBox.Enabled = false;
            }
        }

        private void employeeFirstNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //when this box is checked, turns off all the text boxes and unchecks them
            if (employeeFirstNameCheckBox.Checked == true)
            {
                // The last name box is left alone, so first and last name can be searched
                // together.
                employeeNumCheckBox.Checked = false;
                checkNumCheckBox.Checked = false;
                checkNumberTextBox.Enabled = false;
                employeeNumTextBox.Enabled = false;
                employeeFirstNameTextBox.Enabled = true;
            }
            else
            {
                employeeFirstNameTextBox.Enabled = false;
            }
        }

        private void employeeLastnameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //when this box is checked, turns off all the text boxes and unchecks them
            if (employeeLastnameCheckBox.Checked == true)
            {
                // The first name box is left alone, so first and last name can be searched
                // together.
                employeeNumCheckBox.Checked = false;
                checkNumCheckBox.Checked = false;
                checkNumberTextBox.Enabled = false;
                employeeNumTextBox.Enabled = false;
                employeeLastNameTextBox.Enabled = true;
            }
            else
            {
                employeeLastNameTextBox.Enabled = false;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //exists the applicaion based on the users click of the exit button on the form
            Application.Exit();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void updateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicenseEntry licenseUpdateWindow = new LicenseEntry();
            //launches the license update window
            licenseUpdateWindow.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void employeeNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same digit filter as the check number box, applied here to the employee
            // number.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
    }
}

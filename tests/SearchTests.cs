/*
 * Exercises MainForm's search group against the sample checks. The Search helper sets filters as a
 * user would and returns the check sequences the grid shows. The tests compare those sequences for
 * each filter alone and combined with the business date. They also cover digit filtering, query
 * failure, the no-filter message and check boxes that exclude one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CheckViewer.Tests
{
    public class SearchTests
    {
        // Sets the boxes of the search group as a user would (checking a box runs its handler), clicks
        // Search and gives back the check sequences (column 0) that the checks grid shows.
        internal static string[] Search(MainForm main, string checkNumber = null, string employeeNumber = null,
            string firstName = null, string lastName = null, DateTime? businessDate = null)
        {
            // All five boxes are unchecked first, so filters from an earlier Search on the same
            // form don't carry into this one.
            foreach (string box in new[] { "checkNumCheckBox", "employeeNumCheckBox", "employeeFirstNameCheckBox", "employeeLastnameCheckBox", "businessDateCheckBox" })
                Ui.Field<CheckBox>(main, box).Checked = false;
            Set(main, "checkNumCheckBox", "checkNumberTextBox", checkNumber);
            Set(main, "employeeNumCheckBox", "employeeNumTextBox", employeeNumber);
            Set(main, "employeeFirstNameCheckBox", "employeeFirstNameTextBox", firstName);
            Set(main, "employeeLastnameCheckBox", "employeeLastNameTextBox", lastName);
            if (businessDate != null)
            {
                Ui.Field<CheckBox>(main, "businessDateCheckBox").Checked = true;
                Ui.Field<DateTimePicker>(main, "businessDatePicker").Value = businessDate.Value;
            }
            // The handler is called by name, with a null sender and empty arguments, instead of a
            // click on the button.
            Ui.Call(main, "searchButton_Click", null, EventArgs.Empty);
            return Ui.Rows(main, "checkNumbersView").Select(row => row[0]).ToArray();
        }

        static void Set(MainForm main, string checkBox, string textBox, string value)
        {
            // A null value leaves the pair unchecked, because Search cleared every box beforehand.
            if (value == null)
                return;
            Ui.Field<CheckBox>(main, checkBox).Checked = true;
            // The box is checked first because its handler enables the matching text box, as the
            // last test shows for checkNumberTextBox.
            Ui.Field<TextBox>(main, textBox).Text = value;
        }

        [Fact]
        public void SearchByCheckNumberShowsItsChecks()
        {
            List<string[]> rows = null;
            Ui.Behind(main =>
            {
                Search(main, checkNumber: "1001");
                rows = Ui.Rows(main, "checkNumbersView");
            });
            // The first five columns are sequence, check number, employee number, first name and
            // last name. Check 1001 occurs twice, under two employees.
            Assert.Equal(new[] { "1", "1001", "101", "Anna", "Smith" }, rows[0].Take(5));
            Assert.Equal(new[] { "4", "1001", "102", "Ben", "O'Neil" }, rows[1].Take(5));
            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void EachFilterAloneAndWithTheDateFindsItsChecks()
        {
            DateTime first = new DateTime(2012, 6, 15), second = new DateTime(2012, 6, 16);
            var found = new Dictionary<string, string[]>();
            Ui.Behind(main =>
            {
                found["check number, date"] = Search(main, checkNumber: "1001", businessDate: second);
                found["employee"] = Search(main, employeeNumber: "102");
                found["employee, date"] = Search(main, employeeNumber: "102", businessDate: first);
                found["first name"] = Search(main, firstName: "Anna");
                found["first name, date"] = Search(main, firstName: "Anna", businessDate: second);
                found["last name"] = Search(main, lastName: "O'Neil");
                found["last name, date"] = Search(main, lastName: "Smith", businessDate: second);
                found["both names"] = Search(main, firstName: "Anna", lastName: "Smith");
                found["both names, date"] = Search(main, firstName: "Anna", lastName: "Smith", businessDate: first);
                found["date"] = Search(main, businessDate: first);
            });
            // Check 1001 is sequences 1 and 4, and only 4 falls on the second date, so the date
            // narrows the check-number match.
            Assert.Equal(new[] { "4" }, found["check number, date"]);
            Assert.Equal(new[] { "2", "4" }, found["employee"]);
            Assert.Equal(new[] { "2" }, found["employee, date"]);
            Assert.Equal(new[] { "1", "3", "5" }, found["first name"]);
            Assert.Equal(new[] { "5" }, found["first name, date"]);
            Assert.Equal(new[] { "2", "4" }, found["last name"]);
            Assert.Equal(new[] { "5", "6" }, found["last name, date"]);
            // Both names give 1 and 5, a subset of the first-name result 1, 3, 5, so the filters
            // are combined and not alternatives.
            Assert.Equal(new[] { "1", "5" }, found["both names"]);
            Assert.Equal(new[] { "1" }, found["both names, date"]);
            // The first date alone gives 1, 2 and 3, so 4, 5 and 6 are on the second date, which
            // agrees with every date-filtered result above.
            Assert.Equal(new[] { "1", "2", "3" }, found["date"]);
        }

        [Fact]
        public void LettersPastedIntoTheCheckNumberAreDropped()
        {
            string[] found = null;
            // Dropping the letter is expected to leave 1005, which matches only sequence 6.
            Ui.Behind(main => found = Search(main, checkNumber: "1x005"));
            Assert.Equal(new[] { "6" }, found);
        }

        [Fact]
        public void AFailedQueryShowsItsMessageAndLeavesTheGridEmpty()
        {
            var messages = new List<string>();
            object lines = "unset", checks = "unset";
            Ui.Behind(main =>
            {
                Search(main, checkNumber: "1001");
                // Changing the saved password after the first search makes the later queries fail
                // with the server's access-denied error.
                Ui.Registry("Password", "wrong");
                Ui.Call(main, "checkNumbersView_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                lines = Ui.Field<DataGridView>(main, "checkDetailView").DataSource;
                Search(main, checkNumber: "1001");
                checks = Ui.Field<DataGridView>(main, "checkNumbersView").DataSource;
            }, Ui.Message(messages.Add), Ui.Message(messages.Add));
            Assert.Equal(2, messages.Count(text => text.Contains("Access denied")));
            // A failed query leaves the grid without a data source instead of keeping the earlier
            // rows.
            Assert.Null(lines);
            Assert.Null(checks);
        }

        [Fact]
        public void NoFilterRunsNoQuery()
        {
            string message = null;
            object source = "unset";
            Ui.Behind(main =>
            {
                // On a fresh form every box is unchecked, so the click gives only a message and
                // binds nothing to the grid.
                Ui.Call(main, "searchButton_Click", null, EventArgs.Empty);
                source = Ui.Field<DataGridView>(main, "checkNumbersView").DataSource;
            }, Ui.Message(text => message = text));
            Assert.Equal("Please Select a Search Filter", message);
            Assert.Null(source);
        }

        [Fact]
        public void CheckingABoxClearsTheBoxesItExcludes()
        {
            bool[] afterCheckNumber = null, afterNames = null;
            Ui.Behind(main =>
            {
                Func<string, bool> on = name => Ui.Field<CheckBox>(main, name).Checked;
                Func<string, bool> enabled = name => Ui.Field<Control>(main, name).Enabled;
                // Employee number and date are checked before check number, to see which of them
                // the check-number box clears.
                Ui.Field<CheckBox>(main, "employeeNumCheckBox").Checked = true;
                Ui.Field<CheckBox>(main, "businessDateCheckBox").Checked = true;
                Ui.Field<CheckBox>(main, "checkNumCheckBox").Checked = true;
                afterCheckNumber = new[] { on("employeeNumCheckBox"), enabled("employeeNumTextBox"), on("businessDateCheckBox"), enabled("checkNumberTextBox") };
                Ui.Field<CheckBox>(main, "employeeFirstNameCheckBox").Checked = true;
                Ui.Field<CheckBox>(main, "employeeLastnameCheckBox").Checked = true;
                afterNames = new[] { on("checkNumCheckBox"), enabled("checkNumberTextBox"), on("employeeFirstNameCheckBox"), enabled("employeeLastNameTextBox") };
            });
            // Check number clears employee number and disables its text box but keeps the date.
            // The name boxes then clear check number in turn and can both stay on together.
            Assert.Equal(new[] { false, false, true, true }, afterCheckNumber);
            Assert.Equal(new[] { false, false, true, true }, afterNames);
        }
    }
}

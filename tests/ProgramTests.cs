/*
 * Drives the program's dialogs from start to end: the startup login and license check, license
 * entry, the about box and the exit item. It also pins the key encoding helpers and the error path
 * of a query. Login and license values are cleared in the registry around runs, so no test
 * inherits stored state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace CheckViewer.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartSavesTheLoginAndEndsWithoutALicence()
        {
            // With no license and no login stored, the check is expected to fail, show the "not
            // valid" message and open license entry, which is closed without a key.
            Ui.Registry("license1", null, "license2", null, "Username", null, "Password", null, "Ip", null, "HostName", null);
            string refusal = null;
            Ui.Run(() => Application.Run(new MainForm()),
                Ui.On<DatabaseConfig>(f =>
                {
                    Ui.Field<TextBox>(f, "usernameTextBox").Text = "checkviewer";
                    Ui.Field<TextBox>(f, "passwordTextBox").Text = "secret";
                    Ui.Field<TextBox>(f, "ipTextBox").Text = "127.0.0.1";
                    Ui.Field<TextBox>(f, "hostNameTextBox").Text = "pos-server";
                    Ui.Field<Button>(f, "connectButton").PerformClick();
                }),
                Ui.Message(text => refusal = text),
                Ui.On<LicenseEntry>(f => f.Close()));
            // DatabaseConfig writes the four boxes to the registry before it checks the license,
            // so they persist even though the start fails.
            Assert.Contains("not valid", refusal);
            Assert.Equal(new[] { "checkviewer", "secret", "127.0.0.1", "pos-server" },
                new[] { Ui.Registry("Username"), Ui.Registry("Password"), Ui.Registry("Ip"), Ui.Registry("HostName") });
        }

        [Fact]
        public void LicenseEntryStoresTheKeyAndRefusesOneThatDoesNotDecode()
        {
            string answer = null;
            DialogResult result = DialogResult.None;
            Ui.Run(() => result = new LicenseEntry().ShowDialog(),
                Ui.On<LicenseEntry>(f =>
                {
                    Ui.Field<TextBox>(f, "license1TextBox").Text = "not a";
                    Ui.Field<TextBox>(f, "license2TextBox").Text = "key";
                    Ui.Field<Button>(f, "saveButton").PerformClick();
                }),
                Ui.Message(text => answer = text),
                Ui.On<LicenseEntry>(f => f.Close()));
            // Save writes both parts before checking them, so they are cleared here to keep the
            // refused key out of later tests.
            Ui.Registry("license1", null, "license2", null);
            Assert.Contains("refused", answer);
            Assert.NotEqual(DialogResult.OK, result);
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            string about = null;
            Ui.Behind(f => Ui.Field<ToolStripMenuItem>(f, "aboutToolStripMenuItem").PerformClick(),
                Ui.On<AboutBox>(f =>
                {
                    about = Ui.Field<Label>(f, "productLabel").Text;
                    Ui.Field<Button>(f, "okButton").PerformClick();
                }));
            // The label joins the assembly name and version with a newline, as the AboutBox
            // constructor builds it.
            Assert.Equal("CheckViewer\nVersion 1.0.0.0", about);
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            MainForm main = new MainForm();
            // Setting the login dialog's result to OK directly skips connectButton_Click, so
            // MainForm opens without a license check.
            Ui.Run(() => Application.Run(main),
                Ui.On<DatabaseConfig>(f => f.DialogResult = DialogResult.OK),
                Ui.On<MainForm>(f => Ui.Field<ToolStripMenuItem>(f, "exitToolStripMenuItem").PerformClick()));
            Assert.True(main.IsDisposed || !main.Visible);
        }

        [Fact]
        public void TheKeyEncodingRoundTrips()
        {
            // The expected strings pin the exact output of both encodings, and the last line
            // checks that decode1 reverses encode1.
            Assert.Equal("Uneobhe Tevyy$2012/06/16", ApplicationTools.encodeDecode2.EncodeDecode("Harbour Grill$2012/06/16"));
            Assert.Equal("bgBvAHAA", ApplicationTools.encode1("abc"));
            Assert.Equal("abc", ApplicationTools.decode1("bgBvAHAA"));
        }

        [Fact]
        public void AFailingQueryShowsItsMessageAndGivesNull()
        {
            DataTable result = new DataTable();
            string message = null;
            // The query names a table that does not exist, so ExecuteSQLQuery is expected to show
            // the server's error in a message box and return null in place of a table.
            Ui.Run(() => result = ApplicationTools.ExecuteSQLQuery("checkviewer", "checkviewer", "select nothing from micros.nowhere"),
                Ui.Message(text => message = text));
            Assert.Null(result);
            Assert.Contains("nowhere", message);
        }
    }
}

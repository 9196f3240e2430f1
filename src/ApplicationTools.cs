/*
 * Runs ODBC queries against a fixed data source, reversibly scrambles strings with a letter
 * rotation plus Base64, and checks a license kept in two registry values. validateLicense joins
 * and triple-decodes those values. It then compares the licensed name with the first row of a
 * query that ExecuteSQLQuery runs with the caller's credentials. Every failing path returns a date
 * one day in the past, so a result earlier than now means unlicensed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace CheckViewer
{
    public static class ApplicationTools 
    {

        /// <summary>
        /// Returns all rows the query yields, or null after showing the error in a message box, so
        /// callers must handle null. The finally block disposes the adapter, command and connection
        /// on both paths.
        /// </summary>
        public static DataTable ExecuteSQLQuery(string username, string password, string sqlQueryText)
        {
            OdbcConnection connection = null;
            OdbcCommand command = null;
            OdbcDataAdapter adapter = null;
            string schema = "micros";
            connection = new OdbcConnection();
            // The data source name and schema are fixed, and only the login changes per call.
            connection.ConnectionString = "DSN=Micros;DatabaseName=" + schema + ";Integrated=No;UID=" + username + ";PWD=" + password;
            command = new OdbcCommand();
            command.CommandTimeout = 30;
            command.Connection = connection;
            adapter = new OdbcDataAdapter();
            adapter.SelectCommand = command;
            command.CommandText = sqlQueryText;
            DataTable recordSet = new DataTable();
            try
            {
                connection.Open();
                adapter.Fill(recordSet);
                connection.Close();
                return recordSet;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                adapter.Dispose();
                command.Dispose();
                connection.Dispose();
            }
        }

        #region encode decode functions
        public class encodeDecode2
        {
            public static string EncodeDecode(string input)
            {
                char[] chars = input.ToCharArray();
                for (int i = 0; i < input.Length; i++)
                {
                    // Only ASCII letters move: a-m and A-M shift forward 13, and n-z and N-Z shift
                    // back 13. Applying it twice restores the input, so 'a' becomes 'n' and 'n'
                    // becomes 'a'.
                    int c = chars[i];
                    if ((c >= 'a' && c <= 'm') || (c >= 'A' && c <= 'M'))
                        c += 13;
                    else if ((c >= 'n' && c <= 'z') || (c >= 'N' && c <= 'Z'))
                        c -= 13;
                    chars[i] = Convert.ToChar(c);
                }
                string result = new string(chars);
                return result;
            }
            
        }

        public static string decode1(string value)
        {
            // This reverses encode1's steps in the opposite order. Malformed Base64 throws
            // FormatException.
            value = Encoding.Unicode.GetString(Convert.FromBase64String(value));
            value = encodeDecode2.EncodeDecode(value);
            return value;
        }
        public static string encode1(string value)
        {
            value = encodeDecode2.EncodeDecode(value);
            value = Convert.ToBase64String(Encoding.Unicode.GetBytes(value));
            return value;
        }
        #endregion

        #region check license
        public static class checkLicense
        {
            public static DateTime validateLicense(string username, string password)
            {
                Microsoft.Win32.RegistryKey rk2 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\");
                string l1 = (string)rk2.GetValue("license1", "");
                string l2 = (string)rk2.GetValue("license2", "");
                // A missing value reads as empty, which counts as unlicensed.
                if (l1 == "" || l2 == "")
                    return DateTime.Now.AddDays(-1);
                else
                {
                    string[] delimiter = new string[] { "$","$"};
                    string[] split;
                    string sqlText;
                    DataTable recordSet;
                    
                    try
                    {
                        // The two values are joined before decoding, so where they are split does
                        // not matter. Field 0 is the licensed name and field 2 is the expiry date.
                        // Fewer than three fields or an unparsable date throws, and the catch
                        // reports unlicensed.
                        split = decode1(decode1(decode1(l1 + l2))).Split(delimiter, StringSplitOptions.None);
                        if (Convert.ToDateTime(split[2]) < DateTime.Now)
                        {
                            return (DateTime.Now.AddDays(-1));
                        }
                        else
                        {
                            sqlText = "select rest_name from micros.rest_def";
                            recordSet = ApplicationTools.ExecuteSQLQuery(username, password, sqlText);
                            // Only the first row's name is compared, case-sensitively. A null
                            // result from a failed query throws here and lands in the catch.
                            if (recordSet.Rows[0][0].ToString() == split[0])
                            {
                                // The expiry and licensee are written only after a successful
                                // match.
                                rk2.SetValue("ExpiryDate", split[2]);
                                rk2.SetValue("LicensedTo", split[0]);
                                rk2.Close();
                                return Convert.ToDateTime(split[2]);
                            }
                            else
                            {
                                return DateTime.Now.AddDays(-1);
                            }
                        }
                    }
                    catch
                    {
                       return DateTime.Now.AddDays(-1);
                    }
                }
            }
        }
        #endregion
    }
}

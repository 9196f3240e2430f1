// Stand-in part (stubs/), not CheckViewer's own code: a loopback relay between the MariaDB ODBC
// driver and the MariaDB server that stands in for the POS database. In each client command packet
// that carries SQL (COM_QUERY, COM_STMT_PREPARE) it rewrites the two forms of the POS dialect that the
// given SQL uses and MariaDB lacks: two-argument ISNULL(a, b) becomes IFNULL(a, b), and
// "select top N ..." becomes "select * from (select ... limit N) alias". Everything else is relayed as it is.
// Usage: Bridge.exe LISTEN_PORT SERVER_PORT
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Bridge
{
    public static class Program
    {
        const byte ComQuery = 0x03, ComStmtPrepare = 0x16;

        public static void Main(string[] args)
        {
            int serverPort = int.Parse(args[1]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                TcpClient server = new TcpClient("127.0.0.1", serverPort);
                Stream clientStream = client.GetStream(), serverStream = server.GetStream();
                new Thread(() => Relay(serverStream, clientStream, false, client, server)).Start();
                new Thread(() => Relay(clientStream, serverStream, true, client, server)).Start();
            }
        }

        // Copies packets (3-byte length, 1-byte sequence, payload) from one side to the other until
        // either side closes; from the client, a command packet (sequence 0) that carries SQL is rewritten.
        static void Relay(Stream from, Stream to, bool fromClient, TcpClient client, TcpClient server)
        {
            try
            {
                byte[] header = new byte[4];
                while (ReadFully(from, header, 4))
                {
                    byte[] payload = new byte[header[0] | header[1] << 8 | header[2] << 16];
                    if (!ReadFully(from, payload, payload.Length))
                        break;
                    if (fromClient && header[3] == 0 && payload.Length > 0 && payload.Length < 0xFFFFFF
                        && (payload[0] == ComQuery || payload[0] == ComStmtPrepare))
                    {
                        byte[] sql = Encoding.UTF8.GetBytes(Rewrite(Encoding.UTF8.GetString(payload, 1, payload.Length - 1)));
                        byte command = payload[0];
                        payload = new byte[sql.Length + 1];
                        payload[0] = command;
                        sql.CopyTo(payload, 1);
                        header[0] = (byte)payload.Length;
                        header[1] = (byte)(payload.Length >> 8);
                        header[2] = (byte)(payload.Length >> 16);
                    }
                    to.Write(header, 0, 4);
                    to.Write(payload, 0, payload.Length);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            client.Close();
            server.Close();
        }

        static readonly Regex IsNull = new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        static string Rewrite(string sql)
        {
            int commas;
            for (Match m = IsNull.Match(sql); m.Success; m = IsNull.Match(sql, m.Index + 1))
            {
                End(sql, m.Index + m.Length, out commas);
                if (commas == 1)
                    sql = sql.Substring(0, m.Index) + "IFNULL(" + sql.Substring(m.Index + m.Length);
            }
            // the last one first, so that an outer "top" wraps an inner one already rewritten
            MatchCollection tops = Top.Matches(sql);
            for (int i = tops.Count - 1; i >= 0; i--)
            {
                Match m = Top.Match(sql, tops[i].Index);
                int start = m.Index + m.Length, end = End(sql, start, out commas);
                sql = sql.Substring(0, m.Index) + "select * from (select " + sql.Substring(start, end - start)
                    + " limit " + m.Groups[1].Value + ") top_" + i + " " + sql.Substring(end);
            }
            return sql;
        }

        // Index of the parenthesis that closes the enclosing one (or the end of the text), counting the
        // commas between at that depth; quoted text is passed over.
        static int End(string sql, int from, out int commas)
        {
            commas = 0;
            int depth = 0;
            char quote = '\0';
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"' || c == '`')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')' && depth-- == 0)
                    return i;
                else if (c == ',' && depth == 0)
                    commas++;
            }
            return sql.Length;
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    return false;
            return true;
        }
    }
}

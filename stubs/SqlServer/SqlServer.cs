// A stand-in for SQL Server, for running and testing this project where SQL Server can't run: a
// TDS listener on loopback that hands every request on to SQLite (Debian's libsqlite3), one
// SQLite file per database name in the folder it is given. It translates only what the
// installers' SQL needs: a leading "use [db]" switches the database file, "select top N ..."
// becomes "select ... limit N", and a statement that T-SQL ends at a line break gets its ";".
// Every count, row and error it answers comes from SQLite.
// Start: mono SqlServer.exe <folder> [port]   (port 1433 unless given)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public class SqlServer
    {
        private readonly TcpListener listener;
        private readonly string folder;

        public SqlServer(string folder, int port)
        {
            this.folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(this.folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public static void Main(string[] args)
        {
            SqlServer server = new SqlServer(args.Length > 0 ? args[0] : "data", args.Length > 1 ? int.Parse(args[1]) : 1433);
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + server.Port + ", databases in " + server.folder);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => new Session(folder, client).Run()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }
    }

    internal class Session
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        // PRELOGIN reply: VERSION, ENCRYPTION (0x02: not supported), INSTOPT, THREADID, MARS.
        private static readonly byte[] Prelogin =
        {
            0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 4, 0x04, 0, 38, 0, 1, 0xFF,
            15, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0, 0, 0, 0, 0
        };

        private readonly string folder;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private string loginDatabase;
        private string database;
        private IntPtr db;

        public Session(string folder, TcpClient client)
        {
            this.folder = folder;
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte[] message;
                byte type, status;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    // A pooled connection that is used again asks for a reset: back to the login database.
                    if ((status & 0x18) != 0 && database != loginDatabase)
                    {
                        // Only the database is switched back. Temp tables and other state on this
                        // SQLite connection stay, unlike SQL Server's reset, which clears the
                        // session's state. When the current database already is the login
                        // database, nothing is reset at all.
                        Open(loginDatabase);
                    }
                    BinaryWriter w = new BinaryWriter(new MemoryStream());
                    if (type == 0x12)
                    {
                        w.Write(Prelogin);
                    }
                    else if (type == 0x10)
                    {
                        Login(message, w);
                    }
                    else if (type == 0x01)
                    {
                        int headers = BitConverter.ToInt32(message, 0);
                        Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new Dictionary<string, string>(), w);
                    }
                    else if (type == 0x03)
                    {
                        Rpc(message, w);
                    }
                    else
                    {
                        // An attention message, which SQL Server answers by cancelling the running
                        // request, also lands here and gets this error.
                        Error(w, "The stand-in does not take TDS messages of type " + type + ".");
                    }
                    Send(((MemoryStream)w.BaseStream).ToArray());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                Sqlite.sqlite3_close_v2(db);
                client.Close();
            }
        }

        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadExactly(header))
                {
                    return null;
                }
                if (message.Length == 0)
                {
                    type = header[0];
                    status = header[1];
                }
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(body))
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private bool ReadExactly(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void Send(byte[] reply)
        {
            const int size = 4096 - 8;
            byte id = 1;
            for (int offset = 0; offset == 0 || offset < reply.Length; offset += size, id++)
            {
                int length = Math.Min(size, reply.Length - offset);
                bool last = offset + length >= reply.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id, 0 };
                stream.Write(header, 0, 8);
                stream.Write(reply, offset, length);
            }
        }

        /// <summary>
        /// Only the database name, whose offset and length sit at bytes 68 and 70, is read. The
        /// user name and password are never checked, so every login succeeds, unlike SQL Server,
        /// which rejects a wrong login.
        /// </summary>
        private void Login(byte[] message, BinaryWriter w)
        {
            int offset = BitConverter.ToUInt16(message, 68), length = BitConverter.ToUInt16(message, 70);
            loginDatabase = length == 0 ? "master" : Encoding.Unicode.GetString(message, offset, length * 2);
            Open(loginDatabase);
            Token(w, 0xE3, new byte[] { 1 }, VarChar(database), VarChar("master"));
            Token(w, 0xE3, new byte[] { 7, 5 }, Collation, new byte[] { 0 });
            Token(w, 0xAD, new byte[] { 1, 0x74, 0x00, 0x00, 0x04 }, VarChar("SQL Server stand-in"), new byte[] { 15, 0, 0, 0 });
            Done(w, 0, 0, 0);
        }

        /// <summary>
        /// sqlite3_open16 creates a missing file, so a login or a "use" of any unknown name opens a
        /// new empty database, where SQL Server refuses a database that does not exist.
        /// </summary>
        private void Open(string name)
        {
            Sqlite.sqlite3_close_v2(db);
            if (Sqlite.sqlite3_open16(Path.Combine(folder, name + ".db"), out db) != 0)
            {
                throw new IOException("cannot open database " + name);
            }
            Sqlite.sqlite3_busy_timeout(db, 10000);
            database = name;
        }

        // RPC, as SqlClient sends a command with parameters: sp_executesql with the statement, its
        // declarations and then the @name values, nvarchar or ntext.
        private void Rpc(byte[] message, BinaryWriter w)
        {
            int pos = BitConverter.ToInt32(message, 0);
            if (BitConverter.ToUInt16(message, pos) != 0xFFFF || BitConverter.ToUInt16(message, pos + 2) != 10)
            {
                // A call to any other procedure gets this error, where SQL Server would run that
                // procedure.
                Error(w, "The stand-in runs no procedure but sp_executesql.");
                return;
            }
            pos += 6;
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            while (pos < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
                pos += 1 + message[pos] * 2 + 1;
                byte type = message[pos];
                if (type != 0xE7 && type != 0x63)
                {
                    // SQL Server takes parameters of every type. Here an int or any other typed
                    // parameter ends the whole call with this error.
                    Error(w, "The stand-in takes nvarchar and ntext parameters alone, not type " + type + ".");
                    return;
                }
                // ntext (as SqlClient sends a long statement): 4-byte size, collation, 4-byte length.
                ushort max = BitConverter.ToUInt16(message, pos + 1);
                pos += type == 0x63 ? 1 + 4 + 5 : 1 + 2 + 5;
                string value = null;
                if (type == 0x63)
                {
                    int length = BitConverter.ToInt32(message, pos);
                    value = length == -1 ? null : Encoding.Unicode.GetString(message, pos + 4, length);
                    pos += 4 + Math.Max(length, 0);
                }
                else if (max == 0xFFFF)
                {
                    bool isNull = BitConverter.ToUInt64(message, pos) == ulong.MaxValue;
                    MemoryStream chunks = new MemoryStream();
                    for (pos += 8; !isNull && BitConverter.ToInt32(message, pos) != 0; pos += 4 + BitConverter.ToInt32(message, pos))
                    {
                        chunks.Write(message, pos + 4, BitConverter.ToInt32(message, pos));
                    }
                    pos += isNull ? 0 : 4;
                    value = isNull ? null : Encoding.Unicode.GetString(chunks.ToArray());
                }
                else
                {
                    ushort length = BitConverter.ToUInt16(message, pos);
                    value = length == 0xFFFF ? null : Encoding.Unicode.GetString(message, pos + 2, length);
                    pos += 2 + (length == 0xFFFF ? 0 : length);
                }
                values.Add(new KeyValuePair<string, string>(name, value));
            }
            Dictionary<string, string> parameters = values.Skip(2).ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase);
            Execute(values[0].Value, parameters, w);
        }

        private void Execute(string sql, Dictionary<string, string> parameters, BinaryWriter w)
        {
            Match use = Regex.Match(sql, @"^\s*use\s+\[?(\w+)\]?\s*;?", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                Open(use.Groups[1].Value);
                sql = sql.Substring(use.Length);
            }
            sql = Regex.Replace(sql, @"\s*\n(?=\s*(select|insert|update|delete|create|alter|drop)\b)", ";\n", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bselect\s+top\s+(\d+)\s+([^;]*?)\s*(?=;|$)", "select $2 limit $1", RegexOptions.IgnoreCase);
            IntPtr text = Marshal.StringToHGlobalUni(sql);
            try
            {
                for (IntPtr next = text, stmt, tail; Marshal.ReadInt16(next) != 0; next = tail)
                {
                    if (Sqlite.sqlite3_prepare16_v2(db, next, -1, out stmt, out tail) != 0)
                    {
                        throw new InvalidOperationException(Sqlite.Message(db));
                    }
                    try
                    {
                        if (stmt != IntPtr.Zero)
                        {
                            Run(stmt, Marshal.PtrToStringUni(next, (int)(tail.ToInt64() - next.ToInt64()) / 2), parameters, w);
                        }
                    }
                    finally
                    {
                        Sqlite.sqlite3_finalize(stmt);
                    }
                }
                Done(w, 0, 0, 0);
            }
            catch (InvalidOperationException e)
            {
                Error(w, e.Message);
            }
            finally
            {
                Marshal.FreeHGlobal(text);
            }
        }

        private void Run(IntPtr stmt, string statement, Dictionary<string, string> parameters, BinaryWriter w)
        {
            for (int i = 1; i <= Sqlite.sqlite3_bind_parameter_count(stmt); i++)
            {
                string name = Marshal.PtrToStringAnsi(Sqlite.sqlite3_bind_parameter_name(stmt, i));
                string value;
                if (!parameters.TryGetValue(name, out value))
                {
                    throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
                }
                Sqlite.sqlite3_bind_text16(stmt, i, value, -1, new IntPtr(-1));
            }
            // Every result column is described as nvarchar(max) with one fixed collation, and each
            // value is sent as its SQLite text. A client therefore reads a string or null where
            // SQL Server would send the column's own type, such as int for count(*).
            int columns = Sqlite.sqlite3_column_count(stmt);
            if (columns > 0)
            {
                w.Write((byte)0x81);
                w.Write((ushort)columns);
                for (int i = 0; i < columns; i++)
                {
                    w.Write(0u);
                    w.Write((ushort)1);
                    w.Write((byte)0xE7);
                    w.Write((ushort)0xFFFF);
                    w.Write(Collation);
                    w.Write(VarChar(Marshal.PtrToStringUni(Sqlite.sqlite3_column_name16(stmt, i))));
                }
            }
            long rows = 0;
            int rc;
            for (; (rc = Sqlite.sqlite3_step(stmt)) == 100; rows++)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < columns; i++)
                {
                    string value = Marshal.PtrToStringUni(Sqlite.sqlite3_column_text16(stmt, i));
                    if (value == null)
                    {
                        w.Write(ulong.MaxValue);
                        continue;
                    }
                    byte[] bytes = Encoding.Unicode.GetBytes(value);
                    w.Write((ulong)bytes.Length);
                    if (bytes.Length > 0)
                    {
                        w.Write(bytes.Length);
                        w.Write(bytes);
                    }
                    w.Write(0);
                }
            }
            if (rc != 101)
            {
                throw new InvalidOperationException(Sqlite.Message(db));
            }
            if (columns > 0)
            {
                Done(w, 0x11, 0xC1, rows);
            }
            else if (Regex.IsMatch(statement, @"^[\s;]*(insert|update|delete)\b", RegexOptions.IgnoreCase))
            {
                Done(w, 0x11, 0, Sqlite.sqlite3_changes(db));
            }
        }

        private static byte[] VarChar(string value)
        {
            return new[] { (byte)value.Length }.Concat(Encoding.Unicode.GetBytes(value)).ToArray();
        }

        private static void Token(BinaryWriter w, byte token, params byte[][] parts)
        {
            w.Write(token);
            w.Write((ushort)parts.Sum(p => p.Length));
            foreach (byte[] part in parts)
            {
                w.Write(part);
            }
        }

        private static void Done(BinaryWriter w, ushort status, ushort command, long count)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        private static void Error(BinaryWriter w, string message)
        {
            byte[] text = BitConverter.GetBytes((ushort)message.Length).Concat(Encoding.Unicode.GetBytes(message)).ToArray();
            // The error number is always 50000, with severity 16 and state 1, where SQL Server
            // gives each error its own number.
            Token(w, 0xAA, BitConverter.GetBytes(50000), new byte[] { 1, 16 }, text, VarChar("stand-in"), VarChar(""), BitConverter.GetBytes(1));
            Done(w, 0x02, 0, 0);
        }
    }

    internal static class Sqlite
    {
        private const string Lib = "libsqlite3.so.0";

        [DllImport(Lib)] public static extern int sqlite3_open16([MarshalAs(UnmanagedType.LPWStr)] string filename, out IntPtr db);
        [DllImport(Lib)] public static extern int sqlite3_close_v2(IntPtr db);
        [DllImport(Lib)] public static extern int sqlite3_busy_timeout(IntPtr db, int ms);
        [DllImport(Lib)] public static extern int sqlite3_prepare16_v2(IntPtr db, IntPtr sql, int bytes, out IntPtr stmt, out IntPtr tail);
        [DllImport(Lib)] public static extern int sqlite3_bind_parameter_count(IntPtr stmt);
        [DllImport(Lib)] public static extern IntPtr sqlite3_bind_parameter_name(IntPtr stmt, int index);
        [DllImport(Lib)] public static extern int sqlite3_bind_text16(IntPtr stmt, int index, [MarshalAs(UnmanagedType.LPWStr)] string value, int bytes, IntPtr destructor);
        [DllImport(Lib)] public static extern int sqlite3_step(IntPtr stmt);
        [DllImport(Lib)] public static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(Lib)] public static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(Lib)] public static extern IntPtr sqlite3_column_name16(IntPtr stmt, int index);
        [DllImport(Lib)] public static extern IntPtr sqlite3_column_text16(IntPtr stmt, int index);
        [DllImport(Lib)] public static extern int sqlite3_changes(IntPtr db);
        [DllImport(Lib)] private static extern IntPtr sqlite3_errmsg16(IntPtr db);

        public static string Message(IntPtr db)
        {
            return Marshal.PtrToStringUni(sqlite3_errmsg16(db));
        }
    }
}

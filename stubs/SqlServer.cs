// Stand-in for SQL Server, which can't be had on these machines: a small TDS server on 127.0.0.1
// that System.Data.SqlClient connects to with any SQL login. It hands each statement to SQLite
// (Mono.Data.Sqlite) and sends the results back. Only what the monaghese schema and forms use is
// spoken: PRELOGIN without encryption, LOGIN7, SQL batches and sp_executesql with nvarchar
// parameters, int, datetime and nvarchar result columns.
// Usage: mono SqlServer.exe DATABASE-FILE SCHEMA-SCRIPT [PORT]; a missing database file is
// created from the script.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

/// <summary>
/// Every LOGIN7 request gets the same success reply without its login name or password being read.
/// SQL Server, by contrast, rejects an unknown login or a wrong password.
/// </summary>
static class SqlServer
{
    static SqliteConnection database;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly CultureInfo UsEnglish = CultureInfo.GetCultureInfo("en-US");

    static void Main(string[] args)
    {
        bool create = !File.Exists(args[0]);
        if (create)
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[0])));
        database = new SqliteConnection("Data Source=" + args[0]);
        database.Open();
        if (create)
            using (SqliteCommand command = new SqliteCommand(Translate(File.ReadAllText(args[1])), database))
                command.ExecuteNonQuery();
        TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 1433);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    /// <summary>The T-SQL that SQLite reads otherwise: IDENTITY keys and N'' literals.</summary>
    static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"\bN'", "'");
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                byte type;
                byte[] request;
                while ((request = ReadMessage(stream, out type)) != null)
                {
                    Tokens reply = new Tokens();
                    if (type == 0x12)
                        reply.Bytes(0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02);
                    else if (type == 0x10)
                        Login(reply);
                    else if (type == 0x01)
                        Execute(Encoding.Unicode.GetString(request, Skip(request), request.Length - Skip(request)), new Dictionary<string, string>(), reply, 0xFD);
                    else if (type == 0x03)
                        Rpc(new Reader(request, Skip(request)), reply);
                    Send(stream, reply.ToArray());
                }
            }
            catch (IOException) { }
        }
    }

    /// <summary>The length of a request's ALL_HEADERS.</summary>
    static int Skip(byte[] request)
    {
        return BitConverter.ToInt32(request, 0);
    }

    static byte[] ReadMessage(Stream stream, out byte type)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(stream, header, 8))
                return null;
            type = header[0];
            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFully(stream, body, body.Length))
                return null;
            message.Write(body, 0, body.Length);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    static bool ReadFully(Stream stream, byte[] buffer, int count)
    {
        for (int read = 0, n; read < count; read += n)
            if ((n = stream.Read(buffer, read, count - read)) == 0)
                return false;
        return true;
    }

    /// <summary>Sends a reply in packets of at most 4096 bytes.</summary>
    static void Send(Stream stream, byte[] reply)
    {
        const int Size = 4096 - 8;
        int offset = 0, packet = 1;
        do
        {
            int length = Math.Min(Size, reply.Length - offset);
            bool last = offset + length == reply.Length;
            stream.Write(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0x34, (byte)packet++, 0 }, 0, 8);
            stream.Write(reply, offset, length);
            offset += length;
        } while (offset < reply.Length);
        stream.Flush();
    }

    static void Login(Tokens reply)
    {
        reply.Bytes(0xE3);
        reply.UInt16(8);
        reply.Bytes(7, 5);
        reply.Bytes(Collation);
        reply.Bytes(0);
        string name = "SqlServer";
        reply.Bytes(0xAD);
        reply.UInt16(1 + 4 + 1 + 2 * name.Length + 4);
        reply.Bytes(1, 0x74, 0, 0, 0x04);
        reply.BVarChar(name);
        reply.Bytes(15, 0, 0x07, 0xD0);
        reply.Done(0xFD, 0, 0, 0);
    }

    /// <summary>sp_executesql: the statement, its declarations, then one nvarchar value a parameter.</summary>
    static void Rpc(Reader request, Tokens reply)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string sql = null;
        try
        {
            // Any procedure other than sp_executesql gives an error reply, and so does any
            // parameter not of nvarchar type. SQL Server runs any stored procedure and takes
            // parameters of every type.
            if (request.UInt16() != 0xFFFF || request.UInt16() != 10)
                throw new NotSupportedException("Only sp_executesql is supported.");
            request.UInt16();
            for (int i = 0; !request.AtEnd; i++)
            {
                string name = request.BVarChar();
                request.Byte();
                string value = request.NVarChar();
                if (i == 0)
                    sql = value;
                else if (i > 1)
                    parameters[name] = value;
            }
        }
        catch (Exception e)
        {
            reply.Error(e.Message, 0xFE);
            return;
        }
        Execute(sql, parameters, reply, 0xFE);
    }

    /// <summary>Runs one statement on SQLite and writes its result set or row count, or its error.</summary>
    static void Execute(string sql, Dictionary<string, string> parameters, Tokens reply, byte done)
    {
        // Every session shares one SQLite connection and runs one statement at a time under this
        // lock. SQL Server, by contrast, gives each connection its own session.
        lock (database)
        {
            try
            {
                using (SqliteCommand command = new SqliteCommand(Translate(sql), database))
                {
                    Dictionary<string, string> targets = Targets(sql);
                    foreach (KeyValuePair<string, string> parameter in parameters)
                    {
                        string column;
                        targets.TryGetValue(parameter.Key, out column);
                        command.Parameters.AddWithValue(parameter.Key, Stored(ColumnType(sql, column), parameter.Value));
                    }
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount == 0)
                        {
                            reply.Done(done, 0x0010, 0xC3, reader.RecordsAffected);
                            return;
                        }
                        Tokens rows = new Tokens();
                        char[] kinds = new char[reader.FieldCount];
                        int count = 0;
                        rows.Bytes(0x81);
                        rows.UInt16(kinds.Length);
                        for (int i = 0; i < kinds.Length; i++)
                        {
                            string declared = reader.GetDataTypeName(i).ToLowerInvariant();
                            // A column whose declared type names neither date, char nor text is
                            // sent as a 4-byte int. SQL Server sends each column's own type, such
                            // as bigint, decimal or float.
                            kinds[i] = declared.Contains("date") ? 'd' : declared.Contains("char") || declared.Contains("text") ? 's' : 'i';
                            rows.UInt32(0);
                            rows.UInt16(0x0001);
                            if (kinds[i] == 'i')
                                rows.Bytes(0x26, 4);
                            else if (kinds[i] == 'd')
                                rows.Bytes(0x6F, 8);
                            else
                            {
                                rows.Bytes(0xE7);
                                rows.UInt16(8000);
                                rows.Bytes(Collation);
                            }
                            rows.BVarChar(reader.GetName(i));
                        }
                        for (; reader.Read(); count++)
                        {
                            rows.Bytes(0xD1);
                            for (int i = 0; i < kinds.Length; i++)
                                rows.Value(kinds[i], reader.IsDBNull(i) ? null : reader.GetValue(i));
                        }
                        reply.Bytes(rows.ToArray());
                        reply.Done(done, 0x0010, 0xC1, count);
                    }
                }
            }
            catch (Exception e)
            {
                reply.Error(e.Message, done);
            }
        }
    }

    /// <summary>
    /// The column each parameter is stored in or compared with: the n-th value of an INSERT goes to
    /// its n-th column, elsewhere "column = @parameter".
    /// </summary>
    static Dictionary<string, string> Targets(string sql)
    {
        Dictionary<string, string> targets = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Match insert = Regex.Match(sql, @"INSERT\s+INTO\s+\w+\s*\(([^)]*)\)\s*VALUES\s*\(([^)]*)\)", RegexOptions.IgnoreCase);
        if (insert.Success)
        {
            string[] columns = insert.Groups[1].Value.Split(','), values = insert.Groups[2].Value.Split(',');
            for (int i = 0; i < Math.Min(columns.Length, values.Length); i++)
                targets[values[i].Trim()] = columns[i].Trim();
        }
        foreach (Match match in Regex.Matches(sql, @"(\w+)\s*=\s*(@\w+)"))
            targets[match.Groups[2].Value] = match.Groups[1].Value;
        return targets;
    }

    /// <summary>The declared type of a column of the statement's table, or "" when unknown.</summary>
    static string ColumnType(string sql, string column)
    {
        Match table = Regex.Match(sql, @"\b(?:INTO|UPDATE|FROM)\s+(\w+)", RegexOptions.IgnoreCase);
        if (column == null || !table.Success)
            return "";
        using (SqliteCommand command = new SqliteCommand("PRAGMA table_info(" + table.Groups[1].Value + ")", database))
        using (SqliteDataReader reader = command.ExecuteReader())
            while (reader.Read())
                if (string.Equals(reader.GetString(1), column, StringComparison.OrdinalIgnoreCase))
                    return reader.GetString(2).ToLowerInvariant();
        return "";
    }

    /// <summary>
    /// An nvarchar value as SQL Server stores it in a column of the given type: an int column takes
    /// an empty string as 0, a datetime column reads month/day/year and takes an empty string as
    /// 1900-01-01.
    /// </summary>
    static object Stored(string type, string value)
    {
        if (value == null)
            return DBNull.Value;
        if (type.Contains("int"))
        {
            int number;
            if (value.Trim() == "")
                return 0;
            if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Conversion failed when converting the nvarchar value '" + value + "' to data type int.");
            return number;
        }
        if (type.Contains("date"))
        {
            DateTime date = new DateTime(1900, 1, 1);
            if (value.Trim() != "" && !DateTime.TryParse(value, UsEnglish, DateTimeStyles.None, out date))
                throw new FormatException("Conversion failed when converting date and/or time from character string.");
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        return value;
    }

    /// <summary>Reads a request's little-endian fields.</summary>
    class Reader
    {
        readonly byte[] data;
        int position;

        public Reader(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public bool AtEnd { get { return position >= data.Length; } }

        public byte Byte() { return data[position++]; }

        public int UInt16() { return Byte() | Byte() << 8; }

        public long UInt32() { return (uint)(UInt16() | UInt16() << 16); }

        public string Text(int bytes)
        {
            string text = Encoding.Unicode.GetString(data, position, bytes);
            position += bytes;
            return text;
        }

        public string BVarChar() { return Text(2 * Byte()); }

        /// <summary>An nvarchar parameter's TYPE_INFO and value; nvarchar(max) comes in chunks.</summary>
        public string NVarChar()
        {
            if (Byte() != 0xE7)
                throw new NotSupportedException("Only nvarchar parameters are supported.");
            int maxLength = UInt16();
            position += 5;
            if (maxLength != 0xFFFF)
            {
                int length = UInt16();
                return length == 0xFFFF ? null : Text(length);
            }
            long low = UInt32(), high = UInt32();
            if (low == 0xFFFFFFFF && high == 0xFFFFFFFF)
                return null;
            StringBuilder text = new StringBuilder();
            for (int chunk; (chunk = (int)UInt32()) > 0; )
                text.Append(Text(chunk));
            return text.ToString();
        }
    }

    /// <summary>Writes a reply's tokens, little-endian.</summary>
    class Tokens : MemoryStream
    {
        public void Bytes(params byte[] bytes) { Write(bytes, 0, bytes.Length); }

        public void UInt16(int value) { Bytes((byte)value, (byte)(value >> 8)); }

        public void UInt32(long value) { UInt16((int)(value & 0xFFFF)); UInt16((int)(value >> 16 & 0xFFFF)); }

        public void Text(string text) { Bytes(Encoding.Unicode.GetBytes(text)); }

        public void BVarChar(string text) { Bytes((byte)text.Length); Text(text); }

        public void Done(byte token, int status, int command, long count)
        {
            Bytes(token);
            UInt16(status);
            UInt16(command);
            UInt32(count);
            UInt32(count >> 32);
        }

        public void Error(string message, byte done)
        {
            string server = "SqlServer";
            Bytes(0xAA);
            // Every error goes out with the same fixed number, class and state, carrying the
            // message of the SQLite or parsing exception. SQL Server sends each error's own
            // number.
            UInt16(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4);
            UInt32(50000);
            Bytes(1, 16);
            UInt16(message.Length);
            Text(message);
            BVarChar(server);
            BVarChar("");
            UInt32(1);
            Done(done, 0x0002, 0, 0);
        }

        /// <summary>A row's value of an int ('i'), datetime ('d') or nvarchar ('s') column; null as NULL.</summary>
        public void Value(char kind, object value)
        {
            if (kind == 's')
            {
                if (value == null)
                    UInt16(0xFFFF);
                else
                {
                    UInt16(2 * value.ToString().Length);
                    Text(value.ToString());
                }
            }
            else if (value == null)
                Bytes(0);
            else if (kind == 'i')
            {
                Bytes(4);
                UInt32(Convert.ToInt32(value, CultureInfo.InvariantCulture));
            }
            else
            {
                DateTime date = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                Bytes(8);
                UInt32((date.Date - new DateTime(1900, 1, 1)).Days);
                UInt32((long)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
            }
        }
    }
}

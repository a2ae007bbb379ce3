// Stand-in for SQL Server: a small server on 127.0.0.1 that speaks TDS as far as Mono's SqlClient needs for what
// Entity Framework sends (pre-login without encryption, login, SQL batches, sp_executesql with typed parameters,
// begin/commit/rollback of transactions, result sets, row counts, errors) and runs the statements on SQLite through
// Mono.Data.Sqlite, turning the few T-SQL forms that EF's SqlClient provider emits into SQLite's.
//   SqlServer.exe <port> <database file> [schema file, run when the database file is new]
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        private static DbProviderFactory sqlite;
        private static string connectionString;

        public static void Main(string[] args)
        {
            sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            bool created = !File.Exists(args[1]);
            connectionString = "Data Source=" + args[1] + ";Version=3;Default Timeout=30";
            if (created && args.Length > 2)
            {
                using (DbConnection connection = Open())
                {
                    Execute(connection, File.ReadAllText(args[2]));
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", database " + args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client.GetStream()).Run()) { IsBackground = true }.Start();
            }
        }

        internal static DbConnection Open()
        {
            DbConnection connection = sqlite.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }

        internal static int Execute(DbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters = null)
        {
            using (DbCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        internal static DbCommand Command(DbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (KeyValuePair<string, object> parameter in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = parameter.Key;
                p.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }
    }

    /// <summary>T-SQL as EF's SqlClient provider writes it, split into statements and turned into SQLite's forms.</summary>
    public static class TSql
    {
        private static readonly Regex NewStatement = new Regex(@"^\s*(select|insert|update|delete|create|drop)\b", RegexOptions.IgnoreCase);

        /// <summary>Splits a batch at semicolons and at lines that begin a statement, outside quotes and parentheses.</summary>
        public static List<string> Split(string batch)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            int depth = 0;
            char quote = '\0';
            for (int i = 0; i < batch.Length; i++)
            {
                char c = batch[i];
                if (quote != '\0')
                {
                    quote = c == quote ? '\0' : quote;
                }
                else if (c == '\'' || c == '[')
                {
                    quote = c == '[' ? ']' : c;
                }
                else if (c == '(' || c == ')')
                {
                    depth += c == '(' ? 1 : -1;
                }
                else if (depth == 0 && (c == ';' || (c == '\n' && NewStatement.IsMatch(batch.Substring(i + 1)) && current.ToString().Trim().Length > 0)))
                {
                    statements.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            statements.Add(current.ToString());
            return statements.Where(s => s.Trim().Length > 0).ToList();
        }

        /// <summary>One statement in SQLite's forms; rowCount is what @@ROWCOUNT stands for.</summary>
        public static string Translate(string statement, int rowCount)
        {
            // Only a few forms are rewritten: the [dbo]. prefix, a missing INTO or FROM,
            // @@ROWCOUNT, SCOPE_IDENTITY(), N'' literals and the first TOP(n). That TOP is removed
            // and appended as a LIMIT at the end of the statement.
            string sql = statement.Replace("[dbo].", "");
            sql = Regex.Replace(sql, @"^(\s*insert)\s+(?!into\b)", "$1 into ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^(\s*delete)\s+(?!from\b)", "$1 from ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@ROWCOUNT", rowCount.ToString(), RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"scope_identity\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bN'", "'");
            Match top = Regex.Match(sql, @"\bTOP\s*\(\s*(\d+|@\w+)\s*\)", RegexOptions.IgnoreCase);
            return top.Success ? sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value : sql;
        }
    }

    /// <summary>One client connection: TDS messages in, token streams out.</summary>
    internal sealed class Session
    {
        private const byte IntN = 0x26, FloatN = 0x6D, BitN = 0x68, NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly Stream stream;
        private readonly MemoryStream output = new MemoryStream();
        private readonly DbConnection database = Program.Open();
        private byte[] input;
        private int position;
        private byte packetId;
        private long transactions;

        internal Session(Stream stream)
        {
            this.stream = stream;
        }

        internal void Run()
        {
            using (this.database)
            {
                try
                {
                    byte type;
                    while ((type = this.Receive()) != 0)
                    {
                        switch (type)
                        {
                            case 0x12: this.PreLogin(); break;
                            case 0x10: this.Login(); break;
                            case 0x01: this.SkipHeaders(); this.Batch(Encoding.Unicode.GetString(this.input, this.position, this.input.Length - this.position), null, 0xFD); break;
                            case 0x03: this.SkipHeaders(); this.Rpc(); break;
                            case 0x0E: this.SkipHeaders(); this.Transaction(); break;
                            default: this.Done(0xFD, 0x20, 0, 0); break;
                        }
                        this.Send();
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>Reads one message (one or more packets); answers its type, or 0 at the end of the stream.</summary>
        private byte Receive()
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            do
            {
                if (!this.ReadFully(header, 8))
                {
                    return 0;
                }
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!this.ReadFully(body, body.Length))
                {
                    return 0;
                }
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            this.input = message.ToArray();
            this.position = 0;
            return header[0];
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = this.stream.Read(buffer, read, count - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Sends the answer as tabular-result packets.</summary>
        private void Send()
        {
            byte[] data = this.output.ToArray();
            this.output.SetLength(0);
            int offset = 0;
            do
            {
                int length = Math.Min(4088, data.Length - offset);
                bool last = offset + length == data.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, this.packetId++, 0 };
                this.stream.Write(header, 0, 8);
                this.stream.Write(data, offset, length);
                offset += length;
            }
            while (offset < data.Length);
            this.stream.Flush();
        }

        private void PreLogin()
        {
            // VERSION (6 bytes at 11) and ENCRYPTION (1 byte at 17: not supported), then the terminator.
            this.Bytes(0x00, 0x00, 11, 0x00, 6, 0x01, 0x00, 17, 0x00, 1, 0xFF, 10, 50, 0x06, 0x40, 0, 0, 0x02);
        }

        /// <summary>
        /// Login never reads the user name or password, so any login is accepted. The answer always
        /// names the database master. SQL Server checks the credentials and switches to the
        /// database the login asks for.
        /// </summary>
        private void Login()
        {
            this.EnvChange(1, "master", "master");
            // The packet size is always answered as 4096, whatever the client requested, whereas
            // SQL Server takes the size from the login request. Send matches this by splitting
            // answers into 4088-byte bodies, each with an 8-byte header.
            this.EnvChange(4, "4096", "4096");
            this.Bytes(0xE3, 8, 0, 7, 5);
            this.output.Write(Collation, 0, 5);
            this.Bytes(0);
            byte[] name = Encoding.Unicode.GetBytes("SQL Server");
            this.Bytes(0xAD);
            this.UInt16(10 + name.Length);
            this.Bytes(1, this.input[7], this.input[6], this.input[5], this.input[4], (byte)(name.Length / 2));
            this.output.Write(name, 0, name.Length);
            this.Bytes(10, 50, 0x06, 0x40);
            this.Done(0xFD, 0, 0, 0);
        }

        private void SkipHeaders()
        {
            this.position = BitConverter.ToInt32(this.input, 0);
        }

        /// <summary>Begin (5), commit (7) and rollback (8) of a transaction, answered with its descriptor.</summary>
        private void Transaction()
        {
            // Isolation levels and transaction names in the request are not read. Commit and
            // rollback act on SQLite's open transaction whatever descriptor the client sends. The
            // descriptor returned on begin is only a counter kept per session, while SQL Server
            // matches the descriptor it hands out.
            int request = BitConverter.ToUInt16(this.input, this.position);
            byte[] descriptor = BitConverter.GetBytes(request == 5 ? ++this.transactions : this.transactions);
            Program.Execute(this.database, request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : "ROLLBACK");
            this.Bytes(0xE3);
            this.UInt16(11);
            this.Bytes((byte)(request == 5 ? 8 : request == 7 ? 9 : 10));
            this.Bytes(request == 5 ? (byte)8 : (byte)0);
            this.output.Write(descriptor, 0, request == 5 ? 8 : 0);
            this.Bytes(request == 5 ? (byte)0 : (byte)8);
            this.output.Write(descriptor, 0, request == 5 ? 0 : 8);
            this.Done(0xFD, 0, 0, 0);
        }

        /// <summary>sp_executesql: the statement, the declarations, then the named parameters.</summary>
        private void Rpc()
        {
            // The procedure name or id is skipped and every RPC is run as sp_executesql: the first
            // parameter is the statement, the second (the declarations) is dropped, and the rest
            // are bound by name. SQL Server runs whichever procedure the request names. The return
            // status written afterwards is always 0.
            int nameLength = this.UInt16();
            if (nameLength == 0xFFFF)
            {
                this.UInt16();
            }
            else
            {
                this.position += nameLength * 2;
            }
            this.UInt16();
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            while (this.position < this.input.Length)
            {
                string name = Encoding.Unicode.GetString(this.input, this.position + 1, this.input[this.position] * 2);
                this.position += 1 + this.input[this.position] * 2 + 1;
                parameters.Add(new KeyValuePair<string, object>(name, this.Value()));
            }
            this.Batch((string)parameters[0].Value, parameters.Skip(2), 0xFF);
            this.Bytes(0x79, 0, 0, 0, 0);
            this.Done(0xFE, 0, 0, 0);
        }

        /// <summary>A parameter's TYPE_INFO and value.</summary>
        private object Value()
        {
            byte type = this.input[this.position++];
            if (type == IntN || type == FloatN || type == BitN)
            {
                this.position++;
                int length = this.input[this.position++];
                byte[] data = this.Take(length);
                return length == 0 ? null : type == BitN ? (object)(data[0] != 0)
                    : type == FloatN ? (length == 4 ? BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0))
                    : length == 8 ? BitConverter.ToInt64(data, 0) : length == 4 ? BitConverter.ToInt32(data, 0) : length == 2 ? BitConverter.ToInt16(data, 0) : (object)data[0];
            }
            if (type != NVarChar && type != NChar && type != VarChar && type != Char && type != VarBinary && type != Binary)
            {
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
            int maxLength = this.UInt16();
            if (type != VarBinary && type != Binary)
            {
                this.position += 5;
            }
            byte[] value;
            if (maxLength == 0xFFFF)
            {
                ulong total = BitConverter.ToUInt64(this.input, this.position);
                this.position += 8;
                MemoryStream chunks = new MemoryStream();
                for (int chunk; total != ulong.MaxValue && (chunk = BitConverter.ToInt32(this.input, (this.position += 4) - 4)) != 0;)
                {
                    chunks.Write(this.Take(chunk), 0, chunk);
                }
                value = total == ulong.MaxValue ? null : chunks.ToArray();
            }
            else
            {
                int length = this.UInt16();
                value = length == 0xFFFF ? null : this.Take(length);
            }
            return value == null || type == VarBinary || type == Binary ? value
                : (object)(type == NVarChar || type == NChar ? Encoding.Unicode : Encoding.UTF8).GetString(value);
        }

        /// <summary>Runs the statements one after another; a failing statement ends the batch with an error.</summary>
        private void Batch(string sql, IEnumerable<KeyValuePair<string, object>> parameters, byte done)
        {
            // Statements are rewritten only by the patterns in TSql.Translate, so other T-SQL
            // reaches SQLite unchanged. The same parameters are bound to every statement in the
            // batch. @@ROWCOUNT becomes the literal count of the statement before, rather than a
            // value the server keeps.
            List<string> statements = TSql.Split(sql);
            int rowCount = 0;
            if (statements.Count == 0)
            {
                this.Done(done, 0, 0, 0);
            }
            for (int i = 0; i < statements.Count; i++)
            {
                byte more = (byte)(i < statements.Count - 1 ? 1 : 0);
                try
                {
                    using (DbCommand command = Program.Command(this.database, TSql.Translate(statements[i], rowCount), parameters))
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount > 0)
                        {
                            rowCount = this.Rows(reader);
                            this.Done(done, (byte)(0x10 | more), 0xC1, rowCount);
                        }
                        else
                        {
                            rowCount = reader.RecordsAffected;
                            this.Done(done, (byte)(0x10 | more), 0, rowCount);
                        }
                    }
                }
                catch (DbException e)
                {
                    this.Error(e.Message);
                    this.Done(done, 0x02, 0, 0);
                    return;
                }
            }
        }

        /// <summary>A result set: columns typed from the declared types (int, text, blob, real) or else from the values.</summary>
        private int Rows(DbDataReader reader)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            byte[] types = new byte[reader.FieldCount];
            this.Bytes(0x81);
            this.UInt16(reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string declared = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant();
                object sample = rows.Select(r => r[i]).FirstOrDefault(v => !(v is DBNull));
                // Columns are described only as int, bigint, float, nvarchar(max) or
                // varbinary(max), chosen from SQLite's declared type or the first non-null value,
                // and every column is flagged nullable. SQL Server reports each column's real
                // type, length and nullability, including decimal and date types.
                types[i] = declared.Contains("INT") || sample is long || sample is int ? IntN
                    : declared.Contains("CHAR") || declared.Contains("TEXT") || declared.Contains("CLOB") || sample is string ? NVarChar
                    : declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB") || sample is double ? FloatN
                    : declared.Length > 0 || sample is byte[] ? VarBinary : NVarChar;
                bool wide = types[i] == IntN && rows.Any(r => r[i] is long && (long)r[i] != (int)(long)r[i]);
                this.Bytes(0, 0, 0, 0, 0x01, 0x00, types[i]);
                if (types[i] == IntN || types[i] == FloatN)
                {
                    this.Bytes((byte)(types[i] == FloatN || wide ? 8 : 4));
                    types[i] = wide ? (byte)0x7F : types[i];
                }
                else
                {
                    this.UInt16(0xFFFF);
                    if (types[i] == NVarChar)
                    {
                        this.output.Write(Collation, 0, 5);
                    }
                }
                this.BVarChar(reader.GetName(i));
            }
            foreach (object[] row in rows)
            {
                this.Bytes(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    this.Cell(types[i], row[i] is DBNull ? null : row[i]);
                }
            }
            return rows.Count;
        }

        private void Cell(byte type, object value)
        {
            if (type == IntN || type == 0x7F || type == FloatN)
            {
                byte[] data = value == null ? new byte[0] : type == FloatN ? BitConverter.GetBytes(Convert.ToDouble(value))
                    : type == IntN ? BitConverter.GetBytes(Convert.ToInt32(value)) : BitConverter.GetBytes(Convert.ToInt64(value));
                this.Bytes((byte)data.Length);
                this.output.Write(data, 0, data.Length);
                return;
            }
            if (value == null)
            {
                this.output.Write(BitConverter.GetBytes(ulong.MaxValue), 0, 8);
                return;
            }
            byte[] bytes = type == NVarChar ? Encoding.Unicode.GetBytes(Convert.ToString(value)) : (byte[])value;
            this.output.Write(BitConverter.GetBytes((ulong)bytes.Length), 0, 8);
            if (bytes.Length > 0)
            {
                this.output.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                this.output.Write(bytes, 0, bytes.Length);
            }
            this.output.Write(new byte[4], 0, 4);
        }

        private void Error(string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            this.Bytes(0xAA);
            this.UInt16(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4);
            this.output.Write(BitConverter.GetBytes(50000), 0, 4);
            this.Bytes(1, 16);
            this.UInt16(message.Length);
            this.output.Write(text, 0, text.Length);
            this.Bytes(0, 0, 0, 0, 0, 0);
        }

        private void EnvChange(byte type, string newValue, string oldValue)
        {
            this.Bytes(0xE3);
            this.UInt16(3 + 2 * (newValue.Length + oldValue.Length));
            this.Bytes(type);
            this.BVarChar(newValue);
            this.BVarChar(oldValue);
        }

        private void Done(byte token, byte status, byte command, long count)
        {
            this.Bytes(token, status, 0, command, 0);
            this.output.Write(BitConverter.GetBytes(count), 0, 8);
        }

        private void BVarChar(string text)
        {
            this.Bytes((byte)text.Length);
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            this.output.Write(bytes, 0, bytes.Length);
        }

        private void Bytes(params byte[] bytes)
        {
            this.output.Write(bytes, 0, bytes.Length);
        }

        private void UInt16(int value)
        {
            this.Bytes((byte)value, (byte)(value >> 8));
        }

        private int UInt16()
        {
            this.position += 2;
            return BitConverter.ToUInt16(this.input, this.position - 2);
        }

        private byte[] Take(int count)
        {
            byte[] data = new byte[count];
            Array.Copy(this.input, this.position, data, 0, count);
            this.position += count;
            return data;
        }
    }
}

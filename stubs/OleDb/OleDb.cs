// Stand-in for the Access engine (Jet OLE DB), which cannot be had off Windows.
// It defines the System.Data.OleDb members that VALRORO calls, over Mono.Data.Sqlite:
// "Data Source=" names the database file (backslashes work); a file that does not exist
// is created from the schema script beside it (same name, .sql). The Jet SQL the program
// writes is taken as it is, except "Delete * from" → "Delete from"; every @name marker is
// bound by position, in the order the parameters were added, as OleDb does.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;
        private readonly string file;
        internal readonly List<OleDbDataReader> readers = new List<OleDbDataReader>();

        public OleDbConnection(string connectionString)
        {
            file = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/');
            sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            bool isNew = !File.Exists(file);
            sqlite.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(file, ".sql")), sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // a transaction not committed is rolled back when the connection closes, as in Access
        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(sqlite.BeginTransaction());
        }

        public void Dispose()
        {
            foreach (OleDbDataReader dr in readers)
            {
                dr.Close();
            }
            sqlite.Dispose();
        }
    }

    public class OleDbTransaction
    {
        private readonly SqliteTransaction sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            sqlite = transaction;
        }

        public void Commit()
        {
            sqlite.Commit();
        }
    }

    public class OleDbParameter
    {
        /// <summary>
        /// The name is dropped in this stub; System.Data.OleDb keeps it as the parameter's
        /// ParameterName, though OleDb also binds by position.
        /// </summary>
        public OleDbParameter(string name, object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return Add(new OleDbParameter(name, value));
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly OleDbConnection conn;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            conn = connection;
        }

        /// <summary>
        /// The transaction argument is ignored in this stub, whereas System.Data.OleDb assigns it
        /// to the command's Transaction property.
        /// </summary>
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection)
        {
        }

        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(CommandText, @"\bdelete\s+\*\s+from\b", "Delete from", RegexOptions.IgnoreCase);
            SqliteCommand cmd = new SqliteCommand(Regex.Replace(sql, @"@\w+", "?"), conn.sqlite);
            foreach (OleDbParameter p in Parameters.items)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteScalar();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand cmd = ToSqlite();
            OleDbDataReader dr = new OleDbDataReader(cmd, cmd.ExecuteReader());
            conn.readers.Add(dr);
            return dr;
        }

        /// <summary>
        /// Does nothing in this stub, whereas the OleDb command's Dispose releases the command's
        /// resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            this.command = command;
            this.reader = reader;
        }

        public object this[string name] => reader[name];

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
            command.Dispose();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                return da.Fill(dataSet);
            }
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                return da.Fill(dataTable);
            }
        }

        public void Dispose()
        {
        }
    }
}

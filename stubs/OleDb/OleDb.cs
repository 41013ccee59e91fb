/*
 * Stand-in for the Jet OLE DB provider (Microsoft Access), which can't be had here: the
 * System.Data.OleDb classes and members DbHelperOleDb calls, handing the work on to SQLite through
 * Mono.Data.Sqlite. A connection opens the file its connection string's Data Source names (it must
 * exist, as with Access). Parameters are bound by position, as OLE DB binds them, whatever their
 * names. SQLite errors come out as OleDbException. Compiled into WebCms, where it takes the place
 * of the framework's own OleDb classes.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Binary,
        Boolean,
        Date,
        Integer,
        VarChar
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value;
            Inner = new SqliteConnection("Data Source=" + file.Replace('\\', Path.DirectorySeparatorChar) + ";FailIfMissing=True");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType type)
        {
            ParameterName = name;
            OleDbType = type;
        }

        public string ParameterName { get; set; }

        public OleDbType OleDbType { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Run(delegate (SqliteCommand cmd) { return cmd.ExecuteNonQuery(); });
        }

        public object ExecuteScalar()
        {
            return Run(delegate (SqliteCommand cmd) { return cmd.ExecuteScalar(); });
        }

        public OleDbDataReader ExecuteReader()
        {
            try
            {
                return new OleDbDataReader(ToSqlite().ExecuteReader());
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        internal T Run<T>(Func<SqliteCommand, T> work)
        {
            try
            {
                using (SqliteCommand cmd = ToSqlite())
                {
                    return work(cmd);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        /// <summary>
        /// Each @name marker outside quoted text becomes a positional ?, taking the parameters in
        /// their order; quoted text stays as written.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(CommandText, "'[^']*'|\"[^\"]*\"|@\\w+", m => m.Value[0] == '@' ? "?" : m.Value);
            SqliteCommand cmd = new SqliteCommand(sql, Connection.Inner);
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }
            foreach (OleDbParameter parameter in Parameters)
            {
                SqliteParameter p = new SqliteParameter();
                p.Value = parameter.Value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public OleDbDataAdapter(string commandText, OleDbConnection connection)
            : this(new OleDbCommand(commandText, connection))
        {
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return command.Run(delegate (SqliteCommand cmd) { return new SqliteDataAdapter(cmd).Fill(dataSet, srcTable); });
        }

        public void Dispose()
        {
        }
    }
}

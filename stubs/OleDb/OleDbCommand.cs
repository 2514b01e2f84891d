// Replacement of the Jet OLE DB provider (System.Data.OleDb): the command. Against the database
// it runs the SQL through SQLite (Mono.Data.Sqlite) with the ? parameters bound in order; against
// an Excel connection it answers "SELECT * FROM [sheet$]" from the workbook read by ExcelDataReader.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs the command text in one of two ways: on the connection's SQLite database, with each
    /// parameter converted according to its OleDbType and bound by position, or, on an Excel
    /// connection, answered from the workbook as a whole-sheet SELECT. CheckConnection has to pass
    /// before either path runs.
    /// </summary>
    public sealed class OleDbCommand : DbCommand
    {
        string _commandText = "";
        CommandType _commandType = CommandType.Text;
        int _commandTimeout = 30;
        OleDbConnection _connection;
        readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();
        UpdateRowSource _updatedRowSource = UpdateRowSource.Both;
        bool _designTimeVisible = true;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            _connection = connection;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        public override CommandType CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        public override int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OleDbConnection)value; }
        }

        // The program runs no transactions.
        protected override DbTransaction DbTransaction
        {
            get { return null; }
            // Setting any transaction throws here, whereas the real OleDbCommand accepts an
            // OleDbTransaction taken from its connection.
            set { if (value != null) throw new NotSupportedException(); }
        }

        public new OleDbParameterCollection Parameters { get { return _parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _designTimeVisible; }
            set { _designTimeVisible = value; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// An empty body: the real OleDbCommand asks the provider to stop a running command, while
        /// here nothing is stopped.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing, unlike the real OleDbCommand, which prepares the statement on the provider
        /// and throws when the connection is not open.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            // Any statement on an Excel connection throws here, while the real Jet provider also
            // runs INSERT and UPDATE against a sheet.
            if (CheckConnection().Excel != null)
                throw new InvalidOperationException("An Excel sheet is read only here.");
            using (SqliteCommand c = BuildSqliteCommand())
                return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Jet has no 64-bit integers: COUNT and MAX come back as Int32 there, and code casts
        /// them with (int). SQLite gives Int64, so it is turned into Int32 here.
        /// </summary>
        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
            {
                if (!r.Read() || r.FieldCount < 1) return null;
                return r.GetValue(0);
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            OleDbConnection conn = CheckConnection();
            if (conn.Excel != null)
                return new OleDbDataReader(conn.Excel.Select(_commandText).CreateDataReader(), conn, behavior);
            SqliteCommand c = BuildSqliteCommand();
            // The connection is closed by the reader, so that the wrapper's state follows it.
            return new OleDbDataReader(c.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), conn, behavior);
        }

        OleDbConnection CheckConnection()
        {
            if (_connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (_connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            return _connection;
        }

        SqliteCommand BuildSqliteCommand()
        {
            SqliteCommand c = _connection.Sqlite.CreateCommand();
            c.CommandText = TranslateSql(_commandText);
            c.CommandTimeout = _commandTimeout;
            // Jet binds parameters by position, whatever their names: each ? takes the next one.
            foreach (OleDbParameter p in _parameters)
            {
                SqliteParameter sp = c.CreateParameter();
                object v = ToSqliteValue(p);
                if (v is DateTime) sp.DbType = DbType.DateTime;
                sp.Value = v;
                c.Parameters.Add(sp);
            }
            return c;
        }

        static object ToSqliteValue(OleDbParameter p)
        {
            object v = p.Value;
            if (v == null || v == DBNull.Value) return DBNull.Value;
            CultureInfo ci = CultureInfo.InvariantCulture;
            switch (p.OleDbType)
            {
                case OleDbType.BSTR:
                case OleDbType.Char:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar:
                case OleDbType.WChar:
                case OleDbType.VarWChar:
                case OleDbType.LongVarWChar:
                    return Convert.ToString(v, ci);
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime:
                    return Convert.ToDateTime(v, ci);
                case OleDbType.Double:
                    return Convert.ToDouble(v, ci);
                case OleDbType.Single:
                    return Convert.ToSingle(v, ci);
                case OleDbType.Currency:
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric:
                    return Convert.ToDecimal(v, ci);
                case OleDbType.TinyInt:
                case OleDbType.UnsignedTinyInt:
                case OleDbType.SmallInt:
                case OleDbType.UnsignedSmallInt:
                case OleDbType.Integer:
                case OleDbType.UnsignedInt:
                case OleDbType.BigInt:
                case OleDbType.UnsignedBigInt:
                    return Convert.ToInt64(v, ci);
                case OleDbType.Boolean:
                    return Convert.ToBoolean(v, ci) ? 1 : 0;
                default:
                    if (v is bool) return (bool)v ? 1 : 0;
                    return v;
            }
        }

        static readonly Regex TopRegex = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// The one piece of Jet SQL that SQLite does not take and the program uses:
        /// SELECT TOP n ... becomes SELECT ... LIMIT n.
        /// </summary>
        internal static string TranslateSql(string sql)
        {
            Match m = TopRegex.Match(sql);
            if (m.Success)
                sql = m.Groups[1].Value + m.Groups[3].Value + " LIMIT " + m.Groups[2].Value + ";";
            return sql;
        }
    }
}

// Replacement of the Jet OLE DB provider (System.Data.OleDb), which Mono does not have.
// A Jet connection string ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=...") is handed on to
// SQLite through Mono.Data.Sqlite; one with "Extended Properties=Excel 8.0" is read through
// ExcelDataReader. Only the members the program calls are here.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string _connectionString = "";
        ConnectionState _state = ConnectionState.Closed;

        // Set while open: the database, or the workbook for an Excel connection.
        internal SqliteConnection Sqlite;
        internal ExcelWorkbook Excel;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return GetKey("Data Source"); } }

        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State { get { return _state; } }

        string GetKey(string key)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = _connectionString;
            object v;
            return b.TryGetValue(key, out v) ? Convert.ToString(v) : "";
        }

        // The file named by Data Source, with Windows separators turned into this system's.
        string FilePath()
        {
            string path = DataSource.Trim();
            if (Path.DirectorySeparatorChar != '\\') path = path.Replace('\\', Path.DirectorySeparatorChar);
            return path;
        }

        public override void Open()
        {
            if (_state == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string ext = GetKey("Extended Properties");
            string path = FilePath();
            if (ext.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // HDR=Yes is Jet's default: the first row gives the column names.
                bool hdr = true;
                foreach (string part in ext.Split(';'))
                {
                    string[] kv = part.Split('=');
                    if (kv.Length == 2 && kv[0].Trim().Equals("HDR", StringComparison.OrdinalIgnoreCase))
                        hdr = kv[1].Trim().Equals("Yes", StringComparison.OrdinalIgnoreCase);
                }
                Excel = ExcelWorkbook.Load(path, hdr);
            }
            else
            {
                // Jet fails on a missing file instead of creating one. A Jet database password
                // has no counterpart here and is ignored.
                if (!File.Exists(path))
                    throw new FileNotFoundException("Could not find file '" + DataSource + "'.", DataSource);
                SqliteConnectionStringBuilder sb = new SqliteConnectionStringBuilder();
                sb.DataSource = path;
                sb.FailIfMissing = true;
                Sqlite = new SqliteConnection(sb.ConnectionString);
                Sqlite.Open();
            }
            _state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
                Sqlite.Dispose();
                Sqlite = null;
            }
            Excel = null;
            _state = ConnectionState.Closed;
        }

        // The program runs no transactions.
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }

        /// <summary>
        /// Only OleDbSchemaGuid.Tables of an Excel connection: one row per sheet, TABLE_NAME
        /// being the sheet name followed by $ (quoted when it has other than letters and digits).
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (_state != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            if (schema != OleDbSchemaGuid.Tables || Excel == null)
                throw new NotSupportedException("Only the sheet list of an Excel connection is available.");
            DataTable t = new DataTable("Tables");
            // The program reads only TABLE_NAME.
            t.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in Excel.TableNames())
                t.Rows.Add(name);
            return t;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid(0xc8b52229, 0x5cf3, 0x11ce, 0xad, 0xe5, 0x00, 0xaa, 0x00, 0x44, 0x77, 0x3d);
    }
}

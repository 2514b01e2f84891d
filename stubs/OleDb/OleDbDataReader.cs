// Replacement of the Jet OLE DB provider (System.Data.OleDb): the data reader. It reads from
// SQLite (Mono.Data.Sqlite) or from an Excel sheet, and gives Int32 where SQLite gives Int64,
// as Jet has no 64-bit integers (its Long Integer and AutoNumber are Int32).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly DbDataReader _inner;
        readonly OleDbConnection _connection;
        readonly CommandBehavior _behavior;

        internal OleDbDataReader(DbDataReader inner, OleDbConnection connection, CommandBehavior behavior)
        {
            _inner = inner;
            _connection = connection;
            _behavior = behavior;
        }

        static object FromInner(object v)
        {
            // The checked cast throws OverflowException for an integer outside Int32's range,
            // which SQLite can store. System.Data.OleDb's reader returns a 64-bit column's value
            // unchanged as Int64.
            if (v is long) return checked((int)(long)v);
            return v;
        }

        public override object GetValue(int ordinal)
        {
            return FromInner(_inner.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override Type GetFieldType(int ordinal)
        {
            Type t = _inner.GetFieldType(ordinal);
            return t == typeof(long) ? typeof(int) : t;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable t = _inner.GetSchemaTable();
            if (t != null && t.Columns.Contains("DataType"))
                foreach (DataRow r in t.Rows)
                    if ((r["DataType"] as Type) == typeof(long)) r["DataType"] = typeof(int);
            return t;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }

        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override int Depth { get { return _inner.Depth; } }

        public override int FieldCount { get { return _inner.FieldCount; } }

        public override bool HasRows { get { return _inner.HasRows; } }

        public override bool IsClosed { get { return _inner.IsClosed; } }

        public override int RecordsAffected { get { return _inner.RecordsAffected; } }

        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }

        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }

        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }

        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }

        public override bool Read() { return _inner.Read(); }

        public override bool NextResult() { return _inner.NextResult(); }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        // The typed getters cast strictly, as Jet's reader does.
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return _inner.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override void Close()
        {
            _inner.Close();
            if ((_behavior & CommandBehavior.CloseConnection) != 0 && _connection != null)
                _connection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}

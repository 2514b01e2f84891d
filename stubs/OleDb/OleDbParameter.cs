// Replacement of the Jet OLE DB provider (System.Data.OleDb): parameters. They are bound by
// position, as Jet does, and their values are handed on to SQLite (see OleDbCommand).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter
    {
        string _name = "";
        OleDbType _oleDbType = OleDbType.VarWChar;
        ParameterDirection _direction = ParameterDirection.Input;
        bool _isNullable;
        int _size;
        string _sourceColumn = "";
        bool _sourceColumnNullMapping;
        DataRowVersion _sourceVersion = DataRowVersion.Current;
        object _value;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            _name = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            _size = size;
        }

        /// <summary>
        /// The precision and scale arguments are accepted and dropped here. System.Data.OleDb's
        /// parameter keeps them in its Precision and Scale properties.
        /// </summary>
        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size)
        {
            SourceColumn = sourceColumn;
            _direction = direction;
            _sourceVersion = sourceVersion;
            _sourceColumnNullMapping = sourceColumnNullMapping;
            _value = value;
        }

        public OleDbType OleDbType
        {
            get { return _oleDbType; }
            set { _oleDbType = value; }
        }

        public override DbType DbType
        {
            get
            {
                switch (_oleDbType)
                {
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.TinyInt: return DbType.SByte;
                    case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.BigInt: return DbType.Int64;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Currency: return DbType.Currency;
                    case OleDbType.Decimal:
                    case OleDbType.Numeric: return DbType.Decimal;
                    case OleDbType.Date:
                    case OleDbType.DBTimeStamp: return DbType.DateTime;
                    case OleDbType.DBDate: return DbType.Date;
                    case OleDbType.Guid: return DbType.Guid;
                    case OleDbType.Binary:
                    case OleDbType.VarBinary:
                    case OleDbType.LongVarBinary: return DbType.Binary;
                    case OleDbType.Char:
                    case OleDbType.VarChar:
                    case OleDbType.LongVarChar: return DbType.AnsiString;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
                    case DbType.Byte: OleDbType = OleDbType.UnsignedTinyInt; break;
                    case DbType.SByte: OleDbType = OleDbType.TinyInt; break;
                    case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
                    case DbType.Int32: OleDbType = OleDbType.Integer; break;
                    case DbType.Int64: OleDbType = OleDbType.BigInt; break;
                    case DbType.Single: OleDbType = OleDbType.Single; break;
                    case DbType.Double: OleDbType = OleDbType.Double; break;
                    case DbType.Currency: OleDbType = OleDbType.Currency; break;
                    case DbType.Decimal: OleDbType = OleDbType.Decimal; break;
                    case DbType.Date: OleDbType = OleDbType.DBDate; break;
                    case DbType.DateTime: OleDbType = OleDbType.DBTimeStamp; break;
                    case DbType.Guid: OleDbType = OleDbType.Guid; break;
                    case DbType.Binary: OleDbType = OleDbType.VarBinary; break;
                    case DbType.AnsiString: OleDbType = OleDbType.VarChar; break;
                    // Any DbType not listed, such as Time, Object, UInt32 or StringFixedLength,
                    // becomes VarWChar here. System.Data.OleDb maps each to its own type: DBTime,
                    // Variant, UnsignedInt and WChar.
                    default: OleDbType = OleDbType.VarWChar; break;
                }
            }
        }

        public override void ResetDbType()
        {
            _oleDbType = OleDbType.VarWChar;
        }

        public override ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public override bool IsNullable
        {
            get { return _isNullable; }
            set { _isNullable = value; }
        }

        public override string ParameterName
        {
            get { return _name; }
            set { _name = value ?? ""; }
        }

        public override int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return _sourceColumnNullMapping; }
            set { _sourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        public override object Value
        {
            // Setting a value leaves OleDbType unchanged, so it stays VarWChar unless set.
            // System.Data.OleDb's parameter infers the type from a value given without an explicit
            // type, for example Integer for an Int32.
            get { return _value; }
            set { _value = value; }
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        internal OleDbParameterCollection()
        {
        }

        /// <summary>
        /// This stub accepts a parameter already in this collection or in another one.
        /// System.Data.OleDb's collection throws ArgumentException in both cases.
        /// </summary>
        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null) throw new ArgumentNullException("value");
            _items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            Add((OleDbParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override int Count { get { return _items.Count; } }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[IndexOfChecked(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(_items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        int IndexOfChecked(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            return i;
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            _items.Remove((OleDbParameter)value);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            _items.RemoveAt(IndexOfChecked(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[IndexOfChecked(parameterName)] = (OleDbParameter)value;
        }

        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }
    }
}

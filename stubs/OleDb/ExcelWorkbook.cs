// Replacement of the Jet OLE DB provider (System.Data.OleDb): an Excel workbook opened with
// "Extended Properties=Excel 8.0", read through ExcelDataReader. Each sheet is a table named
// "Sheet1$"; with HDR=Yes the first row gives the column names.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    internal sealed class ExcelWorkbook
    {
        readonly List<DataTable> _sheets = new List<DataTable>();

        internal static ExcelWorkbook Load(string path, bool hdr)
        {
            ExcelWorkbook wb = new ExcelWorkbook();
            using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    wb._sheets.Add(ReadSheet(reader, hdr));
                } while (reader.NextResult());
            }
            return wb;
        }

        static DataTable ReadSheet(IExcelDataReader reader, bool hdr)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int c = 0; c < values.Length; c++) values[c] = reader.GetValue(c);
                rows.Add(values);
            }
            int width = reader.FieldCount;
            DataTable t = new DataTable(reader.Name);
            object[] header = hdr && rows.Count > 0 ? rows[0] : null;
            int first = header != null ? 1 : 0;
            for (int c = 0; c < width; c++)
            {
                // Jet names an unnamed column F1, F2, ... by its position.
                string name = header != null && c < header.Length && header[c] != null ? Convert.ToString(header[c]).Trim() : "";
                if (name.Length == 0 || t.Columns.Contains(name)) name = "F" + (c + 1);
                // A column of one kind of value keeps it; mixed columns are read as text (IMEX=1).
                Type type = null;
                for (int r = first; r < rows.Count; r++)
                {
                    object v = c < rows[r].Length ? rows[r][c] : null;
                    if (v == null || v == DBNull.Value) continue;
                    if (type == null) type = v.GetType();
                    else if (type != v.GetType()) { type = typeof(string); break; }
                }
                t.Columns.Add(name, type ?? typeof(string));
            }
            for (int r = first; r < rows.Count; r++)
            {
                DataRow row = t.NewRow();
                for (int c = 0; c < width && c < rows[r].Length; c++)
                    if (rows[r][c] != null) row[c] = t.Columns[c].DataType == typeof(string) ? Convert.ToString(rows[r][c]) : rows[r][c];
                t.Rows.Add(row);
            }
            t.AcceptChanges();
            return t;
        }

        // Jet quotes a sheet name that holds anything but letters, digits and underscores.
        static string TableName(string sheet)
        {
            return Regex.IsMatch(sheet, @"^\w+$") ? sheet + "$" : "'" + sheet.Replace("'", "''") + "$'";
        }

        internal List<string> TableNames()
        {
            List<string> names = new List<string>();
            foreach (DataTable t in _sheets) names.Add(TableName(t.TableName));
            // Jet lists the tables sorted by name.
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }

        static readonly Regex SelectAll = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+\[(.*)\]\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>Answers "SELECT * FROM [Sheet1$]", the one query the program runs on a sheet.</summary>
        internal DataTable Select(string sql)
        {
            Match m = SelectAll.Match(sql);
            if (!m.Success)
                throw new NotSupportedException("Only SELECT * FROM [sheet$] is supported on an Excel sheet.");
            string name = m.Groups[1].Value.Replace("]]", "]");
            if (name.Length > 1 && name.StartsWith("'") && name.EndsWith("'"))
                name = name.Substring(1, name.Length - 2).Replace("''", "'");
            if (name.EndsWith("$")) name = name.Substring(0, name.Length - 1);
            foreach (DataTable t in _sheets)
                if (string.Equals(t.TableName, name, StringComparison.OrdinalIgnoreCase))
                    return t.Copy();
            throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + m.Groups[1].Value + "'.");
        }
    }
}

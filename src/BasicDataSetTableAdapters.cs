// Table adapters of BasicDataSet, in the form the Visual Studio DataSet designer gives them, with
// what they share (adapter and connection) in one base class. The typed DataSet itself is generated
// from BasicDataSet.xsd at build time. Every adapter works over the connection BasicClass hands it
// (BasicClass._basicConnection).
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace win_app.BasicDataSetTableAdapters
{
    /// <summary>
    /// What the adapters below share: the OleDbDataAdapter, built on first use by InitAdapter, and
    /// the connection set by whoever creates the adapter (there is no stored connection string),
    /// handed on to each command.
    /// </summary>
    public abstract class BasicDataSetTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Null until the Adapter getter first runs InitAdapter; subclasses fill it in InitAdapter
        /// and nowhere else, so code in the hierarchy should read Adapter rather than this field to
        /// be sure the adapter is built.
        /// </summary>
        protected OleDbDataAdapter _adapter;

        /// <summary>
        /// The connection handed in through Connection. No code here opens, closes or disposes it;
        /// DbDataAdapter.Fill and Update open it if it is closed and close it again when done, and
        /// leave an already open connection open.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Builds the adapter lazily: the first read calls InitAdapter, which must assign _adapter,
        /// and later reads return the same instance, so commands, parameters and mappings are built
        /// once per table adapter object.
        /// </summary>
        protected OleDbDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection
        {
            get
            {
                return this._connection;
            }
            set
            {
                // The field is assigned before the loop reads Adapter, because that read may be
                // the first one and run InitAdapter, which copies this.Connection into each
                // command it builds; with the new value already stored, a freshly built adapter
                // gets the new connection at once.
                this._connection = value;
                // Covers an adapter built earlier, for example by a Fill that ran before any
                // connection was set, whose commands still hold the old connection (null by
                // default); reassigning on every set also lets a caller swap connections later.
                foreach (OleDbCommand command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand, this.Adapter.SelectCommand })
                {
                    // Not every subclass builds all four commands: PHONES_DATATableAdapter builds
                    // only InsertCommand, so the other three slots are null there and are skipped.
                    if ((command != null))
                    {
                        command.Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Contract for subclasses: create _adapter, add the table mapping, and build the commands
        /// the table needs, giving each one this.Connection. Called only from the Adapter getter,
        /// so at most once per instance once _adapter is set.
        /// </summary>
        protected abstract void InitAdapter();
    }
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class DB_ADMINTableAdapter : System.ComponentModel.Component
    {
        // Named by BasicClass only; the code reads and writes this table with its own commands.
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TEMPLATES_DATATableAdapter : BasicDataSetTableAdapter
    {
        /// <summary>
        /// Builds the TEMPLATES_DATA adapter: one identity column mapping, a DELETE and UPDATE
        /// keyed on the original Template_Id, a full-column INSERT and a SELECT of the same seven
        /// columns. It runs inside the first Adapter read, so this.Connection is whatever was set
        /// by then, possibly null.
        /// </summary>
        protected override void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            // "Table" is the name DbDataAdapter gives the first result set of a query, so this
            // mapping applies to what SelectCommand returns and routes it to the TEMPLATES_DATA
            // table of the typed DataSet.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TEMPLATES_DATA";
            // Source and DataSet column names are identical, so these mappings rename nothing;
            // they are where a rename would go if a database column and a typed column ever
            // differed.
            tableMapping.ColumnMappings.Add("Template_Id", "Template_Id");
            tableMapping.ColumnMappings.Add("Template_Is_Deleted", "Template_Is_Deleted");
            tableMapping.ColumnMappings.Add("Template_Is_Unicode", "Template_Is_Unicode");
            tableMapping.ColumnMappings.Add("Template_Last_Edit_At", "Template_Last_Edit_At");
            tableMapping.ColumnMappings.Add("Template_Name", "Template_Name");
            tableMapping.ColumnMappings.Add("Template_Body", "Template_Body");
            tableMapping.ColumnMappings.Add("Template_Originator", "Template_Originator");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // OleDb binds ? placeholders by position, not by parameter name, so the parameters
            // added below must stay in the same order as the placeholders in the text; the names
            // only serve to find parameters in code.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM TEMPLATES_DATA WHERE ((Template_Id = ?))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            // DataRowVersion.Original takes the key as it was when the row was loaded, so a row
            // whose Template_Id was edited in memory is still found by its stored value. If no row
            // matches, the command affects zero rows and Update throws DBConcurrencyException.
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // All seven columns are written, Template_Id included, so the id comes from the
            // DataRow as the caller set it; nothing here asks the database for a generated value
            // or reads one back.
            this._adapter.InsertCommand.CommandText = "INSERT INTO TEMPLATES_DATA (Template_Id, Template_Is_Deleted, Template_Is_Unicode, Template_Last_Edit_At, Template_Name, Template_Body, Template_Originator) VALUES (?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            // Current version: the value in the row as it stands when Update runs, which for an
            // added row is the only version it has.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Is_Deleted", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Is_Deleted", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Is_Unicode", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Is_Unicode", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Last_Edit_At", OleDbType.Date, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Last_Edit_At", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Name", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Name", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Body", OleDbType.LongVarWChar, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Body", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Originator", OleDbType.WChar, 11, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Originator", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The id is both set and matched: the first seven placeholders take current values and
            // the eighth the original key. Example: a row loaded with Template_Id 5 and changed to
            // 7 is sent as SET Template_Id = 7 ... WHERE Template_Id = 5.
            this._adapter.UpdateCommand.CommandText = "UPDATE TEMPLATES_DATA SET Template_Id = ?, Template_Is_Deleted = ?, Template_Is_Unicode = ?, Template_Last_Edit_At = ?, Template_Name = ?, Template_Body = ?, Template_Originator = ? WHERE ((Template_Id = ?))";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Is_Deleted", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Is_Deleted", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Is_Unicode", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Is_Unicode", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Last_Edit_At", OleDbType.Date, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Last_Edit_At", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Name", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Name", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Body", OleDbType.LongVarWChar, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Body", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Originator", OleDbType.WChar, 11, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Originator", DataRowVersion.Current, false, null));
            // Must stay last among the update parameters, because it feeds the eighth placeholder,
            // the one in the WHERE clause.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Original, false, null));
            this._adapter.SelectCommand = new OleDbCommand();
            this._adapter.SelectCommand.Connection = this.Connection;
            // Reads every row with no filter or ordering, so Fill loads the whole table, rows
            // flagged by Template_Is_Deleted included; any selection happens on the loaded
            // DataTable.
            this._adapter.SelectCommand.CommandText = "SELECT Template_Id, Template_Is_Deleted, Template_Is_Unicode, Template_Last_Edit_At, Template_Name, Template_Body, Template_Originator FROM TEMPLATES_DATA";
            this._adapter.SelectCommand.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Marks this as the default Fill method for design-time data binding tools; it has no
        /// effect at run time.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BasicDataSet.TEMPLATES_DATADataTable dataTable)
        {
            // Empties the table first, so after Fill it holds exactly the rows the SELECT returned
            // instead of adding them again or merging them into rows still there. Unsent edits in
            // the table are dropped here, so Update must come first if they are to be kept.
            dataTable.Clear();
            // Returns the number of rows loaded, zero for an empty database table. The adapter
            // opens the connection for this call only if it was closed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends every pending change in the table: added rows through InsertCommand, modified
        /// through UpdateCommand, deleted through DeleteCommand, in row order. Rows that succeed
        /// are accepted, so a second call with no new edits sends nothing; the return value counts
        /// the rows changed.
        /// </summary>
        public virtual int Update(BasicDataSet.TEMPLATES_DATADataTable dataTable)
        {
            // The table mapping is looked up by the table's name, TEMPLATES_DATA. An error on one
            // row stops the call with an exception, while rows sent before it stay written and
            // accepted, since no transaction wraps the batch.
            return this.Adapter.Update(dataTable);
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class GROUPS_DATATableAdapter : BasicDataSetTableAdapter
    {
        /// <summary>
        /// Same pattern as the TEMPLATES_DATA adapter, for GROUPS_DATA: six columns keyed on
        /// Group_Id, with Template_Id carried as an ordinary integer column that is written and
        /// read like the others.
        /// </summary>
        protected override void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "GROUPS_DATA";
            tableMapping.ColumnMappings.Add("Group_Id", "Group_Id");
            tableMapping.ColumnMappings.Add("Group_Is_Deleted", "Group_Is_Deleted");
            tableMapping.ColumnMappings.Add("Template_Id", "Template_Id");
            tableMapping.ColumnMappings.Add("Group_Last_Edit_At", "Group_Last_Edit_At");
            tableMapping.ColumnMappings.Add("Group_Name", "Group_Name");
            tableMapping.ColumnMappings.Add("Group_Note", "Group_Note");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // The row is matched on the original Group_Id alone; no other column is compared, so a
            // row changed in the database since it was loaded is still deleted.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM GROUPS_DATA WHERE ((Group_Id = ?))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Group_Id is written from the DataRow like any other column, so the caller must put a
            // value there before Update; Template_Id likewise comes only from the row.
            this._adapter.InsertCommand.CommandText = "INSERT INTO GROUPS_DATA (Group_Id, Group_Is_Deleted, Template_Id, Group_Last_Edit_At, Group_Name, Group_Note) VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Is_Deleted", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Is_Deleted", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Last_Edit_At", OleDbType.Date, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Last_Edit_At", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Name", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Name", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Note", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Note", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Six current values, then the original key in the WHERE clause: a group loaded as
            // Group_Id 3 and set to 4 is sent as SET Group_Id = 4 ... WHERE Group_Id = 3. Since
            // only the key is compared, the update overwrites columns changed in the database
            // after the load.
            this._adapter.UpdateCommand.CommandText = "UPDATE GROUPS_DATA SET Group_Id = ?, Group_Is_Deleted = ?, Template_Id = ?, Group_Last_Edit_At = ?, Group_Name = ?, Group_Note = ? WHERE ((Group_Id = ?))";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Is_Deleted", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Is_Deleted", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Last_Edit_At", OleDbType.Date, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Last_Edit_At", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Name", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Name", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Note", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Note", DataRowVersion.Current, false, null));
            // Feeds the seventh placeholder, the one in the WHERE clause, so it must stay last.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Original, false, null));
            this._adapter.SelectCommand = new OleDbCommand();
            this._adapter.SelectCommand.Connection = this.Connection;
            // Loads the groups of all templates; filtering by Template_Id is left to whoever reads
            // the DataTable.
            this._adapter.SelectCommand.CommandText = "SELECT Group_Id, Group_Is_Deleted, Template_Id, Group_Last_Edit_At, Group_Name, Group_Note FROM GROUPS_DATA";
            this._adapter.SelectCommand.CommandType = CommandType.Text;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BasicDataSet.GROUPS_DATADataTable dataTable)
        {
            // Because the table is emptied first, the count Fill returns equals the table's
            // Rows.Count right afterwards.
            dataTable.Clear();
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Group changes go out one command per changed row; the affected-row check on each UPDATE
        /// and DELETE makes a Group_Id that no longer exists in the database stop the call.
        /// </summary>
        public virtual int Update(BasicDataSet.GROUPS_DATADataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class USERS_FOR_TEMPLATESTableAdapter : BasicDataSetTableAdapter
    {
        /// <summary>
        /// Adapter for USERS_FOR_TEMPLATES, whose rows pair a Template_Id with a U_Code and carry
        /// U_Can_Edit; a row is identified by the pair, not by either column alone.
        /// </summary>
        protected override void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "USERS_FOR_TEMPLATES";
            tableMapping.ColumnMappings.Add("Template_Id", "Template_Id");
            tableMapping.ColumnMappings.Add("U_Code", "U_Code");
            tableMapping.ColumnMappings.Add("U_Can_Edit", "U_Can_Edit");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Both halves of the key are matched, so deleting the pair (5, 12) removes only rows
            // with Template_Id 5 and U_Code 12, leaving other users of template 5 and other
            // templates of user 12 alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM USERS_FOR_TEMPLATES WHERE ((Template_Id = ?) AND (U_Code = ?))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Original, false, null));
            // Second placeholder of the WHERE clause: template first, then user code, matching the
            // text above.
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO USERS_FOR_TEMPLATES (Template_Id, U_Code, U_Can_Edit) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("U_Can_Edit", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Can_Edit", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Either half of the pair can change: SET takes the three current values and WHERE the
            // two original ones, so moving user 12 from template 5 to template 6 sends SET
            // Template_Id = 6, U_Code = 12, ... WHERE Template_Id = 5 AND U_Code = 12.
            this._adapter.UpdateCommand.CommandText = "UPDATE USERS_FOR_TEMPLATES SET Template_Id = ?, U_Code = ?, U_Can_Edit = ? WHERE ((Template_Id = ?) AND (U_Code = ?))";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("U_Can_Edit", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Can_Edit", DataRowVersion.Current, false, null));
            // These two feed placeholders four and five, in the WHERE clause, in the same order as
            // there.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Template_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Template_Id", DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Original, false, null));
            this._adapter.SelectCommand = new OleDbCommand();
            this._adapter.SelectCommand.Connection = this.Connection;
            // Loads the pairs for every template at once.
            this._adapter.SelectCommand.CommandText = "SELECT Template_Id, U_Code, U_Can_Edit FROM USERS_FOR_TEMPLATES";
            this._adapter.SelectCommand.CommandType = CommandType.Text;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BasicDataSet.USERS_FOR_TEMPLATESDataTable dataTable)
        {
            // Clearing first means pairs removed in the database since the last Fill disappear
            // from the table instead of lingering.
            dataTable.Clear();
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Adding, editing and removing pairs all go through here; a pair that no longer matches
        /// any database row makes Update throw DBConcurrencyException.
        /// </summary>
        public virtual int Update(BasicDataSet.USERS_FOR_TEMPLATESDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class USERS_FOR_GROUPSTableAdapter : BasicDataSetTableAdapter
    {
        /// <summary>
        /// Mirror of the USERS_FOR_TEMPLATES adapter with Group_Id in place of Template_Id: rows
        /// are identified by the pair (Group_Id, U_Code).
        /// </summary>
        protected override void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "USERS_FOR_GROUPS";
            tableMapping.ColumnMappings.Add("Group_Id", "Group_Id");
            tableMapping.ColumnMappings.Add("U_Code", "U_Code");
            tableMapping.ColumnMappings.Add("U_Can_Edit", "U_Can_Edit");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A row is deleted only when both the original group and the original user code match.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM USERS_FOR_GROUPS WHERE ((Group_Id = ?) AND (U_Code = ?))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO USERS_FOR_GROUPS (Group_Id, U_Code, U_Can_Edit) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("U_Can_Edit", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Can_Edit", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Example: user 12 loaded in group 3 and moved to group 4 is sent as SET Group_Id = 4,
            // U_Code = 12, ... WHERE Group_Id = 3 AND U_Code = 12; the WHERE part uses
            // placeholders four and five.
            this._adapter.UpdateCommand.CommandText = "UPDATE USERS_FOR_GROUPS SET Group_Id = ?, U_Code = ?, U_Can_Edit = ? WHERE ((Group_Id = ?) AND (U_Code = ?))";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("U_Can_Edit", OleDbType.Boolean, 2, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Can_Edit", DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_U_Code", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "U_Code", DataRowVersion.Original, false, null));
            this._adapter.SelectCommand = new OleDbCommand();
            this._adapter.SelectCommand.Connection = this.Connection;
            // No filter: every pair of every group is loaded.
            this._adapter.SelectCommand.CommandText = "SELECT Group_Id, U_Code, U_Can_Edit FROM USERS_FOR_GROUPS";
            this._adapter.SelectCommand.CommandType = CommandType.Text;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BasicDataSet.USERS_FOR_GROUPSDataTable dataTable)
        {
            // After the clear, the count returned is the number of pairs now in the table.
            dataTable.Clear();
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Pending additions, changes and removals of pairs, sent one row at a time; returns how
        /// many rows were written.
        /// </summary>
        public virtual int Update(BasicDataSet.USERS_FOR_GROUPSDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PHONES_DATATableAdapter : BasicDataSetTableAdapter
    {
        /// <summary>
        /// Builds an insert-only adapter: no SelectCommand, UpdateCommand or DeleteCommand is
        /// created and the class has no Fill method, so this adapter can only add PHONES_DATA rows.
        /// </summary>
        protected override void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PHONES_DATA";
            tableMapping.ColumnMappings.Add("Group_Id", "Group_Id");
            tableMapping.ColumnMappings.Add("Mobile_Number", "Mobile_Number");
            tableMapping.ColumnMappings.Add("Person_Name", "Person_Name");
            tableMapping.ColumnMappings.Add("Person_Note", "Person_Note");
            this._adapter.TableMappings.Add(tableMapping);
            // The only command, with one placeholder per column in column order; it has no key and
            // no Original_ parameter, since nothing here matches an existing row.
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO PHONES_DATA (Group_Id, Mobile_Number, Person_Name, Person_Note) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Group_Id", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Group_Id", DataRowVersion.Current, false, null));
            // Bound as OleDbType.Double, so the Mobile_Number value in the DataRow must convert to
            // a double when the insert runs.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Mobile_Number", OleDbType.Double, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Mobile_Number", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Person_Name", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Person_Name", DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Person_Note", OleDbType.WChar, 125, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Person_Note", DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Precondition: the table should hold only added rows; a modified or deleted row would
        /// need UpdateCommand or DeleteCommand, which this adapter never builds, and
        /// DbDataAdapter.Update throws InvalidOperationException when it reaches one. Rows inserted
        /// before that stay inserted.
        /// </summary>
        public virtual int Update(BasicDataSet.PHONES_DATADataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class SENT_MESSAGESTableAdapter : System.ComponentModel.Component
    {
        // Named by BasicClass only; the code reads and writes this table with its own commands.
    }
}

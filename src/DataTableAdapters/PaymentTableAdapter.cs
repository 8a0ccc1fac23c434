/*
 * Reads and writes rows of a MySQL payment table through a typed Payment table, using one
 * MySqlDataAdapter for row-based changes and an array of six extra commands for named queries.
 * Query methods point the adapter's SelectCommand at one of those commands, set its parameters and
 * let the adapter fill a table. The Delete, Insert and Update overloads either hand changed rows
 * to the adapter or run its commands directly with explicit values. The connection, adapter and
 * command array are built on first use and shared by every method, so parameter values and the
 * current SelectCommand persist between calls.
 */
#pragma warning disable 1591

namespace EltaZo.DataTableAdapters {
    /// <summary>
    /// Each instance builds its own connection, adapter and commands, so two instances share a
    /// database connection only when a caller assigns the same one to both through Connection. The
    /// attributes only describe the class to design tools and data-binding controls; they do not
    /// change what any method does at run time.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class PaymentTableAdapter : System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter. It holds the table mapping and the
        /// delete, insert and update commands. Its SelectCommand is not fixed: each query method
        /// points it at one element of _commandCollection just before filling, so it always holds
        /// whichever query ran last on this instance.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlDataAdapter _adapter;
        
        /// <summary>
        /// Created by InitConnection on the first read of Connection unless a caller assigns one
        /// first. Every command built by InitAdapter and InitCommandCollection copies this
        /// reference when it is built, which is why the Connection setter has to push a new value
        /// onto each existing command.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection _connection;

        /// <summary>
        /// Null until the Transaction setter runs. Nothing in this class begins, commits or rolls
        /// back a transaction; it only attaches the one it is given to the commands.
        /// </summary>
        private global::MySql.Data.MySqlClient.MySqlTransaction _transaction;

        /// <summary>
        /// Six commands addressed by position: 0 selects all rows, 1 counts rows in a month, 2
        /// deletes a voucher, 3 selects by BillID, 4 selects unpaid rows for a computer, 5 selects
        /// by VoucherID. Methods reach the commands by these fixed indexes and their parameters by
        /// position, so reordering the entries or their parameters breaks the methods that use
        /// them.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlCommand[] _commandCollection;

        /// <summary>
        /// Read only by Fill, FillByBillID, FillByComputer and FillByID. The GetData methods always
        /// start from a new empty table, so this flag has no effect on them.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Sets ClearBeforeFill to true, so by default each Fill call replaces the table's rows
        /// instead of adding to them. Nothing else is created here; the connection, adapter and
        /// commands wait until a property is first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PaymentTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Builds the adapter on first access and returns the same one afterwards. Reading Adapter
        /// can also create the connection, because InitAdapter reads Connection for each command it
        /// builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::MySql.Data.MySqlClient.MySqlDataAdapter Adapter {
            get {
                // The null test makes construction happen once per instance; every later read
                // returns the adapter with the commands and mapping it already has.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The getter returns the shared connection, creating it on first use; the setter rebinds
        /// the adapter's delete, insert and update commands and all six query commands to the given
        /// connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::MySql.Data.MySqlClient.MySqlConnection Connection {
            get {
                // The connection is only created here, not opened; each method opens it for the
                // length of one call when it finds it closed.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter and CommandCollection are read below. If
                // either has not been built yet, its Init method reads Connection, which now
                // returns this value, so commands built lazily during this setter start out with
                // the new connection too.
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Every element of the command array gets the same connection, so whichever query
                // later becomes the adapter's SelectCommand uses it. Slots holding null are
                // skipped.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((MySql.Data.MySqlClient.MySqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter returns whatever was last assigned, null by default. The setter attaches the
        /// transaction to all six query commands and to the adapter's delete, insert and update
        /// commands. It does not change any command's connection, so the transaction has to belong
        /// to the connection these commands already hold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::MySql.Data.MySqlClient.MySqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Reading CommandCollection here builds the six commands if they do not exist yet,
                // so the transaction is attached even before any query has run.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Setting the transaction on the adapter's own commands is what makes the
                // DataRow-based Update overloads and the Delete, Insert and Update methods with
                // explicit values run inside it, alongside the query commands set above.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        /// <summary>
        /// Builds the six-command array on the first read and returns the same array, with whatever
        /// parameter values the last call left on it, on every later read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::MySql.Data.MySqlClient.MySqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// When true, the Fill methods empty the target table before loading. When false, loaded
        /// rows are added to what the table already holds; under standard DataAdapter behaviour, if
        /// the table defines a primary key, a loaded row whose key is already present refreshes
        /// that row instead of being added a second time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter, maps the result set to the Payment table and creates the delete,
        /// insert and update commands with their parameters. The parameter order set here is what
        /// the Delete, Insert and Update methods further down rely on, since they assign values by
        /// index, Parameters[0] onward; adding, removing or reordering a parameter here must be
        /// matched there. No SelectCommand is set, because the query methods supply one on each
        /// call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::MySql.Data.MySqlClient.MySqlDataAdapter();
            // Maps the source name "Table", which the adapter gives to the first result set of a
            // select, to the Payment table, with each of the eleven columns keeping its own name.
            // Query results land in the typed columns only when they use these same column names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Payment";
            tableMapping.ColumnMappings.Add("VoucherID", "VoucherID");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Computer", "Computer");
            tableMapping.ColumnMappings.Add("VoucherDate", "VoucherDate");
            tableMapping.ColumnMappings.Add("PaymentDate", "PaymentDate");
            tableMapping.ColumnMappings.Add("Amount", "Amount");
            tableMapping.ColumnMappings.Add("StaffID", "StaffID");
            tableMapping.ColumnMappings.Add("ServicePaid", "ServicePaid");
            tableMapping.ColumnMappings.Add("Note", "Note");
            tableMapping.ColumnMappings.Add("IPAddress", "IPAddress");
            tableMapping.ColumnMappings.Add("BillID", "BillID");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command uses optimistic concurrency: it removes a row only if every
            // column still holds the value it had when the row was read. A row changed in the
            // database since then is left alone and the command reports zero rows affected.
            this._adapter.DeleteCommand = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Each column except VoucherID is checked by a pair of parameters, a flag that is 1
            // when the original value was null and then the value itself. For an original UserID
            // of null, @p2 is 1 and @p3 is DBNull; since UserID = NULL is never true in SQL, only
            // the IS NULL branch can match. For an original UserID of "u7", @p2 is 0 and the row
            // matches only when UserID equals "u7". VoucherID is compared directly through @p1,
            // with no flag.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM `payment` WHERE ((`VoucherID` = @p1) AND ((@p2 = 1 AND `UserID` IS NUL" +
                "L) OR (`UserID` = @p3)) AND ((@p4 = 1 AND `Computer` IS NULL) OR (`Computer` = @" +
                "p5)) AND ((@p6 = 1 AND `VoucherDate` IS NULL) OR (`VoucherDate` = @p7)) AND ((@p8" +
                " = 1 AND `PaymentDate` IS NULL) OR (`PaymentDate` = @p9)) AND ((@p10 = 1 AND `Am" +
                "ount` IS NULL) OR (`Amount` = @p11)) AND ((@p12 = 1 AND `StaffID` IS NULL) OR (`" +
                "StaffID` = @p13)) AND ((@p14 = 1 AND `ServicePaid` IS NULL) OR (`ServicePaid` = @" +
                "p15)) AND ((@p16 = 1 AND `Note` IS NULL) OR (`Note` = @p17)) AND ((@p18 = 1 AND `" +
                "IPAddress` IS NULL) OR (`IPAddress` = @p19)) AND ((@p20 = 1 AND `BillID` IS NULL)" +
                " OR (`BillID` = @p21)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p1";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherID";
            // DataRowVersion.Original makes the adapter take the value the row had when it was
            // loaded, not the edited value, so the WHERE clause looks for the row as it was read.
            // Every parameter of this command uses the original version.
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p2";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping turns this parameter into the null flag: when the adapter
            // fills it from a row, it sets 1 if the original UserID is DBNull and 0 otherwise.
            // Each even-numbered parameter from @p2 to @p20 follows the same pattern for its own
            // column.
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p3";
            param1.DbType = global::System.Data.DbType.String;
            // The flag and value of one column have different types: each flag is Int32, while the
            // value takes the column's own type, VarChar here.
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p4";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p5";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p6";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p7";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p8";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p9";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p10";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p11";
            // Amount is sent as NewDecimal with DbType.Decimal, matching the decimal? arguments
            // the typed methods take for it.
            param1.DbType = global::System.Data.DbType.Decimal;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.NewDecimal;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p12";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p13";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p14";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p15";
            // ServicePaid is declared as DbType.SByte with MySqlDbType.Byte, while the typed
            // methods take it as byte?; the insert and update commands use the same pairing.
            param1.DbType = global::System.Data.DbType.SByte;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Byte;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p16";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p17";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p18";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p19";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p20";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p21";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param1);
            // The insert command names every column except VoucherID, so no insert supplies a
            // VoucherID and its value is left to the database. None of its ten parameters sets
            // SourceVersion, so each takes the default Current version, the values the row holds
            // now.
            this._adapter.InsertCommand = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // @p1 to @p10 follow the column list in order, @p1 for UserID through @p10 for BillID,
            // which is also the order of Insert's arguments p1 to p10.
            this._adapter.InsertCommand.CommandText = "INSERT INTO `payment` (`UserID`, `Computer`, `VoucherDate`, `PaymentDate`, `Amoun" +
                "t`, `StaffID`, `ServicePaid`, `Note`, `IPAddress`, `BillID`) VALUES (@p1, @p2, @" +
                "p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p1";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p2";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p3";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p4";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p5";
            param1.DbType = global::System.Data.DbType.Decimal;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.NewDecimal;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p6";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p7";
            param1.DbType = global::System.Data.DbType.SByte;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Byte;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p8";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p9";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            this._adapter.InsertCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p10";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            this._adapter.InsertCommand.Parameters.Add(param1);
            // The update command sets all ten non-key columns from the row's current values, @p1
            // to @p10, and finds the row with the same original-value checks as the delete
            // command, shifted by ten: @p11 is the original VoucherID and @p12 to @p31 are the
            // flag and value pairs.
            this._adapter.UpdateCommand = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Because every column is compared, an update goes through only when no column of the
            // stored row has changed since it was read. Otherwise it affects zero rows, and when
            // run through one of the adapter-based Update overloads the adapter raises
            // DBConcurrencyException for that row.
            this._adapter.UpdateCommand.CommandText = @"UPDATE `payment` SET `UserID` = @p1, `Computer` = @p2, `VoucherDate` = @p3, `PaymentDate` = @p4, `Amount` = @p5, `StaffID` = @p6, `ServicePaid` = @p7, `Note` = @p8, `IPAddress` = @p9, `BillID` = @p10 WHERE ((`VoucherID` = @p11) AND ((@p12 = 1 AND `UserID` IS NULL) OR (`UserID` = @p13)) AND ((@p14 = 1 AND `Computer` IS NULL) OR (`Computer` = @p15)) AND ((@p16 = 1 AND `VoucherDate` IS NULL) OR (`VoucherDate` = @p17)) AND ((@p18 = 1 AND `PaymentDate` IS NULL) OR (`PaymentDate` = @p19)) AND ((@p20 = 1 AND `Amount` IS NULL) OR (`Amount` = @p21)) AND ((@p22 = 1 AND `StaffID` IS NULL) OR (`StaffID` = @p23)) AND ((@p24 = 1 AND `ServicePaid` IS NULL) OR (`ServicePaid` = @p25)) AND ((@p26 = 1 AND `Note` IS NULL) OR (`Note` = @p27)) AND ((@p28 = 1 AND `IPAddress` IS NULL) OR (`IPAddress` = @p29)) AND ((@p30 = 1 AND `BillID` IS NULL) OR (`BillID` = @p31)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // No SourceVersion is set on @p1 to @p10, so they take the Current values, the edits
            // made to the row.
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p1";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p2";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p3";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p4";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p5";
            param1.DbType = global::System.Data.DbType.Decimal;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.NewDecimal;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p6";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p7";
            param1.DbType = global::System.Data.DbType.SByte;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Byte;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p8";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p9";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p10";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            this._adapter.UpdateCommand.Parameters.Add(param1);
            // From @p11 on, each parameter reads the Original version, as in the delete command.
            // VoucherID is not in the SET list, so a key changed in the DataRow is never written
            // to the database; it only serves, in its original form, to find the row.
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p11";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p12";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p13";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "UserID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p14";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p15";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Computer";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p16";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p17";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p18";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p19";
            param1.DbType = global::System.Data.DbType.DateTime;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            param1.IsNullable = true;
            param1.SourceColumn = "PaymentDate";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p20";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p21";
            param1.DbType = global::System.Data.DbType.Decimal;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.NewDecimal;
            param1.IsNullable = true;
            param1.SourceColumn = "Amount";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p22";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p23";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "StaffID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p24";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p25";
            param1.DbType = global::System.Data.DbType.SByte;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Byte;
            param1.IsNullable = true;
            param1.SourceColumn = "ServicePaid";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p26";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p27";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "Note";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p28";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p29";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "IPAddress";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p30";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            param1.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param1);
            param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@p31";
            param1.DbType = global::System.Data.DbType.String;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param1.IsNullable = true;
            param1.SourceColumn = "BillID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param1);
        }
        
        /// <summary>
        /// Creates the default connection without opening it. The direct commands open it only for
        /// the length of each call when it is closed, and Adapter.Fill does the same for queries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::MySql.Data.MySqlClient.MySqlConnection();
            // The connection string is read from the MELLALIOMenuConnString setting only when the
            // connection is first created. Later changes to the setting do not reach an adapter
            // whose connection already exists.
            this._connection.ConnectionString = EltaZo.Properties.Settings.Default.MELLALIOMenuConnString;
        }
        
        /// <summary>
        /// Builds the six query commands, each bound to Connection as it is at this moment, so a
        /// connection assigned later reaches them only through the Connection setter. Parameters
        /// are added in the order the calling methods index them: Parameters[0] of commands 2, 3, 4
        /// and 5 is the single filter value, and command 1 takes Year first and Month second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::MySql.Data.MySqlClient.MySqlCommand[6];
            this._commandCollection[0] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Command 0 selects every column of every row and is used by Fill and GetData; the
            // rows pass through the same table mapping as the narrower queries.
            this._commandCollection[0].CommandText = "select * from Payment";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Counts rows whose VoucherDate falls in the given year and month. A row with a null
            // VoucherDate is never counted, because YEAR(NULL) and MONTH(NULL) are null and the
            // comparison is not true. Since MONTH returns 1 to 12, a Month of 13 matches no row
            // and the count is 0.
            this._commandCollection[1].CommandText = "SELECT COUNT(*) FROM payment \r\nwhere year(VoucherDate) = @Year\r\nand Month(VoucherDate) = @Month";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Year and Month carry only a DbType of Decimal and an empty SourceColumn;
            // CountInMonth assigns their values directly, so no DataRow is involved.
            global::MySql.Data.MySqlClient.MySqlParameter param = new MySql.Data.MySqlClient.MySqlParameter();
            param.ParameterName = "@Year";
            param.DbType = global::System.Data.DbType.Decimal;
            param.IsNullable = true;
            param.SourceColumn = "";
            this._commandCollection[1].Parameters.Add(param);
            param = new MySql.Data.MySqlClient.MySqlParameter();
            param.ParameterName = "@Month";
            param.DbType = global::System.Data.DbType.Decimal;
            param.IsNullable = true;
            param.SourceColumn = "";
            this._commandCollection[1].Parameters.Add(param);
            this._commandCollection[2] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Runs two statements in one command: it deletes the payment row with the given
            // VoucherID and then the ServiceDetail rows with the same VoucherID. The ServiceDetail
            // delete runs whether or not a payment row was found. The two deletes share a
            // transaction only when Transaction has been set.
            this._commandCollection[2].CommandText = "DELETE FROM payment\r\nwhere VoucherID = @ID;\r\n\r\nDelete from ServiceDetail\r\nwhere VoucherID = @ID;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // @ID appears in both statements but is a single parameter, so both deletes use the
            // same value.
            global::MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter();
            param1.ParameterName = "@ID";
            param1.DbType = global::System.Data.DbType.Int32;
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param1.IsNullable = true;
            param1.SourceColumn = "VoucherID";
            param1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[2].Parameters.Add(param1);
            this._commandCollection[3] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Command 3 names the eleven mapped columns instead of using *, so its result lines up
            // exactly with the table mapping.
            this._commandCollection[3].CommandText = "SELECT Amount, BillID, Computer, IPAddress, Note, PaymentDate, ServicePaid, Staff" +
                "ID, UserID, VoucherDate, VoucherID FROM payment WHERE (BillID = @BillID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            global::MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter();
            param2.ParameterName = "@BillID";
            param2.DbType = global::System.Data.DbType.String;
            param2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param2.Size = 50;
            param2.IsNullable = true;
            param2.SourceColumn = "BillID";
            this._commandCollection[3].Parameters.Add(param2);
            this._commandCollection[4] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Returns only the rows for the given computer whose ServicePaid is 0. Rows where
            // ServicePaid is null or any other value are left out, and so are all rows when
            // computer is null, because Computer = NULL is never true.
            this._commandCollection[4].CommandText = "SELECT Amount, BillID, Computer, IPAddress, Note, PaymentDate, ServicePaid, Staff" +
                "ID, UserID, VoucherDate, VoucherID FROM payment WHERE (Computer = @computer) AND" +
                " (ServicePaid = 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            global::MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter();
            param3.ParameterName = "@computer";
            param3.DbType = global::System.Data.DbType.String;
            param3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            param3.Size = 50;
            param3.IsNullable = true;
            param3.SourceColumn = "Computer";
            this._commandCollection[4].Parameters.Add(param3);
            this._commandCollection[5] = new global::MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT Amount, BillID, Computer, IPAddress, Note, PaymentDate, ServicePaid, Staff" +
                "ID, UserID, VoucherDate, VoucherID FROM payment WHERE (VoucherID = @ID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // Command 5 finds one voucher by VoucherID. Its @ID parameter has no SourceVersion,
            // unlike the @ID of command 2, but both get their values directly from their methods.
            global::MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter();
            param4.ParameterName = "@ID";
            param4.DbType = global::System.Data.DbType.Int32;
            param4.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            param4.IsNullable = true;
            param4.SourceColumn = "VoucherID";
            this._commandCollection[5].Parameters.Add(param4);
        }
        
        /// <summary>
        /// Loads all rows through command 0 into the caller's table and returns the number of rows
        /// the adapter reports as added or refreshed. Setting SelectCommand changes state shared by
        /// the whole instance, so two calls on one instance running at the same time would
        /// overwrite each other's command and parameter values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(Data.PaymentDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // The table is cleared before the database is read, so if Adapter.Fill then throws,
            // the table is left empty rather than holding its earlier rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Adapter.Fill opens the connection when it is closed and closes it again afterwards;
            // a connection the caller already opened, for instance one carrying a transaction,
            // stays open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same query as Fill, but always into a new table, so ClearBeforeFill does not apply. The
        /// count from Adapter.Fill is dropped and the table itself is returned, empty when the
        /// payment table has no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual Data.PaymentDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            Data.PaymentDataTable dataTable = new Data.PaymentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Points the adapter at command 3 and sets its only parameter. A null BillID is sent as
        /// DBNull, which matches no row because BillID = NULL is never true; the table then ends up
        /// empty when ClearBeforeFill is true and unchanged when it is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByBillID(Data.PaymentDataTable dataTable, string BillID) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((BillID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BillID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same lookup as FillByBillID into a new table. The BillID stays on command 3 after the
        /// call and is replaced by the next call that uses that command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Data.PaymentDataTable GetDataByBillID(string BillID) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((BillID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BillID));
            }
            Data.PaymentDataTable dataTable = new Data.PaymentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Fills from command 4, the unpaid rows of one computer. A null computer becomes DBNull
        /// and matches nothing, so the result is empty or unchanged as described for FillByBillID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByComputer(Data.PaymentDataTable dataTable, string computer) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((computer == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(computer));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same unpaid-rows query as FillByComputer, returned in a new table; a null computer gives
        /// an empty table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Data.PaymentDataTable GetDataByComputer(string computer) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((computer == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(computer));
            }
            Data.PaymentDataTable dataTable = new Data.PaymentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Fills with the rows whose VoucherID equals ID and returns their count, 0 when no voucher
        /// has that ID. ID is a plain int, so there is no null case to map.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByID(Data.PaymentDataTable dataTable, int ID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same lookup as FillByID into a new table, which is empty when no row has that VoucherID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Data.PaymentDataTable GetDataByID(int ID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ID));
            Data.PaymentDataTable dataTable = new Data.PaymentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Sends every pending change in the table: rows in Added state go through the insert
        /// command, Modified rows through the update command and Deleted rows through the delete
        /// command, while Unchanged rows are skipped. Returns the number of rows written. If an
        /// update or delete affects zero rows because the stored row no longer matches the original
        /// values, the adapter throws DBConcurrencyException at that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(Data.PaymentDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Same as the table overload, but picks the table out of the dataset by the name
        /// "Payment", which matches the DataSetTable name set in the table mapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(Data dataSet) {
            return this.Adapter.Update(dataSet, "Payment");
        }
        
        /// <summary>
        /// Wraps one row in an array so the adapter handles it as a batch of one. A row in
        /// Unchanged state leads to no command and a return value of 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Processes the given rows in array order, and one call may mix Added, Modified and
        /// Deleted rows; each row uses the command that matches its state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Runs the delete command directly with explicit original values instead of a DataRow. p1
        /// is the original VoucherID and each other argument is the original value of one column;
        /// for each, the method sets the flag parameter in front of it and then the value. The
        /// argument names follow the odd parameter numbers, p3 to p21, because the even ones are
        /// flags the method derives. Returns the rows affected, 0 when no stored row matches every
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int p1, string p3, string p5, System.Nullable<System.DateTime> p7, System.Nullable<System.DateTime> p9, System.Nullable<decimal> p11, string p13, System.Nullable<byte> p15, string p17, string p19, string p21) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(p1));
            // Strings use null for no value and the nullable arguments use HasValue; either way
            // the flag gets 1 when the value is missing and 0 when it is present.
            if ((p3 == null)) {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(p3));
            }
            if ((p5 == null)) {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((string)(p5));
            }
            // For p7 without a value, @p6 becomes 1 and @p7 DBNull, so only a row whose
            // VoucherDate is null matches; passing a date requires the stored datetime to be
            // exactly equal.
            if ((p7.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(p7.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p9.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(p9.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p11.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(p11.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p13 == null)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((string)(p13));
            }
            if ((p15.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(p15.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p17 == null)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((string)(p17));
            }
            if ((p19 == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(p19));
            }
            if ((p21 == null)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((string)(p21));
            }
            // The state is saved before anything changes so the finally block can restore it: a
            // connection that was closed is closed again, and one the caller opened stays open for
            // the caller's next step.
            System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // The test masks the Open bit of ConnectionState, so any state that includes Open
            // counts as open and is not reopened.
            if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            // The finally block runs whether ExecuteNonQuery succeeds or throws, so a database
            // error does not leave open a connection this method opened.
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Adds one payment row from explicit values, p1 to p10 in the column order UserID,
        /// Computer, VoucherDate, PaymentDate, Amount, StaffID, ServicePaid, Note, IPAddress,
        /// BillID. Each null string or empty nullable becomes DBNull and is stored as SQL NULL.
        /// VoucherID is not an argument. Returns the result of ExecuteNonQuery, the number of rows
        /// inserted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string p1, string p2, System.Nullable<System.DateTime> p3, System.Nullable<System.DateTime> p4, System.Nullable<decimal> p5, string p6, System.Nullable<byte> p7, string p8, string p9, string p10) {
            if ((p1 == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(p1));
            }
            if ((p2 == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((p3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(p3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(p4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(p5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p6 == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(p6));
            }
            if ((p7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(p7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p8 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(p8));
            }
            if ((p9 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(p9));
            }
            if ((p10 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(p10));
            }
            // Same open-only-if-closed handling as in Delete; the connection is the one shared
            // with every other command of this instance.
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Writes p1 to p10 as new column values into the row whose original VoucherID is p11 and
        /// whose other columns still equal p13, p15 and so on up to p31. To update a row read
        /// earlier, pass its new values first and the values it had when read second; if any stored
        /// value differs from its original argument, the call changes nothing and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string p1, string p2, System.Nullable<System.DateTime> p3, System.Nullable<System.DateTime> p4, System.Nullable<decimal> p5, string p6, System.Nullable<byte> p7, string p8, string p9, string p10, int p11, string p13, string p15, System.Nullable<System.DateTime> p17, System.Nullable<System.DateTime> p19, System.Nullable<decimal> p21, string p23, System.Nullable<byte> p25, string p27, string p29, string p31) {
            if ((p1 == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(p1));
            }
            if ((p2 == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((p3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(p3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(p4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(p5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p6 == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(p6));
            }
            if ((p7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(p7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p8 == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(p8));
            }
            if ((p9 == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(p9));
            }
            if ((p10 == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(p10));
            }
            // p11 is a plain int and has no null case; it is compared directly, so the row has to
            // still exist with that VoucherID.
            this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(p11));
            // With p13 null, @p12 becomes 1, so the update goes ahead only if UserID is still null
            // in the database; with p13 set, @p12 is 0 and the stored UserID must equal p13.
            if ((p13 == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(p13));
            }
            if ((p15 == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(p15));
            }
            if ((p17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(p17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(p19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(p21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p23 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(p23));
            }
            if ((p25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(p25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            if ((p27 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(p27));
            }
            if ((p29 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(p29));
            }
            if ((p31 == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(p31));
            }
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // A result of 0 means no stored row matched p11 together with all the original values,
            // so nothing was written; unlike the adapter-based Update overloads, this method
            // raises no exception in that case.
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 1 and returns its single scalar as a nullable long. Year and Month are
        /// passed as decimals and compared with YEAR(VoucherDate) and MONTH(VoucherDate), so only a
        /// Month from 1 to 12 can match any row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<long> CountInMonth(decimal Year, decimal Month) {
            // The command comes from the shared array, so the Year and Month set here remain on it
            // until the next CountInMonth call.
            global::MySql.Data.MySqlClient.MySqlCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((decimal)(Year));
            command.Parameters[1].Value = ((decimal)(Month));
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                // ExecuteScalar returns the first column of the first row, here the COUNT(*)
                // value.
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // A null or DBNull result yields a Nullable<long> with no value instead of an
            // exception; any other result is unboxed as long.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<long>();
            }
            else {
                return new System.Nullable<long>(((long)(returnValue)));
            }
        }
        
        /// <summary>
        /// Deletes the voucher whose VoucherID equals ID, and the ServiceDetail rows with that
        /// VoucherID, through command 2, with no original-value checks, so the payment row goes
        /// whatever its other columns hold. Returns what ExecuteNonQuery reports for the command
        /// text. No DataTable is touched, so rows already loaded stay in memory until they are
        /// reloaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteVoucher(int ID) {
            // The command comes from the shared array, so the ID assigned below stays on it until
            // the next DeleteVoucher call.
            global::MySql.Data.MySqlClient.MySqlCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(ID));
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // An error in either statement reaches the caller as an exception, and the finally
                // block still closes a connection this method opened.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591

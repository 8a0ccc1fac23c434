#pragma warning disable 1591

namespace EltaZo.DataTableAdapters {
    
    /// <summary>
    /// Base of the Params, HardwareInfo and GameClass adapters, as PaymentTableAdapter does it:
    /// the adapter, the connection and the query commands are each created on first use, the
    /// connection string coming from the MELLALIOMenuConnString setting; a command opens the
    /// connection only when it is closed, and closes it again afterwards only in that case.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase : global::System.ComponentModel.Component {
        
        private global::MySql.Data.MySqlClient.MySqlDataAdapter _adapter;
        
        private global::MySql.Data.MySqlClient.MySqlConnection _connection;
        
        private global::MySql.Data.MySqlClient.MySqlCommand[] _commandCollection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::MySql.Data.MySqlClient.MySqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::MySql.Data.MySqlClient.MySqlDataAdapter();
                    this.InitAdapter(this._adapter);
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::MySql.Data.MySqlClient.MySqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::MySql.Data.MySqlClient.MySqlConnection(EltaZo.Properties.Settings.Default.MELLALIOMenuConnString);
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::MySql.Data.MySqlClient.MySqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this._commandCollection = this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Sets the adapter's insert and update commands, where the adapter has them.
        /// </summary>
        protected virtual void InitAdapter(global::MySql.Data.MySqlClient.MySqlDataAdapter adapter) {
        }
        
        protected abstract global::MySql.Data.MySqlClient.MySqlCommand[] InitCommandCollection();
        
        /// <summary>
        /// A command on this adapter's connection with one parameter for each name. A parameter
        /// named @Original_X takes the original value of column X when the adapter writes a row,
        /// any other @X the current value of column X.
        /// </summary>
        protected global::MySql.Data.MySqlClient.MySqlCommand NewCommand(string commandText, params string[] parameterNames) {
            global::MySql.Data.MySqlClient.MySqlCommand command = new global::MySql.Data.MySqlClient.MySqlCommand(commandText, this.Connection);
            foreach (string name in parameterNames) {
                global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter();
                param.ParameterName = name;
                param.IsNullable = true;
                param.SourceColumn = name.Replace("@Original_", "").TrimStart('@');
                if (name.StartsWith("@Original_")) {
                    param.SourceVersion = global::System.Data.DataRowVersion.Original;
                }
                command.Parameters.Add(param);
            }
            return command;
        }
        
        /// <summary>
        /// Sets the command's parameters in order, a null going as DBNull.
        /// </summary>
        protected static global::MySql.Data.MySqlClient.MySqlCommand WithValues(global::MySql.Data.MySqlClient.MySqlCommand command, params object[] values) {
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                command.Parameters[i].Value = (values[i] ?? global::System.DBNull.Value);
            }
            return command;
        }
        
        /// <summary>
        /// Fills a new table through the select command.
        /// </summary>
        protected TTable Fill<TTable>(global::MySql.Data.MySqlClient.MySqlCommand command, TTable dataTable) where TTable : global::System.Data.DataTable {
            this.Adapter.SelectCommand = command;
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs the command: the rows affected, or with scalar true the first column of the first
        /// row, null for no value.
        /// </summary>
        protected static object Execute(global::MySql.Data.MySqlClient.MySqlCommand command, bool scalar) {
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
                return (returnValue is global::System.DBNull) ? null : returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591

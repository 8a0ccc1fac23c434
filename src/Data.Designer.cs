#pragma warning disable 1591

namespace EltaZo {
    using System;
    using System.Data;
    
    /// <summary>
    /// Typed DataSet of the tables the adapters in DataTableAdapters read and write. Each table's
    /// name is the one its adapter's table mapping names, with the columns of its database table.
    /// Each table hands out its own row type; a typed getter throws when the column holds DBNull
    /// and the type has no null.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class Data : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Data() {
            this.DataSetName = "Data";
            this.Tables.Add(new PaymentDataTable());
            this.Tables.Add(new ParamsDataTable());
            this.Tables.Add(new HardwareInfoDataTable());
            this.Tables.Add(new GameClassDataTable());
        }
        
        /// <summary>
        /// What the four tables share: their name, their columns and their own row type.
        /// </summary>
        public abstract class DataTableBase<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : DataRow {
            
            private readonly Func<DataRowBuilder, TRow> newRow;
            
            protected DataTableBase(string tableName, Func<DataRowBuilder, TRow> newRow) {
                this.TableName = tableName;
                this.newRow = newRow;
            }
            
            /// <summary>
            /// Adds a column of the given type for each name.
            /// </summary>
            protected void AddColumns(Type type, params string[] names) {
                foreach (string name in names) {
                    this.Columns.Add(new DataColumn(name, type, null, MappingType.Element));
                }
            }
            
            protected override DataTable CreateInstance() {
                return ((DataTable)(Activator.CreateInstance(this.GetType())));
            }
            
            protected override Type GetRowType() {
                return typeof(TRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return this.newRow(builder);
            }
        }
        
        public partial class PaymentDataTable : DataTableBase<PaymentRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentDataTable() : base("Payment", rb => new PaymentRow(rb)) {
                AddColumns(typeof(int), "VoucherID");
                AddColumns(typeof(string), "UserID", "Computer");
                AddColumns(typeof(DateTime), "VoucherDate", "PaymentDate");
                AddColumns(typeof(decimal), "Amount");
                AddColumns(typeof(string), "StaffID");
                AddColumns(typeof(byte), "ServicePaid");
                AddColumns(typeof(string), "Note", "IPAddress", "BillID");
            }
        }
        
        public partial class ParamsDataTable : DataTableBase<ParamsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamsDataTable() : base("Params", rb => new ParamsRow(rb)) {
                AddColumns(typeof(string), "ID", "Name", "StringValue");
                AddColumns(typeof(decimal), "NumberValue");
                AddColumns(typeof(DateTime), "DateValue");
                AddColumns(typeof(string), "Category");
            }
        }
        
        public partial class HardwareInfoDataTable : DataTableBase<HardwareInfoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HardwareInfoDataTable() : base("HardwareInfo", rb => new HardwareInfoRow(rb)) {
                AddColumns(typeof(int), "ID");
                AddColumns(typeof(string), "Name", "IPv4", "LanSpeed", "Mainboard", "CPU", "RAM", "VGA", "CPUTemp", "CPULoad",
                    "GPUTemp", "GPULoad", "U_LanSpeed", "U_Mainboard", "U_CPU", "U_RAM", "U_VGA");
                AddColumns(typeof(DateTime), "UpdateTime");
            }
        }
        
        public partial class GameClassDataTable : DataTableBase<GameClassRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameClassDataTable() : base("GameClass", rb => new GameClassRow(rb)) {
                AddColumns(typeof(int), "ID");
                AddColumns(typeof(string), "Name");
            }
        }
        
        public partial class PaymentRow : global::System.Data.DataRow {
            
            internal PaymentRow(DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class GameClassRow : global::System.Data.DataRow {
            
            internal GameClassRow(DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class ParamsRow : global::System.Data.DataRow {
            
            internal ParamsRow(DataRowBuilder rb) : base(rb) {
            }
            
            public string StringValue {
                get { return this.Field<string>("StringValue"); }
                set { this["StringValue"] = value; }
            }
            
            public decimal NumberValue {
                get { return this.Field<decimal>("NumberValue"); }
                set { this["NumberValue"] = value; }
            }
            
            public DateTime DateValue {
                get { return this.Field<DateTime>("DateValue"); }
                set { this["DateValue"] = value; }
            }
        }
        
        public partial class HardwareInfoRow : global::System.Data.DataRow {
            
            internal HardwareInfoRow(DataRowBuilder rb) : base(rb) {
            }
            
            public string U_CPU {
                get { return this.Field<string>("U_CPU"); }
                set { this["U_CPU"] = value; }
            }
            
            public string U_LanSpeed {
                get { return this.Field<string>("U_LanSpeed"); }
                set { this["U_LanSpeed"] = value; }
            }
            
            public string U_Mainboard {
                get { return this.Field<string>("U_Mainboard"); }
                set { this["U_Mainboard"] = value; }
            }
            
            public string U_RAM {
                get { return this.Field<string>("U_RAM"); }
                set { this["U_RAM"] = value; }
            }
            
            public string U_VGA {
                get { return this.Field<string>("U_VGA"); }
                set { this["U_VGA"] = value; }
            }
            
            public string CPUTemp {
                get { return this.Field<string>("CPUTemp"); }
                set { this["CPUTemp"] = value; }
            }
            
            public string CPULoad {
                get { return this.Field<string>("CPULoad"); }
                set { this["CPULoad"] = value; }
            }
            
            public string GPUTemp {
                get { return this.Field<string>("GPUTemp"); }
                set { this["GPUTemp"] = value; }
            }
            
            public string GPULoad {
                get { return this.Field<string>("GPULoad"); }
                set { this["GPULoad"] = value; }
            }
            
            public DateTime UpdateTime {
                get { return this.Field<DateTime>("UpdateTime"); }
                set { this["UpdateTime"] = value; }
            }
        }
    }
}

#pragma warning restore 1591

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
        /// Adds a column of the given type to the table for each name.
        /// </summary>
        private static void AddColumns(DataTable table, Type type, params string[] names) {
            foreach (string name in names) {
                table.Columns.Add(new DataColumn(name, type, null, MappingType.Element));
            }
        }
        
        public partial class PaymentDataTable : global::System.Data.TypedTableBase<PaymentRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentDataTable() {
                this.TableName = "Payment";
                AddColumns(this, typeof(int), "VoucherID");
                AddColumns(this, typeof(string), "UserID", "Computer");
                AddColumns(this, typeof(DateTime), "VoucherDate", "PaymentDate");
                AddColumns(this, typeof(decimal), "Amount");
                AddColumns(this, typeof(string), "StaffID");
                AddColumns(this, typeof(byte), "ServicePaid");
                AddColumns(this, typeof(string), "Note", "IPAddress", "BillID");
            }
            
            protected override DataTable CreateInstance() {
                return new PaymentDataTable();
            }
            
            protected override Type GetRowType() {
                return typeof(PaymentRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PaymentRow(builder);
            }
        }
        
        public partial class ParamsDataTable : global::System.Data.TypedTableBase<ParamsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamsDataTable() {
                this.TableName = "Params";
                AddColumns(this, typeof(string), "ID", "Name", "StringValue");
                AddColumns(this, typeof(decimal), "NumberValue");
                AddColumns(this, typeof(DateTime), "DateValue");
                AddColumns(this, typeof(string), "Category");
            }
            
            protected override DataTable CreateInstance() {
                return new ParamsDataTable();
            }
            
            protected override Type GetRowType() {
                return typeof(ParamsRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ParamsRow(builder);
            }
        }
        
        public partial class HardwareInfoDataTable : global::System.Data.TypedTableBase<HardwareInfoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HardwareInfoDataTable() {
                this.TableName = "HardwareInfo";
                AddColumns(this, typeof(int), "ID");
                AddColumns(this, typeof(string), "Name", "IPv4", "LanSpeed", "Mainboard", "CPU", "RAM", "VGA", "CPUTemp", "CPULoad",
                    "GPUTemp", "GPULoad", "U_LanSpeed", "U_Mainboard", "U_CPU", "U_RAM", "U_VGA");
                AddColumns(this, typeof(DateTime), "UpdateTime");
            }
            
            protected override DataTable CreateInstance() {
                return new HardwareInfoDataTable();
            }
            
            protected override Type GetRowType() {
                return typeof(HardwareInfoRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new HardwareInfoRow(builder);
            }
        }
        
        public partial class GameClassDataTable : global::System.Data.TypedTableBase<GameClassRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameClassDataTable() {
                this.TableName = "GameClass";
                AddColumns(this, typeof(int), "ID");
                AddColumns(this, typeof(string), "Name");
            }
            
            protected override DataTable CreateInstance() {
                return new GameClassDataTable();
            }
            
            protected override Type GetRowType() {
                return typeof(GameClassRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GameClassRow(builder);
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

/*
 * Reads one Params row by its code, inserts a row, and writes a changed row back. The select sits
 * at index 0 of the command collection. Insert and update are set on the data adapter in
 * InitAdapter, and Insert and Update reach them there.
 */
#pragma warning disable 1591

namespace EltaZo.DataTableAdapters {
    
    /// <summary>
    /// Table adapter for the `Params` table: one row per code (ID), its value in StringValue,
    /// NumberValue or DateValue.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ParamsTableAdapter : TableAdapterBase {
        
        protected override void InitAdapter(global::MySql.Data.MySqlClient.MySqlDataAdapter adapter) {
            // Parameter names follow the order of the VALUES clause, and Insert passes its
            // arguments in that same order.
            adapter.InsertCommand = this.NewCommand("INSERT INTO `Params` (`ID`, `Name`, `StringValue`, `NumberValue`, `DateValue`, `Category`) " +
                "VALUES (@ID, @Name, @StringValue, @NumberValue, @DateValue, @Category)",
                "@ID", "@Name", "@StringValue", "@NumberValue", "@DateValue", "@Category");
            // Matches the stored row by its code alone.
            adapter.UpdateCommand = this.NewCommand("UPDATE `Params` SET `ID` = @ID, `Name` = @Name, `StringValue` = @StringValue, " +
                "`NumberValue` = @NumberValue, `DateValue` = @DateValue, `Category` = @Category WHERE (`ID` = @Original_ID)",
                "@ID", "@Name", "@StringValue", "@NumberValue", "@DateValue", "@Category", "@Original_ID");
        }
        
        /// <summary>
        /// GetDataByID reads this select by index 0.
        /// </summary>
        protected override global::MySql.Data.MySqlClient.MySqlCommand[] InitCommandCollection() {
            return new global::MySql.Data.MySqlClient.MySqlCommand[] {
                this.NewCommand("SELECT `ID`, `Name`, `StringValue`, `NumberValue`, `DateValue`, `Category` FROM `Params` WHERE (`ID` = @ID)", "@ID")};
        }
        
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Data.ParamsDataTable GetDataByID(string ID) {
            // An unknown code gives an empty table, not null.
            return this.Fill(WithValues(this.CommandCollection[0], ID), new Data.ParamsDataTable());
        }
        
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string ID, string Name, string StringValue, System.Nullable<decimal> NumberValue, System.Nullable<System.DateTime> DateValue, string Category) {
            // NumberValue and DateValue accept null, so a row can fill just the value column that
            // applies and leave the others empty.
            return (int)Execute(WithValues(this.Adapter.InsertCommand, ID, Name, StringValue, NumberValue, DateValue, Category), false);
        }
        
        /// <summary>
        /// Writes the row back when it was changed; returns the rows written.
        /// </summary>
        public virtual int Update(Data.ParamsRow dataRow) {
            // An unchanged row writes nothing and returns 0. A modified row is matched on the ID
            // it was loaded with, so changing ID in the row moves the stored row to the new code.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
    }
}

#pragma warning restore 1591

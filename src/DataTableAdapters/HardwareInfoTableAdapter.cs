/*
 * Reads one HardwareInfo row by machine name, counts the rows, inserts a row, writes a changed row
 * back, and asks the database server for its current time. The column list and the parameter list
 * are kept in the same order. The insert pairs them by position, and the update builds its SET
 * pairs from the parameter names by dropping the leading @. Selects and scalars sit in the command
 * collection by index, while insert and update hang on the data adapter, where Insert and Update
 * reach them.
 */
#pragma warning disable 1591

namespace EltaZo.DataTableAdapters {
    
    /// <summary>
    /// Table adapter for the `HardwareInfo` table: one row per machine name, with what the machine
    /// first reported and its latest report (the U_ columns, temperatures, loads, UpdateTime).
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class HardwareInfoTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Order must match Parameters, since the insert lines columns and values up by position.
        /// </summary>
        private const string Columns = "`ID`, `Name`, `IPv4`, `LanSpeed`, `Mainboard`, `CPU`, `RAM`, `VGA`, `CPUTemp`, `CPULoad`, `GPUTemp`, " +
            "`GPULoad`, `U_LanSpeed`, `U_Mainboard`, `U_CPU`, `U_RAM`, `U_VGA`, `UpdateTime`";
        
        /// <summary>
        /// Each entry is its column name with an @ in front; the update gets column names back by
        /// cutting off that first character.
        /// </summary>
        private static readonly string[] Parameters = new string[] {
                "@ID", "@Name", "@IPv4", "@LanSpeed", "@Mainboard", "@CPU", "@RAM", "@VGA", "@CPUTemp", "@CPULoad", "@GPUTemp",
                "@GPULoad", "@U_LanSpeed", "@U_Mainboard", "@U_CPU", "@U_RAM", "@U_VGA", "@UpdateTime"};
        
        protected override void InitAdapter(global::MySql.Data.MySqlClient.MySqlDataAdapter adapter) {
            adapter.InsertCommand = this.NewCommand("INSERT INTO `HardwareInfo` (" + Columns + ") VALUES (" + string.Join(", ", Parameters) + ")", Parameters);
            // Sets every column from the row and matches the stored row by its original ID alone.
            string[] set = global::System.Array.ConvertAll(Parameters, p => "`" + p.Substring(1) + "` = " + p);
            // For example @CPU gives `CPU` = @CPU; the command gets the 18 parameters plus
            // @Original_ID as its nineteenth.
            adapter.UpdateCommand = this.NewCommand("UPDATE `HardwareInfo` SET " + string.Join(", ", set) + " WHERE (`ID` = @Original_ID)",
                new global::System.Collections.Generic.List<string>(Parameters) { "@Original_ID" }.ToArray());
        }
        
        /// <summary>
        /// Index 0 selects by Name, 1 counts rows, 2 reads the server time; the methods below read
        /// these positions, so reordering them breaks the methods.
        /// </summary>
        protected override global::MySql.Data.MySqlClient.MySqlCommand[] InitCommandCollection() {
            return new global::MySql.Data.MySqlClient.MySqlCommand[] {
                this.NewCommand("SELECT " + Columns + " FROM `HardwareInfo` WHERE (`Name` = @Name)", "@Name"),
                this.NewCommand("SELECT COUNT(*) FROM `HardwareInfo`"),
                this.NewCommand("SELECT NOW()")};
        }
        
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Data.HardwareInfoDataTable GetDataByName(string Name) {
            // A name with no stored row gives an empty table, not null.
            return this.Fill(WithValues(this.CommandCollection[0], Name), new Data.HardwareInfoDataTable());
        }
        
        public virtual System.Nullable<long> GetCount() {
            // MySQL's COUNT(*) yields a 64-bit integer, hence the cast to long.
            return (System.Nullable<long>)Execute(this.CommandCollection[1], true);
        }
        
        /// <summary>
        /// The database server's current time.
        /// </summary>
        public virtual System.Nullable<System.DateTime> GetServerTime() {
            return (System.Nullable<System.DateTime>)Execute(this.CommandCollection[2], true);
        }
        
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID, string Name, string IPv4, string LanSpeed, string Mainboard, string CPU, string RAM, string VGA, string CPUTemp, string CPULoad, string GPUTemp, string GPULoad, string U_LanSpeed, string U_Mainboard, string U_CPU, string U_RAM, string U_VGA, System.Nullable<System.DateTime> UpdateTime) {
            // Arguments follow the order of Parameters, ID first and UpdateTime last; any other
            // order would write values into the wrong columns.
            return (int)Execute(WithValues(this.Adapter.InsertCommand, ID, Name, IPv4, LanSpeed, Mainboard, CPU, RAM, VGA, CPUTemp, CPULoad, GPUTemp,
                GPULoad, U_LanSpeed, U_Mainboard, U_CPU, U_RAM, U_VGA, UpdateTime), false);
        }
        
        /// <summary>
        /// Writes the row back when it was changed; returns the rows written.
        /// </summary>
        public virtual int Update(Data.HardwareInfoRow dataRow) {
            // The adapter picks the command by row state: an unchanged row writes nothing and
            // returns 0, and a modified row goes through the update command, matched on the ID the
            // row held when it was loaded.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
    }
}

#pragma warning restore 1591

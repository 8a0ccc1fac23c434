/*
 * Reads every row of the GameClass table, ID and Name, into a new Data.GameClassDataTable on each
 * call. The adapter's one select is built in InitCommandCollection, and GetData hands that command
 * to the shared Fill.
 */
#pragma warning disable 1591

namespace EltaZo.DataTableAdapters {
    
    /// <summary>
    /// Table adapter for the `GameClass` table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class GameClassTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// GetData reads this command by index 0, so this select must stay first.
        /// </summary>
        protected override global::MySql.Data.MySqlClient.MySqlCommand[] InitCommandCollection() {
            return new global::MySql.Data.MySqlClient.MySqlCommand[] {
                this.NewCommand("SELECT `ID`, `Name` FROM `GameClass`")};
        }
        
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual Data.GameClassDataTable GetData() {
            return this.Fill(this.CommandCollection[0], new Data.GameClassDataTable());
        }
    }
}

#pragma warning restore 1591

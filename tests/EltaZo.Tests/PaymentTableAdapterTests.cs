/*
 * Tests PaymentTableAdapter against a live database reached through TestDb, covering reads, fills,
 * inserts, the update and delete calls that check original values, month counts and voucher
 * deletion. xUnit builds a new instance for every test, so the constructor empties the payment and
 * ServiceDetail tables each time and every test starts with no rows. The Add helper inserts a row
 * with fixed values and reads back the newest VoucherID, which later calls use to find, update or
 * delete that row.
 */
using System;
using System.Data;
using System.Linq;
using EltaZo.DataTableAdapters;
using Xunit;

namespace EltaZo.Tests
{
    public class PaymentTableAdapterTests
    {
        private readonly PaymentTableAdapter adapter = new PaymentTableAdapter();
        /// <summary>
        /// The tenth of the month leaves room for AddDays(5) to stay in March.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 10, 9, 30, 0);

        public PaymentTableAdapterTests()
        {
            TestDb.Clear("payment", "ServiceDetail");
        }

        /// <summary>
        /// Other columns are fixed: user U1, amount 15000, staff S1, null payment date and note.
        /// The returned id is MAX(VoucherID), so it relies on ids rising with each insert.
        /// </summary>
        private int Add(string computer, byte servicePaid, string billId, DateTime voucherDate)
        {
            adapter.Insert("U1", computer, voucherDate, null, 15000m, "S1", servicePaid, null, "host-a", billId);
            return Convert.ToInt32(TestDb.Scalar("SELECT MAX(VoucherID) FROM payment"));
        }

        [Fact]
        public void ReadsAllByBillUnpaidByComputerAndById()
        {
            int first = Add("PC01", 0, "B1", March);
            Add("PC01", 1, "B2", March);
            Add("PC02", 0, "B1", March);

            Assert.Equal(3, adapter.GetData().Count());
            Assert.Equal(2, adapter.GetDataByBillID("B1").Count());
            // PC01 has two rows, but only B1, the one stored with ServicePaid 0, comes back.
            Assert.Equal(new[] { "B1" }, adapter.GetDataByComputer("PC01").Select(r => r["BillID"]));
            Assert.Equal("PC01", adapter.GetDataByID(first).Single()["Computer"]);

            Data.PaymentDataTable table = new Data.PaymentDataTable();
            Assert.Equal(3, adapter.Fill(table));
            // Fill empties the table first by default, so the count is 2 rather than 3 plus 2.
            Assert.Equal(2, adapter.FillByBillID(table, "B1"));
            Assert.Equal(2, table.Count());
            Assert.Equal(1, adapter.FillByComputer(table, "PC02"));
            Assert.Equal(1, adapter.FillByID(table, first));
            // With clearing off, the second FillByID adds its row to the one already there, taking
            // the count from 1 to 2.
            adapter.ClearBeforeFill = false;
            adapter.FillByID(table, first);
            Assert.Equal(2, table.Count());
        }

        [Fact]
        public void InsertStoresTheValuesAndNulls()
        {
            // PaymentDate and StaffID are passed as null. The return value is the number of rows
            // written.
            Assert.Equal(1, adapter.Insert("U7", "PC07", March, null, 12345.5m, null, 1, "ghi chú", "host-b", "B7"));

            DataRow row = adapter.GetDataByBillID("B7").Single();
            Assert.Equal(March, row["VoucherDate"]);
            Assert.Equal(12345.5m, row["Amount"]);
            Assert.Equal((byte)1, row["ServicePaid"]);
            Assert.Equal("ghi chú", row["Note"]);
            Assert.True(row.IsNull("PaymentDate"));
            Assert.True(row.IsNull("StaffID"));
        }

        [Fact]
        public void UpdateByValuesAppliesOnlyWhileTheRowIsUnchanged()
        {
            int id = Add("PC01", 0, "B1", March);

            // The first ten arguments are the new values, then the id, then the eleven original
            // values, which here match the stored row.
            Assert.Equal(1, adapter.Update("U1", "PC01", March, March, 20000m, "S1", 1, "paid", "host-a", "B1",
                id, "U1", "PC01", March, null, 15000m, "S1", 0, null, "host-a", "B1"));
            DataRow row = adapter.GetDataByID(id).Single();
            Assert.Equal(20000m, row["Amount"]);
            Assert.Equal("paid", row["Note"]);

            // The originals given are those from before the first update: nothing changes.
            Assert.Equal(0, adapter.Update("U9", "PC09", March, March, 1m, "S9", 0, "late", "host-z", "B9",
                id, "U1", "PC01", March, null, 15000m, "S1", 0, null, "host-a", "B1"));
            Assert.Equal("paid", adapter.GetDataByID(id).Single()["Note"]);
        }

        [Fact]
        public void SavesEditedRowsThroughEveryUpdateOverload()
        {
            int id = Add("PC01", 0, "B1", March);

            Data.PaymentDataTable table = adapter.GetDataByID(id);
            table.First()["Note"] = "by table";
            Assert.Equal(1, adapter.Update(table));
            table.First()["Note"] = "by row";
            Assert.Equal(1, adapter.Update(table.First()));
            table.First()["Note"] = "by rows";
            Assert.Equal(1, adapter.Update(table.ToArray()));

            Data data = new Data();
            adapter.Fill((Data.PaymentDataTable)data.Tables["Payment"]);
            data.Tables["Payment"].Rows[0]["Note"] = "by data set";
            DataRow added = data.Tables["Payment"].NewRow();
            added["Computer"] = "PC05";
            data.Tables["Payment"].Rows.Add(added);
            // Two rows are saved: the edited one and the added PC05 row.
            Assert.Equal(2, adapter.Update(data));

            Assert.Equal("by data set", adapter.GetDataByID(id).Single()["Note"]);
            Assert.Single(adapter.GetData().Where(r => "PC05".Equals(r["Computer"])));

            // The stored row changed since this table was read: the save is refused.
            table.First()["Note"] = "stale";
            // The row still holds "by rows" as its original Note while the database now has "by
            // data set", so no row matches and the adapter throws.
            Assert.Throws<DBConcurrencyException>(() => adapter.Update(table));
        }

        [Fact]
        public void DeleteRemovesOnlyWhileTheRowIsUnchanged()
        {
            int id = Add("PC01", 0, "B1", March);

            // The amount 99 does not match the stored 15000, so no row is deleted.
            Assert.Equal(0, adapter.Delete(id, "U1", "PC01", March, null, 99m, "S1", 0, null, "host-a", "B1"));
            Assert.Equal(1, adapter.Delete(id, "U1", "PC01", March, null, 15000m, "S1", 0, null, "host-a", "B1"));
            Assert.Empty(adapter.GetDataByID(id));
        }

        [Fact]
        public void CountInMonthCountsThatMonthOfThatYearOnly()
        {
            Add("PC01", 0, "B1", March);
            Add("PC01", 0, "B2", March.AddDays(5));
            Add("PC01", 0, "B3", March.AddMonths(1));
            Add("PC01", 0, "B4", March.AddYears(-1));

            Assert.Equal(2L, adapter.CountInMonth(2026, 3));
            // Month 13 matches nothing and returns 0 without throwing.
            Assert.Equal(0L, adapter.CountInMonth(2026, 13));
        }

        [Fact]
        public void DeleteVoucherRemovesThePaymentAndItsServiceLines()
        {
            int id = Add("PC01", 0, "B1", March);
            int other = Add("PC02", 0, "B2", March);
            // This gives two service lines for id and one for other, so the test can show that
            // only the first voucher's lines are removed.
            TestDb.Scalar("INSERT INTO ServiceDetail (VoucherID) VALUES (@p0), (@p0), (@p1)", id, other);

            adapter.DeleteVoucher(id);

            Assert.Empty(adapter.GetDataByID(id));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM ServiceDetail WHERE VoucherID = @p0", id));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM ServiceDetail WHERE VoucherID = @p0", other));
            Assert.Single(adapter.GetDataByID(other));
        }
    }
}

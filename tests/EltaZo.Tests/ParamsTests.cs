/*
 * Tests Params and the MELLALIOSystem settings read through it, against a Params table cleared
 * before each test. Stored reads one column of a row by code straight from the database. Each
 * check therefore sees what was written, not what Params returns.
 */
using System;
using Xunit;

namespace EltaZo.Tests
{
    public class ParamsTests
    {
        public ParamsTests()
        {
            TestDb.Clear("Params");
        }

        private static object Stored(string column, string code)
        {
            return TestDb.Scalar("SELECT " + column + " FROM Params WHERE ID = @p0", code);
        }

        [Fact]
        public void ServerSettingsAreReadThroughParamsUnderTheirCategory()
        {
            // Reading a missing setting returns its default and stores a row under the
            // MELLALIOSystems category.
            Assert.Equal(string.Empty, MELLALIOSystem.ServerIP);
            Assert.False(MELLALIOSystem.IsExpired);
            Assert.Equal("MELLALIOSystems", Stored("Category", "ServerIP"));

            Params.SetValue("ServerIP", "server-host");
            Params.SetValue("IsExpired", true);

            Assert.Equal("server-host", MELLALIOSystem.ServerIP);
            Assert.True(MELLALIOSystem.IsExpired);
        }

        [Fact]
        public void GetValueInsertsTheDefaultInTheColumnOfItsType()
        {
            DateTime date = new DateTime(2026, 5, 1, 8, 0, 0);

            Assert.Equal(date, Params.GetValue<DateTime>("OpenDate", "Test", date));
            // An int default lands in NumberValue as 7m, a DateTime in DateValue and a string in
            // StringValue, and Name is set to the code.
            Assert.Equal(7, Params.GetValue<int>("Seats", "Test", 7));
            Assert.Equal("abc", Params.GetValue<string>("Code", "Test", "abc"));

            Assert.Equal(date, Stored("DateValue", "OpenDate"));
            Assert.Equal(7m, Stored("NumberValue", "Seats"));
            Assert.Equal("abc", Stored("StringValue", "Code"));
            Assert.Equal("Seats", Stored("Name", "Seats"));
            // A stored value wins over another default.
            Assert.Equal(7, Params.GetValue<int>("Seats", "Test", 9));
        }

        [Fact]
        public void NumbersAreConvertedOnTheWayInAndOut()
        {
            Params.GetValue<decimal>("Rate", "Test", 0m);
            // true is stored as 1 and read back as true.
            Params.SetValue("Rate", true);
            Assert.Equal(1m, Stored("NumberValue", "Rate"));
            Assert.True(Params.GetValue<bool>("Rate", "Test", false));

            Params.SetValue("Rate", 2.6m);
            // 2.6 read as an int gives 3, so the conversion rounds instead of truncating.
            Assert.Equal(3, Params.GetValue<int>("Rate", "Test", 0));
            Assert.Equal(3, Params.OnlyGetValue<int>("Rate", "Test", 0));
        }

        [Fact]
        public void OnlyGetValueNeverWritesAndSetValueNeverCreates()
        {
            Assert.Equal(5, Params.OnlyGetValue<int>("Missing", "Test", 5));
            Assert.Equal("x", Params.OnlyGetValue<string>("Missing", "Test", "x"));
            Params.SetValue("Missing", "y");

            // OnlyGetValue returns its default without inserting, and SetValue on a missing code
            // adds no row, so the table stays empty.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM Params"));
        }
    }
}

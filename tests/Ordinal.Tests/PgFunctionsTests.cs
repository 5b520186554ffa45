using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BusinessLogic;
using LibraryApp;
using Npgsql;
using Xunit;

namespace Ordinal.Tests
{
    /// <summary>The shared record functions on the program's one open connection.</summary>
    public class PgFunctionsTests : TestBase
    {
        public PgFunctionsTests()
        {
            Sql("drop table if exists pgf; create temp table pgf (id uuid primary key default gen_random_uuid(), ten text, \"User\" uuid, autonumber serial)");
        }

        [Fact]
        public void DBInsert_ApostropheValue_ReturnsTheNewKey_DBDelete_TheConnectionStaysOpen()
        {
            var reg = new RegHeThong();
            Guid id = reg.DBInsert(new[] { "ten" }, "pgf", new object[] { "Nguyễn Thị O'Brien" }, Guid.NewGuid());

            Assert.Equal("Nguyễn Thị O'Brien", Scalar("select ten from pgf where id = :p0", id));
            Assert.Equal(id, reg.DFirst("pgf"));
            Assert.Equal(id, reg.DLast("pgf"));
            Assert.Equal(1, reg.DBDelete(id, "pgf"));
            Assert.Equal(0, reg.DCount("*", "pgf", null));
            Assert.Equal(ConnectionState.Open, ClsConnection.conn.State);
            Assert.NotNull(reg.GetTimeSystem());
        }

        [Fact]
        public void QueryErrors_AreRaised_AndLeaveTheConnectionUsable()
        {
            var reg = new RegHeThong();
            Sql("insert into pgf (ten) values ('A')");

            Assert.ThrowsAny<Exception>(() => reg.GetOneValue("select ten from pgf", "hoten"));
            Assert.ThrowsAny<Exception>(() => reg.ExecuteReaderQuery("select hoten from pgf"));
            Assert.Null(reg.GetMultValues("select ten from pgf", "hoten"));
            var rows = reg.ExecuteReaderQuery("select ten from pgf");
            Assert.Equal("A", ((Dictionary<string, string>)Assert.Single((IEnumerable)rows))["ten"]);
            Assert.Equal(ConnectionState.Open, ClsConnection.conn.State);
        }
    }
}

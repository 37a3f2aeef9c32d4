using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using PosCommons.Database;
using PosCommons.Model;
using PosCommons.Model.Temp;
using PosCommons.NetWork;
using PosCommons.OperateIniFile;
using Transfer.BLL;
using Xunit;

namespace tests
{
    /// <summary>
    /// Being in the "pos" collection shares one PosFixture with the screen tests and keeps xUnit
    /// from running these classes in parallel, which matters because they all delete the same
    /// database file.
    /// </summary>
    [Collection("pos")]
    public class DataLayerTests
    {
        private readonly PosFixture pos;

        public DataLayerTests(PosFixture pos)
        {
            this.pos = pos;
            // xUnit builds a new instance for each test, so this deletion runs before every test.
            PosFixture.FreshDatabase();
        }

        [Fact]
        public void PostingDateIsTodayInsertedForAStoreWithNoneThenTheStoresOwn()
        {
            // MinValue makes the next assertion prove that the ref argument was written.
            DateTime date = DateTime.MinValue;
            // Store 1001 has no POSTING_DATE row yet: the call is expected to insert one dated
            // today, with IS_SYNC "0".
            Assert.Equal("S", DbBLL.getPostingData("1001", ref date).flag);
            Assert.Equal(DateTime.Today, date);
            DataRow row = new DataBase().GetDataRow("SELECT * FROM POSTING_DATE WHERE PRODUCT_STORE_ID = '1001'");
            Assert.Equal(DateTime.Today, Convert.ToDateTime(row["UPDATED_STAMP"]));
            Assert.Equal("0", row["IS_SYNC"]);

            // The date goes into the SQL as the current culture's text form of the DateTime.
            new DataBase().update("UPDATE POSTING_DATE SET POSTING_DATE = '" + new DateTime(2026, 3, 2) + "'");
            // With a row present, the second call returns the stored date rather than today.
            Assert.Equal("S", DbBLL.getPostingData("1001", ref date).flag);
            Assert.Equal(new DateTime(2026, 3, 2), date);
        }

        [Fact]
        public void AnUnreadablePostingDateFailsWithTheMessageAndLeavesTheDate()
        {
            new DataBase().update("INSERT INTO POSTING_DATE VALUES ('1001', 'not a date', '', '', '', '', '0')");
            DateTime date = new DateTime(2000, 1, 1);
            ReturnBaseModel result = DbBLL.getPostingData("1001", ref date);
            Assert.Equal("F", result.flag);
            // The expected message is whatever Convert.ToDateTime throws for the same text, so the
            // check holds in any runtime language.
            Assert.Equal(Assert.Throws<FormatException>(() => Convert.ToDateTime("not a date")).Message, result.msg);
            // On failure the ref date keeps the value passed in.
            Assert.Equal(new DateTime(2000, 1, 1), date);
        }

        [Fact]
        public void StoreNameComesFromTheStoresRow()
        {
            var stores = new List<ProductStore>();
            Assert.Equal("S", DbBLL.getProductStore("1001", ref stores).flag);
            Assert.Equal("湖滨店", Assert.Single(stores).storeName);
        }

        [Fact]
        public void FaultTypesAreAllForAnEmptyIdOtherwiseTheOne()
        {
            var types = new List<FaultTypeModel>();
            Assert.Equal("S", DbBLL.FaultTypeData("", ref types).flag);
            Assert.Equal(new[] { "10001", "10002", "10003", "10004", "10005" }, types.Select(t => t.FAULT_TYPE_ID));
            // The same list is passed again and ends with a single entry, so the call replaces its
            // contents rather than appending to them.
            Assert.Equal("S", DbBLL.FaultTypeData("10005", ref types).flag);
            Assert.Equal("残渣退货", Assert.Single(types).MEMO);
        }

        [Fact]
        public void PosIniGivesTheScaleIdOrTheDefault()
        {
            Assert.Equal("01", OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini"));
            // The third argument is returned when the key is absent.
            Assert.Equal("x", OperateIniFile.ReadIniData("System", "none", "x", ".\\pos.ini"));
        }

        [Fact]
        public void GetReturnsTheCategoriesOfTheStore()
        {
            JObject reply = JObject.Parse(RestClient.getProduct(pos.Url + "/api/system/pos/common/posProductCategory?productStoreId=1002&isPS=Y"));
            Assert.Equal("0", (string)reply["code"]);
            // The categories are compared in the order the reply gives them.
            Assert.Equal(new[] { "面包", "散称" }, reply["data"].Select(c => (string)c["categoryName"]));
        }

        [Fact]
        public void PostedDocumentIsFoundByAQueryWithUnencodedDates()
        {
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            string body = "{\"docId\":\"L1\",\"postingDate\":\"" + day + "\",\"productStoreId\":\"1001\",\"items\":[{\"quantity\":\"2\",\"productId\":\"2001\",\"price\":\"5.50\",\"unit\":\"OTH_ea\",\"productName\":\"牛角包\"}]}";
            Assert.Equal("0", (string)JObject.Parse(RestClient.prodductPost(pos.Url + "/api/system/pos/residue/insert", body))["code"]);
            // The dates are left unencoded, space included; the window runs from midnight today to
            // midnight tomorrow, so a document dated today falls inside.
            string url = pos.Url + "/api/system/pos/residue/select?productStoreId=1001&startPostingDate=" + day + " 00:00:00&endPostingDate=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
            JToken row = JObject.Parse(RestClient.getProduct(url))["rows"].Single();
            Assert.Equal("L1", (string)row["docId"]);
            // The body sent only the store id, yet the row carries the store's name.
            Assert.Equal("湖滨店", (string)row["storeName"]);
        }
    }
}

// Stand-in for the company back end that the POS return and residue screens call under
// /api/system/... (see the README). It serves the 14 endpoints of those screens over HTTP on
// 127.0.0.1. Stores, categories, products, warehouses, factories with their catalogues, return
// types per product and reasons per type come from backend-seed.json; documents posted to
// returnGoods/insert and residue/insert are kept in memory and listed by the select endpoints.
// A return document has a photo once the store's phone has uploaded one for it through the QR
// code of its docId; POST pos/returnGoods/uploadPhoto {"docId":"..."} stands in for that upload:
// the document becomes submitted (docStatus 1) and it and its lines carry the seed's photoLink (a
// path on this server, attname3 and photoLink), where the seed's photoFile is served.
// Start: mono Backend.exe <port> [seed file]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args.Length > 1 ? args[1] : null);
            Console.WriteLine("back end on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Serves on a background thread until the returned listener is stopped.</summary>
        public static HttpListener Start(int port, string seedFile)
        {
            var server = new Server(port, seedFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backend-seed.json"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() => server.Serve(listener)) { IsBackground = true }.Start();
            return listener;
        }
    }

    class Server
    {
        private const string Api = "/api/system/";
        private readonly JObject seed;
        private readonly string baseUrl;
        private readonly string photo;
        private readonly byte[] photoBytes;
        private readonly List<JObject> returns = new List<JObject>();
        private readonly List<JObject> residues = new List<JObject>();

        public Server(int port, string seedFile)
        {
            seed = JObject.Parse(File.ReadAllText(seedFile));
            baseUrl = "http://127.0.0.1:" + port;
            photo = baseUrl + (string)seed["photoLink"];
            photoBytes = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedFile)), (string)seed["photoFile"]));
        }

        public void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath == (string)seed["photoLink"])
                {
                    context.Response.ContentType = "image/jpeg";
                    context.Response.OutputStream.Write(photoBytes, 0, photoBytes.Length);
                    context.Response.Close();
                    continue;
                }
                JObject reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    reply = Handle(context.Request.Url.AbsolutePath, context.Request.QueryString, body);
                }
                catch (Exception e)
                {
                    reply = Fail(e.Message);
                }
                context.Response.StatusCode = reply == null ? 404 : 200;
                byte[] bytes = Encoding.UTF8.GetBytes((reply ?? Fail("no such endpoint")).ToString(Formatting.None));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private JObject Handle(string path, NameValueCollection q, string body)
        {
            switch (path.StartsWith(Api) ? path.Substring(Api.Length) : path)
            {
                case "pos/common/posProductCategory":
                    var ids = Store(q["productStoreId"])["categories"].Values<string>();
                    return Data(seed["categories"].Where(c => ids.Contains((string)c["productCategoryId"])));
                case "pos/returnGoods/selectProductList":
                    var factory = seed["factories"].FirstOrDefault(f => (string)f["partyId"] == q["factoryId"] && (string)f["prodCatalogId"] == q["prodCatalogId"]);
                    return Data(Products(q, factory == null ? new string[0] : factory["categories"].Values<string>()));
                case "pos/common/posProduct":
                    return Data(Products(q, null));
                case "deliveryDB/facility":
                    return Data(seed["facilities"].Where(f => (string)f["storeId"] == q["storeId"]));
                case "pos/returnGoods/insert":
                    return Insert(returns, JObject.Parse(body));
                case "pos/residue/insert":
                    return Insert(residues, JObject.Parse(body));
                case "pos/returnGoods/select":
                    return Rows(Between(returns, q).Select(d => new JObject(
                        new JProperty("docId", d["docId"]), new JProperty("productStoreId", d["productStoreId"]),
                        new JProperty("productStoreIdName", Store((string)d["productStoreId"])["storeName"]),
                        new JProperty("productStoreIdTo", d["productStoreIdTo"]),
                        new JProperty("productStoreIdToName", seed["factories"].Where(f => (string)f["partyId"] == (string)d["productStoreIdTo"]).Select(f => f["partyName"]).FirstOrDefault()),
                        new JProperty("itemsTotal", d["items"].Count()), new JProperty("docStatus", d["docStatus"]),
                        new JProperty("postingDate", d["postingDate"]), new JProperty("createdStamp", d["createdStamp"]),
                        new JProperty("lastUpdatedStamp", d["lastUpdatedStamp"]), new JProperty("attname3", Photo(d)))));
                case "pos/returnGoods/selectItems":
                    JToken ret = Doc(returns, q["docId"]);
                    return Data(ret["items"].Select(i => new JObject(
                        new JProperty("docId", q["docId"]), new JProperty("lineNo", i["lineNo"]),
                        new JProperty("lastUpdatedStamp", ret["lastUpdatedStamp"]),
                        new JProperty("productId", i["productId"]), new JProperty("productName", i["productName"]),
                        new JProperty("price", i["price"]), new JProperty("quantity", i["quantity"]),
                        new JProperty("attname1", FaultType((string)i["faultTypeId"])["MEMO"]),
                        new JProperty("attname2", FaultType((string)i["faultTypeId"])["reasons"].Where(r => (string)r["fxCode"] == (string)i["reasonId"]).Select(r => r["fxName"]).FirstOrDefault() ?? ""),
                        new JProperty("xsPrice", Math.Round(Number(i["price"]) * Number(i["quantity"]), 2)),
                        new JProperty("facilityId", i["facilityId"]), new JProperty("facilityIdTo", i["facilityIdTo"]),
                        new JProperty("primaryUnit", i["primaryUnit"]), new JProperty("photoLink", Photo(ret)))));
                case "pos/returnGoods/print":
                    JToken doc = Doc(returns, (string)JObject.Parse(body)["docId"]);
                    doc["printNum"] = (int)Number(doc["printNum"]) + 1;
                    doc["lastUpdatedStamp"] = Now();
                    return Data(doc["printNum"]);
                case "pos/returnGoods/uploadPhoto":
                    JToken uploaded = Doc(returns, (string)JObject.Parse(body)["docId"]);
                    uploaded["docStatus"] = "1";
                    uploaded["photo"] = true;
                    uploaded["lastUpdatedStamp"] = Now();
                    return Data(null);
                case "pos/returnGoods/selectReasonType":
                    return Data(seed["products"].Where(p => (string)p["productId"] == q["productId"]).SelectMany(p => p["faultTypes"].Values<string>())
                        .Select(t => new JObject(new JProperty("FAULTTYPEID", t), new JProperty("PRODUCTID", q["productId"]), new JProperty("MEMO", FaultType(t)["MEMO"]))));
                case "pos/returnGoods/selectReason":
                    return Data(seed["faultTypes"].Where(t => (string)t["FAULTTYPEID"] == q["catalogId"]).SelectMany(t => t["reasons"]));
                case "pos/returnGoods/selectIsReturn":
                    return Data(returns.Where(d => (string)d["productStoreId"] == q["productStoreId"] && Date(d["postingDate"]) == Date(q["postingDate"]))
                        .SelectMany(d => d["items"]).Where(i => (string)i["productId"] == q["productId"] && (string)i["faultTypeId"] == q["faultTypeId"])
                        .Select(i => new JObject(new JProperty("productId", i["productId"]), new JProperty("productName", i["productName"]),
                            new JProperty("faultTypeId", i["faultTypeId"]), new JProperty("faultTypeName", FaultType((string)i["faultTypeId"])["MEMO"]),
                            new JProperty("quantity", i["quantity"]))));
                case "pos/residue/select":
                    return Rows(Between(residues, q).Select(d => new JObject(
                        new JProperty("docId", d["docId"]), new JProperty("productStoreId", d["productStoreId"]),
                        new JProperty("storeName", Store((string)d["productStoreId"])["storeName"]), new JProperty("docStatus", d["docStatus"]),
                        new JProperty("postingDate", d["postingDate"]), new JProperty("createTime", d["createdStamp"]),
                        new JProperty("itemsTotal", d["items"].Count()))));
                case "pos/residue/selectItems":
                    JToken residue = Doc(residues, q["docId"]);
                    return Data(residue["items"].Select(i => new JObject(
                        new JProperty("docId", q["docId"]), new JProperty("updateDate", residue["lastUpdatedStamp"]),
                        new JProperty("productId", i["productId"]), new JProperty("productName", i["productName"]),
                        new JProperty("price", i["price"]), new JProperty("quantity", i["quantity"]), new JProperty("unit", i["unit"]))));
            }
            return null;
        }

        /// <summary>
        /// Products of the store (and of the factory's catalogue when one is given), narrowed to one
        /// category (productTypeId) or one productId.
        /// </summary>
        private IEnumerable<JToken> Products(NameValueCollection q, IEnumerable<string> catalogue)
        {
            var ids = Store(q["productStoreId"])["categories"].Values<string>();
            return seed["products"].Where(p => ids.Contains((string)p["productCategoryId"])
                && (catalogue == null || catalogue.Contains((string)p["productCategoryId"]))
                && (string.IsNullOrEmpty(q["productTypeId"]) || (string)p["productCategoryId"] == q["productTypeId"])
                && (string.IsNullOrEmpty(q["productId"]) || (string)p["productId"] == q["productId"]))
                .Select(p => new JObject(new JProperty("productId", p["productId"]), new JProperty("productName", p["productName"]),
                    new JProperty("uom", p["uom"]), new JProperty("uomId", p["uomId"]), new JProperty("xsPrice", p["xsPrice"]),
                    new JProperty("productCategoryName", seed["categories"].First(c => (string)c["productCategoryId"] == (string)p["productCategoryId"])["categoryName"])));
        }

        private JObject Insert(List<JObject> docs, JObject doc)
        {
            if (string.IsNullOrEmpty((string)doc["docId"]) || docs.Any(d => (string)d["docId"] == (string)doc["docId"]))
            {
                return Fail("单据号为空或已存在");
            }
            Store((string)doc["productStoreId"]);
            doc["createdStamp"] = Now();
            doc["lastUpdatedStamp"] = doc["createdStamp"];
            docs.Add(doc);
            return Data(null);
        }

        /// <summary>Documents of the store whose posting date is in [startPostingDate, endPostingDate).</summary>
        private IEnumerable<JObject> Between(List<JObject> docs, NameValueCollection q)
        {
            return docs.Where(d => (string)d["productStoreId"] == q["productStoreId"]
                && Date(d["postingDate"]) >= Date(q["startPostingDate"]) && Date(d["postingDate"]) < Date(q["endPostingDate"]));
        }

        /// <summary>The link of the document's photo, empty while none has been uploaded.</summary>
        private string Photo(JToken doc)
        {
            return (bool?)doc["photo"] == true ? photo : "";
        }

        private JToken Store(string id)
        {
            return seed["stores"].FirstOrDefault(s => (string)s["productStoreId"] == id) ?? throw new ArgumentException("门店不存在: " + id);
        }

        private JToken Doc(List<JObject> docs, string id)
        {
            return docs.FirstOrDefault(d => (string)d["docId"] == id) ?? throw new ArgumentException("单据不存在: " + id);
        }

        private JToken FaultType(string id)
        {
            return seed["faultTypes"].FirstOrDefault(t => (string)t["FAULTTYPEID"] == id) ?? throw new ArgumentException("退货类型不存在: " + id);
        }

        private static DateTime Date(object value)
        {
            return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
        }

        private static decimal Number(JToken value)
        {
            return string.IsNullOrEmpty((string)value) ? 0 : decimal.Parse((string)value, CultureInfo.InvariantCulture);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static JObject Data(object data)
        {
            return new JObject(new JProperty("code", "0"), new JProperty("msg", "success"), new JProperty("data", data == null ? null : JToken.FromObject(data)));
        }

        private static JObject Rows(IEnumerable<JObject> rows)
        {
            return new JObject(new JProperty("code", "0"), new JProperty("msg", "success"), new JProperty("rows", new JArray(rows)));
        }

        private static JObject Fail(string msg)
        {
            return new JObject(new JProperty("code", "1"), new JProperty("msg", msg));
        }
    }
}

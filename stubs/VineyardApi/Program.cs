// Stand-in for the vineyard REST service (not to be had here): an HttpListener on 127.0.0.1 that
// answers every call of src/API/databaseFunctions.cs from data.json beside it, and keeps each
// change in memory while it runs. Usage: VineyardApi.exe PORT
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace VineyardApi
{
    internal static class Program
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        private static Dictionary<string, object> data;

        private static void Main(string[] args)
        {
            data = Json.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                object answer = Answer(context.Request.HttpMethod, context.Request.Url.AbsolutePath.Trim('/').Split('/'), context.Request.Url.Query, body);
                byte[] bytes = Encoding.UTF8.GetBytes(answer == null ? "" : Json.Serialize(answer));
                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static ArrayList List(Dictionary<string, object> record, string key)
        {
            return (ArrayList)record[key];
        }

        private static IEnumerable<Dictionary<string, object>> Records(ArrayList list)
        {
            return list.Cast<Dictionary<string, object>>();
        }

        private static Dictionary<string, object> Find(IEnumerable<Dictionary<string, object>> records, object id)
        {
            return records.FirstOrDefault(r => string.Equals((string)r["id"], id as string, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Puts the record in place of the one with its id, or adds it.</summary>
        private static string Save(ArrayList list, Dictionary<string, object> record)
        {
            Dictionary<string, object> old = Find(Records(list), record["id"]);
            if (old == null) list.Add(record);
            else list[list.IndexOf(old)] = record;
            return "";
        }

        /// <summary>The answer to a call, or null for 404.</summary>
        private static object Answer(string method, string[] path, string query, string body)
        {
            if (path.Length < 2 || path[0] != "API") return null;
            string first = path.Length > 2 ? path[2] : null;
            string second = path.Length > 3 ? path[3] : null;
            ArrayList vineyards = List(data, "vineyards");
            List<Dictionary<string, object>> blocks = Records(vineyards).SelectMany(v => Records(List(v, "blocks"))).ToList();
            Dictionary<string, object> block, vineyard;
            switch (method + " " + path[1])
            {
                case "GET WeightTags":
                    if (first != null) return null;
                    return Records(List(data, "weightTags")).Where(t => query != "?closed=false" || !(bool)t["closed"]).ToList();
                case "GET Varietals":
                    if (first == "grown" && second == null) return Records(List(data, "varietals")).Where(v => (bool)v["grown"]).ToList();
                    if (first == "block" && second != null) return Find(blocks, second) == null ? null : Find(blocks, second)["varietals"];
                    return second == null ? Find(Records(List(data, "varietals")), first) : null;
                case "GET Vineyards":
                    return first == null ? (object)vineyards : (second == null ? (object)Find(Records(vineyards), first) : null);
                case "POST Vineyards":
                    return first == null ? Save(vineyards, Json.Deserialize<Dictionary<string, object>>(body)) : null;
                case "GET Blocks":
                    if (first == null) return blocks;
                    vineyard = first == "vineyard" ? Find(Records(vineyards), second) : null;
                    if (first == "vineyard") return vineyard == null ? new ArrayList() : vineyard["blocks"];
                    return second == null ? Find(blocks, first) : null;
                case "POST Blocks":
                    block = Json.Deserialize<Dictionary<string, object>>(body);
                    vineyard = Find(Records(vineyards), block["vineyard"]);
                    return first == null && vineyard != null ? Save(List(vineyard, "blocks"), block) : null;
                case "PUT Blocks":
                    block = first == "varietals" ? Find(blocks, second) : null;
                    if (block == null) return null;
                    block["varietals"] = Json.Deserialize<ArrayList>(body) ?? new ArrayList();
                    return "";
                case "DELETE Blocks":
                    block = second == null ? Find(blocks, first) : null;
                    if (block == null) return null;
                    List(Records(vineyards).First(v => List(v, "blocks").Contains(block)), "blocks").Remove(block);
                    return "";
            }
            return null;
        }
    }
}

// Stand-in for the real self-hosted matching service: keeps tables read from CSV files in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace WebApplicationUsingWebService.SelfHostedService {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SampleService : ISampleService {
        class Table {
            public string[] Columns;
            public List<string[]> Rows;
            public bool Log;
        }

        readonly string folder;
        readonly Dictionary<(string, string), Table> tables = new Dictionary<(string, string), Table>();

        public SampleService(string folder) {
            this.folder = folder;
        }

        static void Main(string[] args) {
            var url = args.Length > 0 ? args[0] : "http://localhost:8733/SampleService";
            using (var host = new ServiceHost(new SampleService(Directory.GetCurrentDirectory()), new Uri(url))) {
                host.AddServiceEndpoint(typeof(ISampleService), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("Listening at " + url + "; Enter stops.");
                Console.ReadLine();
            }
        }

        Table Get(string hash, string tableName) {
            Table table;
            tables.TryGetValue((hash, tableName), out table);
            return table;
        }

        public bool Init(string hash, string tableName, bool useLog) {
            var path = Path.Combine(folder, tableName + ".csv");
            if (!File.Exists(path)) return false;
            var lines = File.ReadAllLines(path).Where(l => l != "").Select(l => l.Split(',')).ToList();
            tables[(hash, tableName)] = new Table { Columns = lines[0], Rows = lines.Skip(1).ToList(), Log = useLog };
            return true;
        }

        public bool IsRunning(string hash, string tableName) {
            return tables.ContainsKey((hash, tableName));
        }

        public bool Unload(string hash, string tableName) {
            return tables.Remove((hash, tableName));
        }

        public string[] GetMatchingFields(string hash, string tableName) {
            var table = Get(hash, tableName);
            return table == null ? new string[0] : table.Columns.Skip(1).ToArray();
        }

        public string[] GetMatches(string hash, string tableName, string[] values, int records) {
            var table = Get(hash, tableName);
            if (table == null) return new string[0];
            return table.Rows
                .Where(r => values.Select((v, i) => string.IsNullOrEmpty(v) || r[i + 1].StartsWith(v, StringComparison.OrdinalIgnoreCase)).All(m => m))
                .Take(records).Select(r => string.Join(",", r)).ToArray();
        }

        public bool InsertRecord(out string error, string hash, string tableName, string[] values) {
            return Change(out error, hash, tableName, values, null, "inserted");
        }

        public bool UpdateRecord(out string error, string hash, string tableName, string[] values, string id) {
            return Change(out error, hash, tableName, values, id, "updated");
        }

        public bool DeleteRecord(out string error, string hash, string tableName, string id) {
            return Change(out error, hash, tableName, null, id, "deleted");
        }

        bool Change(out string error, string hash, string tableName, string[] values, string id, string what) {
            var table = Get(hash, tableName);
            var at = table == null ? -1 : table.Rows.FindIndex(r => r[0] == id);
            error = table == null ? "Table " + tableName + " is not loaded."
                : what != "deleted" && values?.Length != table.Columns.Length ? "A record has " + table.Columns.Length + " values."
                : what != "inserted" && at < 0 ? "No record has id " + id + "."
                : what != "deleted" && table.Rows.Where((r, i) => i != at).Any(r => r[0] == values[0]) ? "Id " + values[0] + " is taken."
                : null;
            if (error != null) return false;
            if (what == "inserted") table.Rows.Add(values);
            else if (what == "updated") table.Rows[at] = values;
            else table.Rows.RemoveAt(at);
            if (table.Log) Console.WriteLine(tableName + ": " + what + " " + (id ?? values[0]));
            return true;
        }
    }
}

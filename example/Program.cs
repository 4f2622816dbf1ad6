/*
 * Drives the sample client through one table's lifecycle and prints each result. It loads the
 * "Customers" table under the key "example" and lists its fields and the matches for the
 * command-line values. It then inserts, updates and deletes record "9", deletes that record a
 * second time, and unloads the table.
 */
using System;
using WebApplicationUsingWebService.SelfHostedService;

class Program {
    static void Main(string[] args) {
        const string hash = "example", table = "Customers";
        string error;
        var client = new SampleServiceClient();
        Console.WriteLine("Init: " + client.Init(hash, table, true));
        Console.WriteLine("IsRunning: " + client.IsRunning(hash, table));
        Console.WriteLine("Fields: " + string.Join(",", client.GetMatchingFields(hash, table)));
        // The command-line arguments are sent as the values to match, one per field, with 10
        // passed as the record count.
        foreach (var match in client.GetMatches(hash, table, args, 10)) Console.WriteLine("Match: " + match);
        // The out parameter receives the call's error text, which is printed after its result.
        Console.WriteLine("Insert: " + client.InsertRecord(out error, hash, table, new[] { "9", "Dan Green", "Rome" }) + " " + error);
        Console.WriteLine("Update: " + client.UpdateRecord(out error, hash, table, new[] { "9", "Dan Green", "Madrid" }, "9") + " " + error);
        Console.WriteLine("Delete: " + client.DeleteRecord(out error, hash, table, "9") + " " + error);
        // The second delete targets id 9 after the delete above has already removed it.
        Console.WriteLine("Delete again: " + client.DeleteRecord(out error, hash, table, "9") + " " + error);
        Console.WriteLine("Unload: " + client.Unload(hash, table));
    }
}

/*
 * Each test gets its own service, hosted in-process over BasicHttpBinding at a fixed local URL.
 * The service reads from a new temp folder holding T.csv with three rows. Each test also gets a
 * client that has already loaded table T under hash "h". xUnit builds a new instance of the class
 * for every test, so each test starts from the three seeded rows. Dispose closes the client before
 * the host.
 */
using System;
using System.IO;
using System.ServiceModel;
using WebApplicationUsingWebService.SelfHostedService;
using Xunit;

public class SampleServiceClientTests : IDisposable {
    const string Url = "http://localhost:8734/SampleService";
    readonly ServiceHost host;
    readonly SampleServiceClient client;

    public SampleServiceClientTests() {
        // A GUID-named folder keeps each test's CSV apart from those of the other tests.
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        // Ann and anna both begin with "an" in different case, and two rows share Oslo; the
        // Matching test relies on both.
        File.WriteAllText(Path.Combine(folder, "T.csv"), "Id,Name,City\n1,Ann,Oslo\n2,anna,Rome\n3,Bob,Oslo\n");
        host = new ServiceHost(new SampleService(folder), new Uri(Url));
        host.AddServiceEndpoint(typeof(ISampleService), new BasicHttpBinding(), "");
        host.Open();
        client = new SampleServiceClient(new BasicHttpBinding(), new EndpointAddress(Url));
        client.Init("h", "T", false);
    }

    public void Dispose() {
        client.Close();
        host.Close();
    }

    [Fact]
    public void TableLifecycle() {
        Assert.True(client.IsRunning("h", "T"));
        Assert.False(client.IsRunning("other", "T"));
        Assert.True(client.Unload("h", "T"));
        Assert.False(client.IsRunning("h", "T"));
        Assert.False(client.Init("h", "Missing", false));
    }

    [Fact]
    public void Matching() {
        Assert.Equal(new[] { "Name", "City" }, client.GetMatchingFields("h", "T"));
        // Expects a case-insensitive prefix match on Name with the empty City value ignored, so
        // Ann and anna match but Bob does not.
        Assert.Equal(new[] { "1,Ann,Oslo", "2,anna,Rome" }, client.GetMatches("h", "T", new[] { "AN", "" }, 5));
        // Rows 1 and 3 both have a City starting with "os", and the limit of 1 expects only row 1.
        Assert.Equal(new[] { "1,Ann,Oslo" }, client.GetMatches("h", "T", new[] { "", "os" }, 1));
    }

    [Fact]
    public void Records() {
        string error;
        var name = new[] { "Cy", "" };
        Assert.True(client.InsertRecord(out error, "h", "T", new[] { "4", "Cy", "Kyiv" }));
        Assert.Equal(new[] { "4,Cy,Kyiv" }, client.GetMatches("h", "T", name, 5));
        // Inserting id 4 again is expected to fail and to fill in the error.
        Assert.False(client.InsertRecord(out error, "h", "T", new[] { "4", "Cy", "Kyiv" }));
        Assert.NotNull(error);
        Assert.True(client.UpdateRecord(out error, "h", "T", new[] { "4", "Cy", "Lima" }, "4"));
        Assert.Equal(new[] { "4,Cy,Lima" }, client.GetMatches("h", "T", name, 5));
        Assert.True(client.DeleteRecord(out error, "h", "T", "4"));
        Assert.Empty(client.GetMatches("h", "T", name, 5));
        // Deleting an id that was removed just above is expected to fail with an error.
        Assert.False(client.DeleteRecord(out error, "h", "T", "4"));
        Assert.NotNull(error);
    }
}

// Stand-in for the licence-records web service that ClassLibrary1's MySKMAPI proxy calls; the real
// one cannot be had here. It serves GetLicenses and UpdateLicenseInfo only, keeps the records in
// memory while it runs, makes no key (acquireGratisKey is not honoured) and checks no apiKey.
// No call stores an invoice, so GetLicenses does not match on invoice.
using System.Security;
using System.ServiceModel;
using SoapCore;

// Serves one SoapCore endpoint on local port 5089 through a singleton, so records last between
// calls. UpdateLicenseInfo merges non-blank fields into the record keyed by qbName. GetLicenses
// returns, as XML with escaped values, the records matched by featureCode 1 (qbName, or all if
// blank), 2 (qbName and hostId) or 3 (feature).
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<MySKMAPI>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<MySKMAPI>("/MySKMAPI.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run("http://127.0.0.1:5089");

[ServiceContract(Namespace = Ns)]
public class MySKMAPI
{
    const string Ns = "http://www.myskm.com/";
    static readonly string[] Fields = { "qbName", "application", "email", "feature", "licenseKey", "v2cContent", "c2vContent", "hostId" };
    readonly Dictionary<string, Dictionary<string, string>> records = new();

    [OperationContract(Action = Ns + "UpdateLicenseInfo")]
    public string UpdateLicenseInfo(string apiKey, string qbName, string application, string email, string feature, string licenseKey, string v2cContent, string c2vContent, string hostId, int acquireGratisKey)
    {
        string[] values = { qbName, application, email, feature, licenseKey, v2cContent, c2vContent, hostId };
        var stored = new List<string>();
        lock (records)
        {
            if (!records.TryGetValue(qbName, out var record))
                records[qbName] = record = new() { ["qbName"] = qbName };
            for (int i = 1; i < Fields.Length; i++)
                if (!string.IsNullOrWhiteSpace(values[i]))
                {
                    record[Fields[i]] = values[i];
                    stored.Add(Fields[i]);
                }
        }
        string text = "Record " + qbName + ": " + (stored.Count == 0 ? "nothing stored" : "stored " + string.Join(", ", stored));
        return "<Result><ResultMessage>" + SecurityElement.Escape(text) + "</ResultMessage></Result>";
    }

    [OperationContract(Action = Ns + "GetLicenses")]
    public string GetLicenses(string apiKey, int featureCode, string qbName, string feature, string hostId, string invoice)
    {
        string Field(Dictionary<string, string> r, string name) => r.GetValueOrDefault(name, "");
        lock (records)
        {
            var picked = records.Values.Where(r => featureCode switch
            {
                1 => string.IsNullOrWhiteSpace(qbName) || Field(r, "qbName") == qbName,
                2 => Field(r, "qbName") == qbName && Field(r, "hostId") == (hostId ?? ""),
                3 => Field(r, "feature") == (feature ?? ""),
                _ => false
            });
            return "<Licenses>" + string.Concat(picked.Select(r => "<License>"
                + string.Concat(r.Select(f => $"<{f.Key}>{SecurityElement.Escape(f.Value)}</{f.Key}>")) + "</License>")) + "</Licenses>";
        }
    }
}

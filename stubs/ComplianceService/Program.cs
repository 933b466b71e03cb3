// Stand-in for the real compliance service (Helper.config) and datasource service (DatasourceConfig): an in-memory replacement seeded from seed.json at every start.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Row = System.Collections.Generic.Dictionary<string, object>;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
var app = builder.Build();

// Fields each table stores, as name:type (s string, i int, d double, t DateTime, b bool); every table also has id:i.
const string reading = "meter_name:s reading:d factory_code:s reading_date:t encoded_by:s remarks:s submitted:i";
var fields = new Dictionary<string, string>
{
    ["factory"] = "code:s description:s",
    ["employee"] = "employee_id:s name:s active:b",
    ["user"] = "first_name:s last_name:s email:s department:s section:s position:s username:s password:s access_users:i access_electricity:i " +
               "access_water:i access_waste:i access_incidents:i access_permits:i access_results:i access_level:i",
    ["access"] = "id_user:i code:s description:s",
    ["electricity"] = reading + " multiplier:d",
    ["water"] = reading,
    ["external"] = "meter_name:s module:s consumption:d factory_code:s startDate:t endDate:t encoded_by:s attachment:s submitted:i",
    ["waste"] = "waste_type:s receipt_number:s generation:d date_disposed:t factory_code:s encoded_by:s submitted:i",
    ["incident"] = "name:s gender:s schedule:s designation:s type_of_injury:s description:s root_cause:s intervention:s preventive_measure:s " +
                   "encoded_by:s factory_code:s age:i lost_days:i has_lost_time:i total_expense:d time_of_accident:t submitted:i",
    ["manpower"] = "total_manpower:i total_working_hours:i encoded_by:s factory_code:s date_recorded:t",
    ["permit"] = "agency_name:s attachment:s date_issued:t expiry_date:t factory_code:s encoded_by:s",
    ["result"] = "category:s attachment:s date_conducted:t title:s factory_code:s encoded_by:s",
};
var db = fields.Keys.ToDictionary(k => k, k => new List<Row>());
var ids = fields.Keys.ToDictionary(k => k, k => 0);

// Values come as the client's ToString(): dates in its culture (en-US "3/1/2019 12:00:00 AM", invariant, ISO...), doubles maybe with a decimal comma.
var cultures = new[] { "en-US", "", "en-GB", "de-DE", "fr-FR" }.Select(CultureInfo.GetCultureInfo).Append(CultureInfo.CurrentCulture).ToArray();
object Val(char type, string s)
{
    s = (s ?? "").Trim();
    switch (type)
    {
        case 'i': return int.TryParse(s, out var i) ? i : s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
        case 'd': return double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0.0;
        case 'b': return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        case 't':
            foreach (var c in cultures) // first the exact DateTime.ToString() form of each culture ("02.05.2020" is 2 May in de-DE), then any form
                if (DateTime.TryParseExact(s, "G", c, DateTimeStyles.AllowWhiteSpaces, out var g)) return g;
            foreach (var c in cultures)
                if (DateTime.TryParse(s, c, DateTimeStyles.AllowWhiteSpaces, out var t)) return t;
            return DateTime.MinValue;
        default: return s;
    }
}
int I(string s) => (int)Val('i', s);
DateTime Dt(string s) => (DateTime)Val('t', s);
Row Make(string table, Func<string, string> get) =>
    ("id:i " + fields[table]).Split(' ').Select(p => p.Split(':')).ToDictionary(p => p[0], p => Val(p[1][0], get(p[0])));

// Consumption is computed by the server: electricity = reading * multiplier; water = reading (the quantity the water helpers
// aggregate); 0 for a row with no meter name (a "no-reading" entry). External rows keep the consumption the client sends.
void Calc(string table, Row r)
{
    if (table != "electricity" && table != "water") return;
    r["consumption"] = string.IsNullOrEmpty((string)r["meter_name"]) ? 0.0 : (double)r["reading"] * (table == "water" ? 1.0 : (double)r["multiplier"]);
}

// Seed: every top-level array of seed.json fills the table of that name.
using (var seed = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")),
           new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
    foreach (var table in seed.RootElement.EnumerateObject())
        foreach (var e in table.Value.EnumerateArray())
        {
            var r = Make(table.Name, k => !e.TryGetProperty(k, out var v) || v.ValueKind == JsonValueKind.Null ? ""
                                          : v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText());
            if ((int)r["id"] == 0) r["id"] = ids[table.Name] + 1;
            ids[table.Name] = Math.Max(ids[table.Name], (int)r["id"]);
            Calc(table.Name, r);
            db[table.Name].Add(r);
        }

// Answers: Execute<T> calls get 200 + the bare JSON; ExecuteNonResult calls and every non-200 answer get an ApiResponse object.
var json = new JsonSerializerOptions();
json.Converters.Add(new IsoDate());
IResult J(object o, int code = 200) => Results.Json(o, json, "application/json", code);
IResult Nr(int code, string message) => J(new Row { ["message"] = message, ["success"] = code == 200, ["data"] = null }, code);

// GET parameters come from the query string, POST parameters from the form body; missing and empty are alike ("").
async Task<Func<string, string>> Args(HttpRequest q)
{
    var form = q.HasFormContentType ? await q.ReadFormAsync() : null;
    return k => form != null && form.ContainsKey(k) ? form[k].ToString() : q.Query[k].ToString();
}
bool Fac(Row r, Func<string, string> a) => (string)r["factory_code"] == (string)Val('s', a("factory_code"));
bool InRange(Row r, Func<string, string> a, string field) =>
    ((DateTime)r[field]).Date >= Dt(a("startDate")).Date && ((DateTime)r[field]).Date <= Dt(a("endDate")).Date;
bool InYear(Row r, Func<string, string> a, string field) => ((DateTime)r[field]).Year == I(a("year"));
bool InMonth(Row r, Func<string, string> a, string field) => InYear(r, a, field) && ((DateTime)r[field]).Month == I(a("month"));

void Save(string path, string table) => app.MapPost(path, async (HttpRequest q) =>
{
    var r = Make(table, await Args(q));
    lock (db) { r["id"] = ++ids[table]; Calc(table, r); db[table].Add(r); }
    return Nr(200, "Record saved");
});
// The record to overwrite is found by id, or by match when the request carries no id.
void Update(string path, string table, Func<Row, Row, bool> match = null) => app.MapPost(path, async (HttpRequest q) =>
{
    var n = Make(table, await Args(q));
    lock (db)
    {
        var o = db[table].FirstOrDefault(r => match != null ? match(r, n) : (int)r["id"] == (int)n["id"]);
        if (o == null) return Nr(404, "Record not found");
        foreach (var kv in n) if (kv.Key != "id") o[kv.Key] = kv.Value;
        Calc(table, o);
        return Nr(200, "Record updated");
    }
});
// Deletes answer 200 with the deleted record, or 404 when the id is unknown.
void Delete(string path, string table) => app.MapPost(path + "/{id:int}", (int id) =>
{
    lock (db)
    {
        var o = db[table].FirstOrDefault(r => (int)r["id"] == id);
        if (o == null) return Nr(404, "Record not found");
        db[table].Remove(o);
        return J(o);
    }
});
void List(string path, string table, Func<Row, Func<string, string>, bool> where, string order) => app.MapGet(path, async (HttpRequest q) =>
{
    var a = await Args(q);
    lock (db) return J(db[table].Where(r => where(r, a)).OrderBy(r => r[order]).ToList());
});
// The row of the same factory and meter with the greatest reading_date on a calendar day before the given date; {} when none.
void Last(string path, string table) => app.MapGet(path, async (HttpRequest q) =>
{
    var a = await Args(q);
    var before = Dt(a("reading_date")).Date;
    lock (db)
        return J(db[table].Where(r => Fac(r, a) && (string)r["meter_name"] == (string)Val('s', a("meter_name")) && ((DateTime)r["reading_date"]).Date < before)
                          .OrderBy(r => r["reading_date"]).LastOrDefault() ?? new Row());
});
// Exactly 12 entries, months 1..12: total = sum of consumption, average = total / rows with non-zero consumption (0 if none).
void Yearly(string path, string table) => app.MapGet(path, async (HttpRequest q) =>
{
    var a = await Args(q);
    int year = I(a("year"));
    lock (db)
    {
        var rows = db[table].Where(r => Fac(r, a) && ((DateTime)r["reading_date"]).Year == year).ToList();
        return J(Enumerable.Range(1, 12).Select(m =>
        {
            var c = rows.Where(r => ((DateTime)r["reading_date"]).Month == m).Select(r => (double)r["consumption"]).ToList();
            int nonZero = c.Count(x => x != 0);
            return new Row { ["month"] = m, ["year"] = year, ["factory_code"] = a("factory_code"), ["total"] = c.Sum(),
                             ["average"] = nonZero == 0 ? 0.0 : c.Sum() / nonZero, ["consumption"] = c.Sum() };
        }).ToList());
    }
});
// One entry per calendar day from startDate to endDate: date and total_consumption (sum of that day's consumption).
void Daily(string path, string table) => app.MapGet(path, async (HttpRequest q) =>
{
    var a = await Args(q);
    var days = new List<Row>();
    lock (db)
        for (var d = Dt(a("startDate")).Date; d <= Dt(a("endDate")).Date; d = d.AddDays(1))
            days.Add(new Row { ["date"] = d, ["factory_code"] = a("factory_code"), ["total_consumption"] =
                db[table].Where(r => Fac(r, a) && ((DateTime)r["reading_date"]).Date == d).Sum(r => (double)r["consumption"]) });
    return J(days);
});

// compliance: user
List("/api/user/retrieveUsers", "user", (r, a) => true, "id");
Save("/api/user/saveUser", "user");
Update("/api/user/updateUser", "user");
app.MapPost("/api/user/findUser", async (HttpRequest q) =>
{
    var a = await Args(q);
    lock (db)
    {
        var u = db["user"].FirstOrDefault(r => (string)r["username"] == a("username") && (string)r["password"] == a("password"));
        return u != null ? J(u) : Nr(401, "Invalid username or password");
    }
});
app.MapGet("/api/user/fetchUser/{id:int}", (int id) => { lock (db) return J(db["user"].FirstOrDefault(r => (int)r["id"] == id) ?? new Row()); });
Delete("/api/user/deleteUser", "user");
Save("/api/user/saveAccess", "access");
List("/api/user/getAccess", "access", (r, a) => (int)r["id_user"] == I(a("id_user")), "id");
app.MapPost("/api/user/deleteAccess/{id_user:int}", (int id_user) =>
{
    lock (db) db["access"].RemoveAll(r => (int)r["id_user"] == id_user);
    return Nr(200, "Access removed");
});

// compliance: electricity and water
foreach (var m in new[] { "electricity", "water" })
{
    Save($"/api/{m}/saveReading", m);
    Update($"/api/{m}/updateReading", m);
    Last($"/api/{m}/retrieveLastReading", m);
    List($"/api/{m}/getFactoryReading", m, (r, a) => Fac(r, a) && InRange(r, a, "reading_date"), "reading_date");
    Yearly($"/api/{m}/getYearlyReport", m);
    Daily($"/api/{m}/getDailyChart", m);
    Delete($"/api/{m}/deleteReading", m);
}

// compliance: external readings. updateReading carries no id, so the record is the one with the same factory_code, module,
// meter_name and startDate (calendar day): one external reading per meter and period start.
Save("/api/external/saveReading", "external");
Update("/api/external/updateReading", "external", (r, n) => (string)r["factory_code"] == (string)n["factory_code"] && (string)r["module"] == (string)n["module"]
    && (string)r["meter_name"] == (string)n["meter_name"] && ((DateTime)r["startDate"]).Date == ((DateTime)n["startDate"]).Date);
// Periods overlapping startDate..endDate (calendar days, inclusive) of the given module.
List("/api/external/getFactoryReading", "external", (r, a) => Fac(r, a) && (string)r["module"] == (string)Val('s', a("module"))
    && ((DateTime)r["startDate"]).Date <= Dt(a("endDate")).Date && ((DateTime)r["endDate"]).Date >= Dt(a("startDate")).Date, "startDate");
Delete("/api/external/deleteRecord", "external");

// compliance: waste (one month of date_disposed)
Save("/api/waste/saveWasteRecord", "waste");
Update("/api/waste/updateWasteRecord", "waste");
List("/api/waste/getFactoryReading", "waste", (r, a) => Fac(r, a) && InMonth(r, a, "date_disposed"), "date_disposed");
Delete("/api/waste/deleteReading", "waste");

// compliance: incidents (one month of time_of_accident) and manpower (one month of date_recorded)
Save("/api/incident/saveReport", "incident");
Update("/api/incident/updateReport", "incident");
List("/api/incident/getFactoryIncidents", "incident", (r, a) => Fac(r, a) && InMonth(r, a, "time_of_accident"), "time_of_accident");
Delete("/api/incident/deleteReading", "incident");
Save("/api/manpower/saveManpower", "manpower");
Update("/api/manpower/updateManpower", "manpower");
List("/api/manpower/getFactoryManpower", "manpower", (r, a) => Fac(r, a) && InMonth(r, a, "date_recorded"), "date_recorded");
// resetReading has no caller; "reset" keeps the manpower row and sets its totals to 0, answering with the row (404 when unknown).
app.MapPost("/api/manpower/resetReading/{id:int}", (int id) =>
{
    lock (db)
    {
        var o = db["manpower"].FirstOrDefault(r => (int)r["id"] == id);
        if (o == null) return Nr(404, "Record not found");
        o["total_manpower"] = 0;
        o["total_working_hours"] = 0;
        return J(o);
    }
});

// compliance: permits (year of date_issued) and results (year of date_conducted)
Save("/api/permit/savePermit", "permit");
List("/api/permit/getFactoryPermit", "permit", (r, a) => Fac(r, a) && InYear(r, a, "date_issued"), "date_issued");
Delete("/api/permit/deletePermit", "permit");
Save("/api/result/saveResult", "result");
List("/api/result/getFactoryResult", "result", (r, a) => Fac(r, a) && InYear(r, a, "date_conducted"), "date_conducted");
Delete("/api/result/deleteResult", "result");

// datasource: factories, and employees whose employee_id contains q (only active ones when ac=true)
List("/api/factory/get/all", "factory", (r, a) => true, "id");
List("/api/employee/find", "employee", (r, a) => ((string)r["employee_id"]).Contains((string)Val('s', a("q")), StringComparison.OrdinalIgnoreCase)
    && (!(bool)Val('b', a("ac")) || (bool)r["active"]), "employee_id");

app.MapFallback("{*path}", () => Nr(404, "Not found"));
app.Use(async (context, next) =>
{
    try { await next(context); }
    catch (Exception e) { await Nr(500, e.Message).ExecuteAsync(context); }
});
app.Run();

// Dates go out as yyyy-MM-ddTHH:mm:ss, a form RestSharp's ParseJsonDate reads.
class IsoDate : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type type, JsonSerializerOptions options) => DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture);
    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
}

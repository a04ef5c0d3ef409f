// Stand-in for the web services that the app calls: freeway speeds, the nearest interchange, major
// incidents, travel times, camera streams and the SOAP event service. The app reaches it as its HTTP
// proxy, so it routes by path alone; every reply is computed from the data files beside this file.
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace TrafficServer
{
    public static class Server
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/";

        public static void Main(string[] args) => Create(args).Run();

        /// <summary>Listens on 127.0.0.1:8068 unless --urls says otherwise.</summary>
        public static WebApplication Create(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls("http://127.0.0.1:8068");
            builder.Logging.ClearProviders();
            WebApplication app = builder.Build();
            List<string[]> interchanges = Read("freeways.csv"), points = Read("traveltimepoints.csv"), events = Read("events.csv");
            HashSet<string> cameras = Read("cameras.csv").Select(r => r[0]).ToHashSet();
            byte[] frame = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "placeholder.jpg"));

            // freewayId,dirB,dirA,name,meter,lat,lon,speedB,speedA
            string[][] Freeway(string id) => interchanges.Where(r => r[0] == id).ToArray();
            string Incidents() => string.Concat(events.Select(r => string.Join("_,", r) + "_|"));

            // A: direction A's sections in reverse road order, A[n-2-i] between interchanges i and i+1.
            // B: one record per interchange in road order, naming the section that leaves it.
            app.MapGet("/GetOneFreewayInformation2.aspx", (string FreewayId) =>
            {
                string[][] ic = Freeway(FreewayId);
                string Section(int i, string dir, int from, int to, string speed) =>
                    $"{dir},{FreewayId},{FreewayId}{dir}{i:00},{ic[from][3]},{ic[to][3]},{Number(ic[i + 1][4]) - Number(ic[i][4])},{speed}";
                IEnumerable<string> b = ic.Select((r, i) => i < ic.Length - 1 ? Section(i, r[1], i, i + 1, r[7]) : $"{r[1]},{FreewayId},{FreewayId}{r[1]}{i:00}");
                IEnumerable<string> a = Enumerable.Range(0, ic.Length - 1).Reverse().Select(i => Section(i, ic[i][2], i + 1, i, ic[i][8]));
                return string.Join("|", a) + "&" + string.Join("|", b) + "&" + Now();
            });

            app.MapGet("/GetFreewayInterChangeId.aspx", (double SourcePx, double SourcePy, string FreewayID) =>
            {
                string[][] ic = Freeway(FreewayID);
                int i = Enumerable.Range(0, ic.Length).MinBy(k => Math.Pow(Number(ic[k][5]) - SourcePy, 2) + Math.Pow(Number(ic[k][6]) - SourcePx, 2));
                return $"{FreewayID}{ic[i][1]}{i:00}";
            });

            app.MapGet("/GetImportantEvent.aspx", Incidents);

            app.MapGet("/GetTravelTime.aspx", (string Start, string End) =>
            {
                string[] s = points.Find(p => p[0] == Start), e = points.Find(p => p[0] == End);
                if (s == null || e == null || s[1] != e[1]) return Results.NotFound();
                string[][] ic = Freeway(s[1]);
                double from = Number(s[2]), to = Number(e[2]), minutes = 0;
                for (int i = 0; i < ic.Length - 1; i++)
                {
                    // The part of this section between the two points, at its speed in the direction of
                    // travel; a section with no data counts at the 100 km/h limit.
                    double km = (Math.Min(Math.Max(from, to), Number(ic[i + 1][4])) - Math.Max(Math.Min(from, to), Number(ic[i][4]))) / 1000;
                    double speed = Number(to > from ? ic[i][7] : ic[i][8]);
                    if (km > 0) minutes += km / (speed > 0 ? speed : 100) * 60;
                }
                return Results.Text($"{Math.Round(minutes)}&{Now()}");
            });

            app.MapGet("/cctv/{id}.mjpg", async (string id, HttpContext context) =>
            {
                if (!cameras.Contains(id))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                context.Response.ContentType = "multipart/x-mixed-replace; boundary=frame";
                byte[] part = Encoding.ASCII.GetBytes($"--frame\r\nContent-Type: image/jpeg\r\nContent-Length: {frame.Length}\r\n\r\n")
                    .Concat(frame).Concat(Encoding.ASCII.GetBytes("\r\n")).ToArray();
                try
                {
                    while (true)
                    {
                        await context.Response.Body.WriteAsync(part, context.RequestAborted);
                        await context.Response.Body.FlushAsync(context.RequestAborted);
                        await Task.Delay(200, context.RequestAborted);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            });

            app.MapPost("/GetEvent.asmx", async (HttpContext context) =>
            {
                XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
                XElement call = request.Root.Element(Soap + "Body").Elements().First();
                // Only GetImportantEvent is answered here. Any other operation that the app's
                // contract declares, such as GetAllSimpleEvent, gets a SOAP fault with status 500,
                // although the contract lists them as operations of the service.
                bool served = call.Name == Tempuri + "GetImportantEvent";
                XElement answer = served
                    ? new XElement(Tempuri + "GetImportantEventResponse", new XElement(Tempuri + "GetImportantEventResult", Incidents()))
                    : new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Not served here: " + call.Name.LocalName));
                context.Response.StatusCode = served ? 200 : 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.WriteAsync(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer)).ToString());
            });

            return app;
        }

        /// <summary>A data file's rows, after its comment lines and header.</summary>
        static List<string[]> Read(string file) =>
            File.ReadLines(Path.Combine(AppContext.BaseDirectory, file)).Where(l => !l.StartsWith('#')).Skip(1).Select(l => l.Split(',')).ToList();

        static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        static string Now() => DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
    }
}

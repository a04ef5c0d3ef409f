using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using PhoneHost;
using Xunit;

// One UI thread, one server and one proxy setting: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace i68.Tests
{
    /// <summary>The app started as the phone starts it, with the services stand-in as its proxy.</summary>
    public sealed class Device
    {
        public static readonly string Server;
        readonly StringWriter screen = new StringWriter();
        public readonly Phone Phone;

        /// <summary>A launch with the isolated storage given, else a new one; location as PHONE_LOCATION.</summary>
        public Device(string store = null, string location = null)
        {
            Environment.SetEnvironmentVariable("PHONE_ISOSTORE", store ?? NewStore());
            Environment.SetEnvironmentVariable("PHONE_LOCATION", location);
            Phone = new Phone(screen);
            Phone.Start();
        }

        public static string NewStore() => Directory.CreateTempSubdirectory("i68-").FullName;

        static Device()
        {
            var app = TrafficServer.Server.Create(new[] { "--urls", "http://127.0.0.1:0" });
            app.Start();
            Server = app.Urls.First();
            WebRequest.DefaultWebProxy = new WebProxy(Server);
        }

        /// <summary>Runs the phone's commands and returns what it printed meanwhile.</summary>
        public string Run(string commands)
        {
            screen.GetStringBuilder().Clear();
            Phone.Run(commands);
            return screen.ToString();
        }

        public T Find<T>(string name) => (T)Phone.Page.FindName(name);

        /// <summary>Runs the app's work until done() holds, for ten seconds at most.</summary>
        public bool Until(Func<bool> done) => Phone.Pump(10000, done);

        /// <summary>Runs the app's work until the page's listBox1 has rows.</summary>
        public bool ListFilled() => Until(() => Find<System.Windows.Controls.ListBox>("listBox1").Items.Count > 0);
    }

    /// <summary>A proxy the app is pointed at while it lives, answering every request with answer.</summary>
    public sealed class Responder : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly IWebProxy previous = WebRequest.DefaultWebProxy;
        public readonly List<string> Requests = new List<string>();

        public Responder(Func<Stream, Task> answer)
        {
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Task.Run(async () =>
            {
                while (true)
                {
                    using TcpClient client = await listener.AcceptTcpClientAsync();
                    Stream stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    string line = reader.ReadLine();
                    lock (Requests) Requests.Add(line);
                    while (reader.ReadLine() != "") { }
                    await answer(stream);
                }
            });
        }

        /// <summary>Answers each request with a plain-text body.</summary>
        public static Responder Text(string body) => new Responder(s => Write(s, "HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: "
            + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body));

        public static Task Write(Stream s, string text) => s.WriteAsync(Encoding.UTF8.GetBytes(text)).AsTask();

        public int Count { get { lock (Requests) return Requests.Count; } }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = previous;
            listener.Stop();
        }
    }
}

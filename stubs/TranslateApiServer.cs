// Stand-in for the web translation API that 001_API's Translation.cs calls at its fixed URL.
// It listens on a loopback port; the translator reaches it through http_proxy. Each line of q
// comes back marked with the target language, e.g. "[zh] hello"; nothing is really translated.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace TranslateApiStub
{
    public class TranslateApiServer
    {
        readonly TcpListener listener;

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Starts serving on 127.0.0.1; port 0 takes a free one.</summary>
        public TranslateApiServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            var server = new TranslateApiServer(args.Length > 0 ? int.Parse(args[0]) : 8080);
            Console.WriteLine("translation API stand-in on http://127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        void Serve()
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    string body = requestLine.Length > 1 ? Answer(requestLine[1]) : null;
                    byte[] bytes = Encoding.UTF8.GetBytes(body ?? "not found");
                    string head = string.Format("HTTP/1.1 {0}\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
                        body == null ? "404 Not Found" : "200 OK", bytes.Length);
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>The JSON reply for a request target, or null when it is not the translate path.</summary>
        static string Answer(string target)
        {
            int query = target.IndexOf('?');
            if (query < 0 || !target.Substring(0, query).EndsWith("/public/2.0/bmt/translate"))
                return null;
            var fields = target.Substring(query + 1).Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
            fields.TryGetValue("q", out string q);
            fields.TryGetValue("from", out string from);
            fields.TryGetValue("to", out string to);
            if (string.IsNullOrEmpty(q) || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
                return JsonConvert.SerializeObject(new { error_code = "54000", error_msg = "PARAM_FROM_TO_OR_Q_EMPTY" });
            var lines = q.Split('\n').Select(line => line.TrimEnd('\r'));
            return JsonConvert.SerializeObject(new
            {
                from,
                to,
                trans_result = lines.Select(line => new { src = line, dst = "[" + to + "] " + line })
            });
        }
    }
}

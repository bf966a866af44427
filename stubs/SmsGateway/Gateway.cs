// Stand-in for the SMS gateway on the internet that DCOM_SMS (src/DCOM_SMSModule) calls. DCOM_SMS
// reaches it as an HTTP proxy (http_proxy=http://127.0.0.1:PORT): it takes the gateway's send and
// balance requests, decodes their GB2312 query, records each message and answers in the gateway's
// "name=value" form; a message with no destination number is refused with "num=0".
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmsGateway
{
    public class Gateway
    {
        /// <summary>
        /// A message the gateway took: its destination number and text.
        /// </summary>
        public class Message
        {
            public string User;
            public string Destination;
            public string Text;
        }

        static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        readonly List<Message> _Messages = new List<Message>();
        TcpListener _Listener;

        public int Port { get; private set; }

        public List<Message> Messages
        {
            get { lock (_Messages) return new List<Message>(_Messages); }
        }

        public void Start(int port)
        {
            _Listener = new TcpListener(IPAddress.Loopback, port);
            _Listener.Start();
            Port = ((IPEndPoint)_Listener.LocalEndpoint).Port;
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = _Listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine();
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                string answer = Answer(new Uri(requestLine.Split(' ')[1]));
                byte[] body = Encoding.Default.GetBytes(answer);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>
        /// Splits a GB2312 url-encoded query. System.Web's HttpUtility is not used: on Mono, loading it
        /// swaps the configuration system and empties the AppSettings of the process that hosts the gateway.
        /// </summary>
        static NameValueCollection ParseQuery(string query)
        {
            NameValueCollection values = new NameValueCollection();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                values[Decode(parts[0])] = parts.Length > 1 ? Decode(parts[1]) : "";
            }
            return values;
        }

        static string Decode(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            return Gb2312.GetString(WebUtility.UrlDecodeToBytes(bytes, 0, bytes.Length));
        }

        string Answer(Uri uri)
        {
            NameValueCollection query = ParseQuery(uri.Query);
            if (uri.AbsolutePath.EndsWith("/gsend.asp"))
            {
                // A message with no destination number can't be sent: refused, and not recorded.
                if (string.IsNullOrEmpty(query["dst"]))
                    return "num=0&success=&faile=&err=号码为空&errid=1";
                Message message = new Message { User = query["name"], Destination = query["dst"], Text = query["msg"] };
                lock (_Messages)
                    _Messages.Add(message);
                Console.WriteLine("message to {0}: {1}", message.Destination, message.Text);
                return "num=1&success=" + message.Destination + "&faile=&err=发送成功&errid=0";
            }
            if (uri.AbsolutePath.EndsWith("/getfee.asp"))
            {
                lock (_Messages)
                    return "num=" + (100 - _Messages.Count);
            }
            return "err=unknown";
        }

        public static void Main(string[] args)
        {
            Gateway gateway = new Gateway();
            gateway.Start(args.Length > 0 ? int.Parse(args[0]) : 9700);
            Console.WriteLine("Stand-in SMS gateway on 127.0.0.1:{0}", gateway.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

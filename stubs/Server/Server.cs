// Stand-in server: connections, frames, login and the dispatch of requests (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;

namespace Zalrilia.UserManage.StandIn
{
    public class Server
    {
        const byte KindLogin = 1, KindLoginResult = 2, KindRequest = 3, KindReply = 4, KindKicked = 5;

        readonly Services _Services;
        readonly Dictionary<string, Session> _Online = new Dictionary<string, Session>(StringComparer.OrdinalIgnoreCase);
        TcpListener _Listener;

        public int Port { get; private set; }

        public Server(Services services)
        {
            _Services = services;
        }

        public void Start(int port)
        {
            _Listener = new TcpListener(IPAddress.Loopback, port);
            _Listener.Start();
            Port = ((IPEndPoint)_Listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops listening and drops every logged-in link, as when the server goes away.
        /// </summary>
        public void Stop()
        {
            _Listener.Stop();
            lock (_Online)
            {
                foreach (Session session in _Online.Values)
                    session.Close();
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _Listener.AcceptTcpClient();
                    new Thread(() => Serve(new Session(client))) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        void Serve(Session session)
        {
            try
            {
                byte[] body;
                while ((body = session.Read()) != null)
                {
                    if (body[0] == KindLogin)
                    {
                        Login(session, body);
                    }
                    else if (body[0] == KindRequest && session.LoginName != null)
                    {
                        byte serverType = body[1], mainType = body[2], minType = body[3];
                        byte[] data = new byte[body.Length - 8];
                        Array.Copy(body, 8, data, 0, data.Length);
                        byte[] reply = Answer(session, serverType, mainType, minType, data);
                        if (reply != null)
                        {
                            byte[] frame = new byte[8 + reply.Length];
                            Array.Copy(body, frame, 8);
                            frame[0] = KindReply;
                            Array.Copy(reply, 0, frame, 8, reply.Length);
                            session.Write(frame);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (_Online)
                {
                    Session current;
                    if (session.LoginName != null && _Online.TryGetValue(session.LoginName, out current) && current == session)
                        _Online.Remove(session.LoginName);
                }
                session.Close();
            }
        }

        void Login(Session session, byte[] body)
        {
            int pos = 5;
            string loginName = Encoding.UTF8.GetString(body, pos + 1, body[pos]);
            pos += 1 + body[pos];
            string password = Encoding.UTF8.GetString(body, pos + 1, body[pos]);
            int code = _Services.CheckLogin(loginName, password);
            session.Write(new byte[] { KindLoginResult }, BitConverter.GetBytes(code));
            if (code != 0)
                return;
            Session earlier;
            lock (_Online)
            {
                _Online.TryGetValue(loginName, out earlier);
                _Online[loginName] = session;
            }
            session.LoginName = loginName;
            if (earlier != null)
            {
                earlier.Write(new byte[] { KindKicked }, Encoding.UTF8.GetBytes(string.Format("账号 {0} 已在别处登录", loginName)));
                earlier.Close();
            }
        }

        /// <summary>
        /// Unwraps the request, asks the service that handles its header and wraps the reply.
        /// </summary>
        byte[] Answer(Session session, byte serverType, byte mainType, byte minType, byte[] data)
        {
            ObjectQuest quest = data.LoadProtoBuf<ObjectQuest>();
            byte[] reply = _Services.Handle(session.LoginName, serverType, mainType, minType, quest.Data ?? new byte[0]);
            if (reply == null)
                return null;
            return GoogleConvert.ToProtoBuf(new ObjectResponse { ReturnRecord = (int)EN_Api_Confirm_RecordStatus.Login, Data = reply });
        }
    }

    public class Session
    {
        readonly TcpClient _Client;
        readonly Stream _Stream;

        public string LoginName { get; set; }

        public Session(TcpClient client)
        {
            _Client = client;
            _Stream = client.GetStream();
        }

        public byte[] Read()
        {
            byte[] head = ReadExactly(4);
            if (head == null)
                return null;
            int len = BitConverter.ToInt32(head, 0);
            return len > 0 ? ReadExactly(len) : null;
        }

        byte[] ReadExactly(int len)
        {
            byte[] buf = new byte[len];
            for (int got = 0; got < len; )
            {
                int n = _Stream.Read(buf, got, len - got);
                if (n <= 0)
                    return null;
                got += n;
            }
            return buf;
        }

        public void Write(params byte[][] parts)
        {
            int len = 0;
            foreach (byte[] p in parts)
                len += p.Length;
            lock (this)
            {
                try
                {
                    _Stream.Write(BitConverter.GetBytes(len), 0, 4);
                    foreach (byte[] p in parts)
                        _Stream.Write(p, 0, p.Length);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Close()
        {
            _Client.Close();
        }
    }
}

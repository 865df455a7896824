// Replacement for the Fleck websocket server (not served by NuGet): the members that
// Nordabex.Api.WebSocket calls, handing the work on to WebSocketSharp-netstandard.
using System;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Fleck
{
    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        void Send(string message);
    }

    /// <summary>
    /// Listens at location (ws://host:port); every client of the root path / is one connection
    /// that Start's config sets up before it opens; a client of any other path is refused.
    /// </summary>
    public class WebSocketServer : IDisposable
    {
        private readonly WebSocketSharp.Server.WebSocketServer server;

        public WebSocketServer(string location)
        {
            server = new WebSocketSharp.Server.WebSocketServer(location);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            server.AddWebSocketService("/", () =>
            {
                var behavior = new Behavior();
                behavior.Connection = new Connection(behavior);
                config(behavior.Connection);
                return behavior;
            });
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        private class Connection : IWebSocketConnection
        {
            public Connection(Behavior behavior)
            {
                Behavior = behavior;
            }

            public Behavior Behavior { get; }
            public Action OnOpen { get; set; } = () => { };
            public Action OnClose { get; set; } = () => { };
            public Action<string> OnMessage { get; set; } = message => { };

            public void Send(string message)
            {
                Behavior.SendText(message);
            }
        }

        private class Behavior : WebSocketBehavior
        {
            public Connection Connection { get; set; }

            public void SendText(string message)
            {
                Send(message);
            }

            protected override void OnOpen()
            {
                Connection.OnOpen();
            }

            protected override void OnClose(CloseEventArgs e)
            {
                Connection.OnClose();
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                if (e.IsText)
                {
                    Connection.OnMessage(e.Data);
                }
            }
        }
    }
}

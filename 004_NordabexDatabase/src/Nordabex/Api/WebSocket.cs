/*
 * Runs one shared WebSocket server that tracks open connections and broadcasts to them. Start must
 * run first, since it creates the connection list and server; its callbacks add and remove sockets
 * and relay every incoming message, prefixed, to all clients. Send pushes a JSON-serialized
 * SocketMessage to the same clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fleck;
using Newtonsoft.Json;
using Nordabex.Database.Model;

namespace Nordabex.Api
{
    public sealed class WebSocket
    {
        private static readonly WebSocket _instance = new WebSocket();
        private List<IWebSocketConnection> allSockets;
        private WebSocketServer server;

        public static WebSocket Instance => _instance;

        public void Start(int port)
        {
            allSockets = new List<IWebSocketConnection>();
            server = new WebSocketServer(fa.gf.A() + port.ToString());

            server.Start(socket =>
            {
                socket.OnOpen = () =>
                {
                    Console.WriteLine(fa.gf.FE());
                    lock (allSockets) allSockets.Add(socket);
                };
                socket.OnClose = () =>
                {
                    Console.WriteLine(fa.gf.Fe());
                    lock (allSockets) allSockets.Remove(socket);
                };
                socket.OnMessage = message =>
                {
                    List<IWebSocketConnection> sockets;
                    // Copying the list under the lock lets sends run outside it, so a connect or
                    // disconnect during the loop cannot change the collection being iterated.
                    lock (allSockets) sockets = allSockets.ToList();
                    sockets.ForEach(s => s.Send(fa.gf.FF() + message));
                };
            });
        }

        public void Send(SocketMessage data)
        {
            var jsonString = JsonConvert.SerializeObject(data);
            List<IWebSocketConnection> sockets;
            lock (allSockets) sockets = allSockets.ToList();
            sockets.ForEach(s => s.Send(jsonString));
        }

        public void Dispose()
        {
            try
            {
                // Any exception here is discarded, including the null reference thrown if Start
                // never ran.
                server.Dispose();
            }
            catch
            {
            }
        }
    }
}

using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Nordabex.Database;
using Nordabex.Database.Model;
using Xunit;
using WebSocket = Nordabex.Api.WebSocket;

namespace Nordabex.Tests.Database
{
    public class WebSocketTests
    {
        const int Port = 18200;

        static async Task<ClientWebSocket> Connect()
        {
            var client = new ClientWebSocket();
            await client.ConnectAsync(new Uri("ws://127.0.0.1:" + Port), new CancellationTokenSource(5000).Token);
            return client;
        }

        static async Task<string> Receive(ClientWebSocket client)
        {
            var buffer = new byte[8192];
            var read = client.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
            Assert.True(await Task.WhenAny(read, Task.Delay(5000)) == read, "no message");
            return Encoding.UTF8.GetString(buffer, 0, read.Result.Count);
        }

        static async Task<SocketMessage> ReceiveMessage(ClientWebSocket client)
        {
            return JsonConvert.DeserializeObject<SocketMessage>(await Receive(client));
        }

        // D8: one Start/Dispose cycle, as the app runs it (WebSocket is a process-wide instance).
        [Fact]
        public async Task Start_BroadcastsToEveryClient_AndDisposeStops()
        {
            WebSocket.Instance.Start(Port);
            try
            {
                var a = await Connect();
                var b = await Connect();
                await Task.Delay(300); // the server registers a client in its OnOpen, just after the handshake

                await a.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes("{\"Chanel\":\"c\"}")), WebSocketMessageType.Text, true, CancellationToken.None);
                Assert.Equal("{\"Chanel\":\"c\"}", await Receive(a));
                Assert.Equal("{\"Chanel\":\"c\"}", await Receive(b));

                WebSocket.Instance.Send(new SocketMessage { Chanel = "Appclose", Message = "m", Sender = "App", Type = "Info" });
                foreach (var client in new[] { a, b })
                {
                    var message = await ReceiveMessage(client);
                    Assert.Equal(("Appclose", "m", "App", "Info"), (message.Chanel, message.Message, message.Sender, message.Type));
                }

                MysqlStatus.ExceptionStatus(new Exception("no db"));
                SqlServerStatus.ExceptionStatus(new Exception("bad"), "SELECT 1");
                foreach (var client in new[] { a, b })
                {
                    var mysql = await ReceiveMessage(client);
                    Assert.Equal(("StatusNotification", "no db", "Warning"), (mysql.Chanel, mysql.Message, mysql.Type));
                    var sqlServer = await ReceiveMessage(client);
                    Assert.Equal(("StatusNotification", "Error : bad \n SELECT 1"), (sqlServer.Chanel, sqlServer.Message));
                }
            }
            finally
            {
                WebSocket.Instance.Dispose();
            }
            await Assert.ThrowsAnyAsync<Exception>(Connect);
        }
    }
}

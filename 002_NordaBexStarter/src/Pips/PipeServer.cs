/*
 * Listens on an inbound named pipe for update requests. Each connection is read once, trailing
 * zero bytes are trimmed, and the UTF-8 text is parsed as an UpdateModel and passed to
 * DownloadPackage. After a client is handled, the stream is closed and a new one starts waiting,
 * so clients are served one after another. If anything in the callback throws, Listen is called
 * again to restart.
 */
using Newtonsoft.Json;
using NordaBex.Starter.Model;
using System;
using System.IO.Pipes;
using System.Text;

namespace NordaBex.Starter.Pips
{

    public class PipeServer
    {
        private string _pipeName;

        public void Listen(string PipeName)
        {
            try
            {
                _pipeName = PipeName;
                var pipeServer = new NamedPipeServerStream(PipeName, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                pipeServer.BeginWaitForConnection(WaitForConnectionCallBack, pipeServer);
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Strips trailing zero bytes left in the oversized read buffer; for example, [65,66,0,0]
        /// yields [65,66], and an all-zero buffer yields an empty array.
        /// </summary>
        private byte[] Decode(byte[] packet)
        {
            int i = packet.Length - 1;
            while (i >= 0 && packet[i] == 0)
            {
                --i;
            }
            byte[] temp = new byte[i + 1];
            Array.Copy(packet, temp, i + 1);
            return temp;
        }
        private void WaitForConnectionCallBack(IAsyncResult iar)
        {
            try
            {
                NamedPipeServerStream pipeServer = (NamedPipeServerStream)iar.AsyncState;
                pipeServer.EndWaitForConnection(iar);



                var buffer = new byte[100000000];
                pipeServer.Read(buffer, 0, buffer.Length);



                var result = Encoding.UTF8.GetString(Decode(buffer));

                try
                {

                    // Malformed JSON is ignored, so the server still re-arms below.
                    var update = JsonConvert.DeserializeObject<UpdateModel>(result);
                    var down = new DownloadPackage();
                    down.LoadCurentVersion(update);
                }
                catch
                {

                }

                pipeServer.Close();
                pipeServer = new NamedPipeServerStream(_pipeName, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                pipeServer.BeginWaitForConnection(WaitForConnectionCallBack, pipeServer);


            }
            catch
            {
                Listen(_pipeName);
            }

        }






    }
}

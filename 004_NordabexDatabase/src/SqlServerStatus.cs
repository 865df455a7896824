/*
 * Reports a database exception as a warning on the StatusNotification channel through the shared
 * WebSocket instance. When the failing query text is given, it is added on a new line after the
 * error message; otherwise only the error message is sent.
 */
using System;
using System.Data.SqlClient;
using Nordabex.Api;
using Nordabex.Database.Model;
using Nordabex.LocalJson;

namespace Nordabex.Database
{
    public static class SqlServerStatus
    {
        public static void ExceptionStatus(Exception e, String query = null)
        {
            String message = "";
            if (query != null)
            {
                message = string.Format("Error : {0} \n {1}", e.Message, query);
            }
            else
            {
                message = string.Format("Error : {0}", e.Message);
            }
            
            SocketMessage socketMessage = new SocketMessage()
            {
                Chanel = "StatusNotification",
                Message = message,
                Sender = "Backoffice",
                Type = "Warning"
            };
            WebSocket.Instance.Send(socketMessage);
        }
    }
}

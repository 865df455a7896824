/*
 * Plain data shape with four string properties and no table mapping or behaviour.
 */
using System;

namespace Nordabex.Database.Model
{
    public class SocketMessage
    {
        public string Chanel { get; set; }

        public string Message { get; set; }

        public string Sender { get; set; }

        public string Type { get; set; }
    }
}

// Stand-in for the SlimCD payment gateway: one transaction as the gateway keeps it.
using System;
using System.Collections.Generic;

namespace SlimCDGateway
{
    public class Sale
    {
        public int GateId;
        public string Username = "";
        public DateTime Time;
        public string Amount = "";
        public string CardType = "";
        public string Last4 = "";
        public string EntryMode = "";
        public string Response = "Error";
        public string Description = "";
        public string AuthCode = "";
        public Dictionary<string, string> Tags;
    }
}

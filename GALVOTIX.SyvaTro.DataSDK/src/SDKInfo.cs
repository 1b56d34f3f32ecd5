using System;

namespace GALVOTIX.SyvaTro.DataSDK
{
    /// <summary>
    /// Who serves the data: sent to each client when it connects and in every UDP announcement
    /// (CreateXML writes it as the SyvaTroSDK packet). Null strings are written as xsi:nil.
    /// </summary>
    public class SDKInfo
    {
        public string ClientName { get; set; }
        public string Software { get; set; }
        public string Version { get; set; }
        public string SerialNumber { get; set; }
        public string Location { get; set; }
    }
}

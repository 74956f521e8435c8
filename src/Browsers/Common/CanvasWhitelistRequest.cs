using System;
using Newtonsoft.Json;

namespace CyneRex.Browsers.Common
{
    public class CanvasWhitelistRequest
    {
        /// <summary>
        /// Sent back unchanged so the server can answer NotModified when it matches its own
        /// timestamp.
        /// </summary>
        [JsonProperty("whitelistTimestamp")]
        public DateTime WhitelistTimestamp { get; set; }

        [JsonProperty("applicationVersion")]
        public string ApplicationVersion { get; set; }

        [JsonProperty("buildId")]
        public string BuildId { get; set; }
    }
}

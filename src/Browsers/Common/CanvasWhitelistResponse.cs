using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyneRex.Browsers.Common
{
    public class CanvasWhitelistResponse
    {
        [JsonProperty("whitelistTimestamp")]
        public DateTime WhitelistTimestamp { get; set; }

        /// <summary>
        /// If the <see cref="CanvasWhitelistRequest.WhitelistTimestamp"/>
        /// is equal to the <see cref="CanvasWhitelistResponse.WhitelistTimestamp"/>,
        /// then the server will return true.
        /// </summary>
        [JsonProperty("notModified")]
        public bool NotModified { get; set; }

        /// <summary>
        /// Hashes of the known canvas algorithms.
        /// </summary>
        [JsonProperty("hashes")]
        public List<string> Hashes { get; set; }

    }
}

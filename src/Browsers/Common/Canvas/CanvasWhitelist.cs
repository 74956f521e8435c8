using System;
using System.Collections.Generic;

namespace CyneRex.Browsers.Common.Canvas
{
    public class CanvasWhitelist
    {
        /// <summary>
        /// A fixed early default, so the first whitelist request carries a timestamp that is
        /// unlikely to match the server.
        /// </summary>
        public DateTime WhitelistTimestamp { get; set; } = new DateTime(2000, 1, 1);
        public List<string> Hashes { get; set; }
    }
}

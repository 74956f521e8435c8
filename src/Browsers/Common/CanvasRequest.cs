using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyneRex.Browsers.Common
{
    public class CanvasRequest
    {
        /// <summary>
        /// Has no JsonProperty attribute, so it is serialized under its C# name while the other
        /// fields use camelCase names.
        /// </summary>
        public List<CanvasDescription> CanvasDescriptions { get; set; }

        [JsonProperty("os")]
        public string Os { get; set; }

        [JsonProperty("userAgent")]
        public string UserAgent { get; set; }

        [JsonProperty("webGLVendor")]
        public string WebGLVendor { get; set; }

        [JsonProperty("webGLRenderer")]
        public string WebGLRenderer { get; set; }

        [JsonProperty("applicationVersion")]
        public string ApplicationVersion { get; set; }

        [JsonProperty("buildId")]
        public string BuildId { get; set; }
    }
}

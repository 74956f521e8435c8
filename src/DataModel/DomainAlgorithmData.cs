using System;
using Newtonsoft.Json;

namespace CyneRex.DataModel
{
    /// <summary>
    /// Cached algorithm data for one domain and algorithm hash.
    /// </summary>
    public class DomainAlgorithmData
    {
        public string DomainFqdn { get; set; }
        public string Hash { get; set; }
        public byte[] AlgorithmDataBlob { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastAccess { get; set; }

        /// <summary>
        /// Throws on malformed JSON; there is no null-returning variant here as there is on
        /// CanvasFingerprintEntry.
        /// </summary>
        public static DomainAlgorithmData FromJson(string json)
        {
            return (DomainAlgorithmData)JsonConvert.DeserializeObject(json, typeof(DomainAlgorithmData));
        }

    }
}

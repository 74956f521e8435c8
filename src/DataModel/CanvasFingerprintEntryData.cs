using System;

namespace CyneRex.DataModel
{
    /// <summary>
    /// Cached canvas fingerprint entry, keyed by Hash together with the browser environment fields.
    /// </summary>
    public class CanvasFingerprintEntryData
    {
        public string Hash { get; set; }
        public string Os { get; set; }
        public string UserAgent { get; set; }
        public string WebGlVendor { get; set; }
        public string WebGlRenderer { get; set; }
        public byte[] CanvasFingerprintEntryBlob { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastAccess { get; set; }
    }
}

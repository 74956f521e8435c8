using System;

namespace CyneRex.Browsers.Common
{
    [Serializable]
    public sealed class CanvasAlgorithmPreset : IEquatable<CanvasAlgorithmPreset>
    {
        public CanvasAlgorithmPreset() { }

        /// <summary>
        /// Copies a captured entry into a preset. The canvasEntry argument must not be null.
        /// </summary>
        public CanvasAlgorithmPreset(CanvasFingerprintEntry canvasEntry)
        {
            Version = canvasEntry.Version;
            Hash = canvasEntry.Hash;
            JsCallPath = canvasEntry.JsCallPath;
            ContextType = canvasEntry.ContextType;
            Base64DataURI = canvasEntry.Base64DataUri;
            // WidthF and HeightF default to -1, meaning "not set". In that case the Width and
            // Height values are used. For example, WidthF -1 with Width 300 gives 300, and WidthF
            // 300.5 gives 300.5.
            Width = canvasEntry.WidthF < 0 ? canvasEntry.Width : canvasEntry.WidthF;
            Height = canvasEntry.HeightF < 0 ? canvasEntry.Height : canvasEntry.HeightF;
        }

        public string Version { get; set; }
        public string Hash { get; set; }
        public string JsCallPath { get; set; }
        public string ContextType { get; set; }
        public string Base64DataURI;
        public double Width;
        public double Height;

        /// <summary>
        /// GetHashCode is not overridden, so hash-based collections do not follow this equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is CanvasAlgorithmPreset c && Equals(c);
        }

        /// <summary>
        /// ContextType, Width and Height are left out of equality. Two presets that differ only in
        /// size compare equal.
        /// </summary>
        public bool Equals(CanvasAlgorithmPreset other)
        {
            if (other is null) return false;
            return Version == other.Version && Hash == other.Hash && JsCallPath == other.JsCallPath && Base64DataURI == other.Base64DataURI;
        }

    }
}

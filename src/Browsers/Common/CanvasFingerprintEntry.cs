using System.Text;

namespace CyneRex.Browsers.Common
{
    public class CanvasFingerprintEntry
    {
        public string Id { get; set; }
        public string DeviceEntryId { get; set; }
        public string Version { get; set; }
        public string Hash { get; set; }
        public string JsCallPath { get; set; }
        public string ContextType { get; set; }
        public bool IsMainIFrameOnly { get; set; }
        public string ImageHash { get; set; }
        public string Base64DataUri { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public string WebGLVendor { get; set; }
        public string WebGLRenderer { get; set; }

        /// <summary>
        /// Defaults to -1 so that CanvasAlgorithmPreset can tell an unset value from a real
        /// fractional size.
        /// </summary>
        public double WidthF { get; set; } = -1;
        public double HeightF { get; set; } = -1; 

        /// <summary>
        /// Uses the Global.CyneRex.Json serializer, not Newtonsoft directly, so JSON settings may
        /// differ from the other models.
        /// </summary>
        public string ToJson()
        {
            return Global.CyneRex.Json.JsonConvert.SerializeObject(this);

        }

        public byte[] ToBytes()
        {
            return Encoding.UTF8.GetBytes(ToJson());

        }
        /// <summary>
        /// Returns null for null or empty input and for undecodable JSON. The caller cannot tell
        /// these cases apart.
        /// </summary>
        public static CanvasFingerprintEntry FromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }

            return FromJsonSafe(Encoding.UTF8.GetString(bytes));

        }

        /// <summary>
        /// Throws on malformed JSON; FromJsonSafe wraps this call.
        /// </summary>
        public static CanvasFingerprintEntry FromJson(string json)
        {
            return (CanvasFingerprintEntry)Global.CyneRex.Json.JsonConvert.DeserializeObject(json, typeof(CanvasFingerprintEntry));

        }

        /// <summary>
        /// Returns null for null or empty bytes. Malformed JSON throws here, unlike FromBytes.
        /// </summary>
        public static CanvasFingerprintEntry[] ArrayFromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }

            return ArrayFromJson(Encoding.UTF8.GetString(bytes));

        }
        public static CanvasFingerprintEntry[] ArrayFromJson(string json)
        {
            return (CanvasFingerprintEntry[])Global.CyneRex.Json.JsonConvert.DeserializeObject(json, typeof(CanvasFingerprintEntry[]));

        }

        /// <summary>
        /// Swallows every exception, including type mismatches, and returns null.
        /// </summary>
        public static CanvasFingerprintEntry FromJsonSafe(string json)
        {
            try
            {
                return FromJson(json);
            }
            catch
            {
                return null;
            }
        }

        public static string ArrayToJson(CanvasFingerprintEntry[] data)
        {
            return Global.CyneRex.Json.JsonConvert.SerializeObject(data);

        }
    }
}

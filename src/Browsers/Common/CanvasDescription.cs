using System;
using Newtonsoft.Json;

namespace CyneRex.Browsers.Common
{
    [Serializable]
    public class CanvasDescription : IEquatable<CanvasDescription>
    {
        public string Hash { get; set; }
        public string JsCode { get; set; }
        public string Version { get; set; }
        public string JsCallpath { get; set; }
        public string Url { get; set; }
        public string FailDescription { get; set; }
        public string ContextType { get; set; }
        /// <summary>
        /// Any non-empty FailDescription marks the description as failed. Null and empty both count
        /// as success.
        /// </summary>
        public bool HasFailure => !string.IsNullOrEmpty(FailDescription);
        public override bool Equals(object obj)
        {
            return obj is CanvasDescription c && Equals(c);
        }
        /// <summary>
        /// Url, FailDescription and ContextType do not take part in equality.
        /// </summary>
        public bool Equals(CanvasDescription other)
        {
            if (other is null) return false;
            return Hash == other.Hash && Version == other.Version && JsCallpath == other.JsCallpath && JsCode == other.JsCode;
        }
        /// <summary>
        /// Throws on malformed JSON.
        /// </summary>
        public static CanvasDescription FromJson(string json)
        {
            return (CanvasDescription)JsonConvert.DeserializeObject(json, typeof(CanvasDescription));
        }


    }
}

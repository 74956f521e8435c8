using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyneRex.Browsers.Common.Canvas;
using CyneRex.DataModel;

namespace CyneRex.Browsers.Common
{
    /// <summary>
    /// Tracking service contract. It is hosted over IPC by JsTrackingServiceFactory, so events and
    /// arguments cross process boundaries.
    /// </summary>
    public interface IJsTrackingService
    {
        event EventHandler<ProjectDataRequestEventArgs> OnProjectDataRequested;
        event EventHandler<UnknownCanvasFingerprintAlgorithmEventArgs> OnUnknownCanvasFingerprintAlgorithm;
        event EventHandler<WarningUnknownCanvasFingerprintAlgorithmEventArgs> OnWarningUnknownCanvasFingerprintAlgorithm;
        void CanvasAlgorithmResultSuccessfullOverrideDetected(int instancePort, string targetId, string algorithmHash);
        void UnknownCanvasFingerprintAlgorithmDetected(int instancePort, IEnumerable<(string, CanvasDescription)> algorithms);
        List<DomainAlgorithmData> GetCache(Guid projectId, string projectPath);
        /// <summary>
        /// Write-only hook that supplies the function used to fetch the whitelist from the server.
        /// </summary>
        Func<CanvasWhitelistRequest, CanvasWhitelistResponse> GetCanvasWhitelistFunc { set; }
        CanvasWhitelist CanvasWhitelist { get; }
        /// <summary>
        /// Tells callers whether CanvasWhitelist has been loaded before they query IsInWhitelist.
        /// </summary>
        bool IsWhitelistReady { get; }
        bool IsInWhitelist(string algorithmHash);
        bool IsInWhitelist(List<string> algorithmHashes);
        ICanvasCacheContext CreateContext();
        Task<CanvasFingerprintEntryData> AddOrUpdateCanvasFingerprintEntry(ICanvasCacheContext ctx, byte[] data, string hash, string os, string userAgent, string webGlVendor, string webGlRenderer);
        Task<List<byte[]>> GetLocalCanvas(ICanvasCacheContext ctx, List<string> requiredHashes, string os, string userAgent, string webGlVendor, string webGlRenderer);
    }
}

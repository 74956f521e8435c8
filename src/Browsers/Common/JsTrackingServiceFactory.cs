using System;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using Zyan.Communication;
using Zyan.Communication.Protocols;
using Zyan.Communication.Protocols.Ipc;
using CyneRex.Platform.RPC.Zyan.ZyanHelpers;
using CyneRex.Platform.Runtime;

namespace CyneRex.Browsers.Common
{
    public class JsTrackingServiceFactory
    {
        protected static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fixed IPC ports. The port number is part of the pipe, host and component names, so each
        /// port gets its own channel.
        /// </summary>
        public static int DefaultProjectMakerPort { get; } = 50606;
        public static int DefaultZennoPosterPort { get; } = 50607;

        /// <summary>
        /// The service is resolved once and then reused. If no RuntimeContext exists at first
        /// access, the null result is cached for the lifetime of the factory.
        /// </summary>
        private readonly Lazy<IJsTrackingService> _lazyTrackingService = new Lazy<IJsTrackingService>(() =>
        {
            var ctx = RuntimeContext.Current;
            if (ctx is null)
            {
                return null;
            }
            return ctx.ServiceProvider.GetService<IJsTrackingService>();
        });

        public IJsTrackingService CreateService()
        {
            return _lazyTrackingService.Value;
        }

        /// <summary>
        /// Returns null when service is null. The caller must check for null before starting or
        /// closing the host.
        /// </summary>
        public static ZyanComponentHost CreateHost(IJsTrackingService service, int port)
        {
            if (service is null)
            {
                Log.Trace("Error in JsTrackingServiceFactory.CreateHost, service is null.");
                return null;
            }
            // Port name "jts" plus the port. CreateProxy must build the same name, for example
            // "jts50606".
            IpcBinaryServerProtocolSetup ipcBinaryServerProtocolSetup = new IpcBinaryServerProtocolSetup("jts" + port.ToString(), Versioning.Lenient);
            ZyanComponentHost host = new ZyanComponentHost("JsTrackingRemote" + port.ToString(), ipcBinaryServerProtocolSetup);
            // Session age limit and sweep interval are both 288000, in the units Zyan uses for
            // these settings.
            host.SessionManager.SessionAgeLimit = 288000;
            host.SessionManager.SessionSweepInterval = 288000;
            host.ClientSessionTerminated += Host_ClientSessionTerminated;
            // Every client gets the same service instance. The component name must match the one
            // used by CloseHost and CreateProxy.
            host.RegisterComponent<IJsTrackingService>("JsTrackingServiceFactory_JsTrackingRemote" + port.ToString(), () => service, ActivationType.Singleton);
            return host;
        }

        /// <summary>
        /// Null host is ignored. The port must be the one passed to CreateHost, or the unregister
        /// call targets a name that was never registered.
        /// </summary>
        public static void CloseHost(ZyanComponentHost host, int port)
        {
            if (host == null)
            {
                return;
            }
            host.UnregisterComponent("JsTrackingServiceFactory_JsTrackingRemote" + port.ToString());
            host.Dispose();
        }

        public static ZyanKeeper<IJsTrackingService> CreateProxy(int port)
        {
            var ipcBinaryClientProtocolSetup = new IpcBinaryClientProtocolSetup(Versioning.Lenient);
            // The URL and component name are built from the same prefixes as CreateHost, so both
            // sides must use the same port.
            return new ZyanKeeper<IJsTrackingService>(ipcBinaryClientProtocolSetup.FormatUrl(
                "jts" + port.ToString(), "JsTrackingRemote" + port.ToString()),
                ipcBinaryClientProtocolSetup, (u, s) =>
                   {
                       var n = new ZyanConnection(u, s);
                       n.Error += Connection_Error;
                       return n;
                   }, 
                   (n) => n.CreateProxy<IJsTrackingService>("JsTrackingServiceFactory_" + "JsTrackingRemote" + port.ToString()));
        }

        /// <summary>
        /// Connection errors are only logged at Trace level and are not rethrown.
        /// </summary>
        private static void Connection_Error(object sender, ZyanErrorEventArgs e)
        {
            Log.Trace(e.Exception, "Error in JsTrackingServiceFactory");
        }
        private static void Host_ClientSessionTerminated(object sender, LoginEventArgs e)
        {
            Log.Debug(e.Exception, "JsTrackingServiceFactory client session terminated");
        }
    }
}

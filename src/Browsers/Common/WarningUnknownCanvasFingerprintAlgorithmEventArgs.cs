using System;
using System.Collections.Generic;

namespace CyneRex.Browsers.Common
{
    public class WarningUnknownCanvasFingerprintAlgorithmEventArgs : EventArgs
    {
        /// <summary>
        /// The list is stored as given, not copied, so later changes by the caller show through.
        /// </summary>
        public WarningUnknownCanvasFingerprintAlgorithmEventArgs(int instancePort, List<string> hashes)
        {
            InstancePort = instancePort;
            Hashes = hashes;
        }

        public int InstancePort { get; private set; }

        public List<string> Hashes { get; }
    }
}

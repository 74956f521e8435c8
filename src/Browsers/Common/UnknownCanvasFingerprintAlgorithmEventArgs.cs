using System;
using System.Collections.Generic;

namespace CyneRex.Browsers.Common
{
    /// <summary>
    /// Algorithms starts empty and cannot be replaced, only filled. It maps a key to the
    /// descriptions found for that key.
    /// </summary>
    public class UnknownCanvasFingerprintAlgorithmEventArgs : EventArgs
    {
        public UnknownCanvasFingerprintAlgorithmEventArgs(int instancePort)
        {
            InstancePort = instancePort;
            Algorithms = new Dictionary<string, List<CanvasDescription>>();
        }

        public int InstancePort { get; private set; }

        public Dictionary<string, List<CanvasDescription>> Algorithms { get; }
    }
}

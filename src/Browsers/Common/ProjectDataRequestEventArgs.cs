using System;

namespace CyneRex.Browsers.Common
{
    /// <summary>
    /// Carries the instance port; the other fields are filled in by the handler of the project data
    /// request.
    /// </summary>
    public class ProjectDataRequestEventArgs
    {
        public int InstancePort { get; set; }
        public Guid Id { get; set; }
        public string Path { get; set; }
        public string UserAgent { get; set; }
        public string Os { get; set; }
        public string WebGl { get; set; }

        public ProjectDataRequestEventArgs(int instancePort)
        {
            InstancePort = instancePort;
        }
    }
}

using System;

namespace CyneRex.DataModel
{
    /// <summary>
    /// Cached domain record that belongs to one Project through ProjectId.
    /// </summary>
    public class Domain
    {
        public string Fqdn { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastAccess { get; set; }
        public Guid ProjectId { get; set; }
        public virtual Project Project { get; set; }
    }
}

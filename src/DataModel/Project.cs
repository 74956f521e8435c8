using System;

namespace CyneRex.DataModel
{
    /// <summary>
    /// Project record; Id is the key that Domain.ProjectId points to.
    /// </summary>
    public class Project
    {
        public Guid Id { get; set; }
        public string Path { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastAccess { get; set; }
    }
}

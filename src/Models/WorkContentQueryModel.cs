/*
 * Node query extended with a single node id and a list of node ids.
 */
namespace GALREVAN.FileManagementService.Models
{
    using System;
    using System.Collections.Generic;

    public class WorkContentQueryModel: NodeQueryModel
    {
        public virtual Guid? NodeId { get; set; }

        public IEnumerable<Guid> ListNodeId { get; set; }
    }
}

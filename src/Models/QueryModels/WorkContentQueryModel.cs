namespace GALREVAN.FileManagementService.Models.QueryModels
{
    /// <summary>
    /// Node query narrowed to one node or a set of nodes; both filters are nullable and may be left
    /// unset.
    /// </summary>
    public class WorkContentQueryModel : NodeQueryModel
    {
        /// <summary>
        /// filter by node id
        /// </summary>
        public virtual Guid? NodeId { get; set; }

        /// <summary>
        /// filter by node list id
        /// </summary>
        public IEnumerable<Guid> ListNodeId { get; set; }
    }
}

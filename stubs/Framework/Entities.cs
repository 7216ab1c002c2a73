// Stand-in for GALREVAN.Framework.Entities and GALREVAN.Framework.Entities.Metadata from the
// maker's framework package, which can't be had: only the types and members that the models use.
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// A label attached to an entity.
    /// </summary>
    public class LabelsObj
    {
    }

    /// <summary>
    /// Access-control list of an entity.
    /// </summary>
    public class ACLObject
    {
    }

    /// <summary>
    /// An object related to an entity.
    /// </summary>
    public class RelatedObj
    {
    }

    /// <summary>
    /// Audit fields and owning application of a stored entity.
    /// </summary>
    public class BaseEntity : IBaseEntity, IApplicationEntity
    {
        public Guid? CreatedByUserId { get; set; }
        public Guid? LastModifiedByUserId { get; set; }
        public DateTime? LastModifiedOnDate { get; set; }
        public DateTime? CreatedOnDate { get; set; }
        public Guid ApplicationId { get; set; }
    }
}

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One metadata field with its value.
    /// </summary>
    public class MetaField
    {
    }
}

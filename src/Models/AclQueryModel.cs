using GALREVAN.Framework.Entities.Enums;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Acl query model.
/// </summary>
public class AclQueryModel
{
    /// <summary>
    /// Specifies the acl id, objects and access type.
    /// </summary>
    public virtual Guid? Id { get; set; }

    /// <summary>
    /// Specifies the acl ids to query.
    /// </summary>
    public virtual IEnumerable<Guid>? ListId { get; set; }

    /// <summary>
    /// Specifies the acl parent id, objects and access type.
    /// </summary>
    public virtual Guid? ParentId { get; set; }

    /// <summary>
    /// Specifies the acl object ids to query.
    /// </summary>
    public IEnumerable<string>? ObjectIds { get; set; }

    /// <summary>
    /// Specifies the acl object codes to query.
    /// </summary>
    public IEnumerable<string>? ObjectCodes { get; set; }

    /// <summary>
    /// Specifies the acl object names to query.
    /// </summary>
    public IEnumerable<string>? ObjectNames { get; set; }

    /// <summary>
    /// Specifies the acl object types to query.
    /// </summary>
    public IEnumerable<ObjectType>? ObjectTypes { get; set; }

    /// <summary>
    /// Specifies the acl access types to query.
    /// </summary>
    public IEnumerable<AccessType>? AccessTypes { get; set; }
}

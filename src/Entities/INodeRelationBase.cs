namespace GALREVAN.FileManagementService.Entities;

/// <summary>
/// Role codes that a node is related to.
/// </summary>
public interface INodeRelationBase
{
    /// <summary>
    /// Related role codes as a list.
    /// </summary>
    List<string>? RelatedRoleCodeObjects { get; set; }

    /// <summary>
    /// One related role code, used for search.
    /// </summary>
    string? RelatedRoleCode { get; set; }
}

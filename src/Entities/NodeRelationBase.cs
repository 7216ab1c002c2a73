namespace GALREVAN.FileManagementService.Entities;

/// <summary>
/// Base of node request and response models carrying the node's related role codes; derived
/// models may override either member.
/// </summary>
public class NodeRelationBase : INodeRelationBase
{
    /// <inheritdoc />
    public virtual List<string>? RelatedRoleCodeObjects { get; set; }

    /// <inheritdoc />
    public virtual string? RelatedRoleCode { get; set; }
}

using GALREVAN.FileManagementService.Entities.Enums;

namespace GALREVAN.FileManagementService.Entities;

/// <summary>
/// An entity whose node kind is given by enum.
/// </summary>
public interface INodeTypeEntity
{
    /// <summary>
    /// Kind of node.
    /// </summary>
    NodeTypeEnum NodeTypeObj { get; set; }
}

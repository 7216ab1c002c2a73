/*
 * Gives a reduced view of a node with identity, name, parent, type, workflow, tree-position and
 * content fields. The full node response uses it for its ancestor and descendant lists.
 */
using System.ComponentModel.DataAnnotations;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Simple information for node.
/// </summary>
public class SimpleNodeBaseResponseModel : GALREVAN.Framework.Entities.Interfaces.IIdEntity, INameEntity, IImageEntity, IWorkflow
{
    /// <summary>
    /// The identity of File.
    /// </summary>
    /// <example>d3f9f2b0-7d2a-4b5c-9f8e-8c3d6e1f2a0b</example>
    [Key]
    public Guid Id { get; set; }

    
    /// <summary>
    /// Code is optional, unlike the required Name below.
    /// </summary>
    [StringLength(500)]
    public virtual string? Code { get; set; }
    
    /// <summary>
    /// Folder name.
    /// </summary>
    /// <example>Financial Report</example>
    [Required]
    [StringLength(500)]
    public virtual string Name { get; set; }

    public virtual string? ImageUrl { get; set; }

    public virtual Guid? ParentId { get; set; }

    public virtual NodeTypeEnum NodeTypeObj { get; set; }

    public virtual string? WorkflowStatus { get; set; }
    public virtual string? WorkflowState { get; set; }

    
    /// <summary>
    /// c_left, c_right and c_level are nullable, so nodes built without this data leave them null.
    /// </summary>
    public int? c_left { get; set; }
    public int? c_right { get; set; }
    public int? c_level { get; set; }

    public virtual string? Content { get; set; }
}

/*
 * Pairs a node id with a parent id, and omitted values become Guid.Empty.
 */
using GALREVAN.Framework.Entities.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;
public class PatchUpdateFilesParentRequestModel : IIdEntity
{
    public virtual Guid Id { get; set; }
    public virtual Guid ParentId { get; set; }
}

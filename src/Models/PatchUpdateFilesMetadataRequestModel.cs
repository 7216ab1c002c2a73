/*
 * Gives one entry of a metadata patch: a file id with the content metadata fields to apply to it.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;
public class PatchUpdateFilesMetadataRequestModel : IIdEntity
{
    public virtual Guid Id { get; set; }
    public virtual List<MetaField>? MetadataContentObjs { get; set; }
}

/*
 * Pairs a file id with the id of one related object.
 */
namespace GALREVAN.FileManagementService.Models;
public class FileObjectsRelation
{
    public Guid FileId { get; set; }
    public Guid RelatedObjectId { get; set; }
}

/*
 * Holds optional filters for listing files, on top of the paging fields inherited from
 * PaginationRequest.
 */
using GALREVAN.Framework.Common;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class FileQueryModel : PaginationRequest
    {
        public string Type { get; set; }
        public string FileName { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? RelatedObjectId { get; set; }
        public string MetaContentType { get; set; }
        public string FileExtension { get; set; }
        public string StorageProvider { get; set; }
        public Guid? OwnerId { get; set; }
        public IEnumerable<string> Labels { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave this unset, which is a different value from false.
        /// </summary>
        public bool? IsSearchable { get; set; }
        public IEnumerable<Guid> FileIds { get; set; }
    }
}

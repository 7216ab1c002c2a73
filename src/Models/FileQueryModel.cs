using GALREVAN.Framework.Common;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Metadata.Models.Query;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// This class is used as parameter for Query file's record.
/// </summary>
public class FileQueryModel : PaginationRequest, IListMetadataFilterQuery
{
    /// <summary>
    /// Specifies the file type to query.
    /// </summary>
    public string? Type { get; set; }

    /// <summary>
    /// Several file types at once, alongside the single Type filter.
    /// </summary>
    public virtual List<string>? Types { get; set; }
    /// <summary>
    /// Specifies the file name to query.
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Specifies the parent Id to query.
    /// </summary>
    public Guid? ParentId { get; set; }

    /// <summary>
    /// Specifies relation object to query.
    /// </summary>
    public Guid? RelatedObjectId { get; set; }

    /// <summary>
    /// Specifies the file mime type to query.
    /// </summary>
    public string? MetaContentType { get; set; }

    /// <summary>
    /// Specifies the file extension to query.
    /// </summary>
    public string? FileExtension { get; set; }

    /// <summary>
    /// Specifies the file storage provider to query.
    /// </summary>
    public string? StorageProvider { get; set; }

    /// <summary>
    /// Specifies the file owner id to query.
    /// </summary>
    public Guid? OwnerId { get; set; }

    /// <summary>
    /// Label filter; null means no label filter.
    /// </summary>
    public IEnumerable<string>? Labels { get; set; }

    /// <summary>
    /// Null means no filter on searchability.
    /// </summary>
    public bool? IsSearchable { get; set; }

    /// <summary>
    /// Alias kept for older callers; it shares its storage with ListId.
    /// </summary>
    [Obsolete("Use ListId property instead.")]
    public IEnumerable<Guid>? FileIds
    {
        // Reads back ListId, so it may return ids set through ListId.
        get => ListId;
        set
        {
            // Null or empty input is ignored and any ListId already set is kept; it cannot be used
            // to clear the filter.
            if (value != null && value.Any())
            {
                ListId = value;
            }
        }
    }

    /// <summary>
    /// Creation date range, each end optional.
    /// </summary>
    public virtual DateTime? CreatedOnDateFrom { get; set; }
    public virtual DateTime? CreatedOnDateTo { get; set; }
    /// <summary>
    /// Metadata filters for IListMetadataFilterQuery.
    /// </summary>
    public List<MetadataFilterQuery>? MetaDataQueries { get; set; }
    
    /// <summary>
    /// Null leaves the engine choice to the service.
    /// </summary>
    public virtual bool? UseSearchEngine { get; set; }
    /// <summary>
    /// Defaults to 75, the same as NodeBaseQueryModel.
    /// </summary>
    public virtual double MinimumShouldMatch { get; set; } = 75;
}

// Stand-in for GALREVAN.Framework.Common.PaginationRequest from the maker's framework package,
// which can't be had: only the members that the models use.
namespace GALREVAN.Framework.Common;

/// <summary>
/// Paging fields and an id-list filter shared by query models.
/// </summary>
public class PaginationRequest
{
    /// <summary>
    /// Page to return.
    /// </summary>
    public int Page { get; set; }

    /// <summary>
    /// Items on one page.
    /// </summary>
    public int Size { get; set; }

    /// <summary>
    /// Ids to query; null applies no id filter.
    /// </summary>
    public IEnumerable<Guid>? ListId { get; set; }
}

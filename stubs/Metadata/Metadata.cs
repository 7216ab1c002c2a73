// Stand-in for GALREVAN.Metadata.Models.Query and GALREVAN.Metadata.Entities from the maker's
// metadata package, which can't be had: only the types and members that the models use.
namespace GALREVAN.Metadata.Models.Query
{
    /// <summary>
    /// One metadata filter condition.
    /// </summary>
    public class MetadataFilterQuery
    {
    }

    /// <summary>
    /// A query that carries one metadata filter.
    /// </summary>
    public interface IMetadataFilterQuery
    {
        MetadataFilterQuery MetadataFilter { get; set; }
    }

    /// <summary>
    /// A query that carries a list of metadata filters.
    /// </summary>
    public interface IListMetadataFilterQuery
    {
        List<MetadataFilterQuery>? MetaDataQueries { get; set; }
    }
}

namespace GALREVAN.Metadata.Entities
{
    /// <summary>
    /// A stored metadata value.
    /// </summary>
    public class MetadataValue
    {
    }
}

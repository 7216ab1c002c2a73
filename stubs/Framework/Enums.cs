// Stand-in for GALREVAN.Framework.Entities.Enums from the maker's framework package, which can't
// be had: the models name these types but none of their values.
namespace GALREVAN.Framework.Entities.Enums;

/// <summary>
/// Status of an entity.
/// </summary>
public enum StatusEnum
{
}

/// <summary>
/// Kind of object an access entry is for (user, group, role...).
/// </summary>
public enum ObjectType
{
}

/// <summary>
/// Kind of access an entry grants.
/// </summary>
public enum AccessType
{
}

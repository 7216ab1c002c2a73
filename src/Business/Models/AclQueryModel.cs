using GALREVAN.Framework.Entities.Enums;

namespace GALREVAN.FileManagementService.Business.Models
{
    /// <summary>
    /// ACL entry filter with single-id and list forms side by side; it carries no paging of its
    /// own.
    /// </summary>
    public class AclQueryModel
    {
        /// <summary>
        /// is aclId
        /// </summary>
        public virtual Guid? Id { get; set; }

        /// <summary>
        ///  List aclId
        /// </summary>
        public virtual IEnumerable<Guid> ListId { get; set; }

        /// <summary>
        /// is aclId
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        /// <summary>
        /// list of object Id
        /// </summary>
		public IEnumerable<string> ObjectIds { get; set; }

        /// <summary>
        ///  list of object code
        /// </summary>
        public IEnumerable<string> ObjectCodes { get; set; }

        /// <summary>
        /// list of object name
        /// </summary>
        public IEnumerable<string> ObjectNames { get; set; }

        /// <summary>
        ///  list of object type  user, group, role.....
        /// </summary>
        public IEnumerable<ObjectType> ObjectTypes { get; set; }

        /// <summary>
        /// Access Type of ACL
        /// </summary>
        public IEnumerable<AccessType> AccessTypes { get; set; }
    }
}

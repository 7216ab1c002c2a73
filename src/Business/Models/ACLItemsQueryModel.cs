using GALREVAN.Framework.Entities.Enums;
using System;
using System.Collections.Generic;

namespace GALREVAN.FileManagementService.Business.Models
{
    /// <summary>
    /// Search criteria for access-control entries. Every property starts out null rather than
    /// empty, so code reading this model has to handle unset criteria.
    /// </summary>
    public class ACLItemsQueryModel
    {
        /// <summary>
        /// ID của ACLItems, tại sao không dùng Id kế thừa từ BaseQueryModel
        /// Bởi vì ACLItems để phân quyền nên để tránh sai lầm, ta nên phân biệt rõ ràng Id(kế thừa) và ... Id (dành riêng cho ACLItems)
        /// </summary>
        public virtual Guid? Id { get; set; }
        /// <summary>
        /// A set of entry identifiers, kept separate from the single Id. Like Id and ParentId, it
        /// is virtual so derived query models can override it.
        /// </summary>
        public virtual IEnumerable<Guid> ListId { get; set; }
        /// <summary>
        /// Null when no parent entry is given.
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        /// <summary>
        /// Đối tượng cần phân quyền - ObjectId
        /// </summary>
        public IEnumerable<string> ObjectIds { get; set; }

        /// <summary>
        /// Đối tượng cần phân quyền - ObjectCode
        /// </summary>
        public IEnumerable<string> ObjectCodes { get; set; }

        /// <summary>
        /// Đối tượng cần phân quyền - ObjectName
        /// </summary>
        public IEnumerable<string> ObjectNames { get; set; }

        /// <summary>
        /// Kiểu đối tượng cần lấy ACLItems 
        /// Tất cả, Phòng ban, User,...
        /// </summary>
        public IEnumerable<ObjectType> ObjectTypes { get; set; }

        /// <summary>
        /// Kiểu quyền
        /// </summary>
        public IEnumerable<AccessType> AccessTypes { get; set; }
    }
}

using GALREVAN.FileManagementService.Business.Models;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.FileManagementService.NewApis.Models;
using GALREVAN.Framework.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Apis.Models
{
    /// <summary>
    /// Adds no members, so creation accepts exactly the folder fields declared in
    /// BaseFolderRequestModel.
    /// </summary>
    public class CreateFolderRequestModel : BaseFolderRequestModel
    {
    }

    /// <summary>
    /// Derives from NodeBasePatchUpdateRequestModel, not BaseFolderRequestModel, so none of the
    /// folder fields below, or their length limits, apply to patch updates.
    /// </summary>
    public class PatchUpdateFolderRequestModel : NodeBasePatchUpdateRequestModel
    {
    }

    /// <summary>
    /// Các thuộc tính ánh xạ giữa BO và Đối tượng DB
    /// </summary>
    public class BaseFolderRequestModel : NodeBaseRequestModel
    {
        /// <summary>
        /// đường dẫn đến thư mục
        /// </summary>
        [MaxLength(1000)]
        public virtual string FolderPath { get; set; }

        /// <summary>
        /// Vị trí hiển thị
        /// </summary>
        public virtual int SortOrder { get; set; }

        /// <summary>
        /// Loại thư mục
        /// </summary>
        public override NodeTypeEnum NodeTypeObj { get; set; }

        /// <summary>
        /// Id của đối tượng quan hệ
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Trạng thái
        /// </summary>
        public virtual byte Status { get; set; }

        /// <summary>
        /// Có được xóa chưa
        /// </summary>
        public virtual bool IsDeleted { get; set; }

        /// <summary>
        /// Ảnh đại diện
        /// </summary>
        [MaxLength(256)]
        public override string ImageUrl { get; set; }

        /// <summary>
        /// ID khi mapping từ hệ thống ngoài
        /// </summary>
        [MaxLength(100)]
        public string MappedId { get; set; }

        /// <summary>
        /// Đường dẫn khi mapping từ hệ thống ngoài
        /// </summary>
        [MaxLength(500)]
        public virtual string MappedPath { get; set; }

        /// <summary>
        /// Thông tin thêm cho thư mục
        /// </summary>
        public virtual string MetadataContent { get; set; }

        /// <summary>
        /// ACLObject
        /// </summary>
        public override ACLObject ACLObject { get; set; }
    }
}

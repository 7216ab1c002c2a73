using System.ComponentModel.DataAnnotations;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.FileManagementService.Business.Models
{
    /// <summary>
    /// Create and update payload for a folder or file node; the StringLength attributes cap text
    /// fields at 500 or 100 characters during validation.
    /// </summary>
    public class NodeBaseRequestModel : NodeRelationBase, ILabelObjectsEntity, IACLBaseEntity
    {
        /// <summary>
        /// Id of Node
        /// </summary>
        public virtual Guid? Id { get; set; }

        /// <summary>
        /// Id of Node Parent
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        /// <inheritdoc />
        [StringLength(500)]
        public virtual string Code { get; set; }

        /// <summary>
        /// The Name Of Node
        /// </summary>
        [StringLength(500)]
        public virtual string Name { get; set; }

        /// <summary>
        /// a list LabelsObj
        /// </summary>
        public virtual List<LabelsObj> LabelsObjs { get; set; }

        /// <summary>
        /// <inheritdoc cref="ILabelObjectsEntity.Labels"/>
        /// </summary>
        public virtual string Labels { get; set; }

        /// <summary>
        /// Image URL of Node
        /// </summary>
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }

        /// <summary>
        /// Description of Node
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Type of Node (file,folder)
        /// </summary>
        [StringLength(100)]
        public virtual string Type { get; set; } = "folder";

        /// <summary>
        /// <inheritdoc cref="Type"/> Type of Node (file,folder) By enum
        /// </summary>
        public virtual NodeTypeEnum NodeTypeObj { get; set; }

        /// <summary>
        /// MetaData Content Type
        /// </summary>
        [StringLength(500)]
        public virtual string MetaContentType { get; set; }

        /// <summary>
        /// MetaData Content Value
        /// </summary>
        public virtual List<MetaField> MetadataContentObj { get; set; }

        /// <summary>
        /// MetaData Value
        /// </summary>
        public virtual List<MetaField> MetadataObj { get; set; }

        /// <summary>
        /// The Id Of Owner
        /// </summary>
        public virtual Guid? OwnerId { get; set; }

        /// <summary>
        /// <inheritdoc cref="IIsPublishEntity.IsPublish"/>
        /// </summary>
        public virtual bool? IsPublish { get; set; }

        /// <summary>
        /// Set the node have searchable feature
        /// </summary>
        public virtual bool? IsSearchable { get; set; }

        /// <inheritdoc />
        public virtual ACLObject ACLObject { get; set; }

        /// <summary>
        /// Workflow status
        /// </summary>
        public virtual string WorkflowStatus { get; set; }

        /// <summary>
        /// Workflow state
        /// </summary>
        public virtual string WorkflowState { get; set; }

        /// <summary>
        /// Create a Work Content version when create node
        /// </summary>
        public virtual bool CreateWorkContentVersion { get; set; } = false;

        /// <inheritdoc />
        public DateTime? PublishOnDate { get; set; }

        /// <inheritdoc />
        public DateTime? PublishStartDate { get; set; }

        /// <inheritdoc />
        public DateTime? PublishEndDate { get; set; }

        /// <summary>
        /// Content of Node (require to use in detail)
        /// </summary>
        public virtual string Content { get; set; }
    }
}

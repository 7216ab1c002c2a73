/*
 * Filter set for listing nodes that adds type, status, name, metadata, workflow status, content
 * and length bounds to the base node query. It also carries an ACL query through IAclQueryModel.
 * Flags choose whether children, ancestors or descendants are requested.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.FileManagementService.Entities.Enums;
    using GALREVAN.Framework.Entities.Enums;
    using System;
    using System.Collections.Generic;

    public class NodeQueryModel: NodeBaseQueryModel, IAclQueryModel
    {
        /// <summary>
        /// Defaults to true, while the other plain bool flags default to false.
        /// </summary>
        public virtual bool CurrentParentIdOnly { get; set; } = true;

        public virtual NodeTypeEnum? NodeTypeObj { get; set; }

        public virtual string? Type { get; set; }

        public virtual StatusEnum? Status { get; set; }

        public virtual string? Name { get; set; }

        public virtual Guid? RootUserId { get; set; }

        public virtual List<string>? Metadata { get; set; }

        public virtual bool CheckChildren { get; set; } = false;

        public virtual bool GetAncestor { get; set; } = false;

        public virtual bool GetDescendants { get; set; } = false;

        /// <summary>
        /// Nullable, unlike the nearby flags, so an unset value can be told apart from false.
        /// </summary>
        public virtual bool? GetRecursive { get; set; }

        public virtual IEnumerable<string>? WorkflowStatus { get; set; }

        public virtual string? Content { get; set; }

        public virtual bool ContainsEmptyKeywordsOnly { get; set; }

        /// <summary>
        /// The length bounds are plain ints and stay zero when not sent.
        /// </summary>
        public virtual int MaxDescriptionLength { get; set; }

        public virtual int MinDescriptionLength { get; set; }

        public virtual int MaxContentLength { get; set; }

        public virtual int MinContentLength { get; set; }
    }
}

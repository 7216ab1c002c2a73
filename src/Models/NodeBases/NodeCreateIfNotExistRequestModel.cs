/*
 * Input describing a node to create: code, name, their complete forms, labels, image URL and
 * description, all nullable.
 */
namespace GALREVAN.FileManagementService.Models.NodeBases
{
    using GALREVAN.Framework.Entities;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class NodeCreateIfNotExistRequestModel
    {
        public virtual string? Code { get; set; }

        public virtual string? Name { get; set; }

        public virtual string? CompleteCode { get; set; }

        public virtual string? CompleteName { get; set; }

        public virtual List<LabelsObj>? LabelsObjs { get; set; }

        /// <summary>
        /// StringLength caps the image URL at 500 characters, and a null value passes this check.
        /// </summary>
        [StringLength(500)]
        public virtual string? ImageUrl { get; set; }

        public virtual string? Description { get; set; }
    }
}

/*
 * Relation record that links a primary object to another object by string ids and codes. It also
 * holds type, status, description, a publish window and an order value, and adds a set of
 * framework entity interfaces to BaseEntity.
 */
namespace GALREVAN.FileManagementService.Models.ObjectRelations
{
    using System;
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Enums;
    using GALREVAN.Framework.Entities.Interfaces;
    using System.Collections.Generic;

    public class ObjectRelationModel : BaseEntity,
            IApplicationEntity,
            IDescriptionEntity,
            IOrderEntity,
            IIdEntity,
            ITypeEntity,
            IRelationObjectsEntity,
            ICodeEntity,
            IPublishEntity,
            IIsPublishEntity
    {
        public Guid Id { get; set; }

        public string? Type { get; set; }

        public string? Code { get; set; }

        /// <summary>
        /// Object ids and codes here are strings, while the record's own Id is a Guid.
        /// </summary>
        public string? PrimaryId { get; set; }

        public string? PrimaryCode { get; set; }

        public string? ObjectId { get; set; }

        public string? ObjectCode { get; set; }

        public string? Description { get; set; }

        public List<RelatedObj>? RelatedObjs { get; set; }

        public StatusEnum Status { get; set; }

        public bool? IsMainRelation { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public DateTime? PublishStartDate { get; set; }

        public DateTime? PublishEndDate { get; set; }

        public bool? IsPublish { get; set; }

        /// <summary>
        /// New instances start with order 9999, and because the field is nullable it can still be
        /// set to null.
        /// </summary>
        public int? Order { get; set; } = 9999;
    }
}

/*
 * Paged filter for object relations by primary ids, object ids, type and publish flag. It also
 * takes ranges on the publish-on, publish-start and publish-end dates.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.Framework.Common;
    using System;
    using System.Collections.Generic;

    public class ObjectRelationQueryModel : PaginationRequest
    {
        public List<string>? PrimaryIds { get; set; }

        public List<string>? ObjectIds { get; set; }

        public string? Type { get; set; }

        public bool? IsPublish { get; set; }

        /// <summary>
        /// Each date range is split into nullable To and From bounds, so either end can be left
        /// unset.
        /// </summary>
        public DateTime? PublishOnDateTo { get; set; }

        public DateTime? PublishOnDateFrom { get; set; }

        public DateTime? PublishStartDateTo { get; set; }

        public DateTime? PublishStartDateFrom { get; set; }

        public DateTime? PublishEndDateTo { get; set; }

        public DateTime? PublishEndDateFrom { get; set; }
    }
}

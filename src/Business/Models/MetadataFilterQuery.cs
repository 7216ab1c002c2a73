/*
 * Groups metadata filter conditions with the operator that joins them, which defaults to AND.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class MetadataFilterQuery
    {
        public virtual List<MetadataFilterObject> Filters { get; set; }

        /// <summary>
        /// Validation limits the joining operator to three characters.
        /// </summary>
        [MaxLength(3)]
        public virtual string CombineOperators { get; set; } = "AND";
    }
}

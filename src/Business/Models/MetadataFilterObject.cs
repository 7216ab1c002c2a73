/*
 * Holds one metadata filter condition: a required field name and its values, compared by an
 * operator.
 */
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class MetadataFilterObject
    {
        [Required]
        public virtual string FieldName { get; set; }

        [Required]
        public virtual string FieldValues { get; set; }

        /// <summary>
        /// Defaults to eq when the caller leaves it unset.
        /// </summary>
        public virtual string FieldOperator { get; set; } = "eq";
    }
}

/*
 * Relation lookup criteria that list object ids, codes, types, names, contents and keywords, each
 * an optional string sequence.
 */
namespace GALREVAN.FileManagementService.Models.QueryModels
{
    using System.Collections.Generic;
    using GALREVAN.Framework.Entities;

    public class RelationQueryModel
    {
        /// <summary>
        /// Each sequence is nullable, so null and empty are different values for callers.
        /// </summary>
        public virtual IEnumerable<string>? ObjectIds { get; set; }

        public virtual IEnumerable<string>? ObjectCodes { get; set; }

        public virtual IEnumerable<string>? ObjectTypes { get; set; }

        public virtual IEnumerable<string>? ObjectNames { get; set; }

        public virtual IEnumerable<string>? ObjectContents { get; set; }

        public virtual IEnumerable<string>? ObjectKeywords { get; set; }
    }
}

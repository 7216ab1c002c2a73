/*
 * Adds keyword, property, metadata and date range filters to the node query fields it inherits.
 */
using GALREVAN.FileManagementService.Models;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class FileSearchQueryModel : NodeQueryModel
    {
        public string Keyword { get; set; }

        public Dictionary<string,string> Property { get; set; }

        public Dictionary<string,string> Metadata { get; set; }

        /// <summary>
        /// The default applies whenever a caller leaves the lower bound unset.
        /// </summary>
        public DateTime DateFrom { get; set; } = new DateTime(1983, 1, 1);

        /// <summary>
        /// Upper bound default, set far after the lower one.
        /// </summary>
        public DateTime DateTo { get; set; } = new DateTime(2083, 1, 1);
    }
}

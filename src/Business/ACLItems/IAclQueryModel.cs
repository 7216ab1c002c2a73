/*
 * Lets a request type carry an ACL filter through its AclQuery property.
 */
using GALREVAN.FileManagementService.Business.Models;

namespace GALREVAN.FileManagementService.Business.ACLItems
{
	public interface IAclQueryModel
	{
		AclQueryModel AclQuery { get; set; }
	}
}

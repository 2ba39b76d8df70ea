/*
 * Shared identity and audit members: who inserted, updated and deleted an item and when.
 * DeleteDate is nullable while the other dates are not, and Status is a plain int.
 */
namespace Qualelio.Server.Core.Models;

public interface IBaseItem
{
	Guid Id { get; }
	string Name { get; }
	bool IsNew { get; }
	ILookupItem InsertUser { get; }
	Guid InsertUserId { get; }
	string InsertUserName { get; }
	DateTime InsertDate { get; }
	ILookupItem UpdateUser { get; }
	Guid UpdateUserId { get; }
	string UpdateUserName { get; }
	DateTime UpdateDate { get; }
	ILookupItem DeleteUser { get; }
	Guid DeleteUserId { get; }
	string DeleteUserName { get; }
	DateTime? DeleteDate { get; }
	int Status { get; }
}

/*
 * User with identity, email, backing item, active and admin flags, and group ids.
 */
namespace Qualelio.Server.Core.Models;

public interface IUser
{
	public Guid Id { get; }
	public string Name { get; }
	public string Email { get; }
	IItem Item { get; }
	bool IsActive { get; }
	bool IsAdmin { get; }
	IReadOnlyList<Guid> GroupList { get; }
}

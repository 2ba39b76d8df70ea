/*
 * Status entry with id, integer code, name and color.
 */
namespace Qualelio.Server.Core.Models;

public interface IStatus
{
	Guid Id { get; }
	int Code { get; }
	string Name { get; }
	string Color { get; }
}

/*
 * Named file whose content CopyTo writes into a given stream.
 */
namespace Qualelio.Server.Core.Models;

public interface IItemFile
{
	string Name { get; }
	void CopyTo(Stream target);
}

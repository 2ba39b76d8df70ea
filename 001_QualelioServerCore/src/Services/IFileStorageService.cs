/*
 * Saves files as items and opens streams by file id, by item or by item version.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IFileStorageService
{
	IItem Save(IItemFile file);
	Stream GetStream(Guid fileId);
	Stream GetStream(IItem item);
	Stream GetItemVersionStream(IItem item, string version);
}

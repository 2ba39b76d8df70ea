/*
 * Document check-out, check-in, publish, undo and version restore. The id-based calls return the
 * item, and the instance-based calls act on a given item.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IDocumentService
{
	IItem CheckOut(Guid itemId);
	void CheckOut(IItem item);
	
	IItem CheckIn(Guid itemId, IFieldValueList fieldValueList);
	void CheckIn(IItem item, string message);
	
	IItem Publish(Guid itemId, IFieldValueList fieldValueList);
	void Publish(IItem item, string message);

	IItem UndoCheckOut(Guid itemId);
	
	IItem RestoreVersion(Guid versionId);
}

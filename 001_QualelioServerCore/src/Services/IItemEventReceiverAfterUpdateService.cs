/*
 * Receiver given an item and a change-tracking value list of its fields.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemEventReceiverAfterUpdateService : IItemEventReceiverService
{
	void Process(IItem item, IChangeTrackingFieldValueList fieldValueList);
}

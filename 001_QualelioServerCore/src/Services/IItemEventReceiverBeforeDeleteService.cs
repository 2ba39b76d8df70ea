/*
 * Receiver whose Process takes the item; it extends IItemEventReceiverService.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemEventReceiverBeforeDeleteService : IItemEventReceiverService
{
	void Process(IItem item);
}

/*
 * Receiver whose Process takes one item; it extends IItemEventReceiverService.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemEventReceiverBeforeCreateService : IItemEventReceiverService
{
	void Process(IItem item);
}

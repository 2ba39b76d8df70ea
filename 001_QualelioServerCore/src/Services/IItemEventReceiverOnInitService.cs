/*
 * Item receiver that, unlike the others, does not extend IItemEventReceiverService.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemEventReceiverOnInitService
{
	void Process(IItem item);
}

/*
 * Receiver given raw field value lists rather than items; it extends IItemEventReceiverService.
 */
namespace Qualelio.Server.Core.Services;

using System.Collections.Generic;
using Models;

public interface IItemEventReceiverFieldValueListBeforeUpdateService : IItemEventReceiverService
{
	void Process(IReadOnlyList<IFieldValueList> itemList);
}

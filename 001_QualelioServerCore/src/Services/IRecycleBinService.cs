/*
 * Deletes an item by id, and restores by delete transaction id.
 */
namespace Qualelio.Server.Core.Services;

using System;
using Models;

public interface IRecycleBinService
{
	void Delete(Guid itemId);
	void Restore(Guid deleteTransactionId);
}

/*
 * Returns a read-only list of React routing entries.
 */
namespace Qualelio.Server.Core.Services;

using System.Collections.Generic;

using Models;

public interface IReactRoutingService
{
	IReadOnlyList<ReactRouting> GetList();
}

/*
 * Returns a read-only list of micro frontend entries.
 */
namespace Qualelio.Server.Core.Services;

using System.Collections.Generic;
using Models;

public interface IMicroFrontendService
{
	IReadOnlyList<MicroFrontend> GetList();
}

/*
 * Declares a single parameterless call returning a read-only list of statuses.
 */
using System.Collections.Generic;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Services
{
    public interface IStatusService
    {
        IReadOnlyList<IStatus> GetList();
    }
}

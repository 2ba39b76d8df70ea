using System.Collections.Generic;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Services
{
    /// <summary>
    /// Resolves many views in one call from an ID list, returned as generic items.
    /// </summary>
    public interface IViewService
    {
        /// <summary>
        /// Получение списка представлений на основе идентификатора
        /// </summary>
        /// <param name="viewIdList"></param>
        /// <returns></returns>
        IReadOnlyList<IItem> GetList(IReadOnlyList<System.Guid> viewIdList);
    }
}

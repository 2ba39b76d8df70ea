/*
 * Declares operations on sites identified by Guid: an existence check, lookup, creating an
 * instance, saving, deleting and restoring.
 */
using System;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Services
{
    public interface ISiteService
    {
        bool Exists(Guid siteId);

        ISite Get(Guid siteId);

        ISite CreateNewInstance();

        void Save(ISite site);

        void Delete(Guid siteId);

        void Restore(Guid siteId);
    }
}

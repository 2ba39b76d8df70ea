/*
 * Adapts a user to IPrincipal by copying its name into a GenericIdentity and into Name, and its
 * item id into Id, at construction.
 */
using System;
using System.Security.Principal;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Models
{
    public class CorePrincipal : IPrincipal
    {
        public IIdentity Identity { get; private set; }

        public string Name { get; private set; }

        public Guid Id { get; private set; }

        public CorePrincipal(IUser user)
        {
            CheckHelper.CheckNull(user);

            var userName = user.Name;

            Identity = new GenericIdentity(userName);

            Name = userName;

            Id = user.Item.Id;
        }

        /// <summary>
        /// Returns false for any role, so role checks on this principal never succeed.
        /// </summary>
        public bool IsInRole(string role)
        {
            return false;
        }
    }
}

/*
 * Exception for a site that was not found; only the Guid constructor fills the get-only Id, which
 * is Guid.Empty after the other constructors.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class SiteNotFoundException : BaseException
    {
        public Guid Id { get; }

        public SiteNotFoundException(string message) : base(message)
        {
        }

        public SiteNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public SiteNotFoundException()
        {

        }

        public SiteNotFoundException(Guid id)
        { 
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}

/*
 * Exception for a list that was not found; only the Guid constructor fills the get-only Id, and
 * that constructor leaves Message at the default text.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ListNotFoundException : BaseException
    {
        public Guid Id { get; }

        public ListNotFoundException(string message) : base(message)
        {
        }

        public ListNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ListNotFoundException()
        {

        }

        public ListNotFoundException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}

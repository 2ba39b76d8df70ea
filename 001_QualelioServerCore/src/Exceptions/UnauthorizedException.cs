/*
 * Exception for a failed authorization that carries a list of field value lists for the login
 * types; that list is required and must be set in an object initializer.
 */
using System;
using System.Collections.Generic;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Exceptions
{
    public class UnauthorizedException : BaseException
    {
        public required IReadOnlyList<IFieldValueList> LoginTypeList { get; init; }

        public UnauthorizedException(string message) : base(message)
        {
        }

        public UnauthorizedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public UnauthorizedException()
        {
        }
    }
}

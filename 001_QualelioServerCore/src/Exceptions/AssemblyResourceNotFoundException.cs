/*
 * Exception naming the assembly and resource path that could not be found; the two required
 * properties must be given in an object initializer with any of the three constructors.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class AssemblyResourceNotFoundException : BaseException
    {
        public required string AssemblyName { get; init; }

        public required string ResourcePath { get; init; }

        public AssemblyResourceNotFoundException()
        {
        }

        public AssemblyResourceNotFoundException(string message) : base(message)
        {
        }

        public AssemblyResourceNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

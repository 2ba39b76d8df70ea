using System;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Attributes
{
    /// <summary>
    /// All methods, that updating the data in database and must be transactional, they should be marked explicit.
    /// After that transaction will be automatically opened.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public sealed class TransactionalAttribute : Attribute, IMethodInterceptor
    {
        /// <summary>
        /// Option of transactional type.
        /// </summary>
        public TransactionType TransactionType { get; set; }
    }
}

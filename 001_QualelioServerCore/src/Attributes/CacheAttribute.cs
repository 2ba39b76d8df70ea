using System;

namespace Qualelio.Server.Core.Attributes
{
    /// <summary>
    /// All methods, that querying the data to database and must be cachable, they should be marked explicit.
    /// After that the interceptor will be caching the returned data automatically.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public sealed class CacheAttribute : Attribute, IMethodInterceptor
    {
        /// <summary>
        /// Name of the cache region the entity should be cached in.
        /// </summary>
        public String Region { get; set; }
    }
}

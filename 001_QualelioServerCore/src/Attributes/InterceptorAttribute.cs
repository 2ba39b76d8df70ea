/*
 * Class-level attribute that records a Type naming a method attribute; because AllowMultiple and
 * Inherited are set, one class can carry several and derived classes see them through reflection.
 */
using System;

namespace Qualelio.Server.Core.Attributes
{
    /// <summary>
    /// The attribute allows specifying the interceptor for method-attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class InterceptorAttribute : Attribute
    {
        public Type InterceptorMethodAttribute { get; private set; }

        public InterceptorAttribute(Type interceptorMethodAttribute)
        {
            InterceptorMethodAttribute = interceptorMethodAttribute;
        }
    }
}

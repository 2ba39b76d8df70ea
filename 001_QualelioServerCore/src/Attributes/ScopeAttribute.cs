/*
 * Class-level attribute holding a scope name string; several may be stacked on one class, and
 * derived classes inherit them.
 */
using System;

namespace Qualelio.Server.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class ScopeAttribute : Attribute
    { 
        public String ScopeName { get; private set; }

        public ScopeAttribute(String scopeName)
        {
            ScopeName = scopeName;
        }
    }
}

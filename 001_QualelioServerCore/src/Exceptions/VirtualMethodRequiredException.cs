/*
 * Exception naming a method by its declaring type and method name. The MethodInfo constructor
 * builds Message through GetMethodFullName, which runs as part of the base call and so before the
 * constructor body.
 */
using System;
using System.Reflection;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class VirtualMethodRequiredException : BaseException
    {
        public MethodInfo Method { get; init; }

        public VirtualMethodRequiredException(MethodInfo methodInfo) : base(GetMethodFullName(methodInfo))
        {
            CheckHelper.CheckNull(methodInfo);

            Method = methodInfo;
        }

        public VirtualMethodRequiredException()
        {
        }

        public VirtualMethodRequiredException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public VirtualMethodRequiredException(string message) : base(message)
        {
        }

        private static string GetMethodFullName(MethodInfo methodInfo)
        {
            CheckHelper.CheckNull(methodInfo);

            // Joins the full type name and the method name with a dot, so method Save on type
            // Demo.Store gives "Demo.Store.Save"; parameters are not included, so overloads give
            // the same text.
            return methodInfo.DeclaringType.FullName + "." + methodInfo.Name;
        }
    }
}

/*
 * Tells Castle which methods of a class proxy to intercept: only those carrying an attribute whose
 * type exactly equals one of the types given at construction. Attributes derived from those types
 * do not match, and the two notification callbacks do nothing.
 */
using System.Reflection;
using Castle.DynamicProxy;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Services.Impl;

internal class InterceptorProxyGenerationHook : IProxyGenerationHook {
  private readonly Type[] _attributeType;

  public InterceptorProxyGenerationHook(params Type[] attributeType) {
    _attributeType = attributeType;
  }

  public void MethodsInspected() { }

  public void NonProxyableMemberNotification(Type type, MemberInfo memberInfo) { }

  public bool ShouldInterceptMethod(Type type, MethodInfo methodInfo) {
    CheckHelper.CheckNull(type);
    CheckHelper.CheckNull(methodInfo);

    return IsInterceptedMethod(methodInfo);
  }

  private bool IsInterceptedMethod(MethodInfo methodInfo) {
    return methodInfo.CustomAttributes.Any(a => _attributeType.Contains(a.AttributeType));
  }
}

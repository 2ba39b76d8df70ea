// Stand-in for the Autofac.Extras.DynamicProxy package, which the package registry here does not
// serve: only the two extension methods that ContainerConfigureService calls, doing the work with
// Castle.Core's class proxies.
using Autofac.Builder;
using Autofac.Core;
using Castle.DynamicProxy;

namespace Autofac.Extras.DynamicProxy;

public static class RegistrationExtensions {
  private const string InterceptorNameListKey = "Autofac.Extras.DynamicProxy.InterceptorNameList";

  private static readonly ProxyGenerator ProxyGenerator = new();

  /// <summary>
  /// Replaces the implementation type with a class proxy type built with the options; each
  /// activation hands the proxy the interceptors named through InterceptedBy.
  /// </summary>
  public static IRegistrationBuilder<TLimit, ConcreteReflectionActivatorData, TStyle> EnableClassInterceptors<TLimit, TStyle>(
    this IRegistrationBuilder<TLimit, ConcreteReflectionActivatorData, TStyle> registration, ProxyGenerationOptions options) {
    var activatorData = registration.ActivatorData;
    activatorData.ImplementationType = ProxyGenerator.ProxyBuilder.CreateClassProxyType(activatorData.ImplementationType, Type.EmptyTypes, options);

    activatorData.ConfiguredParameters.Add(new ResolvedParameter(
      (parameter, _) => parameter.ParameterType == typeof(IInterceptor[]),
      (_, context) => GetInterceptorNameList(registration.RegistrationData.Metadata)
        .Select(name => context.ResolveNamed<IInterceptor>(name))
        .ToArray()));

    return registration;
  }

  /// <summary>
  /// Adds the names of IInterceptor registrations that the proxy is handed.
  /// </summary>
  public static IRegistrationBuilder<TLimit, TActivatorData, TStyle> InterceptedBy<TLimit, TActivatorData, TStyle>(
    this IRegistrationBuilder<TLimit, TActivatorData, TStyle> registration, params string[] interceptorNameList) {
    var metadata = registration.RegistrationData.Metadata;
    metadata[InterceptorNameListKey] = GetInterceptorNameList(metadata).Concat(interceptorNameList).ToArray();

    return registration;
  }

  private static string[] GetInterceptorNameList(IDictionary<string, object?> metadata) {
    return metadata.TryGetValue(InterceptorNameListKey, out var value) && value is string[] nameList ? nameList : [];
  }
}

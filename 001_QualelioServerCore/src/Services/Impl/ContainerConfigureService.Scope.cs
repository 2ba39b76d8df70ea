using Autofac;

namespace Qualelio.Server.Core.Services.Impl;

public partial class ContainerConfigureService {
  /// <summary>
  /// Resolves the implementation registered for the current scope of the resolving lifetime scope,
  /// else the default implementation.
  /// </summary>
  private static object ResolveScopeService(IComponentContext context, Type scopeServiceInterface) {
    var scope = context.Resolve<IScopeService>().GetScope();

    if (context.TryResolveNamed(GetServiceScopeKey(scopeServiceInterface, scope), scopeServiceInterface, out var service)) {
      return service;
    }

    return context.ResolveNamed(GetServiceScopeKey(scopeServiceInterface), scopeServiceInterface);
  }
}

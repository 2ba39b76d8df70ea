/*
 * Registers scanned service types with an Autofac builder. Each other type is registered as its
 * first interface: a singleton when it implements ISingletonService, per lifetime scope otherwise.
 * When any implementation of an interface carries a scope attribute, every implementation of that
 * interface gets string keys only, and the interface itself resolves through ResolveScopeService.
 * Castle IInterceptor types are registered by name. Services whose methods carry
 * method-interceptor attributes get class proxies wired to those named interceptors.
 */
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Autofac.Extras.DynamicProxy;
using Castle.DynamicProxy;
using NHibernate;
using Qualelio.Server.Core.Attributes;
using Qualelio.Server.Core.Exceptions;
using Qualelio.Server.Core.Utils;
using IInterceptor = Castle.DynamicProxy.IInterceptor;

namespace Qualelio.Server.Core.Services.Impl;

public partial class ContainerConfigureService : IContainerConfigureService {
  public void Init(ContainerBuilder builder, IList<TypeInfo> serviceList) {
    CheckHelper.CheckNull(builder);
    CheckHelper.CheckNull(serviceList);

    // The database service's session factory is shared for the whole container.
    builder.Register(provider => provider.Resolve<IDatabaseService>().GetSessionFactory())
      .SingleInstance();

    // Each lifetime scope opens its own session from the shared factory, and Autofac disposes that
    // session when the scope ends.
    builder.Register(provider => provider.Resolve<IDatabaseService>().GetSessionFactory().OpenSession())
      .InstancePerLifetimeScope();

    // Built before any registration, so every implementation of a scoped interface is registered
    // by key, wherever it sits in the list.
    HashSet<Type> scopeServiceInterfaceHashSet = serviceList.Where(IsScopeService).Select(GetServiceInterface).Distinct().ToHashSet();

    foreach (var service in serviceList) {
      InitService(builder, scopeServiceInterfaceHashSet, service);
    }

    // This delegate is the only plain registration of a scoped interface, because its
    // implementations were given names only.
    foreach (Type scopeServiceInterface in scopeServiceInterfaceHashSet) {
      builder.Register(c => ResolveScopeService(c, scopeServiceInterface))
        .As(scopeServiceInterface);
    }
  }

  private static void InitService(ContainerBuilder builder, HashSet<Type> scopeServiceInterfaceHashSet, TypeInfo service) {
    if (typeof(IInterceptor).IsAssignableFrom(service)) {
      RegisterInterceptor(builder, service);
    }
    else {
      InitService(builder, scopeServiceInterfaceHashSet, service, GetServiceInterface(service));
    }
  }

  private static void InitService(ContainerBuilder builder, HashSet<Type> scopeServiceInterfaceHashSet,
    TypeInfo service, Type serviceInterface) {
    IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> registration = RegisterType(builder, service);

    if (scopeServiceInterfaceHashSet.Contains(serviceInterface)) {
      InitScopeService(registration, service, serviceInterface);
    }
    else {
      registration.As(serviceInterface);
    }

    IList<Type> methodInterceptorAttributeList = GetMethodInterceptorAttributeList(service);
    if (methodInterceptorAttributeList.Count > 0) {
      InitClassInterceptor(registration, methodInterceptorAttributeList);
    }
  }

  private static string GetServiceScopeKey(Type serviceInterface) {
    return serviceInterface.FullName!;
  }

  private static string GetServiceScopeKey(Type serviceInterface, string scope) {
    return GetServiceScopeKey(serviceInterface) + "#" + scope;
  }

  private static void InitScopeService(IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> registration, TypeInfo service, Type serviceInterface) {
    if (IsScopeService(service)) {
      foreach (var attribute in service.CustomAttributes.Where(IsScopeAttribute)) {
        if (attribute != null) {
          // The first constructor argument is read as the scope name, and a service with several
          // scope attributes gets one key per scope. For example, Ns.IStoreService with scope
          // "local" becomes "Ns.IStoreService#local".
          var scope = (string)attribute.ConstructorArguments.First().Value!;

          var key = GetServiceScopeKey(serviceInterface, scope);
          registration.Named(key, serviceInterface);
        }
      }
    }
    else {
      // An unattributed implementation that shares an interface with scoped ones is keyed by the
      // interface's full name alone, for example "Ns.IStoreService".
      var key = GetServiceScopeKey(serviceInterface);
      registration.Named(key, serviceInterface);
    }
  }

  private static Type GetServiceInterface(TypeInfo service) {
    return service.GetInterfaces().First();
  }

  private static void RegisterInterceptor(ContainerBuilder builder, TypeInfo service) {
    CustomAttributeData? attribute = service.CustomAttributes.FirstOrDefault(attr => attr.AttributeType == typeof(InterceptorAttribute));
    if (attribute != null) {
      // The argument is the method-interceptor attribute type, and its short name, such as
      // "AuditAttribute", is the key that InitClassInterceptor later requests. An IInterceptor
      // without this attribute is not registered.
      var interceptorMethodAttribute = (attribute.ConstructorArguments[0].Value as TypeInfo)!;

      RegisterType(builder, service)
        .Named(interceptorMethodAttribute.Name, typeof(IInterceptor));
    }
  }

  private static IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> RegisterType(ContainerBuilder builder, TypeInfo service) {
    if (typeof(ISingletonService).IsAssignableFrom(service)) {
      return builder.RegisterType(service)
        .SingleInstance();
    }

    return builder.RegisterType(service)
      .InstancePerLifetimeScope();
  }

  private static IList<Type> GetMethodInterceptorAttributeList(TypeInfo service) {
    IList<MethodInfo>? interceptedMethodList = GetInterceptedMethodList(service);

    // Returns each interceptor attribute type once, however many methods carry it.
    return interceptedMethodList
      .SelectMany(m => m.CustomAttributes.Where(IsInterceptorAttribute))
      .GroupBy(attr => attr.AttributeType)
      .Select(g => g.Key)
      .ToList();
  }

  private static IList<MethodInfo> GetInterceptedMethodList(TypeInfo service) {
    var interceptedMethodList = service
      .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
      .Where(IsInterceptedMethod)
      .ToList();

    // Class proxies can only override virtual methods, so an annotated non-virtual method stops
    // container setup here instead of being left unintercepted.
    MethodInfo? nonVirtualMethod = interceptedMethodList.FirstOrDefault(m => !m.IsVirtual);
    if (nonVirtualMethod != null) {
      throw new VirtualMethodRequiredException(nonVirtualMethod);
    }

    return interceptedMethodList;
  }

  private static bool IsInterceptedMethod(MethodInfo methodInfo) {
    return methodInfo.CustomAttributes.Any(IsInterceptorAttribute);
  }

  private static bool IsInterceptorAttribute(CustomAttributeData attr) {
    return typeof(IMethodInterceptor).IsAssignableFrom(attr.AttributeType);
  }

  private static bool IsScopeService(TypeInfo service) {
    return service.CustomAttributes.Any(IsScopeAttribute);
  }

  private static bool IsScopeAttribute(CustomAttributeData attr) {
    return typeof(ScopeAttribute).IsAssignableFrom(attr.AttributeType);
  }

  private static void InitClassInterceptor(IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> registration, IList<Type> methodInterceptorAttributeList) {
    // The hook limits interception to methods bearing one of these attribute types. The
    // interceptor names match those set in RegisterInterceptor.
    var options = new ProxyGenerationOptions(new InterceptorProxyGenerationHook(methodInterceptorAttributeList.ToArray()));
    registration.EnableClassInterceptors(options)
      .InterceptedBy(methodInterceptorAttributeList.Select(m => m.Name).ToArray());
  }
}

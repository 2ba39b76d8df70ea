/*
 * Builds Autofac containers from hand-picked types through ContainerConfigureService.Init and
 * checks the registrations it makes. These are lifetimes per lifetime scope or per container,
 * implementations chosen by the scope set on IScopeService, and interceptors applied to methods
 * marked with the attribute they are tied to. The types above the test class are fixtures that
 * Init handles by the interfaces and attributes they carry.
 */
using System.Reflection;
using Autofac;
using Castle.DynamicProxy;
using Qualelio.Server.Core.Attributes;
using Qualelio.Server.Core.Exceptions;
using Qualelio.Server.Core.Services;
using Qualelio.Server.Core.Services.Impl;
using Xunit;

namespace Qualelio.Server.Tests;

public interface ICounterService {
  int Next();
}

public class CounterService : ICounterService {
  private int _count;

  public int Next() => ++_count;
}

/// <summary>
/// Deriving from ISingletonService is what makes ClockService one instance for the whole container.
/// </summary>
public interface IClockService : ISingletonService {
}

public class ClockService : IClockService {
}

public interface IGreetingService {
  string Greet();
}

public class GreetingService : IGreetingService {
  public string Greet() => "default";
}

/// <summary>
/// Registered for scope x; GreetingService, with no Scope attribute, is the default.
/// </summary>
[Scope("x")]
public class XGreetingService : IGreetingService {
  public string Greet() => "x";
}

public interface IPriceService {
  int GetPrice();
  int GetTax();
}

public class PriceService : IPriceService {
  [Cache]
  public virtual int GetPrice() => 10;

  public virtual int GetTax() => 2;
}

/// <summary>
/// Tied to CacheAttribute, so it runs only on methods carrying [Cache].
/// </summary>
[Interceptor(typeof(CacheAttribute))]
public class CountingInterceptor : IInterceptor {
  /// <summary>
  /// Static and never cleared, so it collects calls from every container that uses the interceptor.
  /// </summary>
  public static readonly List<string> InterceptedMethodNameList = [];

  public void Intercept(IInvocation invocation) {
    InterceptedMethodNameList.Add(invocation.Method.Name);
    invocation.Proceed();
  }
}

/// <summary>
/// Marks a non-virtual method, which a class proxy cannot override.
/// </summary>
public class NonVirtualCacheService : ICounterService {
  public int Next() => 0;

  [Cache]
  public int Compute() => 0;
}

public class ContainerConfigureServiceTests {
  private static IContainer Build(params Type[] serviceList) {
    var builder = new ContainerBuilder();
    new ContainerConfigureService().Init(builder, serviceList.Select(t => t.GetTypeInfo()).ToList());

    return builder.Build();
  }

  [Fact]
  public void RegistersUnderFirstInterfaceWithLifetimes() {
    using var container = Build(typeof(CounterService), typeof(ClockService));
    using var firstScope = container.BeginLifetimeScope();
    using var secondScope = container.BeginLifetimeScope();

    Assert.IsType<CounterService>(firstScope.Resolve<ICounterService>());
    // Without ISingletonService a service is shared within one lifetime scope and distinct between
    // two.
    Assert.Same(firstScope.Resolve<ICounterService>(), firstScope.Resolve<ICounterService>());
    Assert.NotSame(firstScope.Resolve<ICounterService>(), secondScope.Resolve<ICounterService>());
    Assert.Same(firstScope.Resolve<IClockService>(), secondScope.Resolve<IClockService>());
  }

  [Fact]
  public void ScopedImplementationFollowsCurrentScope() {
    using var container = Build(typeof(ScopeService), typeof(GreetingService), typeof(XGreetingService));
    using var defaultScope = container.BeginLifetimeScope();
    using var xScope = container.BeginLifetimeScope();
    // The scope is read when IGreetingService is resolved, so setting it after the lifetime scope
    // begins is enough.
    xScope.Resolve<IScopeService>().SetScope("x");

    Assert.Equal("default", defaultScope.Resolve<IGreetingService>().Greet());
    Assert.Equal("x", xScope.Resolve<IGreetingService>().Greet());
  }

  [Fact]
  public void InterceptorRunsOnMarkedVirtualMethodsOnly() {
    using var container = Build(typeof(PriceService), typeof(CountingInterceptor));
    var priceService = container.Resolve<IPriceService>();

    Assert.Equal(10, priceService.GetPrice());
    Assert.Equal(2, priceService.GetTax());
    // GetTax is virtual too but carries no [Cache], so only GetPrice reaches the interceptor.
    Assert.Equal([nameof(PriceService.GetPrice)], CountingInterceptor.InterceptedMethodNameList);
  }

  [Fact]
  public void MarkedNonVirtualMethodFails() {
    // Building the container already throws, and the exception names the offending method.
    var exception = Assert.Throws<VirtualMethodRequiredException>(() => Build(typeof(NonVirtualCacheService)));

    Assert.Equal(nameof(NonVirtualCacheService.Compute), exception.Method.Name);
  }
}

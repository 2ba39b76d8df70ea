namespace Qualelio.Server.Core.Services;

/// <summary>
/// Marks a service that is created once per container.
/// </summary>
public interface ISingletonService
{
}

/*
 * Adds registrations to a Microsoft dependency injection service collection.
 */
namespace Qualelio.Server.Core.Services;

using Microsoft.Extensions.DependencyInjection;

public interface IFactoryInitService
{
	void Init(IServiceCollection builder);
}

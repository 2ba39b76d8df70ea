/*
 * Returns a handler's type as System.Type.
 */
namespace Qualelio.Server.Core.Services;

public interface IScopeHandlerService
{
	System.Type GetHandlerType();
}

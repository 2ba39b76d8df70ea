/*
 * Sets and gets a scope string.
 */
namespace Qualelio.Server.Core.Services;

public interface IScopeService
{
	void SetScope(string scope);
	string GetScope();
}

/*
 * Checks whether a named config exists and reads it as type T.
 */
namespace Qualelio.Server.Core.Services;

public interface IConfigService
{
	bool Exists(string configName);
	T Get<T>(string configName);
}

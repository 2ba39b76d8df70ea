/*
 * Reads a named file under the server's Conf directory as UTF-8 and deserializes its JSON into the
 * requested type. Exists checks the same combined path, so callers can avoid the file-not-found
 * error that Get would raise.
 */
using System.Text;
using System.Text.Json;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Services.Impl;

public class ConfigService : IConfigService {
  private readonly string _rootConfigPath;

  public ConfigService() {
    _rootConfigPath = SystemPathHelper.GetConfigDirectoryPath();
  }

  public T Get<T>(string configName) {
    string configFilePath = GetConfigFilePath(configName);
    var json = File.ReadAllText(configFilePath, Encoding.UTF8);

    return JsonSerializer.Deserialize<T>(json)!;
  }

  public bool Exists(string configName) {
    var configFilePath = GetConfigFilePath(configName);

    return File.Exists(configFilePath);
  }

  private string GetConfigFilePath(string configName) {
    return Path.Combine(_rootConfigPath, configName);
  }
}

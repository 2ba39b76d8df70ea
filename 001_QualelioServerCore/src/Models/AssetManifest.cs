/*
 * Holds a file map; SetVersion appends "?v=" plus the given version to every value, and a second
 * call appends another suffix.
 */
namespace Qualelio.Server.Core.Models;

public class AssetManifest {
  private const string VersionPostfix = "?v=";

  public IDictionary<string, string> Files { get; init; } = new Dictionary<string, string>();

  public void SetVersion(string version) {
    foreach (var path in Files.Keys) {
      Files[path] = Files[path] + VersionPostfix + version;
    }
  }
}

/*
 * Checks that ConfigService deserializes a JSON file of the config folder into a record and
 * reports whether files exist there.
 */
using Qualelio.Server.Core.Services.Impl;
using Qualelio.Server.Core.Utils;
using Xunit;

namespace Qualelio.Server.Tests;

public class ConfigServiceTests {
  private record DatabaseConfig(string Host, int Port);

  [Fact]
  public void GetReadsJsonFileOfConfFolder() {
    // The config folder may not exist in a fresh test output, so it is created first.
    Directory.CreateDirectory(SystemPathHelper.GetConfigDirectoryPath());
    File.WriteAllText(Path.Combine(SystemPathHelper.GetConfigDirectoryPath(), "db.json"), "{\"Host\": \"localhost\", \"Port\": 5432}");
    var configService = new ConfigService();

    Assert.Equal(new DatabaseConfig("localhost", 5432), configService.Get<DatabaseConfig>("db.json"));
    Assert.True(configService.Exists("db.json"));
    Assert.False(configService.Exists("missing.json"));
  }
}

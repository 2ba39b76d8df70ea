/*
 * Checks that SetVersion appends a v query parameter with the version to each file path of the
 * manifest.
 */
using Qualelio.Server.Core.Models;
using Xunit;

namespace Qualelio.Server.Tests;

public class AssetManifestTests {
  [Fact]
  public void SetVersionAppendsVersionToEveryPath() {
    var assetManifest = new AssetManifest { Files = { ["main.js"] = "static/main.js", ["main.css"] = "static/main.css" } };

    assetManifest.SetVersion("3");

    Assert.Equal("static/main.js?v=3", assetManifest.Files["main.js"]);
    Assert.Equal("static/main.css?v=3", assetManifest.Files["main.css"]);
  }
}

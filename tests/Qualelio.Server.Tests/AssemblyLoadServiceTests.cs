/*
 * Checks that AssemblyLoadService loads module assemblies from the subfolders of a Solutions
 * folder and picks service types from them by name postfix. The folder is built in a temporary
 * directory from copies of real DLLs, so the tests need the External module DLL present in the
 * real Solutions folder.
 */
using System.Reflection;
using Qualelio.Server.Core.Services.Impl;
using Qualelio.Server.Core.Utils;
using Xunit;

// Module assemblies and HttpClient.DefaultProxy are shared by the whole process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Qualelio.Server.Tests;

public class AssemblyLoadServiceTests {
  private readonly AssemblyLoadService _assemblyLoadService = new();

  /// <summary>
  /// A Solutions folder with the External module and a module holding the Core and a DLL that is no
  /// module assembly.
  /// </summary>
  private static string CreateSolutionDirectory() {
    // A fresh temporary folder per call; nothing removes it afterwards.
    var solutionDirectoryPath = Directory.CreateTempSubdirectory().FullName;
    var externalDirectoryPath = Directory.CreateDirectory(Path.Combine(solutionDirectoryPath, "External")).FullName;
    var otherDirectoryPath = Directory.CreateDirectory(Path.Combine(solutionDirectoryPath, "Other")).FullName;
    File.Copy(Path.Combine(SystemPathHelper.GetSolutionListDirectoryPath(), "External", "Qualelio.Server.External.dll"), Path.Combine(externalDirectoryPath, "Qualelio.Server.External.dll"));
    File.Copy(typeof(ConfigService).Assembly.Location, Path.Combine(otherDirectoryPath, "Qualelio.Server.Core.dll"));
    // Copied as a DLL that is no module assembly; the first assertion expects Load to leave it
    // out.
    File.Copy(typeof(Xunit.Assert).Assembly.Location, Path.Combine(otherDirectoryPath, "xunit.assert.dll"));

    return solutionDirectoryPath;
  }

  [Fact]
  public void LoadReturnsModuleAssembliesOfEachFolder() {
    var solutionDirectoryPath = CreateSolutionDirectory();

    // Sorted so the check does not depend on the order in which folders are enumerated.
    var assemblyNameList = _assemblyLoadService.Load(solutionDirectoryPath).Select(a => a.GetName().Name).Order();
    // Naming folders limits loading to them; the absent Missing folder adds nothing instead of
    // failing.
    var namedAssemblyNameList = _assemblyLoadService.Load(solutionDirectoryPath, ["External", "Missing"]).Select(a => a.GetName().Name);

    Assert.Equal(["Qualelio.Server.Core", "Qualelio.Server.External"], assemblyNameList);
    Assert.Equal(["Qualelio.Server.External"], namedAssemblyNameList);
  }

  [Fact]
  public void GetServiceListFindsTypesByPostfix() {
    IList<Assembly> assemblyList = [typeof(ConfigService).Assembly];

    var serviceNameList = _assemblyLoadService.GetServiceList(assemblyList).Select(t => t.Name).ToList();
    // With the Hook postfix only the one Core type ending in it comes back, and interfaces such as
    // IConfigService stay out of the default list.
    var hookNameList = _assemblyLoadService.GetServiceList(assemblyList, "Hook").Select(t => t.Name);

    Assert.Contains(nameof(ConfigService), serviceNameList);
    Assert.Contains(nameof(ScopeService), serviceNameList);
    Assert.DoesNotContain("IConfigService", serviceNameList);
    Assert.Equal(["InterceptorProxyGenerationHook"], hookNameList);
  }
}

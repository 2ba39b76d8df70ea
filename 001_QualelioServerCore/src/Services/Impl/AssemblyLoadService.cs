/*
 * Loads module assemblies from the subfolders of a solution directory into the default load
 * context, then picks service types out of them. Each subfolder's Lib folder is handled first:
 * native libraries from the platform's runtimes folder, then the managed DLLs in Lib, skipping any
 * whose file name matches an assembly already loaded. The subfolder's own Qualelio.Server.*.dll
 * files are then loaded or reused and returned. GetServiceList filters the types of those
 * assemblies by name suffix.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Services.Impl;

public class AssemblyLoadService : IAssemblyLoadService {
  /// <summary>
  /// A subfolder is kept only when its last path segment is in moduleNameList, compared by that
  /// collection's own Contains; for example, ".../Solutions/Docs" needs "Docs" in the list.
  /// </summary>
  public IList<Assembly> Load(string solutionDirectoryPath, IReadOnlyCollection<string> moduleNameList) {
    var directoryList = Directory.GetDirectories(solutionDirectoryPath);
    var subDirectoryList = directoryList.Where(path => moduleNameList.Contains(Path.GetFileName(path)));

    return Load(subDirectoryList);
  }

  public IList<Assembly> Load(string solutionDirectoryPath) {
    var directoryList = Directory.GetDirectories(solutionDirectoryPath);

    return Load(directoryList);
  }

  /// <summary>
  /// Lib dependencies are loaded before the module DLLs of the same folder, so they are already in
  /// the default context when the module assemblies load.
  /// </summary>
  private static IList<Assembly> Load(IEnumerable<string> directoryList) {
    var assemblyList = new List<Assembly>();

    foreach (var directory in directoryList) {
      LoadLibFolderDllList(directory);
      assemblyList.AddRange(LoadQualelioServerDllList(directory));
    }

    return assemblyList;
  }

  public IList<TypeInfo> GetServiceList(IList<Assembly> assemblyList) {
    CheckHelper.CheckNull(assemblyList);

    return GetServiceList(assemblyList, "Service");
  }

  public IList<TypeInfo> GetServiceList(IList<Assembly> assemblyList, string postfix) {
    CheckHelper.CheckNull(assemblyList);

    var serviceList = new List<TypeInfo>();

    foreach (var assembly in assemblyList) {
      serviceList.AddRange(GetAssemblyServiceList(assembly, postfix));
    }

    return serviceList;
  }

  private static IEnumerable<TypeInfo> GetAssemblyServiceList(Assembly assembly, string postfix) {
    CheckHelper.CheckNull(assembly);

    // A type qualifies when its name ends with the postfix (case-sensitive), it is not an
    // interface, and it implements at least one interface. For example, a class MailService
    // implementing IMailService qualifies, but a MailService with no interfaces does not.
    return assembly.DefinedTypes.Where(x => x.Name.EndsWith(postfix, StringComparison.InvariantCulture) && !x.IsInterface && x.GetInterfaces().Any());
  }

  private static List<Assembly> LoadQualelioServerDllList(string directory) {
    // Only files matching "Qualelio.Server.*.dll" become modules; other DLLs in the folder are not
    // returned.
    var qualelioServerAssemblyFile = Directory.GetFiles(directory, "Qualelio.Server.*.dll");

    var moduleAssemblyList = new List<Assembly>();

    foreach (var @file in qualelioServerAssemblyFile) {
      // An assembly already in the default context is reused, because loading a second copy with
      // the same name into that context throws.
      var assembly = FindLoadedAssembly(file) ?? AssemblyLoadContext.Default.LoadFromAssemblyPath(file);

      if (moduleAssemblyList.Any(a => string.Equals(a.GetName().Name, assembly.GetName().Name, StringComparison.OrdinalIgnoreCase)) == false) {
        moduleAssemblyList.Add(assembly);
      }
    }

    return moduleAssemblyList;
  }

  private static void LoadLibFolderDllList(string directory) {
    var libFolderPath = Path.Combine(directory, "Lib");
    if (Directory.Exists(libFolderPath)) {
      LoadNativeDllList(libFolderPath);

      IEnumerable<string> unloadedAssemblyFileList = Directory.GetFiles(libFolderPath, "*.dll").Where(IsAssemblyNotLoaded);
      foreach (var @file in unloadedAssemblyFileList) {
        AssemblyLoadContext.Default.LoadFromAssemblyPath(file);
      }
    }
  }

  private static void LoadNativeDllList(string directory) {
    // Any non-Windows platform uses the linux-x64 native folder.
    var runtimeFolder = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "win-x64" : "linux-x64";
    var nativeFolder = Path.Combine(directory, "runtimes", runtimeFolder, "native");

    if (Directory.Exists(nativeFolder)) {
      IEnumerable<string> unloadedAssemblyFileList = Directory.GetFiles(nativeFolder, "*.dll").Where(IsAssemblyNotLoaded);
      foreach (var @file in unloadedAssemblyFileList) {
        NativeLibrary.Load(file);
      }
    }
  }

  private static bool IsAssemblyNotLoaded(string @file) {
    return FindLoadedAssembly(file) == null;
  }

  /// <summary>
  /// Compares the file name without its extension to loaded assembly simple names, ignoring case,
  /// so "Lib/foo.bar.dll" counts as loaded when "Foo.Bar" is.
  /// </summary>
  [SuppressMessage("Usage", "CA1416", Justification = "Linux support needed")]
  private static Assembly? FindLoadedAssembly(string @file) {
    var fileName = Path.GetFileNameWithoutExtension(@file);
    return AssemblyLoadContext.Default.Assemblies.FirstOrDefault(a => string.Equals(a.GetName().Name, fileName, StringComparison.OrdinalIgnoreCase));
  }
}

/*
 * Builds the server's directory paths from one root. On Windows the root is a fixed Program Files
 * path; elsewhere it is "Qualelio/Server" under the current working directory, so the result
 * follows the process's working directory at call time. Solutions, Site and Conf sit directly
 * under that root.
 */
using System.Runtime.InteropServices;

namespace Qualelio.Server.Core.Utils;

public static class SystemPathHelper {
  public static string GetSolutionListDirectoryPath() {
    // For example, on Windows this gives "C:\Program Files\Qualelio
    // Software\Qualelio\Server\Solutions".
    return Path.Combine(GetRootDirectoryPath(), "Solutions");
  }

  public static string GetSiteDirectoryPath() {
    return Path.Combine(GetRootDirectoryPath(), "Site");
  }

  public static string GetConfigDirectoryPath() {
    return Path.Combine(GetRootDirectoryPath(), "Conf");
  }

  public static string GetRootDirectoryPath() {
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
      return Path.Combine("C:\\Program Files\\Qualelio Software\\Qualelio", "Server");
    }
    else {
      return Path.Combine(Directory.GetCurrentDirectory(), "Qualelio", "Server");
    }
  }
}

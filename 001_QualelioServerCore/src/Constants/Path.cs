/*
 * Install root paths for Linux and Windows, directory names for the server layout, and a dotted
 * resource prefix, all joined at compile time.
 */
namespace Qualelio.Server.Core.Constants;
public static class Path
{
	public const string RootDirectoryPathLinux = "Qualelio";
	/// <summary>
	/// This becomes "C:\Program Files\Qualelio Software\Qualelio", ending in the Linux root name.
	/// </summary>
	public const string RootDirectoryPathWindows = "C:" + Ctrl.BackSlash + "Program Files" + Ctrl.BackSlash + "Qualelio Software" + Ctrl.BackSlash + RootDirectoryPathLinux;
	/// <summary>
	/// nameof(Server) yields "Server".
	/// </summary>
	public const string ServerDirectoryName = nameof(Server);
	public const string SolutionListDirectoryName = "Solutions";
	public const string SiteDirectoryName = "Site";
	public const string ConfigDirectoryName = "Conf";
	public const string LibDirectoryName = "Lib";
	public const string RuntimesDirectoryName = "runtimes";
	public const string NativeDirectoryName = "native";
	/// <summary>
	/// Runtime identifier folder names, as in the runtimes/linux-x64/native layout of .NET
	/// packages.
	/// </summary>
	public const string LinuxDirectoryName = "linux-x64";
	public const string WinDirectoryName = "win-x64";
	/// <summary>
	/// Both this and ResourceBasePath end with a dot, so a following name can be appended directly,
	/// as in dotted embedded resource names.
	/// </summary>
	public const string ScrptsFolderName = "Scripts.";
	public const string ResourceBasePath = "Qualelio.Server.Core.Models.Config.";
}

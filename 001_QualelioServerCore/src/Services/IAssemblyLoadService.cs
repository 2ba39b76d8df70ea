/*
 * Loads assemblies from a solution directory, either all or only named modules, and picks service
 * types from them, optionally filtered by a name postfix.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Qualelio.Server.Core.Services;

public interface IAssemblyLoadService
{
	IList<Assembly> Load(string solutionDirectoryPath, IReadOnlyCollection<string> moduleNameList);
	IList<Assembly> Load(string solutionDirectoryPath);
	IList<TypeInfo> GetServiceList(IList<Assembly> assemblyList);
	IList<TypeInfo> GetServiceList(IList<Assembly> assemblyList, string postfix);
}

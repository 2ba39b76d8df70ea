/*
 * Reads an asset manifest or a named resource stream from an assembly.
 */
namespace Qualelio.Server.Core.Services;

using System.Reflection;
using Models;

public interface IAssemblyResourceService
{
	AssetManifest GetAssetManifest(
		Assembly assembly);
	Stream GetResourceStream(Assembly assembly, string resourcePath);
}

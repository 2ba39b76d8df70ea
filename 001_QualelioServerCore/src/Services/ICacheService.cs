/*
 * Region-scoped cache. ContentType aliases string here, so regions and keys are strings, and a key
 * can be built from a type, method and arguments.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Reflection;
using ContentType = System.String;

public interface ICacheService
{
	/// <summary>
	/// The factory supplies the value that GetOrCreate returns and caches under that key.
	/// </summary>
	T GetOrCreate<T>(ContentType region, ContentType key, Func<T> factory);
	void Clear();
	ContentType CreateCacheKey(Type targetType,
		MethodInfo methodInfo,
		object[] argumentList);

	void Clear(ContentType region);
	void Clear(ContentType region, Type targetType, MethodInfo methodInfo, object[] argumentList);
}

/*
 * Reads config values by code as string, int, bool or image Guid. The defaultValue overloads
 * supply a fallback value.
 */
namespace Qualelio.Server.Core.Services;

using System;

public interface ICfgService
{
	string GetValueAsString(string code);
	string GetValueAsString(string code, string defaultValue);
	int GetValueAsInt(string code);
	int GetValueAsInt(string code, int defaultValue);
	bool GetValueAsBoolean(string code);
	bool GetValueAsBoolean(string code, bool defaultValue);
	Guid GetValueAsImage(string code);

}

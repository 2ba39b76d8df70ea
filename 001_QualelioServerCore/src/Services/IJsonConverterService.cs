/*
 * Initializes with a list of System.Text.Json converters.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Qualelio.Server.Core.Services;

public interface IJsonConverterService
{
	void Init(IList<JsonConverter> jsonConverterList);
}

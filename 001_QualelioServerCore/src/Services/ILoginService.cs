/*
 * Logs in from field values, builds a session from session and auth items, and exposes login
 * parameters.
 */
namespace Qualelio.Server.Core.Services;

using System;
using Models;

public interface ILoginService
{
	Guid LoginContentType { get; }
	ISecuritySession Login(IFieldValueList fieldValueList);

	ISecuritySession InitSession(IItem sessionItem, IItem authItem);

	IFieldValueList GetParameterList();
}

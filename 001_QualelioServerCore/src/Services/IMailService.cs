/*
 * Sends a templated mail with parameters to one address and returns a bool.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IMailService
{
	bool Send(string mailTemplate, IFieldValueList paramList, string toEmail);
}

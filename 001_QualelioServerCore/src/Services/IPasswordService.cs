/*
 * Sets a password from a list of field values.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IPasswordService
{
	void SetPassword(IFieldValueList fieldValueList);
}

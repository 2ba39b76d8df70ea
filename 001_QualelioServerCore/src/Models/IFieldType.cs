/*
 * Field type pairing a database type, a .NET type and a React component.
 */
namespace Qualelio.Server.Core.Models;

public interface IFieldType : IBaseItem, IFieldValueList
{
	string DbType { get; }
	string DotNetTypeName { get; }
	string ReactComponent { get; }
	Type DotNetType { get; }
}

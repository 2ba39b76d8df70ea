/*
 * Site as a base item with values and an editable description.
 */
namespace Qualelio.Server.Core.Models;

public interface ISite : IBaseItem, IFieldValueList
{
	string Description { get; set; }
}

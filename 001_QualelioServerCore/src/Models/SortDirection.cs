/*
 * Sort order. The default value 0 is Ascending.
 */
namespace Qualelio.Server.Core.Models;

public enum SortDirection
{
	Ascending = 0,
	Descending = 1,
}

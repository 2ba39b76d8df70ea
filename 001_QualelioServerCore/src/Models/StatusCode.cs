/*
 * Record status codes: -1 deleted, 0 not active, 1 active.
 */
namespace Qualelio.Server.Core.Models;

public enum StatusCode
{
	Deleted = -1,
	NotActive = 0,
	Active = 1
}

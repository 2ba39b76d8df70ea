/*
 * Wraps an exception with status, title, type and trace id.
 */
namespace Qualelio.Server.Core.Models;

public interface IExceptionDetail
{
	Exception Exception { get; }
	int Status { get; }
	string Title { get; }
	string Type { get; }
	string TraceId { get; }
}

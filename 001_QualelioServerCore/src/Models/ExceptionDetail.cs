/*
 * Holds an exception together with its status, title, type and optional trace id; all but TraceId
 * must be set in an initializer.
 */
using System;

namespace Qualelio.Server.Core.Models
{
    public class ExceptionDetail : IExceptionDetail
    {
        public required Exception Exception { get; init; }

        public required int Status { get; init; }

        public required string Title { get; init; }

        public required string Type { get; init; }

        public string TraceId { get; init; }
    }
}

/*
 * Route entry that pairs a path with a host, a name and a layout; every value is required.
 */
namespace Qualelio.Server.Core.Models
{
    public class ReactRouting
    {
        public required string Path { get; init; }

        public required string Host { get; init; }

        public required string Name { get; init; }

        public required string Layout { get; init; }
    }
}

/*
 * Host and name of a micro frontend, both required at initialization.
 */
namespace Qualelio.Server.Core.Models
{
    public class MicroFrontend
    {
        public required string Host { get; init; }

        public required string Name { get; init; }
    }
}

/*
 * A Uri with an optional display name; only Uri is required.
 */
using System;

namespace Qualelio.Server.Core.Models
{
    public class Link
    {
        public string Name { get; init; }

        public required Uri Uri { get; init; }
    }
}

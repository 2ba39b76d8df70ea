/*
 * Fixed field type identifiers held as static readonly Guid values and compared by Guid equality.
 */
using System;

namespace Qualelio.Server.Core.Constants
{
    public static class FieldTypeId
    {
        public static readonly Guid Boolean = new Guid("587f682a-fbf2-4647-8d91-e2f6460f59bf");

        public static readonly Guid Lookup = new Guid("0000b72c-59b8-eb11-bfe3-00155d013401");
    }
}

/*
 * Transaction modes, with None as the default value 0.
 */
namespace Qualelio.Server.Core.Models;

public enum TransactionType
{
    None = 0,
    CreateIfNotExists = 1,
    Nested = 2
}

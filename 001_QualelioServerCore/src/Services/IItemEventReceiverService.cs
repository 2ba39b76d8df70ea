namespace Qualelio.Server.Core.Services;

/// <summary>
/// Base of the item event receivers.
/// </summary>
public interface IItemEventReceiverService
{
}

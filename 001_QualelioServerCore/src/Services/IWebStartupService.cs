/*
 * Declares one endpoint-setup hook whose configure argument is typed only as object.
 */
namespace Qualelio.Server.Core.Services
{
    public interface IWebStartupService
    {
        void UseEndpoints(object configure);
    }
}

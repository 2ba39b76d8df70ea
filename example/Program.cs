using Autofac;
using Qualelio.Server.Core.Services;
using Qualelio.Server.Core.Services.Impl;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Example
{
    /// <summary>
    /// The host's part, and no more: loads the solution modules as the server does and fires one
    /// item event at their receivers. Arguments: create|update|delete, item JSON file, session token.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var item = Item.Parse(File.ReadAllText(args[1]));
            using var container = BuildContainer(new SecurityService(args[2]));
            using var scope = container.BeginLifetimeScope();

            var failed = false;
            foreach (var (name, process) in GetReceiverList(scope, args[0], item))
            {
                try
                {
                    process();
                    Console.WriteLine(name + ": ok");
                }
                catch (Exception exception)
                {
                    Console.WriteLine(name + ": " + exception.Message);
                    failed = true;
                }
            }

            return failed ? 1 : 0;
        }

        /// <summary>
        /// Registers the services of the modules in the Solutions folder and what the host hands
        /// them.
        /// </summary>
        public static IContainer BuildContainer(ISecurityService securityService)
        {
            var assemblyLoadService = new AssemblyLoadService();
            var assemblyList = assemblyLoadService.Load(SystemPathHelper.GetSolutionListDirectoryPath());

            var builder = new ContainerBuilder();
            new ContainerConfigureService().Init(builder, assemblyLoadService.GetServiceList(assemblyList));
            builder.RegisterInstance(securityService);

            return builder.Build();
        }

        /// <summary>
        /// The receivers of the event, each by its name with the call that fires it.
        /// </summary>
        public static IEnumerable<(string Name, Action Process)> GetReceiverList(ILifetimeScope scope, string eventName, Item item)
        {
            return eventName switch
            {
                "create" => scope.Resolve<IEnumerable<IItemEventReceiverAfterCreateService>>()
                    .Select(receiver => (receiver.GetType().Name, (Action)(() => receiver.Process(item)))),
                "update" => scope.Resolve<IEnumerable<IItemEventReceiverAfterUpdateService>>()
                    .Select(receiver => (receiver.GetType().Name, (Action)(() => receiver.Process(item, item)))),
                "delete" => scope.Resolve<IEnumerable<IItemEventReceiverBeforeDeleteService>>()
                    .Select(receiver => (receiver.GetType().Name, (Action)(() => receiver.Process(item)))),
                _ => throw new ArgumentException("Unknown event: " + eventName, nameof(eventName))
            };
        }
    }
}

/*
 * Registers a list of service types into an Autofac container builder.
 */
using System.Collections.Generic;
using System.Reflection;
using Autofac;

namespace Qualelio.Server.Core.Services;

public interface IContainerConfigureService
{
	void Init(ContainerBuilder builder, IList<TypeInfo> serviceList);
}

/*
 * Singleton-marked access to the NHibernate session factory and to newly opened sessions.
 */
using NHibernate;

namespace Qualelio.Server.Core.Services;
public interface IDatabaseService : ISingletonService
{
	ISessionFactory GetSessionFactory();
	ISession OpenSession ();
}

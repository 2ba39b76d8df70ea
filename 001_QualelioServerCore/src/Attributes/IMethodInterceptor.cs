namespace Qualelio.Server.Core.Attributes
{
    /// <summary>
    /// Marks a method attribute whose methods are intercepted by the interceptor registered for it.
    /// </summary>
    public interface IMethodInterceptor
    {
    }
}

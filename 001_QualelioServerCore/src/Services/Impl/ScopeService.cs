using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Services.Impl;

/// <summary>
/// Holds the scope of one lifetime scope; empty until SetScope is called.
/// </summary>
public class ScopeService : IScopeService {
  private string _scope = string.Empty;

  public void SetScope(string scope) {
    CheckHelper.CheckNull(scope);

    _scope = scope;
  }

  public string GetScope() {
    return _scope;
  }
}

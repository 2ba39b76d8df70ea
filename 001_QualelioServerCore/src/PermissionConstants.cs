/*
 * Defines permission names as shared strings. Being static readonly fields rather than constants,
 * they cannot be used in attribute arguments or constant switch patterns.
 */
namespace Qualelio.Server.Core;

public static class PermissionConstants {
  public static readonly string Read = "read";
  public static readonly string Create = "create";
  public static readonly string Update = "update";
  public static readonly string Download = "download";
  public static readonly string Delete = "delete";
  public static readonly string Checkout = "checkout";
  public static readonly string WorkflowStart = "workflow.start";
  public static readonly string UserPasswordUpdate = "user.password.update";
}

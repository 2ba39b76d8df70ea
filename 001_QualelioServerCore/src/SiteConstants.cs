/*
 * Holds the fixed identifiers for the central administration and public sites.
 */
namespace Qualelio.Server.Core;

public static class SiteConstants {
  public static readonly Guid CentralAdministration = new("8d0bc7d7-f8af-ec11-bfeb-000c29f44205");
  public static readonly Guid Public = new("3064dc08-2e02-8de4-aa70-1b2ae9eb890b");
}

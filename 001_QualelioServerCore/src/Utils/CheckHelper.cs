/*
 * Throws ArgumentNullException for a null argument. The two- and three-value overloads check in
 * order and stop at the first null, and ValidatedNotNull tells code analysis that the values are
 * non-null afterwards.
 */
using Validation;

namespace Qualelio.Server.Core.Utils;

public static class CheckHelper {
  public static void CheckNull<T>([ValidatedNotNull] T value) {
    if (value == null) {
      throw new ArgumentNullException(nameof(T));
    }
  }

  public static void CheckNull<T>([ValidatedNotNull] T value1, [ValidatedNotNull] T value2) {
    CheckNull(value1);
    CheckNull(value2);
  }

  public static void CheckNull<T>([ValidatedNotNull] T value1, [ValidatedNotNull] T value2, [ValidatedNotNull] T value3) {
    CheckNull(value1);
    CheckNull(value2);
    CheckNull(value3);
  }
}

/*
 * Exception recording a rejected password combination; the single-string constructor stores the
 * text in Combination only and does not pass it to Exception, so Message stays the default.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordBadCombinationException : BaseException
    {
        public string Combination {  get; }

        public PasswordBadCombinationException() : base()
        {
        }

        public PasswordBadCombinationException(string combination)
        {
            Combination = combination;
        }

        public PasswordBadCombinationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

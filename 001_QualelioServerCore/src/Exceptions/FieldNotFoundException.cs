/*
 * Exception for a field looked up by name or by Guid; the name constructor also uses the name as
 * Message, while the Guid constructor leaves Message at its default and Name null, and Id stays
 * null unless a Guid is given.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class FieldNotFoundException : BaseException
    {
        public string Name { get; init; }

        public Guid? Id { get; init; }

        public FieldNotFoundException(string name) : base(name)
        {
            CheckHelper.CheckNull(name);

            Name = name;
        }

        public FieldNotFoundException(Guid id)
        { 
            CheckHelper.CheckNull(id);

            Id = id;
        }

        public FieldNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public FieldNotFoundException()
        {

        }

    }
}

/*
 * Fixed content type identifiers kept as static readonly Guid fields, since a Guid cannot be a
 * const; callers read them at run time, so changing one needs no rebuild of dependent assemblies.
 */
using System;

namespace Qualelio.Server.Core.Constants
{
    public static class ContentTypeId
    {
        public static readonly Guid List = new Guid("cbdb9089-49c4-4742-8ce6-5f1f7a01e679");

        public static readonly Guid Folder = new Guid("09ad2c16-6047-4dfb-8274-6c4a5f1edbe5");

        public static readonly Guid File = new Guid("587f682a-fbf2-4647-8d91-e2f6460f59bf");

        /// <summary>
        /// Guid parsing ignores letter case, so this upper-case literal gives the same value its
        /// lower-case form would, and comparisons use Guid equality either way.
        /// </summary>
        public static readonly Guid Task = new Guid("1204E3EB-2F33-ED11-BFE7-60E32BA1B921");

        public static readonly Guid Employee = new Guid("99c92e22-4e60-48c0-ab70-add500e71a45");

        public static readonly Guid Reference = new Guid("4bc42916-9e3c-4c96-a25d-8a1b9b4bbc35");

        public static readonly Guid FunctionGruop = new Guid("274e0738-d9ff-4482-84df-7b845d47fd8b");

        public static readonly Guid Subdivision = new Guid("733af6e2-e187-4e75-8a2b-ae4072f402e0");

        public static readonly Guid AuthTypePassword = new Guid("17a6ceda-cc38-416c-9f72-379d978a142f");

        public static readonly Guid AuthTypeNtlm = new Guid("05ef8c8e-f104-4dc0-8887-b97c1475dd7a");

        public static readonly Guid Message = new Guid("04adf8cc-994c-46eb-a3b9-5570cae8b4a3");

        public static readonly Guid Action = new Guid("96c2cb91-f9bf-4e6a-b134-25d70e83e9d0");
    }
}

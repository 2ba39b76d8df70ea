/*
 * Identifiers of the fixed system lists, each a static readonly Guid read at run time, plus one
 * integer constant. Code that compares a list id with these fields relies on Guid equality, so a
 * changed literal no longer matches values stored under the old one.
 */
using System;

namespace Qualelio.Server.Core.Constants
{
    public static class ListId
    {
        /// <summary>
        /// Unlike the Guid fields, this is a const, so its value is copied into each calling
        /// assembly at compile time; after a change every dependent assembly must be rebuilt, or it
        /// keeps using the old number.
        /// </summary>
        public const int OrderMultiplier = 10;

        /// <summary>
        /// Each field below is set once, when the class is first used, by parsing its literal; a
        /// malformed literal would make the type initializer throw, and every later access to
        /// ListId would then fail with TypeInitializationException.
        /// </summary>
        public static readonly Guid FilePool = new Guid("a15fdf3d-08ac-43d9-8994-5f2638f4aa23");

        public static readonly Guid View = new Guid("8e0df066-5a5b-4ff7-b255-9d30471c9f88");

        public static readonly Guid ViewPart = new Guid("ab49f897-5728-42d5-83da-bd64c4b5f872");

        public static readonly Guid FileList = new Guid("f425a7e8-deee-40be-a27e-d7ba930cbb9d");

        public static readonly Guid UserInfo = new Guid("e3a94bde-0ca9-456f-b338-4465d40389ee");

        public static readonly Guid Planner = new Guid("6a54bc67-0a25-4a9d-ab1d-c22a16fb64e5");

        public static readonly Guid Reference = new Guid("02b4fda6-01b9-4ddb-a7cd-7a56fa415f11");

        public static readonly Guid Cfg = new Guid("f5610aa8-24b8-4243-b418-a74b139029bd");

        public static readonly Guid Task = new Guid("716e8d52-90dc-4c85-bddf-582c94ab505e");

        public static readonly Guid TaskStatus = new Guid("d9fe550f-8ce5-4e95-b771-aa3beae0afd1");

        public static readonly Guid ContentType = new Guid("27155e95-1874-47f7-9ef7-042e3631159f");

        public static readonly Guid Site = new Guid("a61e78c8-454b-48d0-9a4f-f5137e3989ce");

        public static readonly Guid List = new Guid("3c36345d-599b-4711-a290-66e48015ab32");

        public static readonly Guid FileVersion = new Guid("2c269439-6848-4b3d-a7ad-4d55f1b9e499");

        public static readonly Guid Permission = new Guid("94762e07-cc08-4786-acb3-8812706b3cc2");

        public static readonly Guid PermissionLevel = new Guid("c47adc3e-4b5e-43ba-bbd8-1421291965d3");

        public static readonly Guid Scope = new Guid("ecc16787-6b93-40b9-b563-704d9b090fe8");

        public static readonly Guid Action = new Guid("7747d7a8-6627-4203-a638-dd6eb1c65e3f");

        public static readonly Guid ContentTypeAction = new Guid("4f31326b-4583-47b7-b4a5-8a2e962a4f7c");

        public static readonly Guid Auth = new Guid("5488f27e-a5bc-43eb-a8c8-2cb08d5a24d8");

        public static readonly Guid Session = new Guid("21db9f8b-14f0-42e5-bfa9-33c0cce12b2b");

        public static readonly Guid UserGroup = new Guid("20fb500b-885a-455a-a5bd-986a1000e4e8");

        public static readonly Guid ContentTypeField = new Guid("d702e382-b9a9-456b-b94f-66ad1df2eb0e");

        public static readonly Guid Field = new Guid("a01f8ee1-a912-41b9-b87b-312d6583e38a");

        public static readonly Guid DocumentStatus = new Guid("9618f977-0447-4010-88f7-76d8edca255c");

        public static readonly Guid ContentTypeWorkflowTemplate = new Guid("0d40b016-cd83-42e6-8025-5962d4b92e8b");

        public static readonly Guid RecycleBin = new Guid("a88c0ded-63b3-4ce2-bfa1-51231f915755");
    }
}

/*
 * Fixed string names for fields, held as const values so that each is compiled into the code that
 * uses it; after a value changes, every dependent assembly must be rebuilt to pick it up. Most
 * values are lower snake case, a few are camelCase, and several differ from their member names, so
 * search by value when tracing where data is read or written.
 */
namespace Qualelio.Server.Core
{
    public static class FieldConstants
    {
        /// <summary>
        /// If these names are used as FieldValueList keys, they must match exactly, because that
        /// map uses the default case-sensitive string comparison: "Name" would not find "name".
        /// </summary>
        public const string Name = "name";

        public const string FileId = "file_id";

        public const string FileSize = "file_size";

        public const string ItemId = "item_id";

        public const string Sequence = "sequence";

        public const string Login = "login";

        public const string Email = "email";

        public const string ListId = "list_id";

        public const string Id = "id";

        public const string ContentTypeId = "content_type_id";

        public const string ContentTypeName = "content_type_name";

        public const string ParentId = "parent_id";

        public const string Path = "path";

        public const string File = "file";

        public const string PoolId = "pool_id";

        /// <summary>
        /// Unlike most values here, this one is camelCase; writing it as field_value_map would give
        /// a different key.
        /// </summary>
        public const string FieldValueMap = "fieldValueMap";

        /// <summary>
        /// The value is abbreviated to ins_date while the member name is not; the update and delete
        /// entries below use the same upd and del prefixes.
        /// </summary>
        public const string InsertDate = "ins_date";

        public const string UpdateDate = "upd_date";

        public const string UpdateUserId = "upd_user_id";

        public const string UpdateUserName = "upd_user_name";

        public const string InsertUserId = "ins_user_id";

        public const string DeleteUserId = "del_user_id";

        public const string InternalName = "internal_name";

        public const string Status = "status";

        public const string Source = "source";

        public const string SourceId = "source_id";

        public const string SourceSiteId = "source_site_id";

        public const string SourceListId = "source_list_id";

        public const string Destination = "destination";

        public const string SourceVersion = "source_version";

        public const string DestinationVersion = "destination_version";

        public const string Code = "code";

        public const string ValueInteger = "value_integer";

        public const string ValueString = "value_string";

        public const string ValueBoolean = "value_boolean";

        public const string Image = "image";

        public const string Description = "description";

        public const string CheckoutUser = "checkout_user";

        public const string CheckoutUserName = "checkout_user_name";

        public const string CheckoutDate = "checkout_date";

        public const string CheckoutFile = "checkout_file";

        public const string CheckinUser = "checkin_user";

        public const string CheckinUserName = "checkin_user_name";

        public const string CheckinDate = "checkin_date";

        public const string CheckinComment = "checkin_comment";

        public const string Version = "version";

        public const string VersionMinor = "version_minor";

        public const string VersionMajor = "version_major";

        public const string ReferenceList = "reference_list";

        /// <summary>
        /// This value and ChildNodeList below are also camelCase, not snake case like their
        /// neighbours.
        /// </summary>
        public const string IsChildListCopyRequired = "isChildListCopyRequired";

        public const string ChildNodeList = "childNodeList";

        public const string AccessList = "access_list";

        public const string Multi = "multi";

        public const string Site = "site";

        public const string List = "list";

        /// <summary>
        /// The DefaultValue entries differ only by their type suffix (guid, string, boolean, int,
        /// date, time), and each is a separate key.
        /// </summary>
        public const string DefaultValueGuid = "default_value_guid";

        public const string Principal = "principal";

        public const string PermissionLevel = "permission_level";

        public const string Permission = "permission";

        public const string DefaultValueString = "default_value_string";

        public const string DefaultValueBoolean = "default_value_boolean";

        public const string DefaultValueInt = "default_value_int";

        public const string DefaultValueDate = "default_value_date";

        public const string DefaultValueTime = "default_value_time";

        public const string ContentType = "content_type";

        public const string ContentTypeAllowedList = "content_type_allowed_list";

        public const string Action = "action";

        /// <summary>
        /// The member is FieldList while the value is display_field_list, so the two names do not
        /// line up.
        /// </summary>
        public const string FieldList = "display_field_list";

        public const string Field = "field";

        public const string Confirm = "confirm";

        /// <summary>
        /// Here and on the next entry, the Is prefix of the member name does not appear in the
        /// value.
        /// </summary>
        public const string IsShowProgress = "show_progress";

        public const string IsShowAfterAction = "show_after_action";

        public const string Context = "context";

        public const string Addon = "addon";

        public const string Salt = "salt";

        public const string Password = "password";

        public const string OldPassword = "old_password";

        public const string PasswordHash = "password_hash";

        public const string PasswordHistory = "password_history";

        public const string AuthToken = "auth_token";

        public const string AuthTokenExpiredDate = "auth_token_expired_date";

        /// <summary>
        /// The member is Group but the value is functional_group.
        /// </summary>
        public const string Group = "functional_group";

        public const string ScopeId = "scope_id";

        public const string DocumentStatus = "document_status";

        public const string DocumentStatusAllowedList = "document_status_allowed_list";

        public const string WorkflowTemplate = "workflow_template";

        public const string Uri = "uri";

        public const string IsTwoFactorAuthenticationEnabled = "is_two_factor_authentication_enabled";

        public const string TwoFactorAuthenticationCode = "two_factor_authentication_code";

        public const string SessionStatus = "session_status";

        public const string Auth = "auth";

        public const string PasswordExpiredDate = "password_expired_date";

        public const string IsChangePassworAtNextLogin = "is_change_password_at_next_login";

        public const string UserName = "user_name";

        public const string UserId = "user_id";

        public const string LoginType = "login_type";

        public const string Hidden = "hidden";

        /// <summary>
        /// Inside this class, the simple name System now refers to this const, so code written here
        /// that needs the System namespace must use global::System.
        /// </summary>
        public const string System = "system";

        public const string CopyPermission = "copy_permission";
    }
}

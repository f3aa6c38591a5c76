/*
 * Defines the WCF operations a client can call on WellService. Most entities follow one pattern of
 * four calls: fetch one by its key, fetch a list filtered by a SqlWhereClause, save and get back
 * the stored item, and remove and get a bool. The ServiceKnownType attribute makes the serializer
 * ask WellService.GetKnownTypes for the concrete types that may travel where WebEntity is
 * declared. Clients reach these operations through a ChannelFactory of this interface, as the
 * example program does. Each request's manager and user come from WellServiceBehavior.
 */
using System;
using System.IO;
using System.ServiceModel;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
    /// <summary>
    /// The service contract WellService implements: get, list, save and remove for each entity of
    /// LorreVex, and the operations WellService adds (login, translation, menus, mail, upload, entity
    /// design, find, print, GetData/PostData, GetOptions). The entities a WebEntity parameter or
    /// result may be are the known types of WellService.GetKnownTypes.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType("GetKnownTypes", typeof(WellService))]
    public interface IWellService
    {
        /// <summary>
        /// Fetch by key. The parameter is the entity's own id, so each Get takes a long except
        /// where a name is the key.
        /// </summary>
        [OperationContract]
        ChangeDetail GetChangeDetail( long changeDetailId );

        /// <summary>
        /// The whole SqlWhereClause is sent to the service, so its text and parameters are applied
        /// there. The example builds one from a condition with a named parameter and its value.
        /// </summary>
        [OperationContract]
        ChangeDetailList GetChangeDetailList( SqlWhereClause where );

        /// <summary>
        /// Returns the item as the service stored it. Callers should continue with the returned
        /// object, as the example does with the RoleId of a saved role.
        /// </summary>
        [OperationContract]
        ChangeDetail SaveChangeDetail( ChangeDetail item );

        /// <summary>
        /// Returns a bool rather than throwing, so the caller must check the result to know whether
        /// anything was removed.
        /// </summary>
        [OperationContract]
        bool RemoveChangeDetail( ChangeDetail item );

        [OperationContract]
        ChangeLog GetChangeLog( long changeLogId );

        [OperationContract]
        ChangeLogList GetChangeLogList( SqlWhereClause where );

        [OperationContract]
        ChangeLog SaveChangeLog( ChangeLog item );

        [OperationContract]
        bool RemoveChangeLog( ChangeLog item );

        /// <summary>
        /// Client profiles are keyed by clientId, not by a field named after the entity.
        /// </summary>
        [OperationContract]
        ClientProfile GetClientProfile( long clientId );

        [OperationContract]
        ClientProfileList GetClientProfileList( SqlWhereClause where );

        [OperationContract]
        ClientProfile SaveClientProfile( ClientProfile item );

        [OperationContract]
        bool RemoveClientProfile( ClientProfile item );

        [OperationContract]
        Holiday GetHoliday( long holidayId );

        [OperationContract]
        HolidayList GetHolidayList( SqlWhereClause where );

        [OperationContract]
        Holiday SaveHoliday( Holiday item );

        [OperationContract]
        bool RemoveHoliday( Holiday item );

        [OperationContract]
        HolidayType GetHolidayType( long holidayTypeId );

        [OperationContract]
        HolidayTypeList GetHolidayTypeList( SqlWhereClause where );

        [OperationContract]
        HolidayType SaveHolidayType( HolidayType item );

        [OperationContract]
        bool RemoveHolidayType( HolidayType item );

        [OperationContract]
        I18NCategory GetI18NCategory( long categoryId );

        [OperationContract]
        I18NCategoryList GetI18NCategoryList( SqlWhereClause where );

        [OperationContract]
        I18NCategory SaveI18NCategory( I18NCategory item );

        [OperationContract]
        bool RemoveI18NCategory( I18NCategory item );

        /// <summary>
        /// Returns all translations as one string, with no filter parameter.
        /// </summary>
        [OperationContract]
        String ExportTranslation();

        /// <summary>
        /// The locale travels as an argument here, so the call does not depend on the
        /// languagelocale header. The example calls it anonymously.
        /// </summary>
        [OperationContract]
        String Translate( string locale, string text, string category );

        /// <summary>
        /// Translates a whole array of pairs in one round trip for the given locale.
        /// </summary>
        [OperationContract]
        ValuePair[] TranslatePairs( string locale, ValuePair[] pairs );

        [OperationContract]
        I18NLanguage GetI18NLanguage( long languageId );

        [OperationContract]
        I18NLanguageList GetI18NLanguageList( SqlWhereClause where );

        [OperationContract]
        I18NLanguage SaveI18NLanguage( I18NLanguage item );

        [OperationContract]
        bool RemoveI18NLanguage( I18NLanguage item );

        [OperationContract]
        I18NTranslation GetI18NTranslation( long translationId );

        [OperationContract]
        I18NTranslationList GetI18NTranslationList( SqlWhereClause where );

        [OperationContract]
        I18NTranslation SaveI18NTranslation( I18NTranslation item );

        [OperationContract]
        bool RemoveI18NTranslation( I18NTranslation item );

        [OperationContract]
        I18NWord GetI18NWord( long wordId );

        [OperationContract]
        I18NWordList GetI18NWordList( SqlWhereClause where );

        [OperationContract]
        I18NWord SaveI18NWord( I18NWord item );

        [OperationContract]
        bool RemoveI18NWord( I18NWord item );

        /// <summary>
        /// The upload Stream is the operation's only parameter, which WCF requires for a stream
        /// body.
        /// </summary>
        [OperationContract]
        UploadedFile UploadDocument( Stream uploadReader );

        [OperationContract]
        ImportExport GetImportExport( long importExportId );

        [OperationContract]
        ImportExportList GetImportExportList( SqlWhereClause where );

        [OperationContract]
        ImportExport SaveImportExport( ImportExport item );

        [OperationContract]
        bool RemoveImportExport( ImportExport item );

        /// <summary>
        /// Sends the mail and returns the resulting box. SaveMailBox, by contrast, only stores it.
        /// </summary>
        [OperationContract]
        MailBox SendMailBox( MailBox item );

        /// <summary>
        /// The entity id is nullable, so the list can be requested for an entity name alone.
        /// </summary>
        [OperationContract]
        MailBoxList GetEntityMailBoxList( String entityName, long? entityId );

        [OperationContract]
        MailBox GetMailBox( long mailBoxId );

        [OperationContract]
        MailBoxList GetMailBoxList( SqlWhereClause where );

        [OperationContract]
        MailBox SaveMailBox( MailBox item );

        [OperationContract]
        bool RemoveMailBox( MailBox item );

        /// <summary>
        /// Takes no arguments. The example calls it without credentials.
        /// </summary>
        [OperationContract]
        Menu GetLoginMenu();

        /// <summary>
        /// The parent id is nullable. The example passes null and reads each returned menu together
        /// with its MenuList.
        /// </summary>
        [OperationContract]
        MenuList GetUserMenuList( long? parentMenuId );

        [OperationContract]
        Menu GetMenu( long menuId );

        [OperationContract]
        MenuList GetMenuList( SqlWhereClause where );

        [OperationContract]
        Menu SaveMenu( Menu item );

        [OperationContract]
        bool RemoveMenu( Menu item );

        [OperationContract]
        MenuRole GetMenuRole( long menuRoleId );

        [OperationContract]
        MenuRoleList GetMenuRoleList( SqlWhereClause where );

        [OperationContract]
        MenuRole SaveMenuRole( MenuRole item );

        [OperationContract]
        bool RemoveMenuRole( MenuRole item );

        [OperationContract]
        Role GetRole( long roleId );

        [OperationContract]
        RoleList GetRoleList( SqlWhereClause where );

        [OperationContract]
        Role SaveRole( Role item );

        [OperationContract]
        bool RemoveRole( Role item );

        /// <summary>
        /// Sequences are keyed by their name string rather than by a numeric id.
        /// </summary>
        [OperationContract]
        Seqs GetSeqs( String sequenceName );

        [OperationContract]
        SeqsList GetSeqsList( SqlWhereClause where );

        [OperationContract]
        Seqs SaveSeqs( Seqs item );

        [OperationContract]
        bool RemoveSeqs( Seqs item );

        [OperationContract]
        UserAccessTicket GetUserAccessTicket( long ticketId );

        [OperationContract]
        UserAccessTicketList GetUserAccessTicketList( SqlWhereClause where );

        [OperationContract]
        UserAccessTicket SaveUserAccessTicket( UserAccessTicket item );

        [OperationContract]
        bool RemoveUserAccessTicket( UserAccessTicket item );

        [OperationContract]
        UserImage GetUserImage( long userImageId );

        [OperationContract]
        UserImageList GetUserImageList( SqlWhereClause where );

        [OperationContract]
        UserImage SaveUserImage( UserImage item );

        [OperationContract]
        bool RemoveUserImage( UserImage item );

        /// <summary>
        /// The example reads ResultInfo.IsValid from the returned profile to tell a correct
        /// password from a wrong one.
        /// </summary>
        [OperationContract]
        UserProfile Login( String userName, String password );

        /// <summary>
        /// User logins are keyed by user name rather than by a number.
        /// </summary>
        [OperationContract]
        UserLogin GetUserLogin( String userName );

        [OperationContract]
        UserLoginList GetUserLoginList( SqlWhereClause where );

        [OperationContract]
        UserLogin SaveUserLogin( UserLogin item );

        [OperationContract]
        bool RemoveUserLogin( UserLogin item );

        /// <summary>
        /// Looks the profile up by login name instead of by userId, unlike GetUserProfile.
        /// </summary>
        [OperationContract]
        UserProfile GetUserProfileViaLogin( String loginName );

        [OperationContract]
        UserProfile GetUserProfile( long userId );

        [OperationContract]
        UserProfileList GetUserProfileList( SqlWhereClause where );

        [OperationContract]
        UserProfile SaveUserProfile( UserProfile item );

        [OperationContract]
        bool RemoveUserProfile( UserProfile item );

        [OperationContract]
        UserRole GetUserRole( long userRoleId );

        [OperationContract]
        UserRoleList GetUserRoleList( SqlWhereClause where );

        [OperationContract]
        UserRole SaveUserRole( UserRole item );

        [OperationContract]
        bool RemoveUserRole( UserRole item );

        [OperationContract]
        UserSetting GetUserSetting( long settingsId );

        [OperationContract]
        UserSettingList GetUserSettingList( SqlWhereClause where );

        [OperationContract]
        UserSetting SaveUserSetting( UserSetting item );

        [OperationContract]
        bool RemoveUserSetting( UserSetting item );

        /// <summary>
        /// Creates an entity chosen by name under an optional parent. The concrete result must be
        /// one of the known types, or serialization fails.
        /// </summary>
        [OperationContract]
        WebEntity CreateEntity( string entityName, WebEntity parent );

        [OperationContract]
        WebEntity CloneEntity( WebEntity item );

        [OperationContract]
        WebEntity AssignEntity( WebEntity item, WebEntity from );

        /// <summary>
        /// The reason string is passed on together with the entity name and item. GetEntityMembers
        /// takes the same three arguments.
        /// </summary>
        [OperationContract]
        Menu GetEntityMenu( string entityName, WebEntity item, string reason );

        [OperationContract]
        EntityFieldList GetEntityMembers( string entityName, WebEntity item, string reason );

        /// <summary>
        /// Takes a group name and returns a Find; GetFindResult sends that Find back to get it
        /// filled.
        /// </summary>
        [OperationContract]
        Find GetFindPool( string group );

        [OperationContract]
        Find GetFindResult( Find find );

        /// <summary>
        /// Returns the print location as a string for an entity name and reason.
        /// </summary>
        [OperationContract]
        String GetPrintUrl( String entityName, String reason );

        [OperationContract]
        string PostData( int value );

        [OperationContract]
        string GetData();

        /// <summary>
        /// The operation is not marked IsOneWay, so even with a void result the caller waits for
        /// the service's reply.
        /// </summary>
        [OperationContract]
        void GetOptions();
    }
}

/*
 * Exposes a per-session WCF service that hands each entity operation to a LorreVex manager taken
 * from the current request message. Nearly every public method follows one pattern: declare a
 * result local, pass a lambda to Execute that fills it from the manager or one of the manager's
 * factories, then return it. Execute marks the web service as active, reads the manager from the
 * message property "EntityManager", and runs the lambda between the inherited Enter and Leave
 * calls. Helpers read Base64-encoded HTTP headers and the "UserProfile" message property, and a
 * nested class with a static flag lets only one PostData call through at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using System.Web;

using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
    {
    /// <summary>
    /// InstanceContextMode.PerSession makes WCF keep one service instance per client session, so
    /// instance state such as activeSessionId belongs to a single session rather than to all
    /// callers.
    /// </summary>
    [ServiceBehavior( InstanceContextMode = InstanceContextMode.PerSession )]
    public abstract class WellService : BasicSynchronizer, IWellService
        {
        /// <summary>
        /// Set by StartUp to the current WCF session id and set back to null by CleanUp; no other
        /// shown member reads it.
        /// </summary>
        internal string activeSessionId;

        /// <summary>
        /// The lambda writes into the enclosing local, which works because Execute calls the script
        /// on the same thread before it returns. Nothing is caught here, so an exception from the
        /// manager reaches the caller after Leave has run.
        /// </summary>
        public virtual ChangeDetail GetChangeDetail( long changeDetailId )
            {
            ChangeDetail result = null;

            Execute( manager => { result = manager.GetChangeDetail( changeDetailId ); } );

            return result;
            }

        /// <summary>
        /// The where clause is built by the caller and passed to the manager unchanged;
        /// GetUserProfileViaLogin below shows its shape, clause text plus a named parameter and its
        /// value.
        /// </summary>
        public virtual ChangeDetailList GetChangeDetailList( SqlWhereClause where )
            {
            ChangeDetailList result = null;

            Execute( manager => { result = manager.GetChangeDetailList( where ); } );

            return result;
            }

        /// <summary>
        /// Returns whatever the manager hands back for the saved item, which callers should use in
        /// place of their argument.
        /// </summary>
        public virtual ChangeDetail SaveChangeDetail( ChangeDetail item )
            {
            ChangeDetail result = null;

            Execute( manager => { result = manager.SaveChangeDetail( item ); } );

            return result;
            }

        /// <summary>
        /// The result starts false and only takes the manager's answer; a manager exception is not
        /// turned into false but goes on to the caller.
        /// </summary>
        public virtual bool RemoveChangeDetail( ChangeDetail item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveChangeDetail( item ); } );

            return result;
            }

        /// <summary>
        /// ChangeLog follows the same get, list, save and remove shape as ChangeDetail, keyed by a
        /// long id.
        /// </summary>
        public virtual ChangeLog GetChangeLog( long changeLogId )
            {
            ChangeLog result = null;

            Execute( manager => { result = manager.GetChangeLog( changeLogId ); } );

            return result;
            }

        public virtual ChangeLogList GetChangeLogList( SqlWhereClause where )
            {
            ChangeLogList result = null;

            Execute( manager => { result = manager.GetChangeLogList( where ); } );

            return result;
            }

        public virtual ChangeLog SaveChangeLog( ChangeLog item )
            {
            ChangeLog result = null;

            Execute( manager => { result = manager.SaveChangeLog( item ); } );

            return result;
            }

        public virtual bool RemoveChangeLog( ChangeLog item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveChangeLog( item ); } );

            return result;
            }

        /// <summary>
        /// Client profiles are fetched by client id; the rest of this group matches the pattern
        /// above.
        /// </summary>
        public virtual ClientProfile GetClientProfile( long clientId )
            {
            ClientProfile result = null;

            Execute( manager => { result = manager.GetClientProfile( clientId ); } );

            return result;
            }

        public virtual ClientProfileList GetClientProfileList( SqlWhereClause where )
            {
            ClientProfileList result = null;

            Execute( manager => { result = manager.GetClientProfileList( where ); } );

            return result;
            }

        public virtual ClientProfile SaveClientProfile( ClientProfile item )
            {
            ClientProfile result = null;

            Execute( manager => { result = manager.SaveClientProfile( item ); } );

            return result;
            }

        public virtual bool RemoveClientProfile( ClientProfile item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveClientProfile( item ); } );

            return result;
            }

        /// <summary>
        /// Holiday and HolidayType form two more groups with the same four wrappers each.
        /// </summary>
        public virtual Holiday GetHoliday( long holidayId )
            {
            Holiday result = null;

            Execute( manager => { result = manager.GetHoliday( holidayId ); } );

            return result;
            }

        public virtual HolidayList GetHolidayList( SqlWhereClause where )
            {
            HolidayList result = null;

            Execute( manager => { result = manager.GetHolidayList( where ); } );

            return result;
            }

        public virtual Holiday SaveHoliday( Holiday item )
            {
            Holiday result = null;

            Execute( manager => { result = manager.SaveHoliday( item ); } );

            return result;
            }

        public virtual bool RemoveHoliday( Holiday item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveHoliday( item ); } );

            return result;
            }

        public virtual HolidayType GetHolidayType( long holidayTypeId )
            {
            HolidayType result = null;

            Execute( manager => { result = manager.GetHolidayType( holidayTypeId ); } );

            return result;
            }

        public virtual HolidayTypeList GetHolidayTypeList( SqlWhereClause where )
            {
            HolidayTypeList result = null;

            Execute( manager => { result = manager.GetHolidayTypeList( where ); } );

            return result;
            }

        public virtual HolidayType SaveHolidayType( HolidayType item )
            {
            HolidayType result = null;

            Execute( manager => { result = manager.SaveHolidayType( item ); } );

            return result;
            }

        public virtual bool RemoveHolidayType( HolidayType item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveHolidayType( item ); } );

            return result;
            }

        /// <summary>
        /// The I18N groups for categories, languages, translations and words use the same wrappers;
        /// the translation helpers in between go through the manager's I18NTranslationFactory
        /// instead of a manager method.
        /// </summary>
        public virtual I18NCategory GetI18NCategory( long categoryId )
            {
            I18NCategory result = null;

            Execute( manager => { result = manager.GetI18NCategory( categoryId ); } );

            return result;
            }

        public virtual I18NCategoryList GetI18NCategoryList( SqlWhereClause where )
            {
            I18NCategoryList result = null;

            Execute( manager => { result = manager.GetI18NCategoryList( where ); } );

            return result;
            }

        public virtual I18NCategory SaveI18NCategory( I18NCategory item )
            {
            I18NCategory result = null;

            Execute( manager => { result = manager.SaveI18NCategory( item ); } );

            return result;
            }

        public virtual bool RemoveI18NCategory( I18NCategory item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveI18NCategory( item ); } );

            return result;
            }

        /// <summary>
        /// Unlike most wrappers this one is not virtual, so derived services cannot replace it; the
        /// factory produces the whole export as one string.
        /// </summary>
        public String ExportTranslation()
            {
            String result = null;

            Execute( manager => { result = manager.I18NTranslationFactory.Export(); } );

            return result;
            }

        public virtual String Translate( string locale, string text, string category )
            {
            String result = null;

            // The fourth argument is the namespace of the I18NTranslation type, found through
            // reflection on each call, while the category from the caller is passed separately.
            Execute( manager => { result = manager.I18NTranslationFactory.Translate( locale, text, category, typeof( I18NTranslation ).Namespace ); } );

            return result;
            }

        public virtual ValuePair[] TranslatePairs( string locale, ValuePair[] pairs )
            {
            ValuePair[] result = null;

            // The array of pairs is forwarded as is, and the caller gets back the array the
            // factory returns.
            Execute( manager => { result = manager.I18NTranslationFactory.TranslatePairs( locale, pairs ); } );

            return result;
            }

        public virtual I18NLanguage GetI18NLanguage( long languageId )
            {
            I18NLanguage result = null;

            Execute( manager => { result = manager.GetI18NLanguage( languageId ); } );

            return result;
            }

        public virtual I18NLanguageList GetI18NLanguageList( SqlWhereClause where )
            {
            I18NLanguageList result = null;

            Execute( manager => { result = manager.GetI18NLanguageList( where ); } );

            return result;
            }

        public virtual I18NLanguage SaveI18NLanguage( I18NLanguage item )
            {
            I18NLanguage result = null;

            Execute( manager => { result = manager.SaveI18NLanguage( item ); } );

            return result;
            }

        public virtual bool RemoveI18NLanguage( I18NLanguage item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveI18NLanguage( item ); } );

            return result;
            }

        public virtual I18NTranslation GetI18NTranslation( long translationId )
            {
            I18NTranslation result = null;

            Execute( manager => { result = manager.GetI18NTranslation( translationId ); } );

            return result;
            }

        public virtual I18NTranslationList GetI18NTranslationList( SqlWhereClause where )
            {
            I18NTranslationList result = null;

            Execute( manager => { result = manager.GetI18NTranslationList( where ); } );

            return result;
            }

        public virtual I18NTranslation SaveI18NTranslation( I18NTranslation item )
            {
            I18NTranslation result = null;

            Execute( manager => { result = manager.SaveI18NTranslation( item ); } );

            return result;
            }

        public virtual bool RemoveI18NTranslation( I18NTranslation item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveI18NTranslation( item ); } );

            return result;
            }

        public virtual I18NWord GetI18NWord( long wordId )
            {
            I18NWord result = null;

            Execute( manager => { result = manager.GetI18NWord( wordId ); } );

            return result;
            }

        public virtual I18NWordList GetI18NWordList( SqlWhereClause where )
            {
            I18NWordList result = null;

            Execute( manager => { result = manager.GetI18NWordList( where ); } );

            return result;
            }

        public virtual I18NWord SaveI18NWord( I18NWord item )
            {
            I18NWord result = null;

            Execute( manager => { result = manager.SaveI18NWord( item ); } );

            return result;
            }

        public virtual bool RemoveI18NWord( I18NWord item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveI18NWord( item ); } );

            return result;
            }

        /// <summary>
        /// The stream is the request body; the file name, entity name and item id come from the
        /// headers "filename", "objectname" and "objectid", each Base64-decoded by GetHeaderValue.
        /// The UploadedFile is created before Execute so the same instance is passed to the
        /// importer and then returned.
        /// </summary>
        public UploadedFile UploadDocument( Stream uploadReader )
            {
            UploadedFile upload = new UploadedFile();

            Execute( manager =>
                {
                upload.FileName = GetHeaderValue( "filename" );
                upload.EntityName = GetHeaderValue( "objectname" );
                upload.ItemId = GetHeaderValue( "objectid" );

                // Both the entity name and the item id must be non-blank before any import runs;
                // the file name is not checked and can stay null when its header is absent.
                Ensure.IsFalse( string.IsNullOrWhiteSpace( upload.EntityName ) || string.IsNullOrWhiteSpace( upload.ItemId ), "Upload ohne weitere Informationen nicht möglich" );

                // Only the entity name "I18NTranslation" has an importer here, which reads the
                // stream and receives the upload record.
                if(upload.EntityName.Eq( "I18NTranslation" )) {
                    manager.I18NTranslationFactory.Import( uploadReader, upload );
                }
                else {
                    // Any other entity name fails the call with a message that includes that name.
                    throw new Exception( string.Format( "Unknown upload action: {0}", upload.EntityName ) );
                    }

                } );

            return upload;
            }

        /// <summary>
        /// ImportExport records use the standard four wrappers, keyed by a long id.
        /// </summary>
        public virtual ImportExport GetImportExport( long importExportId )
            {
            ImportExport result = null;

            Execute( manager => { result = manager.GetImportExport( importExportId ); } );

            return result;
            }

        public virtual ImportExportList GetImportExportList( SqlWhereClause where )
            {
            ImportExportList result = null;

            Execute( manager => { result = manager.GetImportExportList( where ); } );

            return result;
            }

        public virtual ImportExport SaveImportExport( ImportExport item )
            {
            ImportExport result = null;

            Execute( manager => { result = manager.SaveImportExport( item ); } );

            return result;
            }

        public virtual bool RemoveImportExport( ImportExport item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveImportExport( item ); } );

            return result;
            }

        /// <summary>
        /// Sending goes through the MailBoxFactory and returns the factory's result, a separate
        /// path from SaveMailBox below.
        /// </summary>
        public MailBox SendMailBox( MailBox item )
            {
            MailBox result = null;

            Execute( manager => { result = manager.MailBoxFactory.SendEmail( item ); } );

            return result;
            }

        /// <summary>
        /// The nullable entity id is forwarded unchanged, so a null id reaches the factory as null.
        /// </summary>
        public MailBoxList GetEntityMailBoxList( String entityName, long? entityId )
            {
            MailBoxList result = null;

            Execute( manager => { result = manager.MailBoxFactory.GetEntityMailBoxList( entityName, entityId ); } );

            return result;
            }

        /// <summary>
        /// The plain mail box wrappers follow the common pattern.
        /// </summary>
        public virtual MailBox GetMailBox( long mailBoxId )
            {
            MailBox result = null;

            Execute( manager => { result = manager.GetMailBox( mailBoxId ); } );

            return result;
            }

        public virtual MailBoxList GetMailBoxList( SqlWhereClause where )
            {
            MailBoxList result = null;

            Execute( manager => { result = manager.GetMailBoxList( where ); } );

            return result;
            }

        public virtual MailBox SaveMailBox( MailBox item )
            {
            MailBox result = null;

            Execute( manager => { result = manager.SaveMailBox( item ); } );

            return result;
            }

        public virtual bool RemoveMailBox( MailBox item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveMailBox( item ); } );

            return result;
            }

        /// <summary>
        /// Takes no argument; the login menu comes from the manager's MenuFactory.
        /// </summary>
        public virtual Menu GetLoginMenu()
            {
            Menu result = null;

            Execute( manager => { result = manager.MenuFactory.GetLoginMenu(); } );

            return result;
            }

        /// <summary>
        /// A null parent id is forwarded as null to the MenuFactory.
        /// </summary>
        public virtual MenuList GetUserMenuList( long? parentMenuId )
            {
            MenuList result = null;

            Execute( manager => { result = manager.MenuFactory.GetUserMenuList( parentMenuId ); } );

            return result;
            }

        /// <summary>
        /// Menu and MenuRole records each have the standard four wrappers.
        /// </summary>
        public virtual Menu GetMenu( long menuId )
            {
            Menu result = null;

            Execute( manager => { result = manager.GetMenu( menuId ); } );

            return result;
            }

        public virtual MenuList GetMenuList( SqlWhereClause where )
            {
            MenuList result = null;

            Execute( manager => { result = manager.GetMenuList( where ); } );

            return result;
            }

        public virtual Menu SaveMenu( Menu item )
            {
            Menu result = null;

            Execute( manager => { result = manager.SaveMenu( item ); } );

            return result;
            }

        public virtual bool RemoveMenu( Menu item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveMenu( item ); } );

            return result;
            }

        public virtual MenuRole GetMenuRole( long menuRoleId )
            {
            MenuRole result = null;

            Execute( manager => { result = manager.GetMenuRole( menuRoleId ); } );

            return result;
            }

        public virtual MenuRoleList GetMenuRoleList( SqlWhereClause where )
            {
            MenuRoleList result = null;

            Execute( manager => { result = manager.GetMenuRoleList( where ); } );

            return result;
            }

        public virtual MenuRole SaveMenuRole( MenuRole item )
            {
            MenuRole result = null;

            Execute( manager => { result = manager.SaveMenuRole( item ); } );

            return result;
            }

        public virtual bool RemoveMenuRole( MenuRole item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveMenuRole( item ); } );

            return result;
            }

        /// <summary>
        /// Role records follow the same get, list, save and remove shape.
        /// </summary>
        public virtual Role GetRole( long roleId )
            {
            Role result = null;

            Execute( manager => { result = manager.GetRole( roleId ); } );

            return result;
            }

        public virtual RoleList GetRoleList( SqlWhereClause where )
            {
            RoleList result = null;

            Execute( manager => { result = manager.GetRoleList( where ); } );

            return result;
            }

        public virtual Role SaveRole( Role item )
            {
            Role result = null;

            Execute( manager => { result = manager.SaveRole( item ); } );

            return result;
            }

        public virtual bool RemoveRole( Role item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveRole( item ); } );

            return result;
            }

        /// <summary>
        /// Unlike the other single getters, sequences are looked up by a string name rather than a
        /// long id.
        /// </summary>
        public virtual Seqs GetSeqs( String sequenceName )
            {
            Seqs result = null;

            Execute( manager => { result = manager.GetSeqs( sequenceName ); } );

            return result;
            }

        public virtual SeqsList GetSeqsList( SqlWhereClause where )
            {
            SeqsList result = null;

            Execute( manager => { result = manager.GetSeqsList( where ); } );

            return result;
            }

        public virtual Seqs SaveSeqs( Seqs item )
            {
            Seqs result = null;

            Execute( manager => { result = manager.SaveSeqs( item ); } );

            return result;
            }

        public virtual bool RemoveSeqs( Seqs item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveSeqs( item ); } );

            return result;
            }

        /// <summary>
        /// UserAccessTicket and UserImage records each use the standard wrappers keyed by long ids.
        /// </summary>
        public virtual UserAccessTicket GetUserAccessTicket( long ticketId )
            {
            UserAccessTicket result = null;

            Execute( manager => { result = manager.GetUserAccessTicket( ticketId ); } );

            return result;
            }

        public virtual UserAccessTicketList GetUserAccessTicketList( SqlWhereClause where )
            {
            UserAccessTicketList result = null;

            Execute( manager => { result = manager.GetUserAccessTicketList( where ); } );

            return result;
            }

        public virtual UserAccessTicket SaveUserAccessTicket( UserAccessTicket item )
            {
            UserAccessTicket result = null;

            Execute( manager => { result = manager.SaveUserAccessTicket( item ); } );

            return result;
            }

        public virtual bool RemoveUserAccessTicket( UserAccessTicket item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserAccessTicket( item ); } );

            return result;
            }

        public virtual UserImage GetUserImage( long userImageId )
            {
            UserImage result = null;

            Execute( manager => { result = manager.GetUserImage( userImageId ); } );

            return result;
            }

        public virtual UserImageList GetUserImageList( SqlWhereClause where )
            {
            UserImageList result = null;

            Execute( manager => { result = manager.GetUserImageList( where ); } );

            return result;
            }

        public virtual UserImage SaveUserImage( UserImage item )
            {
            UserImage result = null;

            Execute( manager => { result = manager.SaveUserImage( item ); } );

            return result;
            }

        public virtual bool RemoveUserImage( UserImage item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserImage( item ); } );

            return result;
            }

        /// <summary>
        /// Login goes through the manager's UserLoginFactory and returns a UserProfile, not a
        /// UserLogin; user name and password are passed as received.
        /// </summary>
        public virtual UserProfile Login( String userName, String password )
            {
            UserProfile result = null;

            Execute( manager => { result = manager.UserLoginFactory.Login( userName, password ); } );

            return result;
            }

        /// <summary>
        /// A single login record is looked up by user name rather than by numeric id.
        /// </summary>
        public virtual UserLogin GetUserLogin( String userName )
            {
            UserLogin result = null;

            Execute( manager => { result = manager.GetUserLogin( userName ); } );

            return result;
            }

        public virtual UserLoginList GetUserLoginList( SqlWhereClause where )
            {
            UserLoginList result = null;

            Execute( manager => { result = manager.GetUserLoginList( where ); } );

            return result;
            }

        public virtual UserLogin SaveUserLogin( UserLogin item )
            {
            UserLogin result = null;

            Execute( manager => { result = manager.SaveUserLogin( item ); } );

            return result;
            }

        public virtual bool RemoveUserLogin( UserLogin item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserLogin( item ); } );

            return result;
            }

        /// <summary>
        /// Returns null when no profile has the given login name, the single profile when exactly
        /// one matches, and fails when more than one does.
        /// </summary>
        public UserProfile GetUserProfileViaLogin( String loginName )
            {
            UserProfile result = null;

            Execute( manager =>
                {

                // The login name is bound to the @LoginName parameter and kept apart from the
                // clause text instead of being pasted into it.
                SqlWhereClause where = new SqlWhereClause( "WHERE LoginName = @LoginName", "@LoginName", loginName );
                UserProfileList list = manager.GetUserProfileList( where );

                // For example, zero rows leave result null, one row returns list[0], and two rows
                // fail this check, whose message says more than one entry was found.
                Ensure.IsTrue( list.Count <= 1, "Mehr als Eintrag gefunden" );

                if(list.Count == 1)
                    result = list[0];

                } );

            return result;
            }

        /// <summary>
        /// The remaining user profile, user role and user setting groups use the standard wrappers
        /// keyed by long ids.
        /// </summary>
        public virtual UserProfile GetUserProfile( long userId )
            {
            UserProfile result = null;

            Execute( manager => { result = manager.GetUserProfile( userId ); } );

            return result;
            }

        public virtual UserProfileList GetUserProfileList( SqlWhereClause where )
            {
            UserProfileList result = null;

            Execute( manager => { result = manager.GetUserProfileList( where ); } );

            return result;
            }

        public virtual UserProfile SaveUserProfile( UserProfile item )
            {
            UserProfile result = null;

            Execute( manager => { result = manager.SaveUserProfile( item ); } );

            return result;
            }

        public virtual bool RemoveUserProfile( UserProfile item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserProfile( item ); } );

            return result;
            }


        public virtual UserRole GetUserRole( long userRoleId )
            {
            UserRole result = null;

            Execute( manager => { result = manager.GetUserRole( userRoleId ); } );

            return result;
            }

        public virtual UserRoleList GetUserRoleList( SqlWhereClause where )
            {
            UserRoleList result = null;

            Execute( manager => { result = manager.GetUserRoleList( where ); } );

            return result;
            }

        public virtual UserRole SaveUserRole( UserRole item )
            {
            UserRole result = null;

            Execute( manager => { result = manager.SaveUserRole( item ); } );

            return result;
            }

        public virtual bool RemoveUserRole( UserRole item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserRole( item ); } );

            return result;
            }

        public virtual UserSetting GetUserSetting( long settingsId )
            {
            UserSetting result = null;

            Execute( manager => { result = manager.GetUserSetting( settingsId ); } );

            return result;
            }

        public virtual UserSettingList GetUserSettingList( SqlWhereClause where )
            {
            UserSettingList result = null;

            Execute( manager => { result = manager.GetUserSettingList( where ); } );

            return result;
            }

        public virtual UserSetting SaveUserSetting( UserSetting item )
            {
            UserSetting result = null;

            Execute( manager => { result = manager.SaveUserSetting( item ); } );

            return result;
            }

        public virtual bool RemoveUserSetting( UserSetting item )
            {
            bool result = false;

            Execute( manager => { result = manager.RemoveUserSetting( item ); } );

            return result;
            }

        /// <summary>
        /// Entity creation goes through the static EntityProvider, which gets this request's
        /// manager, the entity name and the optional parent.
        /// </summary>
        public virtual WebEntity CreateEntity( string entityName, WebEntity parent )
            {
            WebEntity result = null;

            Execute( manager => { result = EntityProvider.CreateEntity( manager, entityName, parent ); } );

            return result;
            }

        /// <summary>
        /// Cloning also goes through EntityProvider with the request's manager.
        /// </summary>
        public virtual WebEntity CloneEntity( WebEntity item )
            {
            WebEntity result = null;

            Execute( manager => { result = EntityProvider.CloneEntity( manager, item ); } );

            return result;
            }

        /// <summary>
        /// Passes both the target and the source entity, in that order, to
        /// EntityProvider.AssignEntity.
        /// </summary>
        public virtual WebEntity AssignEntity( WebEntity item, WebEntity from )
            {
            WebEntity result = null;

            Execute( manager => { result = EntityProvider.AssignEntity( manager, item, from ); } );

            return result;
            }

        /// <summary>
        /// A new EntityMenuProvider is built for each call around the current manager; the explicit
        /// cast throws InvalidCastException if the provider returns an object that is not a Menu.
        /// </summary>
        public virtual Menu GetEntityMenu( string entityName, WebEntity item, string reason )
            {
            Menu result = null;

            Execute( manager =>
                {
                EntityMenuProvider provider = new EntityMenuProvider( manager );
                result = (Menu)provider.GetEntityMenu( entityName, item, reason );
                } );

            return result;
            }

        /// <summary>
        /// Each call builds its own EntityFieldProvider around the current manager, so no provider
        /// is kept between requests.
        /// </summary>
        public virtual EntityFieldList GetEntityMembers( string entityName, WebEntity item, string reason )
            {
            EntityFieldList result = null;

            Execute( manager =>
                {
                EntityFieldProvider provider = new EntityFieldProvider( manager );
                result = provider.GetEntityMembers( entityName, item, reason );
                } );

            return result;
            }

        /// <summary>
        /// These use expression lambdas rather than blocks, with the same effect of setting result
        /// inside Execute.
        /// </summary>
        public virtual Find GetFindPool( string group )
            {
            Find result = null;

            Execute( manager => result = manager.FindFactory.GetFindPool( group ) );

            return result;
            }

        public virtual Find GetFindResult( Find find )
            {
            Find result = null;

            Execute( manager => result = manager.FindFactory.GetFindResult( find ) );

            return result;
            }

        /// <summary>
        /// A PrintManager is created per call around the current manager to build the print URL
        /// from the entity name and reason.
        /// </summary>
        public virtual String GetPrintUrl( String entityName, String reason )
            {
            String result = null;

            Execute( manager =>
                {
                PrintManager provider = new PrintManager( manager );
                result = provider.GetPrintUrl( entityName, reason );
                } );

            return result;
            }


        /// <summary>
        /// Bypasses Execute and the manager entirely; it only holds the ServiceExecuter flag while
        /// formatting, and the using block releases it even though the return happens inside.
        /// </summary>
        public string PostData( int value )
            {
            using(new ServiceExecuter())
                {
                return string.Format( "You entered: {0}", value );
                }
            }

        /// <summary>
        /// Runs through Execute, so the "EntityManager" message property must be present, and
        /// echoes the current WCF session id in a German test text.
        /// </summary>
        public string GetData()
            {
            String data = null;

            Execute( manager => data = string.Format( "Dies ist ein Test, Session: [{0}]", OperationContext.Current.SessionId ) );

            return data;
            }

        /// <summary>
        /// Answers a CORS preflight by adding headers to the outgoing response, allowing any
        /// origin, credentials, the POST, GET and PUT methods, and the listed request header names.
        /// </summary>
        public virtual void GetOptions()
            {
            var headers = WebOperationContext.Current.OutgoingResponse.Headers;

            headers.Add( "Access-Control-Allow-Origin", "*" );
            headers.Add( "Access-Control-Allow-Credentials", "true" );
            headers.Add( "Access-Control-Request-Method", "POST, GET, PUT" );
            headers.Add( "Access-Control-Allow-Methods", "POST, GET, PUT" );
            // Only header names in this list are allowed in cross-origin browser requests; a new
            // custom header must be added here as well.
            headers.Add( "Access-Control-Allow-Headers", "X-Requested-With,Content-Type,Authorization,Auth,Token,Access-Token,Access_Token,AccessToken,Code,username,password,languagelocale" );
            }

        #region Service Handling

        /// <summary>
        /// Copies the session id of the operation being processed into the instance field.
        /// </summary>
        public virtual void StartUp()
            {
            this.activeSessionId = OperationContext.Current.SessionId;
            }

        /// <summary>
        /// Clears the stored session id back to null.
        /// </summary>
        public virtual void CleanUp()
            {
            this.activeSessionId = null;
            }

        /// <summary>
        /// Returns null when the operation has no request context or the header is missing;
        /// otherwise the header value is treated as Base64 of UTF-8 bytes.
        /// </summary>
        protected String GetHeaderValue( String name )
            {
            if(OperationContext.Current.RequestContext == null)
                return null;

            Message message = OperationContext.Current.RequestContext.RequestMessage;
            // The cast expects the HTTP request property WCF attaches to messages that arrive over
            // HTTP.
            HttpRequestMessageProperty requestProperties = (HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name];

            String result = requestProperties.Headers[name];

            // Clients must therefore Base64-encode these header values; a value that is not valid
            // Base64 makes Convert.FromBase64String throw FormatException.
            if(result != null)
                result = Encoding.UTF8.GetString( Convert.FromBase64String( result ) );

            return result;
            }

        /// <summary>
        /// Has the static shape WCF expects for a known-types method, taking an
        /// ICustomAttributeProvider and returning types, and defers the list to KnownTypeProvider.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes( ICustomAttributeProvider provider )
            {
            return KnownTypeProvider.GetKnownTypes( provider );
            }

        #endregion

        #region Execution

        /// <summary>
        /// The script every wrapper passes to Execute; it receives the manager taken from the
        /// current request.
        /// </summary>
        public delegate void ServiceScript( LorreVex manager );

        /// <summary>
        /// Virtual, so a derived service can change how every wrapper above runs, since they all go
        /// through this method.
        /// </summary>
        public virtual void Execute( ServiceScript cmd )
            {
            // A static flag set on every call and never cleared here, so once one request has run
            // it stays true for the process.
            WebServiceConfig.IsWebServiceActive = true;
            // The manager must already be stored under "EntityManager" in the request message
            // properties before the operation runs, and it is read on every call.
            LorreVex Manager = (LorreVex)OperationContext.Current.RequestContext.RequestMessage.Properties["EntityManager"];

            // Enter is called before the try, so Leave in the finally only runs when Enter
            // returned normally.
            Enter();

            try
                {
                cmd( Manager );
                }
            finally
                {
                // Runs whether the script returns or throws, so each Enter is matched by one
                // Leave.
                Leave();
                }
            }

        /// <summary>
        /// Reads the profile stored under "UserProfile" in the request message; returns null when
        /// there is no request context.
        /// </summary>
        protected UserProfile UserProfile
            {
            get
                {
                if(OperationContext.Current.RequestContext == null)
                    return null;

                UserProfile result = (UserProfile)OperationContext.Current.RequestContext.RequestMessage.Properties["UserProfile"];

                return result;
                }
            }

        #endregion

        #region Service Executer

        /// <summary>
        /// A process-wide gate: the constructor waits until it can take a static flag and Dispose
        /// frees it, so it belongs in a using block. The flag is not tied to a thread, so a thread
        /// that already holds it and builds a second instance waits forever.
        /// </summary>
        private class ServiceExecuter : IDisposable
            {
            public ServiceExecuter()
                {
                // Interlocked.Exchange writes 1 and returns the old value; 0 means this caller
                // took the flag, 1 means another holder has it, so the loop sleeps 1 ms and tries
                // again.
                while(Interlocked.Exchange( ref WellService.ServiceExecuter.interlockNumber, 1 ) != 0)
                    Thread.Sleep( 1 );
                }

            public delegate void Script();

            /// <summary>
            /// Resets EntityManager.Manager before and after the script, with the second reset in a
            /// finally so it also runs when the script throws; it does not take the static flag.
            /// </summary>
            public static void Execute( Script cmd )
                {
                try
                    {
                    EntityManager.Manager.Reset();

                    cmd();
                    }
                finally
                    {
                    EntityManager.Manager.Reset();
                    }
                }

            /// <summary>
            /// Performs the same reset, run and reset steps as Execute, with the script running on
            /// the calling thread.
            /// </summary>
            public static void ExecuteAsync( Script cmd )
                {
                try
                    {
                    EntityManager.Manager.Reset();

                    cmd();
                    }
                finally
                    {
                    EntityManager.Manager.Reset();
                    }
                }

            /// <summary>
            /// Sets the flag back to 0 without checking who holds it, so one Dispose per
            /// constructed instance keeps the gate balanced.
            /// </summary>
            public void Dispose()
                {
                Interlocked.Exchange( ref WellService.ServiceExecuter.interlockNumber, 0 );
                }

            /// <summary>
            /// Shared by all instances: 0 means free and 1 means held.
            /// </summary>
            static int interlockNumber = 0;
            }
        #endregion
        }
    }

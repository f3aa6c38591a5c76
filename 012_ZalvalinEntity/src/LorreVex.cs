/*
 * Acts as the entity manager of this namespace: for each entity type it creates a factory on first
 * use, registers it in the inherited Factories collection, and forwards reads, saves, applies and
 * removes to it, with or without a caller's DbConnector. The EntitySaved and EntityRemoved
 * overrides turn an item's value pairs into a ChangeLog with ChangeDetail rows written on the
 * event's connector, unless the event flag or the IsChangeLogDisabled counter stops them. Login
 * checks, the current user and client profile, and translation of fields and menus sit on the user
 * and translation factories. The static Manager property hands out one shared instance.
 */
using System;
using System.Web;
using System.Data;
using System.Security;
using System.Security.Principal;
using System.Security.Cryptography;
using Zalvalin.Basics;
using Zalvalin.Dbms;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
  /// <summary>
  /// Each entity block below has the same shape: a lazily created factory property, reads by key
  /// with and without a DbConnector, list reads with an optional SqlWhereClause, single and list
  /// saves, an Apply that skips Deleted items, and removes. Only the key differs: Seqs and
  /// UserLogin take a string, every other block a nullable long.
  /// </summary>
  public class LorreVex : EntityManager
  {
    /***************************  Standard code *****************************/
    public ChangeDetailFactory ChangeDetailFactory
    {
      get
      {
        // The null test makes creation and registration run once per manager: the first read
        // builds the factory with this manager as owner and adds it to Factories paired with
        // typeof(ChangeDetail), and later reads return the stored field. Without the test each
        // access would add another factory to Factories.
        if (_ChangeDetailFactory == null)
        {
          _ChangeDetailFactory = ChangeDetailFactory.CreateFactory(this);
          Factories.Add(_ChangeDetailFactory, typeof(ChangeDetail));
        }
        return _ChangeDetailFactory;
      }
    }
    public ChangeDetail GetChangeDetail(long? changeDetailId)
    {
      // The connector-less read passes 0 where the overload below passes a DbConnector; that
      // overload lets a caller run the read on a connector it already holds. The id, null
      // included, goes to GetEntity without any check here.
      return ChangeDetailFactory.GetEntity(0, changeDetailId);
    }
    public ChangeDetail GetChangeDetail(DbConnector conn, long? changeDetailId)
    {
      return ChangeDetailFactory.GetEntity(conn, changeDetailId);
    }

    public ChangeDetailList GetChangeDetailList(SqlWhereClause where)
    {
      // The clause reaches GetEntities unchanged, so the caller builds the whole filter
      // beforehand.
      return ChangeDetailFactory.GetEntities(where);
    }
    public ChangeDetailList GetChangeDetailList()
    {
      // A new SqlWhereClause with no conditions added is the filter here, so the result is
      // whatever GetEntities yields for an empty clause.
      SqlWhereClause where = new SqlWhereClause();
      return ChangeDetailFactory.GetEntities(where);
    }

    /// <summary>
    /// The connector overload below is the one EntitySaved uses for each detail, passing the
    /// event's connector so details are written on the same connector as their log.
    /// </summary>
    public ChangeDetail SaveChangeDetail(ChangeDetail item)
    {
      return ChangeDetailFactory.SaveEntity(item);
    }
    public ChangeDetail SaveChangeDetail(DbConnector conn, ChangeDetail item)
    {
      return ChangeDetailFactory.SaveEntity(conn, item);
    }
    public ChangeDetail ApplyChangeDetail(DbConnector conn, ChangeDetail item)
    {
      // A Deleted item comes back as passed with no database call, and Apply itself issues no
      // remove; removal goes through RemoveChangeDetail. Any other state is saved on the given
      // connector and the saved entity is returned.
      if (item.EntityState != EntityState.Deleted)
        return ChangeDetailFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveChangeDetail(ChangeDetail item)
    {
      // Returns the factory's bool unchanged; what true and false mean is decided by RemoveEntity.
      return ChangeDetailFactory.RemoveEntity(item);
    }
    public bool RemoveChangeDetail(DbConnector conn, ChangeDetail item)
    {
      return ChangeDetailFactory.RemoveEntity(conn, item);
    }

    /// <summary>
    /// The list save returns the int from SaveEntities as is and, unlike the single-item save, has
    /// no DbConnector overload.
    /// </summary>
    public int SaveChangeDetailList(ChangeDetailList items)
    {
      return ChangeDetailFactory.SaveEntities(items);
    }
    public ChangeLogFactory ChangeLogFactory
    {
      get
      {
        // The first read may happen inside EntitySaved, where CreateEntity on this factory builds
        // each new log.
        if (_ChangeLogFactory == null)
        {
          _ChangeLogFactory = ChangeLogFactory.CreateFactory(this);
          Factories.Add(_ChangeLogFactory, typeof(ChangeLog));
        }
        return _ChangeLogFactory;
      }
    }
    public ChangeLog GetChangeLog(long? changeLogId)
    {
      return ChangeLogFactory.GetEntity(0, changeLogId);
    }
    public ChangeLog GetChangeLog(DbConnector conn, long? changeLogId)
    {
      return ChangeLogFactory.GetEntity(conn, changeLogId);
    }

    public ChangeLogList GetChangeLogList(SqlWhereClause where)
    {
      return ChangeLogFactory.GetEntities(where);
    }
    public ChangeLogList GetChangeLogList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return ChangeLogFactory.GetEntities(where);
    }

    public ChangeLog SaveChangeLog(ChangeLog item)
    {
      return ChangeLogFactory.SaveEntity(item);
    }
    public ChangeLog SaveChangeLog(DbConnector conn, ChangeLog item)
    {
      return ChangeLogFactory.SaveEntity(conn, item);
    }
    public ChangeLog ApplyChangeLog(DbConnector conn, ChangeLog item)
    {
      // If saving a ChangeLog reaches EntitySaved, the EntityName test there returns before any
      // log is built, so log writes are not logged in turn.
      if (item.EntityState != EntityState.Deleted)
        return ChangeLogFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveChangeLog(ChangeLog item)
    {
      return ChangeLogFactory.RemoveEntity(item);
    }
    public bool RemoveChangeLog(DbConnector conn, ChangeLog item)
    {
      return ChangeLogFactory.RemoveEntity(conn, item);
    }

    public int SaveChangeLogList(ChangeLogList items)
    {
      return ChangeLogFactory.SaveEntities(items);
    }
    /// <summary>
    /// This factory loads and saves client rows; the ClientProfile property near the end of the
    /// class is a separate member, holding the current user's client as set by ActivateUser.
    /// </summary>
    public ClientProfileFactory ClientProfileFactory
    {
      get
      {
        if (_ClientProfileFactory == null)
        {
          _ClientProfileFactory = ClientProfileFactory.CreateFactory(this);
          Factories.Add(_ClientProfileFactory, typeof(ClientProfile));
        }
        return _ClientProfileFactory;
      }
    }
    public ClientProfile GetClientProfile(long? clientId)
    {
      // The client id is passed to GetEntity without any check in this class; the same holds for
      // the key of every by-key read here.
      return ClientProfileFactory.GetEntity(0, clientId);
    }
    public ClientProfile GetClientProfile(DbConnector conn, long? clientId)
    {
      return ClientProfileFactory.GetEntity(conn, clientId);
    }

    public ClientProfileList GetClientProfileList(SqlWhereClause where)
    {
      return ClientProfileFactory.GetEntities(where);
    }
    public ClientProfileList GetClientProfileList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return ClientProfileFactory.GetEntities(where);
    }

    public ClientProfile SaveClientProfile(ClientProfile item)
    {
      return ClientProfileFactory.SaveEntity(item);
    }
    public ClientProfile SaveClientProfile(DbConnector conn, ClientProfile item)
    {
      return ClientProfileFactory.SaveEntity(conn, item);
    }
    public ClientProfile ApplyClientProfile(DbConnector conn, ClientProfile item)
    {
      if (item.EntityState != EntityState.Deleted)
        return ClientProfileFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveClientProfile(ClientProfile item)
    {
      return ClientProfileFactory.RemoveEntity(item);
    }
    public bool RemoveClientProfile(DbConnector conn, ClientProfile item)
    {
      return ClientProfileFactory.RemoveEntity(conn, item);
    }

    public int SaveClientProfileList(ClientProfileList items)
    {
      return ClientProfileFactory.SaveEntities(items);
    }
    public HolidayFactory HolidayFactory
    {
      get
      {
        if (_HolidayFactory == null)
        {
          // The factory receives this manager instance, not the static Manager, so a factory
          // created through one LorreVex belongs to that instance's Factories collection.
          _HolidayFactory = HolidayFactory.CreateFactory(this);
          Factories.Add(_HolidayFactory, typeof(Holiday));
        }
        return _HolidayFactory;
      }
    }
    public Holiday GetHoliday(long? holidayId)
    {
      return HolidayFactory.GetEntity(0, holidayId);
    }
    public Holiday GetHoliday(DbConnector conn, long? holidayId)
    {
      return HolidayFactory.GetEntity(conn, holidayId);
    }

    public HolidayList GetHolidayList(SqlWhereClause where)
    {
      return HolidayFactory.GetEntities(where);
    }
    public HolidayList GetHolidayList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return HolidayFactory.GetEntities(where);
    }

    public Holiday SaveHoliday(Holiday item)
    {
      // The value returned is the one SaveEntity returns rather than the argument; whether they
      // are the same object is up to the factory.
      return HolidayFactory.SaveEntity(item);
    }
    public Holiday SaveHoliday(DbConnector conn, Holiday item)
    {
      return HolidayFactory.SaveEntity(conn, item);
    }
    public Holiday ApplyHoliday(DbConnector conn, Holiday item)
    {
      if (item.EntityState != EntityState.Deleted)
        return HolidayFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveHoliday(Holiday item)
    {
      // Removal goes straight to RemoveEntity; this wrapper neither checks EntityState first nor
      // writes a change log itself.
      return HolidayFactory.RemoveEntity(item);
    }
    public bool RemoveHoliday(DbConnector conn, Holiday item)
    {
      return HolidayFactory.RemoveEntity(conn, item);
    }

    public int SaveHolidayList(HolidayList items)
    {
      return HolidayFactory.SaveEntities(items);
    }
    public HolidayTypeFactory HolidayTypeFactory
    {
      get
      {
        if (_HolidayTypeFactory == null)
        {
          // When a block is copied for a new entity, the field, the CreateFactory call and the
          // typeof argument have to change together, or the new factory is paired with another
          // entity's type in Factories.
          _HolidayTypeFactory = HolidayTypeFactory.CreateFactory(this);
          Factories.Add(_HolidayTypeFactory, typeof(HolidayType));
        }
        return _HolidayTypeFactory;
      }
    }
    public HolidayType GetHolidayType(long? holidayTypeId)
    {
      return HolidayTypeFactory.GetEntity(0, holidayTypeId);
    }
    public HolidayType GetHolidayType(DbConnector conn, long? holidayTypeId)
    {
      return HolidayTypeFactory.GetEntity(conn, holidayTypeId);
    }

    public HolidayTypeList GetHolidayTypeList(SqlWhereClause where)
    {
      return HolidayTypeFactory.GetEntities(where);
    }
    public HolidayTypeList GetHolidayTypeList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return HolidayTypeFactory.GetEntities(where);
    }

    public HolidayType SaveHolidayType(HolidayType item)
    {
      return HolidayTypeFactory.SaveEntity(item);
    }
    public HolidayType SaveHolidayType(DbConnector conn, HolidayType item)
    {
      return HolidayTypeFactory.SaveEntity(conn, item);
    }
    public HolidayType ApplyHolidayType(DbConnector conn, HolidayType item)
    {
      if (item.EntityState != EntityState.Deleted)
        return HolidayTypeFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveHolidayType(HolidayType item)
    {
      return HolidayTypeFactory.RemoveEntity(item);
    }
    public bool RemoveHolidayType(DbConnector conn, HolidayType item)
    {
      return HolidayTypeFactory.RemoveEntity(conn, item);
    }

    public int SaveHolidayTypeList(HolidayTypeList items)
    {
      return HolidayTypeFactory.SaveEntities(items);
    }
    public I18NCategoryFactory I18NCategoryFactory
    {
      get
      {
        if (_I18NCategoryFactory == null)
        {
          // I18NCategory, I18NLanguage, I18NTranslation and I18NWord each get their own factory;
          // among them only I18NTranslationFactory is called by the Translate methods of this
          // class.
          _I18NCategoryFactory = I18NCategoryFactory.CreateFactory(this);
          Factories.Add(_I18NCategoryFactory, typeof(I18NCategory));
        }
        return _I18NCategoryFactory;
      }
    }
    public I18NCategory GetI18NCategory(long? categoryId)
    {
      return I18NCategoryFactory.GetEntity(0, categoryId);
    }
    public I18NCategory GetI18NCategory(DbConnector conn, long? categoryId)
    {
      return I18NCategoryFactory.GetEntity(conn, categoryId);
    }

    public I18NCategoryList GetI18NCategoryList(SqlWhereClause where)
    {
      return I18NCategoryFactory.GetEntities(where);
    }
    public I18NCategoryList GetI18NCategoryList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return I18NCategoryFactory.GetEntities(where);
    }

    public I18NCategory SaveI18NCategory(I18NCategory item)
    {
      return I18NCategoryFactory.SaveEntity(item);
    }
    public I18NCategory SaveI18NCategory(DbConnector conn, I18NCategory item)
    {
      return I18NCategoryFactory.SaveEntity(conn, item);
    }
    public I18NCategory ApplyI18NCategory(DbConnector conn, I18NCategory item)
    {
      if (item.EntityState != EntityState.Deleted)
        return I18NCategoryFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveI18NCategory(I18NCategory item)
    {
      return I18NCategoryFactory.RemoveEntity(item);
    }
    public bool RemoveI18NCategory(DbConnector conn, I18NCategory item)
    {
      return I18NCategoryFactory.RemoveEntity(conn, item);
    }

    public int SaveI18NCategoryList(I18NCategoryList items)
    {
      return I18NCategoryFactory.SaveEntities(items);
    }
    public I18NLanguageFactory I18NLanguageFactory
    {
      get
      {
        if (_I18NLanguageFactory == null)
        {
          _I18NLanguageFactory = I18NLanguageFactory.CreateFactory(this);
          Factories.Add(_I18NLanguageFactory, typeof(I18NLanguage));
        }
        return _I18NLanguageFactory;
      }
    }
    public I18NLanguage GetI18NLanguage(long? languageId)
    {
      return I18NLanguageFactory.GetEntity(0, languageId);
    }
    public I18NLanguage GetI18NLanguage(DbConnector conn, long? languageId)
    {
      return I18NLanguageFactory.GetEntity(conn, languageId);
    }

    public I18NLanguageList GetI18NLanguageList(SqlWhereClause where)
    {
      return I18NLanguageFactory.GetEntities(where);
    }
    public I18NLanguageList GetI18NLanguageList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return I18NLanguageFactory.GetEntities(where);
    }

    public I18NLanguage SaveI18NLanguage(I18NLanguage item)
    {
      return I18NLanguageFactory.SaveEntity(item);
    }
    public I18NLanguage SaveI18NLanguage(DbConnector conn, I18NLanguage item)
    {
      return I18NLanguageFactory.SaveEntity(conn, item);
    }
    public I18NLanguage ApplyI18NLanguage(DbConnector conn, I18NLanguage item)
    {
      if (item.EntityState != EntityState.Deleted)
        return I18NLanguageFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveI18NLanguage(I18NLanguage item)
    {
      return I18NLanguageFactory.RemoveEntity(item);
    }
    public bool RemoveI18NLanguage(DbConnector conn, I18NLanguage item)
    {
      return I18NLanguageFactory.RemoveEntity(conn, item);
    }

    public int SaveI18NLanguageList(I18NLanguageList items)
    {
      return I18NLanguageFactory.SaveEntities(items);
    }
    public I18NTranslationFactory I18NTranslationFactory
    {
      get
      {
        if (_I18NTranslationFactory == null)
        {
          // Every Translate override below reads this property, so the first translation request
          // creates and registers the translation factory if nothing else has.
          _I18NTranslationFactory = I18NTranslationFactory.CreateFactory(this);
          Factories.Add(_I18NTranslationFactory, typeof(I18NTranslation));
        }
        return _I18NTranslationFactory;
      }
    }
    public I18NTranslation GetI18NTranslation(long? translationId)
    {
      return I18NTranslationFactory.GetEntity(0, translationId);
    }
    public I18NTranslation GetI18NTranslation(DbConnector conn, long? translationId)
    {
      return I18NTranslationFactory.GetEntity(conn, translationId);
    }

    public I18NTranslationList GetI18NTranslationList(SqlWhereClause where)
    {
      return I18NTranslationFactory.GetEntities(where);
    }
    public I18NTranslationList GetI18NTranslationList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return I18NTranslationFactory.GetEntities(where);
    }

    public I18NTranslation SaveI18NTranslation(I18NTranslation item)
    {
      return I18NTranslationFactory.SaveEntity(item);
    }
    public I18NTranslation SaveI18NTranslation(DbConnector conn, I18NTranslation item)
    {
      return I18NTranslationFactory.SaveEntity(conn, item);
    }
    public I18NTranslation ApplyI18NTranslation(DbConnector conn, I18NTranslation item)
    {
      if (item.EntityState != EntityState.Deleted)
        return I18NTranslationFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveI18NTranslation(I18NTranslation item)
    {
      return I18NTranslationFactory.RemoveEntity(item);
    }
    public bool RemoveI18NTranslation(DbConnector conn, I18NTranslation item)
    {
      return I18NTranslationFactory.RemoveEntity(conn, item);
    }

    public int SaveI18NTranslationList(I18NTranslationList items)
    {
      return I18NTranslationFactory.SaveEntities(items);
    }
    public I18NWordFactory I18NWordFactory
    {
      get
      {
        if (_I18NWordFactory == null)
        {
          _I18NWordFactory = I18NWordFactory.CreateFactory(this);
          Factories.Add(_I18NWordFactory, typeof(I18NWord));
        }
        return _I18NWordFactory;
      }
    }
    public I18NWord GetI18NWord(long? wordId)
    {
      return I18NWordFactory.GetEntity(0, wordId);
    }
    public I18NWord GetI18NWord(DbConnector conn, long? wordId)
    {
      return I18NWordFactory.GetEntity(conn, wordId);
    }

    public I18NWordList GetI18NWordList(SqlWhereClause where)
    {
      return I18NWordFactory.GetEntities(where);
    }
    public I18NWordList GetI18NWordList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return I18NWordFactory.GetEntities(where);
    }

    public I18NWord SaveI18NWord(I18NWord item)
    {
      return I18NWordFactory.SaveEntity(item);
    }
    public I18NWord SaveI18NWord(DbConnector conn, I18NWord item)
    {
      return I18NWordFactory.SaveEntity(conn, item);
    }
    public I18NWord ApplyI18NWord(DbConnector conn, I18NWord item)
    {
      if (item.EntityState != EntityState.Deleted)
        return I18NWordFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveI18NWord(I18NWord item)
    {
      return I18NWordFactory.RemoveEntity(item);
    }
    public bool RemoveI18NWord(DbConnector conn, I18NWord item)
    {
      return I18NWordFactory.RemoveEntity(conn, item);
    }

    public int SaveI18NWordList(I18NWordList items)
    {
      return I18NWordFactory.SaveEntities(items);
    }
    public ImportExportFactory ImportExportFactory
    {
      get
      {
        if (_ImportExportFactory == null)
        {
          _ImportExportFactory = ImportExportFactory.CreateFactory(this);
          Factories.Add(_ImportExportFactory, typeof(ImportExport));
        }
        return _ImportExportFactory;
      }
    }
    public ImportExport GetImportExport(long? importExportId)
    {
      return ImportExportFactory.GetEntity(0, importExportId);
    }
    public ImportExport GetImportExport(DbConnector conn, long? importExportId)
    {
      return ImportExportFactory.GetEntity(conn, importExportId);
    }

    public ImportExportList GetImportExportList(SqlWhereClause where)
    {
      return ImportExportFactory.GetEntities(where);
    }
    public ImportExportList GetImportExportList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return ImportExportFactory.GetEntities(where);
    }

    public ImportExport SaveImportExport(ImportExport item)
    {
      return ImportExportFactory.SaveEntity(item);
    }
    public ImportExport SaveImportExport(DbConnector conn, ImportExport item)
    {
      return ImportExportFactory.SaveEntity(conn, item);
    }
    public ImportExport ApplyImportExport(DbConnector conn, ImportExport item)
    {
      if (item.EntityState != EntityState.Deleted)
        return ImportExportFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveImportExport(ImportExport item)
    {
      return ImportExportFactory.RemoveEntity(item);
    }
    public bool RemoveImportExport(DbConnector conn, ImportExport item)
    {
      return ImportExportFactory.RemoveEntity(conn, item);
    }

    public int SaveImportExportList(ImportExportList items)
    {
      return ImportExportFactory.SaveEntities(items);
    }
    public MailBoxFactory MailBoxFactory
    {
      get
      {
        if (_MailBoxFactory == null)
        {
          _MailBoxFactory = MailBoxFactory.CreateFactory(this);
          Factories.Add(_MailBoxFactory, typeof(MailBox));
        }
        return _MailBoxFactory;
      }
    }
    public MailBox GetMailBox(long? mailBoxId)
    {
      return MailBoxFactory.GetEntity(0, mailBoxId);
    }
    public MailBox GetMailBox(DbConnector conn, long? mailBoxId)
    {
      return MailBoxFactory.GetEntity(conn, mailBoxId);
    }

    public MailBoxList GetMailBoxList(SqlWhereClause where)
    {
      return MailBoxFactory.GetEntities(where);
    }
    public MailBoxList GetMailBoxList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return MailBoxFactory.GetEntities(where);
    }

    public MailBox SaveMailBox(MailBox item)
    {
      return MailBoxFactory.SaveEntity(item);
    }
    public MailBox SaveMailBox(DbConnector conn, MailBox item)
    {
      return MailBoxFactory.SaveEntity(conn, item);
    }
    public MailBox ApplyMailBox(DbConnector conn, MailBox item)
    {
      if (item.EntityState != EntityState.Deleted)
        return MailBoxFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveMailBox(MailBox item)
    {
      return MailBoxFactory.RemoveEntity(item);
    }
    public bool RemoveMailBox(DbConnector conn, MailBox item)
    {
      return MailBoxFactory.RemoveEntity(conn, item);
    }

    public int SaveMailBoxList(MailBoxList items)
    {
      return MailBoxFactory.SaveEntities(items);
    }
    public MailSubscriberFactory MailSubscriberFactory
    {
      get
      {
        if (_MailSubscriberFactory == null)
        {
          _MailSubscriberFactory = MailSubscriberFactory.CreateFactory(this);
          Factories.Add(_MailSubscriberFactory, typeof(MailSubscriber));
        }
        return _MailSubscriberFactory;
      }
    }
    public MailSubscriber GetMailSubscriber(long? mailSubscriberId)
    {
      return MailSubscriberFactory.GetEntity(0, mailSubscriberId);
    }
    public MailSubscriber GetMailSubscriber(DbConnector conn, long? mailSubscriberId)
    {
      return MailSubscriberFactory.GetEntity(conn, mailSubscriberId);
    }

    public MailSubscriberList GetMailSubscriberList(SqlWhereClause where)
    {
      return MailSubscriberFactory.GetEntities(where);
    }
    public MailSubscriberList GetMailSubscriberList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return MailSubscriberFactory.GetEntities(where);
    }

    public MailSubscriber SaveMailSubscriber(MailSubscriber item)
    {
      return MailSubscriberFactory.SaveEntity(item);
    }
    public MailSubscriber SaveMailSubscriber(DbConnector conn, MailSubscriber item)
    {
      return MailSubscriberFactory.SaveEntity(conn, item);
    }
    public MailSubscriber ApplyMailSubscriber(DbConnector conn, MailSubscriber item)
    {
      if (item.EntityState != EntityState.Deleted)
        return MailSubscriberFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveMailSubscriber(MailSubscriber item)
    {
      return MailSubscriberFactory.RemoveEntity(item);
    }
    public bool RemoveMailSubscriber(DbConnector conn, MailSubscriber item)
    {
      return MailSubscriberFactory.RemoveEntity(conn, item);
    }

    public int SaveMailSubscriberList(MailSubscriberList items)
    {
      return MailSubscriberFactory.SaveEntities(items);
    }
    public MailTemplateFactory MailTemplateFactory
    {
      get
      {
        if (_MailTemplateFactory == null)
        {
          _MailTemplateFactory = MailTemplateFactory.CreateFactory(this);
          Factories.Add(_MailTemplateFactory, typeof(MailTemplate));
        }
        return _MailTemplateFactory;
      }
    }
    public MailTemplate GetMailTemplate(long? mailTemplateId)
    {
      return MailTemplateFactory.GetEntity(0, mailTemplateId);
    }
    public MailTemplate GetMailTemplate(DbConnector conn, long? mailTemplateId)
    {
      return MailTemplateFactory.GetEntity(conn, mailTemplateId);
    }

    public MailTemplateList GetMailTemplateList(SqlWhereClause where)
    {
      return MailTemplateFactory.GetEntities(where);
    }
    public MailTemplateList GetMailTemplateList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return MailTemplateFactory.GetEntities(where);
    }

    public MailTemplate SaveMailTemplate(MailTemplate item)
    {
      return MailTemplateFactory.SaveEntity(item);
    }
    public MailTemplate SaveMailTemplate(DbConnector conn, MailTemplate item)
    {
      return MailTemplateFactory.SaveEntity(conn, item);
    }
    public MailTemplate ApplyMailTemplate(DbConnector conn, MailTemplate item)
    {
      if (item.EntityState != EntityState.Deleted)
        return MailTemplateFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveMailTemplate(MailTemplate item)
    {
      return MailTemplateFactory.RemoveEntity(item);
    }
    public bool RemoveMailTemplate(DbConnector conn, MailTemplate item)
    {
      return MailTemplateFactory.RemoveEntity(conn, item);
    }

    public int SaveMailTemplateList(MailTemplateList items)
    {
      return MailTemplateFactory.SaveEntities(items);
    }
    public MenuFactory MenuFactory
    {
      get
      {
        if (_MenuFactory == null)
        {
          // MenuFactory loads and saves Menu rows, but CreateMenuEntry near the end builds its
          // Menu with new and does not go through this factory.
          _MenuFactory = MenuFactory.CreateFactory(this);
          Factories.Add(_MenuFactory, typeof(Menu));
        }
        return _MenuFactory;
      }
    }
    public Menu GetMenu(long? menuId)
    {
      return MenuFactory.GetEntity(0, menuId);
    }
    public Menu GetMenu(DbConnector conn, long? menuId)
    {
      return MenuFactory.GetEntity(conn, menuId);
    }

    public MenuList GetMenuList(SqlWhereClause where)
    {
      return MenuFactory.GetEntities(where);
    }
    public MenuList GetMenuList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return MenuFactory.GetEntities(where);
    }

    public Menu SaveMenu(Menu item)
    {
      return MenuFactory.SaveEntity(item);
    }
    public Menu SaveMenu(DbConnector conn, Menu item)
    {
      return MenuFactory.SaveEntity(conn, item);
    }
    public Menu ApplyMenu(DbConnector conn, Menu item)
    {
      if (item.EntityState != EntityState.Deleted)
        return MenuFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveMenu(Menu item)
    {
      return MenuFactory.RemoveEntity(item);
    }
    public bool RemoveMenu(DbConnector conn, Menu item)
    {
      return MenuFactory.RemoveEntity(conn, item);
    }

    public int SaveMenuList(MenuList items)
    {
      return MenuFactory.SaveEntities(items);
    }
    public MenuRoleFactory MenuRoleFactory
    {
      get
      {
        if (_MenuRoleFactory == null)
        {
          _MenuRoleFactory = MenuRoleFactory.CreateFactory(this);
          Factories.Add(_MenuRoleFactory, typeof(MenuRole));
        }
        return _MenuRoleFactory;
      }
    }
    public MenuRole GetMenuRole(long? menuRoleId)
    {
      return MenuRoleFactory.GetEntity(0, menuRoleId);
    }
    public MenuRole GetMenuRole(DbConnector conn, long? menuRoleId)
    {
      return MenuRoleFactory.GetEntity(conn, menuRoleId);
    }

    public MenuRoleList GetMenuRoleList(SqlWhereClause where)
    {
      return MenuRoleFactory.GetEntities(where);
    }
    public MenuRoleList GetMenuRoleList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return MenuRoleFactory.GetEntities(where);
    }

    public MenuRole SaveMenuRole(MenuRole item)
    {
      return MenuRoleFactory.SaveEntity(item);
    }
    public MenuRole SaveMenuRole(DbConnector conn, MenuRole item)
    {
      return MenuRoleFactory.SaveEntity(conn, item);
    }
    public MenuRole ApplyMenuRole(DbConnector conn, MenuRole item)
    {
      if (item.EntityState != EntityState.Deleted)
        return MenuRoleFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveMenuRole(MenuRole item)
    {
      return MenuRoleFactory.RemoveEntity(item);
    }
    public bool RemoveMenuRole(DbConnector conn, MenuRole item)
    {
      return MenuRoleFactory.RemoveEntity(conn, item);
    }

    public int SaveMenuRoleList(MenuRoleList items)
    {
      return MenuRoleFactory.SaveEntities(items);
    }
    public PrintOptionsFactory PrintOptionsFactory
    {
      get
      {
        if (_PrintOptionsFactory == null)
        {
          _PrintOptionsFactory = PrintOptionsFactory.CreateFactory(this);
          Factories.Add(_PrintOptionsFactory, typeof(PrintOptions));
        }
        return _PrintOptionsFactory;
      }
    }
    public PrintOptions GetPrintOptions(long? printOptionsId)
    {
      return PrintOptionsFactory.GetEntity(0, printOptionsId);
    }
    public PrintOptions GetPrintOptions(DbConnector conn, long? printOptionsId)
    {
      return PrintOptionsFactory.GetEntity(conn, printOptionsId);
    }

    public PrintOptionsList GetPrintOptionsList(SqlWhereClause where)
    {
      return PrintOptionsFactory.GetEntities(where);
    }
    public PrintOptionsList GetPrintOptionsList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return PrintOptionsFactory.GetEntities(where);
    }

    public PrintOptions SavePrintOptions(PrintOptions item)
    {
      return PrintOptionsFactory.SaveEntity(item);
    }
    public PrintOptions SavePrintOptions(DbConnector conn, PrintOptions item)
    {
      return PrintOptionsFactory.SaveEntity(conn, item);
    }
    public PrintOptions ApplyPrintOptions(DbConnector conn, PrintOptions item)
    {
      if (item.EntityState != EntityState.Deleted)
        return PrintOptionsFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemovePrintOptions(PrintOptions item)
    {
      return PrintOptionsFactory.RemoveEntity(item);
    }
    public bool RemovePrintOptions(DbConnector conn, PrintOptions item)
    {
      return PrintOptionsFactory.RemoveEntity(conn, item);
    }

    public int SavePrintOptionsList(PrintOptionsList items)
    {
      return PrintOptionsFactory.SaveEntities(items);
    }
    public RoleFactory RoleFactory
    {
      get
      {
        if (_RoleFactory == null)
        {
          // Role rows are handled only through these wrappers here; the permission checks in
          // AuthenticateUser and IsUser ask the UserProfile through HasRole and CanRole instead of
          // reading this factory.
          _RoleFactory = RoleFactory.CreateFactory(this);
          Factories.Add(_RoleFactory, typeof(Role));
        }
        return _RoleFactory;
      }
    }
    public Role GetRole(long? roleId)
    {
      return RoleFactory.GetEntity(0, roleId);
    }
    public Role GetRole(DbConnector conn, long? roleId)
    {
      return RoleFactory.GetEntity(conn, roleId);
    }

    public RoleList GetRoleList(SqlWhereClause where)
    {
      return RoleFactory.GetEntities(where);
    }
    public RoleList GetRoleList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return RoleFactory.GetEntities(where);
    }

    public Role SaveRole(Role item)
    {
      return RoleFactory.SaveEntity(item);
    }
    public Role SaveRole(DbConnector conn, Role item)
    {
      return RoleFactory.SaveEntity(conn, item);
    }
    public Role ApplyRole(DbConnector conn, Role item)
    {
      if (item.EntityState != EntityState.Deleted)
        return RoleFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveRole(Role item)
    {
      return RoleFactory.RemoveEntity(item);
    }
    public bool RemoveRole(DbConnector conn, Role item)
    {
      return RoleFactory.RemoveEntity(conn, item);
    }

    public int SaveRoleList(RoleList items)
    {
      return RoleFactory.SaveEntities(items);
    }
    public SeqsFactory SeqsFactory
    {
      get
      {
        if (_SeqsFactory == null)
        {
          _SeqsFactory = SeqsFactory.CreateFactory(this);
          Factories.Add(_SeqsFactory, typeof(Seqs));
        }
        return _SeqsFactory;
      }
    }
    /// <summary>
    /// Seqs is keyed by a sequence name, so this read passes the string itself to GetEntity where
    /// other blocks pass a nullable long; null or empty names go through unchecked.
    /// </summary>
    public Seqs GetSeqs(string sequenceName)
    {
      return SeqsFactory.GetEntity(0, sequenceName);
    }
    public Seqs GetSeqs(DbConnector conn, string sequenceName)
    {
      return SeqsFactory.GetEntity(conn, sequenceName);
    }

    public SeqsList GetSeqsList(SqlWhereClause where)
    {
      return SeqsFactory.GetEntities(where);
    }
    public SeqsList GetSeqsList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return SeqsFactory.GetEntities(where);
    }

    public Seqs SaveSeqs(Seqs item)
    {
      return SeqsFactory.SaveEntity(item);
    }
    public Seqs SaveSeqs(DbConnector conn, Seqs item)
    {
      return SeqsFactory.SaveEntity(conn, item);
    }
    public Seqs ApplySeqs(DbConnector conn, Seqs item)
    {
      if (item.EntityState != EntityState.Deleted)
        return SeqsFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveSeqs(Seqs item)
    {
      return SeqsFactory.RemoveEntity(item);
    }
    public bool RemoveSeqs(DbConnector conn, Seqs item)
    {
      return SeqsFactory.RemoveEntity(conn, item);
    }

    public int SaveSeqsList(SeqsList items)
    {
      return SeqsFactory.SaveEntities(items);
    }
    public UserAccessTicketFactory UserAccessTicketFactory
    {
      get
      {
        if (_UserAccessTicketFactory == null)
        {
          _UserAccessTicketFactory = UserAccessTicketFactory.CreateFactory(this);
          Factories.Add(_UserAccessTicketFactory, typeof(UserAccessTicket));
        }
        return _UserAccessTicketFactory;
      }
    }
    /// <summary>
    /// Tickets are read by a numeric ticketId here; this class does not create or check tickets
    /// itself.
    /// </summary>
    public UserAccessTicket GetUserAccessTicket(long? ticketId)
    {
      return UserAccessTicketFactory.GetEntity(0, ticketId);
    }
    public UserAccessTicket GetUserAccessTicket(DbConnector conn, long? ticketId)
    {
      return UserAccessTicketFactory.GetEntity(conn, ticketId);
    }

    public UserAccessTicketList GetUserAccessTicketList(SqlWhereClause where)
    {
      return UserAccessTicketFactory.GetEntities(where);
    }
    public UserAccessTicketList GetUserAccessTicketList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserAccessTicketFactory.GetEntities(where);
    }

    public UserAccessTicket SaveUserAccessTicket(UserAccessTicket item)
    {
      return UserAccessTicketFactory.SaveEntity(item);
    }
    public UserAccessTicket SaveUserAccessTicket(DbConnector conn, UserAccessTicket item)
    {
      return UserAccessTicketFactory.SaveEntity(conn, item);
    }
    public UserAccessTicket ApplyUserAccessTicket(DbConnector conn, UserAccessTicket item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserAccessTicketFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserAccessTicket(UserAccessTicket item)
    {
      return UserAccessTicketFactory.RemoveEntity(item);
    }
    public bool RemoveUserAccessTicket(DbConnector conn, UserAccessTicket item)
    {
      return UserAccessTicketFactory.RemoveEntity(conn, item);
    }

    public int SaveUserAccessTicketList(UserAccessTicketList items)
    {
      return UserAccessTicketFactory.SaveEntities(items);
    }
    public UserImageFactory UserImageFactory
    {
      get
      {
        if (_UserImageFactory == null)
        {
          _UserImageFactory = UserImageFactory.CreateFactory(this);
          Factories.Add(_UserImageFactory, typeof(UserImage));
        }
        return _UserImageFactory;
      }
    }
    public UserImage GetUserImage(long? userImageId)
    {
      return UserImageFactory.GetEntity(0, userImageId);
    }
    public UserImage GetUserImage(DbConnector conn, long? userImageId)
    {
      return UserImageFactory.GetEntity(conn, userImageId);
    }

    public UserImageList GetUserImageList(SqlWhereClause where)
    {
      return UserImageFactory.GetEntities(where);
    }
    public UserImageList GetUserImageList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserImageFactory.GetEntities(where);
    }

    public UserImage SaveUserImage(UserImage item)
    {
      return UserImageFactory.SaveEntity(item);
    }
    public UserImage SaveUserImage(DbConnector conn, UserImage item)
    {
      return UserImageFactory.SaveEntity(conn, item);
    }
    public UserImage ApplyUserImage(DbConnector conn, UserImage item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserImageFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserImage(UserImage item)
    {
      return UserImageFactory.RemoveEntity(item);
    }
    public bool RemoveUserImage(DbConnector conn, UserImage item)
    {
      return UserImageFactory.RemoveEntity(conn, item);
    }

    public int SaveUserImageList(UserImageList items)
    {
      return UserImageFactory.SaveEntities(items);
    }
    public UserLoginFactory UserLoginFactory
    {
      get
      {
        if (_UserLoginFactory == null)
        {
          // AuthenticateUser calls Login on this factory, so the first login attempt creates and
          // registers it.
          _UserLoginFactory = UserLoginFactory.CreateFactory(this);
          Factories.Add(_UserLoginFactory, typeof(UserLogin));
        }
        return _UserLoginFactory;
      }
    }
    /// <summary>
    /// UserLogin is keyed by the user name string rather than a numeric id.
    /// </summary>
    public UserLogin GetUserLogin(string userName)
    {
      return UserLoginFactory.GetEntity(0, userName);
    }
    public UserLogin GetUserLogin(DbConnector conn, string userName)
    {
      return UserLoginFactory.GetEntity(conn, userName);
    }

    public UserLoginList GetUserLoginList(SqlWhereClause where)
    {
      return UserLoginFactory.GetEntities(where);
    }
    public UserLoginList GetUserLoginList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserLoginFactory.GetEntities(where);
    }

    public UserLogin SaveUserLogin(UserLogin item)
    {
      return UserLoginFactory.SaveEntity(item);
    }
    public UserLogin SaveUserLogin(DbConnector conn, UserLogin item)
    {
      return UserLoginFactory.SaveEntity(conn, item);
    }
    public UserLogin ApplyUserLogin(DbConnector conn, UserLogin item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserLoginFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserLogin(UserLogin item)
    {
      return UserLoginFactory.RemoveEntity(item);
    }
    public bool RemoveUserLogin(DbConnector conn, UserLogin item)
    {
      return UserLoginFactory.RemoveEntity(conn, item);
    }

    public int SaveUserLoginList(UserLoginList items)
    {
      return UserLoginFactory.SaveEntities(items);
    }
    public UserProfileFactory UserProfileFactory
    {
      get
      {
        if (_UserProfileFactory == null)
        {
          // Both the User getter and AuthenticateUser go through this property: the getter calls
          // GetUserProfile(LoginName) on the factory, a name lookup distinct from the id-based
          // GetUserProfile methods of this class, and AuthenticateUser calls the factory's
          // ActivateUser.
          _UserProfileFactory = UserProfileFactory.CreateFactory(this);
          Factories.Add(_UserProfileFactory, typeof(UserProfile));
        }
        return _UserProfileFactory;
      }
    }
    public UserProfile GetUserProfile(long? userId)
    {
      return UserProfileFactory.GetEntity(0, userId);
    }
    public UserProfile GetUserProfile(DbConnector conn, long? userId)
    {
      return UserProfileFactory.GetEntity(conn, userId);
    }

    public UserProfileList GetUserProfileList(SqlWhereClause where)
    {
      return UserProfileFactory.GetEntities(where);
    }
    public UserProfileList GetUserProfileList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserProfileFactory.GetEntities(where);
    }

    public UserProfile SaveUserProfile(UserProfile item)
    {
      return UserProfileFactory.SaveEntity(item);
    }
    public UserProfile SaveUserProfile(DbConnector conn, UserProfile item)
    {
      return UserProfileFactory.SaveEntity(conn, item);
    }
    public UserProfile ApplyUserProfile(DbConnector conn, UserProfile item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserProfileFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserProfile(UserProfile item)
    {
      return UserProfileFactory.RemoveEntity(item);
    }
    public bool RemoveUserProfile(DbConnector conn, UserProfile item)
    {
      return UserProfileFactory.RemoveEntity(conn, item);
    }

    public int SaveUserProfileList(UserProfileList items)
    {
      return UserProfileFactory.SaveEntities(items);
    }
    public UserRoleFactory UserRoleFactory
    {
      get
      {
        if (_UserRoleFactory == null)
        {
          _UserRoleFactory = UserRoleFactory.CreateFactory(this);
          Factories.Add(_UserRoleFactory, typeof(UserRole));
        }
        return _UserRoleFactory;
      }
    }
    public UserRole GetUserRole(long? userRoleId)
    {
      return UserRoleFactory.GetEntity(0, userRoleId);
    }
    public UserRole GetUserRole(DbConnector conn, long? userRoleId)
    {
      return UserRoleFactory.GetEntity(conn, userRoleId);
    }

    public UserRoleList GetUserRoleList(SqlWhereClause where)
    {
      return UserRoleFactory.GetEntities(where);
    }
    public UserRoleList GetUserRoleList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserRoleFactory.GetEntities(where);
    }

    public UserRole SaveUserRole(UserRole item)
    {
      return UserRoleFactory.SaveEntity(item);
    }
    public UserRole SaveUserRole(DbConnector conn, UserRole item)
    {
      return UserRoleFactory.SaveEntity(conn, item);
    }
    public UserRole ApplyUserRole(DbConnector conn, UserRole item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserRoleFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserRole(UserRole item)
    {
      return UserRoleFactory.RemoveEntity(item);
    }
    public bool RemoveUserRole(DbConnector conn, UserRole item)
    {
      return UserRoleFactory.RemoveEntity(conn, item);
    }

    public int SaveUserRoleList(UserRoleList items)
    {
      return UserRoleFactory.SaveEntities(items);
    }
    public UserSettingFactory UserSettingFactory
    {
      get
      {
        if (_UserSettingFactory == null)
        {
          _UserSettingFactory = UserSettingFactory.CreateFactory(this);
          Factories.Add(_UserSettingFactory, typeof(UserSetting));
        }
        return _UserSettingFactory;
      }
    }
    public UserSetting GetUserSetting(long? settingsId)
    {
      return UserSettingFactory.GetEntity(0, settingsId);
    }
    public UserSetting GetUserSetting(DbConnector conn, long? settingsId)
    {
      return UserSettingFactory.GetEntity(conn, settingsId);
    }

    public UserSettingList GetUserSettingList(SqlWhereClause where)
    {
      return UserSettingFactory.GetEntities(where);
    }
    public UserSettingList GetUserSettingList()
    {
      SqlWhereClause where = new SqlWhereClause();
      return UserSettingFactory.GetEntities(where);
    }

    public UserSetting SaveUserSetting(UserSetting item)
    {
      return UserSettingFactory.SaveEntity(item);
    }
    public UserSetting SaveUserSetting(DbConnector conn, UserSetting item)
    {
      return UserSettingFactory.SaveEntity(conn, item);
    }
    public UserSetting ApplyUserSetting(DbConnector conn, UserSetting item)
    {
      if (item.EntityState != EntityState.Deleted)
        return UserSettingFactory.SaveEntity(conn, item);
      return item;
    }
    public bool RemoveUserSetting(UserSetting item)
    {
      return UserSettingFactory.RemoveEntity(item);
    }
    public bool RemoveUserSetting(DbConnector conn, UserSetting item)
    {
      return UserSettingFactory.RemoveEntity(conn, item);
    }

    public int SaveUserSettingList(UserSettingList items)
    {
      return UserSettingFactory.SaveEntities(items);
    }
                                    
        /// <summary>
        /// Returns true only when every check passes; each failure throws instead of returning
        /// false. An empty LoginName throws HttpException before any lookup, a failed Login throws
        /// HttpException naming the login, and missing rights throw a plain Exception, so callers
        /// tell the cases apart by exception type, not by the return value.
        /// </summary>
        public override bool AuthenticateUser(AccessLevel accessLevel)
        {
            // The literal text null is rejected the same way as an empty name, before any password
            // lookup is made.
            if (String.IsNullOrEmpty(LoginName) || LoginName == "null")
            {
                throw new HttpException("User and password are requird");
            }

            // Login receives the name and password as given and returns a UserProfile whose
            // ResultInfo tells whether the pair matched; the profile is then checked, not a bool.
            UserProfile user = UserLoginFactory.Login(LoginName, LoginPassword);

            // The exception text includes LoginName; the password is not part of the message.
            if (!user.ResultInfo.IsValid)
                throw new HttpException(String.Format("authentification failed. unknown user[{0}]/password combination", LoginName));

            // This is the factory's ActivateUser, not the ActivateUser of this class further down,
            // and it runs before the permission checks, so it has already run for a user who then
            // fails them.
            UserProfileFactory.ActivateUser(user);

            // A SuperAdmin request has to pass both tests, HasRole here and CanRole below; any
            // other level only faces CanRole.
            if ((accessLevel == AccessLevel.SuperAdmin) && !user.HasRole(RoleAccessLevel.SuperAdmin))          
                throw new Exception("no permissions to execute the operation");
            // The cast from AccessLevel to RoleAccessLevel goes by underlying numeric value, not
            // by member name, so both enums have to keep matching values for each level this
            // method is asked about.
            if (!user.CanRole((RoleAccessLevel)accessLevel))
                throw new Exception("no permissions to execute the operation");

            return true;
        }

    /// <summary>
    /// Public readers see the current client; only this class and subclasses can set it, and in
    /// this class only ActivateUser does, so loading the user through the User getter leaves it
    /// unset.
    /// </summary>
    public ClientProfile ClientProfile { get; protected set; }

    public UserProfile User
    {
      get
      {
        // Loads the profile by LoginName on first read and caches it in _User. With an empty
        // LoginName the result stays null; if the lookup returns null, nothing is cached and each
        // later read repeats the lookup.
        if (_User == null && !String.IsNullOrEmpty(LoginName))
        {
            _User = UserProfileFactory.GetUserProfile(LoginName);
        }
        return _User;
      }
      // The setter stores the value as is; setting null lets the next read reload from LoginName
      // when one is present.
      protected set
      {
        _User = value; 
      }
    }
        
    /// <summary>
    /// Reading User here may trigger the lazy load, so even IsUser can query the database. A null
    /// user gives false before CanRole is asked.
    /// </summary>
    public bool IsUser { get { return User != null && User.CanRole(RoleAccessLevel.User); } }
    /// <summary>
    /// Goes through the User getter too, so a set LoginName with a matching profile makes the
    /// session non-anonymous without ActivateUser being called.
    /// </summary>
    public bool IsAnonymous { get { return User == null; } }

    /// <summary>
    /// Read from Config.Instanz on every access; true only when the tenant number equals 100.
    /// </summary>
    public bool IsDemo { get { return Config.Instanz.Settings.TenantNumber == 100; } }

    /// <summary>
    /// Sets User and then derives ClientProfile from it. The second line reads User through the
    /// getter, so passing null clears _User but, when LoginName is set, the getter reloads the
    /// profile from it and ClientProfile comes from that reloaded profile.
    /// </summary>
    public void ActivateUser(UserProfile user)
    {
      User = user;
      ClientProfile = User != null ? User.ClientProfile : null;
    }

    /// <summary>
    /// The counter has to be back at 0 for logging to count as enabled; any outstanding
    /// DisableLogging call keeps it off.
    /// </summary>
    public bool IsChangeLogEnabled { get { return IsChangeLogDisabled==0; } }

    /// <summary>
    /// Calls nest: two DisableLogging calls followed by one EnableLogging leave the counter at 1,
    /// still disabled, so each disable needs a matching enable.
    /// </summary>
    public void DisableLogging()
    {
      IsChangeLogDisabled++;
    }

    /// <summary>
    /// The floor at 0 makes surplus EnableLogging calls harmless; they cannot push the counter
    /// negative and cancel out a later disable in advance.
    /// </summary>
    public void EnableLogging()
    {
      if (IsChangeLogDisabled>0)
        IsChangeLogDisabled--;
    }

    /// <summary>
    /// Handles a save event and, through EntityRemoved, a remove event. Three guards come first, in
    /// this order: the item's EntityName, the event's own IsChangeLogEnabled flag, and this
    /// manager's IsChangeLogDisabled counter; any of them ends the call with nothing built.
    /// </summary>
    public override void EntitySaved(IWebEntityFactory sender, WebEntityListEventArgs e)
    {
      // avoid infinite recursion
      if (e.Item.EntityName == "ChangeLog")
        return;

      // The event may turn logging off for this one item; the manager-wide counter below is
      // checked separately, so both have to allow it.
      if (!e.IsChangeLogEnabled)
        return;

      if (IsChangeLogDisabled > 0)
        return;
                     
      // The log is built from the item before its id is resolved; the branch below sets EntityId
      // afterwards when the item had no VItemId.
      ChangeLog changeLog = ChangeLogFactory.CreateEntity(e.Item);

      // Runs only when the item has no VItemId and its table has a primary key; the value comes
      // from the first key column only, so a composite key contributes just its first part.
      if (!e.Item.VItemId.HasValue && e.Factory.DbmsTable.PrimaryKey != null)
      {
        try
        {
          // The indexer takes the key column's name, so the id comes from the item's own data
          // rather than from VItemId.
          object val = e.Item[e.Factory.DbmsTable.PrimaryKey.Columns[0].Name];
          // String keys are parsed: "42" gives VItemId 42, while text that is not a whole number
          // leaves VItemId null without an exception. Other values go through Convert.ToInt64,
          // which turns a null value into 0 and throws for types such as Guid; the empty catch
          // swallows that throw.
          if (val is string)
          {
            long itemId = 0;
            if (long.TryParse((string)val, out itemId))
              e.Item.VItemId = itemId;
          }
          else
            e.Item.VItemId = Convert.ToInt64(val);
          changeLog.EntityId = e.Item.VItemId;
        }
        catch
        {
        }
        // Repeats the assignment outside the try, so after a throw EntityId is still assigned, and
        // is null because VItemId was null on entry.
        changeLog.EntityId = e.Item.VItemId;
      }

      //ChangeDetails
      bool anyChanged = false;
      // Keys ending in -Display are passed over; every other pair that is not a byte array yields
      // one detail, whether or not its value changed, so a log with one changed field still
      // records the others.
      foreach (ValuePair pair in e.Item.ValuePairs.Values)
      {
        if (pair.Key.EndsWith("-Display"))
          continue;

        // nicht bei Dateien
        if (pair.Value is byte[])
          continue;

        // Each detail is created from the log and added to its ChangeDetailList below; it is only
        // written later, if any pair differs.
        ChangeDetail changeDetail = ChangeDetailFactory.CreateEntity(changeLog);
        changeDetail.Property = pair.Key;

        string val = pair.Value != null ? pair.Value.ToString() : null;
        // Values longer than 1024 characters are cut to their first 1024 and get "..." appended,
        // so a 2000-character value is stored as 1027 characters; null stays null.
        if (val != null && val.Length > 1024)
          val = val.Substring(0, 1024) + "...";
        changeDetail.Value = val;

        // OldValue is filled only when the event carries an original item and that item's value
        // for the key is not null; otherwise it keeps whatever CreateEntity gave it.
        if (e.OriginItem != null)
        {
          object originVal = e.OriginItem[pair.Key];
          if (originVal != null)
          {
            // The old value is cut the same way as the new one, so both sides are compared in the
            // same form below.
            changeDetail.OldValue = originVal.ToString();
            if (changeDetail.OldValue.Length > 1024)
              changeDetail.OldValue = changeDetail.OldValue.Substring(0, 1024) + "...";
          }
        }
        
        // Both sides were cut at 1024 characters before this test, so a difference lying only past
        // that point cannot show up here. The flag only goes from false to true, so one differing
        // pair is enough to write the whole log.
        if (!anyChanged && changeDetail.Value != changeDetail.OldValue)
          anyChanged = true;

        changeLog.ChangeDetailList.Add(changeDetail);
      }
                                     
      // When nothing differs, no rows are written; otherwise the log is saved before any of its
      // details.
      if (anyChanged)
      {
        // SaveChangeLog and SaveChangeDetail go through this class's own wrappers with
        // e.Connector, so all rows share the connector of the entity that raised the event.
        SaveChangeLog(e.Connector, changeLog);
        foreach(ChangeDetail item in changeLog.ChangeDetailList)
        {
          // Each detail is given the log as it stands after SaveChangeLog, right before its own
          // save, so it references the stored log.
          item.ChangeLog = changeLog;
          SaveChangeDetail(e.Connector, item);
        }
      }
      else
      {
        // Nothing is written; the details and then the log are passed to Detach.
        foreach (ChangeDetail item in changeLog.ChangeDetailList)
          Detach(item);
        Detach(changeLog);
      }
    }

    /// <summary>
    /// A remove is logged exactly like a save, with the same guards and the same value-pair walk
    /// over the removed item.
    /// </summary>
    public override void EntityRemoved(IWebEntityFactory sender, WebEntityListEventArgs e)
    {
      EntitySaved(sender, e);
    }
                      
    /// <summary>
    /// Only visible fields are touched. A title is translated only while it still equals the field
    /// name, so a title set elsewhere is kept. Group names are translated whole, or segment by
    /// segment when they contain ';'. This method calls the one-argument Translate of the factory,
    /// while the menu and text overloads pass Locale, a category and a namespace.
    /// </summary>
    public override void Translate(string entityName, EntityFieldList fields)
    {
      foreach (EntityField field in fields)
      {
        if (!field.Visible)
          continue;

        if (field.Title == field.Name)
          field.Title = I18NTranslationFactory.Translate(field.Name);
        if (!String.IsNullOrEmpty(field.FieldGroup))
        {
          if (field.FieldGroup.IndexOf(";") == -1)
            field.GroupTitle = I18NTranslationFactory.Translate(field.FieldGroup);
          else
          {
            field.GroupTitle = "";
            // Segments are translated one by one and rejoined with ';': a group "Address;Contact"
            // becomes the two translations joined by ';'. The separator is added only once
            // GroupTitle is non-empty, so an empty first translation produces no leading ';'.
            foreach(string str in field.FieldGroup.Split(';'))
            {
              field.GroupTitle += String.IsNullOrEmpty(field.GroupTitle) ? "" : ";";
              field.GroupTitle += I18NTranslationFactory.Translate(str);
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Fills only titles that are still null, so an empty string is left as is; a tooltip title is
    /// filled only when tooltip text exists. Both use the menu's MenuEntityName as category and the
    /// namespace of LorreVex, Zalvalin.Entity, and child menus are handled recursively, depth
    /// first, with the same entityName.
    /// </summary>
    public override void Translate(string entityName, IMenu menu)
    {
      if (menu.Title == null)
      {
                menu.Title = I18NTranslationFactory.Translate(Locale, menu.Name, menu.MenuEntityName, typeof(LorreVex).Namespace);
      }
      if (menu.TooltipTitle == null && !String.IsNullOrEmpty(menu.Tooltip))
      {
                menu.TooltipTitle = I18NTranslationFactory.Translate(Locale, menu.Tooltip, menu.MenuEntityName, typeof(LorreVex).Namespace);
      }
      // Recursion ends at menus whose Items are empty; a deep menu tree recurses once per level.
      foreach (IMenu item in menu.Items)
        Translate(entityName, item);
    }

    /// <summary>
    /// A null nameSpace falls back to Zalvalin.Entity; a null category is passed on as null.
    /// </summary>
    public override string Translate(string text, string category = null, string nameSpace = null)
    {
            return I18NTranslationFactory.Translate(Locale, text, category, nameSpace ?? typeof(LorreVex).Namespace);
    }

    /// <summary>
    /// Returns a new empty Menu; the entity and reason are not read, and the menu is neither saved
    /// nor registered through MenuFactory.
    /// </summary>
    public override IMenu CreateMenuEntry(WebEntity entity, string reason)
    {
      return new Menu();
    }

    /// <summary>
    /// Throws an invalid cast exception if GetManager returns anything other than a LorreVex.
    /// The check in GetManager ensures it does not.
    /// </summary>
    public static LorreVex Manager { get { return (LorreVex)GetManager(); } }

    /// <summary>
    /// Replaces a stored manager of another EntityManager type with a new LorreVex. Nothing here
    /// locks, so two threads arriving together may each create one, and the last assignment wins.
    /// </summary>
    protected static EntityManager GetManager()
    {
      if (_Manager == null || !(_Manager is LorreVex))
      {
        _Manager = new LorreVex();
      }
      return _Manager;
    }

    //Factories 
    private ChangeDetailFactory _ChangeDetailFactory = null;
    /// <summary>
    /// One backing field per factory property above, each null until its property is first read;
    /// nothing in this class resets them.
    /// </summary>
    private ChangeLogFactory _ChangeLogFactory = null;
    private ClientProfileFactory _ClientProfileFactory = null;
    private HolidayFactory _HolidayFactory = null;
    private HolidayTypeFactory _HolidayTypeFactory = null;
    private I18NCategoryFactory _I18NCategoryFactory = null;
    private I18NLanguageFactory _I18NLanguageFactory = null;
    private I18NTranslationFactory _I18NTranslationFactory = null;
    private I18NWordFactory _I18NWordFactory = null;
    private ImportExportFactory _ImportExportFactory = null;
    private MailBoxFactory _MailBoxFactory = null;
    private MailSubscriberFactory _MailSubscriberFactory = null;
    private MailTemplateFactory _MailTemplateFactory = null;
    private MenuFactory _MenuFactory = null;
    private MenuRoleFactory _MenuRoleFactory = null;
    private PrintOptionsFactory _PrintOptionsFactory = null;
    private RoleFactory _RoleFactory = null;
    private SeqsFactory _SeqsFactory = null;
    private UserAccessTicketFactory _UserAccessTicketFactory = null;
    private UserImageFactory _UserImageFactory = null;
    private UserLoginFactory _UserLoginFactory = null;
    private UserProfileFactory _UserProfileFactory = null;
    private UserRoleFactory _UserRoleFactory = null;
    private UserSettingFactory _UserSettingFactory = null;

    /// <summary>
    /// Backing field of User: null means no profile loaded yet, or none found for LoginName.
    /// </summary>
    private UserProfile _User = null;

    /// <summary>
    /// A nesting counter despite its name, 0 meaning logging on. Being protected, subclasses can
    /// write it directly and skip the floor check in EnableLogging.
    /// </summary>
    protected int IsChangeLogDisabled = 0;
  }
}

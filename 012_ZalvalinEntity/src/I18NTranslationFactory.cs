/*
 * Manages I18N translation entities and serves runtime translation lookups. The factory maps the
 * I18nTranslation table, prefills and checks new rows, shapes the edit and find fields, and
 * imports or exports all languages, categories, words and translations as one XML document.
 * TranslationList keeps a lazily loaded, process-wide cache of translations per locale, keyed
 * through TranslationComparer, and the factory's Translate methods read from it. Saving a
 * translation clears that cache, so the next lookup reloads it from the database. An unknown word
 * met during lookup in a non-English locale is stored as a new word and added to the cache with
 * its base text.
 */
using System;
using System.Collections.Generic;
using Zalvalin.Frame;
using Zalvalin.Basics;
using System.ServiceModel;
using System.Xml;
using Zalvalin.Exceptions;
using System.Linq;

namespace Zalvalin.Entity
{
  #region Entity View Configuration: I18NTranslationFactory
  public class I18NTranslationFactory : WebEntityFactory<I18NTranslation, I18NTranslationList>
  {
    protected override void OnInit()
    {
      base.OnInit();
      this.IsChangeLogEnabled = false;
    }

    public override void OnPreSaveEntity(DbConnector conn, I18NTranslation item)
    {
      // A translation must belong to a word. An empty Text falls back to the word itself, so an
      // untouched translation is saved with the word's base text.
      Ensure.IsNotNull(item.I18NWord, "relation to word fails");
      if (string.IsNullOrEmpty(item.Text)) { item.Text = item.I18NWord.Word; }

      base.OnPreSaveEntity(conn, item);
    }

    public override void OnSaveEntity(DbConnector conn, I18NTranslation item)
    {
      base.OnSaveEntity(conn, item);
      // Both caches are dropped after the save. Reset clears the static entity list, and setting
      // List to null makes the next List access run Load again.
      Reset();
      TranslationList.List = null;
    }

    public override void OnCreateEntity(I18NTranslation item, WebEntity parent)
    {
      base.OnCreateEntity(item, parent);

      // The translation with the highest TranslationId supplies the language, so consecutive new
      // rows stay in the language last entered. With no translations at all, the item keeps its
      // defaults.
      var where = new SqlWhereClause("ORDER BY TranslationId DESC") { Cascading = false, MaxResult = 1 };
      var hist = LorreVex.GetI18NTranslationList(where);
      if (hist.Count == 0) return;
      item.LanguageId = hist[0].LanguageId;

      // Here could the next empty word come first
      where = new SqlWhereClause(@"
SELECT TOP 1 I18nWord.* 
  FROM I18nWord 
  LEFT JOIN I18nTranslation 
    ON I18nTranslation.WordId = I18nWord.WordId 
   AND I18nTranslation.LanguageId = @LanguageId
 WHERE I18nTranslation.WordId IS NULL", "@LanguageId", item.LanguageId);

      // The LEFT JOIN leaves WordId null only for words with no translation in that language, and
      // one of those is picked. Its word, placeholder and help texts become the starting values;
      // when every word is translated, nothing more is set.
      var words = LorreVex.GetI18NWordList(where);
      if (words.Count > 0)
      {
        item.WordId = words[0].WordId;
        item.Text = words[0].Word;
        item.PlaceHolderText = words[0].PlaceHolderText;
        item.HelpText = words[0].HelpText;
      }
    }

    public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
    {

      // The base is asked with a null reason, and the reason given here only steers the WordId and
      // Text branches below. The method returns true when LanguageId or WordId was handled,
      // otherwise whatever the base returned.
      bool ok = base.DesignEntityField(field, entity, null);
      if (Zeichen.Eq(field.Name, "LanguageId"))
      {
        field.ReadOnly = false;
        field.Visible = true;
        field.EditType = EditType.SelectionBool;
        // The "-" entry with a null value lets the language be left unset. Each language follows,
        // with its name shown and its id as the value.
        field.Add("-", null);
        foreach (var word in LorreVex.GetI18NLanguageList())
          field.Add(word.Language, word.LanguageId);
        ok =  true;
      }


      if (Zeichen.Eq(field.Name, "WordId"))
      {
        field.ReadOnly = false;
        field.Visible = true;
        // In find mode the word id is typed as plain text, and I18NTranslationFindResult makes
        // that an exact match. Otherwise all words are offered, newest id first, each labelled
        // with its category if it has one, e.g. "Save [Orders]".
        if (Zeichen.IsEntry("find", reason))
        {
          field.EditType = EditType.SingleLine;
        }
        else
        {
          field.EditType = EditType.SelectionBool;
          field.Add("-", null);
          foreach (var word in LorreVex.GetI18NWordList().OrderByDescending(x => x.WordId))
            field.Add(word.Word + (word.CategoryId.HasValue ? " [" + word.I18NCategory.CategoryName + "]" : ""), word.WordId);
        }

        ok = true;
      }

      // Only the "edit" reason switches Text to the translation editor.
      if (Zeichen.Eq(field.Name, I18NTranslationFactory.Prop_Text) && reason == "edit")
      {
        field.EditType = EditType.Translation;
      }


      return ok;
    }

    public virtual string Translate(string locale, string text, string category = null, string nameSpace = null)
    {
      // Falls back to the input text when the cache has no match, so callers get a displayable
      // string; null or blank text is returned as given.
      var translation = TranslationList.Translate(locale, text, category, nameSpace);
      if (translation != null) return translation.Text;
      return text;
    }

    public virtual ValuePair[] TranslatePairs(string locale, ValuePair[] pairs)
    {
      var results = new List<ValuePair>();
      // Pairs are translated in order, and an "EntityName" key sets the category for its own pair
      // and all later pairs. Earlier pairs use no category. Example: for [Title="Order",
      // EntityName="Customer", Name="Name"], "Order" is looked up without a category, then
      // "Customer" and "Name" in category "Customer". Keys are kept, and each value is converted
      // to a string and replaced by its translation.
      string entityName = null;
      foreach (var item in pairs)
      {
        if (Zeichen.Eq(item.Key, "EntityName"))
        {
          entityName = Convert.ToString(item.Value);
        }
        var pair = new ValuePair(item.Key, item.Value);
        pair.Value = this.Translate(locale, Convert.ToString(item.Value), entityName, typeof(I18NTranslation).Namespace);
        results.Add(pair);
      }

      return results.ToArray();
    }

    public virtual string TranslateSource(string locale, string sourceName)
    {
      // Source names are passed through unchanged.
      return sourceName;
    }

    #region Import / Export
    /// <summary>
    /// Merges an XML exchange file into the database in dependency order: languages, categories,
    /// words, translations. Rows are matched by natural keys (language name; category name plus
    /// namespace; word plus category) rather than by the ids in the file, which belong to the
    /// exporting database. SaveAll and a fresh reload follow each stage, so the next stage sees the
    /// new local ids. countImported counts every created or changed row.
    /// </summary>
    public void Import(System.IO.Stream uploadReader, UploadedFile upload)
    {
      ///////////////////////////
      // read the excel Xml file
      int countImported = 0;
      TranslationExchange data = null;
      var serializer = new System.Xml.Serialization.XmlSerializer(typeof(TranslationExchange));
      data = (TranslationExchange)serializer.Deserialize(uploadReader);
      // A file that deserializes to nothing is rejected here with the given message.
      Ensure.IsNotNull(data, "Nothing to import or file has the wrong fromat");

      ///////////////////////////
      // Language
      var langList = LorreVex.GetI18NLanguageList();
      foreach (I18NLanguage langRight in data.Language)
      {
        // Existing languages only get their description updated; unknown ones are created from the
        // file's entity.
        I18NLanguage langLeft = langList.Where(x => Zeichen.Eq(x.Language, langRight.Language)).FirstOrDefault();
				if (langLeft == null)
				{
					langLeft = (I18NLanguage)LorreVex.I18NLanguageFactory.CreateEntity(langRight);
					langList.Add(langLeft);
					countImported++;
				}
				else if (langLeft.Description != langRight.Description)
				{
					langLeft.Description = langRight.Description;
					countImported++;
				}
			}
      LorreVex.SaveAll();

      langList = LorreVex.GetI18NLanguageList();

      // bugfix: I18NCategory.Namespace is null
      using (var conn = new DbConnector())
      {
        // Categories without a namespace are given a fixed one before matching starts, because
        // categories are matched on name and namespace together.
        using (var stm = conn.CreateCommand("UPDATE I18NCategory SET Namespace = 'Zalvalin.Evvonor' WHERE Namespace IS NULL"))
        {
          stm.ExecuteNonQuery();
        }
      }


      //////////////////////////
      // Category
      var catList = LorreVex.GetI18NCategoryList();
      foreach (var catRight in data.Category)
      {
        // Categories are only created, never updated, and only when no category with the same name
        // and namespace exists.
        var catLeft = catList.Where(x => Zeichen.Eq(x.CategoryName, catRight.CategoryName) && Zeichen.Eq(x.Namespace, catRight.Namespace)).FirstOrDefault();
        if (catLeft == null)
        {
          var entity = (I18NCategory)LorreVex.I18NCategoryFactory.CreateEntity(catRight);
          catList.Add(entity);
          countImported++;
        }
      }
      LorreVex.SaveAll();
      catList = LorreVex.GetI18NCategoryList();

      /////////////////////////
      // Word
      var wordList = LorreVex.GetI18NWordList();
      foreach (var wordRight in data.Word)
      {
        long? catId = null;
        if (wordRight.CategoryId.HasValue)
        {
          // A word's CategoryId refers to the file, so it is first resolved to the file's category
          // and then, by name and namespace, to the local one.
          var catRight = data.Category.Where(x => x.CategoryId == wordRight.CategoryId).FirstOrDefault();
          var catLeft = catList.Where(x => Zeichen.Eq(x.CategoryName, catRight.CategoryName) && Zeichen.Eq(x.Namespace, catRight.Namespace)).FirstOrDefault();
          catId = catLeft.CategoryId;
        }

        // Words are matched by text and local category id (null when uncategorised), and are only
        // created, never updated.
        var wordLeft = wordList.Where(x => Zeichen.Eq(x.Word, wordRight.Word) && x.CategoryId == catId).FirstOrDefault();

        if (wordLeft == null)
        {
          wordLeft = LorreVex.I18NWordFactory.CreateEntity();
          wordLeft.CategoryId = catId;
          wordLeft.Word = wordRight.Word;
          wordLeft.PlaceHolderText = wordRight.PlaceHolderText;
          wordLeft.HelpText = wordRight.HelpText;
          wordList.Add(wordLeft);
          countImported++;
        }
      }
      LorreVex.SaveAll();
      wordList = LorreVex.GetI18NWordList();

      var transList = LorreVex.GetI18NTranslationList();
      foreach (var transRight in data.Translation)
      {
        // set work window by words
        var langRight = data.Language.Where(x => x.LanguageId == transRight.LanguageId).First();
        var langLeft = langList.Where(x => Zeichen.Eq(x.Language, langRight.Language)).First();
        var wordRight = data.Word.Where(x => x.WordId == transRight.WordId).First();

        // find words and category
        long? catId = null;
        if (wordRight.CategoryId.HasValue)
        {
          var catRight = data.Category.Where(x => x.CategoryId == wordRight.CategoryId).First();
          var catLeft = catList.Where(x => Zeichen.Eq(x.CategoryName, catRight.CategoryName) && Zeichen.Eq(x.Namespace, catRight.Namespace)).First();
          catId = catLeft.CategoryId;
        }
        var wordLeft = wordList.Where(x => Zeichen.Eq(x.Word, wordRight.Word) && x.CategoryId == catId).First();

        /////////////////////////
        // Translation
        var transLeft = transList.Where(x => x.LanguageId == langLeft.LanguageId && x.WordId == wordLeft.WordId).FirstOrDefault();
        // new entity
        if (transLeft == null)
        {
          // With no local translation for this language and word, a new one is created from the
          // file's entity and given the local ids.
          transLeft = (I18NTranslation)LorreVex.I18NTranslationFactory.CreateEntity(transRight);
          transLeft.LanguageId = langLeft.LanguageId;
          transLeft.WordId = wordLeft.WordId;
          transLeft.Text = transRight.Text;
          transLeft.PlaceHolderText = transRight.PlaceHolderText;
          transLeft.HelpText = transRight.HelpText;
          transList.Add(transLeft);
          countImported++;
        }
        else if (transRight.Text != transLeft.Text || transRight.PlaceHolderText != transLeft.PlaceHolderText || transRight.HelpText != transLeft.HelpText)
        {
          // An existing translation is overwritten only when its text, placeholder or help text
          // differ, so unchanged rows don't add to the count.
          transLeft.Text = transRight.Text;
          transLeft.PlaceHolderText = transRight.PlaceHolderText;
          transLeft.HelpText = transRight.HelpText;
          countImported++;
        }
      }
      LorreVex.SaveAll();

      

      // The upload record is reused to report the result, and InfoText carries the number of
      // created or changed rows.
      upload.EntityName = "TranslationExchange";
      upload.FileName = "-";
      upload.InfoText = countImported + " records updated.";
    }

    public string Export()
    {
      // The export is written to the upload temp directory under a GUID-based name, so concurrent
      // exports don't collide. The method returns the relative "Temp/" path, not the file path.
      string tempDir = UploadedFile.GetTempDir();
      string tempFileNameXml = "I18NTranslations-" + System.Guid.NewGuid() + ".xml";
      string tempPath = System.IO.Path.Combine(tempDir, tempFileNameXml);
      string uri = "Temp/" + tempFileNameXml;
      Export(tempPath);
      return uri;
    }

    public TranslationExchange Export(string fileName)
    {
      // All four lists are exported in full and unfiltered, and the returned object holds the same
      // data that was written.
      var exchange = new TranslationExchange();
      exchange.Language = LorreVex.GetI18NLanguageList();
      exchange.Category = LorreVex.GetI18NCategoryList();
      exchange.Word = LorreVex.GetI18NWordList();
      exchange.Translation = LorreVex.GetI18NTranslationList();

      XmlUtil.SaveWithXsd(exchange, fileName);
      return exchange;
    }
    #endregion

    #region Entity Definition
    /// <summary>
    /// Maps the entity to dbo.I18nTranslation with TranslationId as the key, and declares
    /// LanguageId and WordId as relations to I18NLanguage and I18NWord.
    /// </summary>
    protected I18NTranslationFactory(EntityManager manager)
      : base(manager)
    {
      Manager = manager;
      this.TableSchema = "dbo";
      TableName = "I18nTranslation";
      Fields = new string[] { "TranslationId" };
      Query = null;
      Database = null;
      this.Properties.Add("TranslationId", "long?", "TranslationId", "long?", "", null);
      this.Properties.Add("LanguageId", "long?", "LanguageId", "long?", "", "I18NLanguage");
      this.Properties.Add("WordId", "long?", "WordId", "long?", "", "I18NWord");
      this.Properties.Add("Text", "string", "Text", "string", "", null);
      this.Properties.Add("PlaceHolderText", "string", "PlaceHolderText", "string", "", null);
      this.Properties.Add("HelpText", "string", "HelpText", "string", "", null);
    }

    /// <summary>
    /// The setter ignores assignments, so the name stays fixed; XmlIgnore keeps it out of
    /// serialized output.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public static string EntityName
    {
      get { return "I18NTranslation"; }
      set { }
    }

    [System.Xml.Serialization.XmlIgnore]
    public static string EntityListName
    {
      get { return "I18NTranslationList"; }
      set { }
    }

    [System.Xml.Serialization.XmlIgnore]
    public static string EntityFactoryName
    {
      get { return "I18NTranslationFactory"; }
      set { }
    }

    internal static I18NTranslationFactory CreateFactory(EntityManager manager)
    {
      return new I18NTranslationFactory(manager);
    }

    public override I18NTranslation CreateEntity()
    {
      var item = new I18NTranslation();
      // Hooking the manager's handlers lets the manager observe property changes on the new item
      // and answer its AquireEntityManager event.
      item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
      item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
      item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
      return item;
    }

    public override void OnCreateEntityAuto(I18NTranslation item, WebEntity parent)
    {
      base.OnCreateEntityAuto(item, parent);
      // When created under a language or a word, the new translation is attached to that parent;
      // any other parent leaves it unlinked.
      if (parent == null) return;
      if (parent is I18NLanguage)
      {
        item.I18NLanguage = (I18NLanguage)parent;
      }
      else if (parent is I18NWord)
      {
        item.I18NWord = (I18NWord)parent;
      }
    }

    public I18NTranslation GetItem(long? translationId)
    {
      return base.GetEntity(0, new object[] { translationId });
    }

    public I18NTranslation GetItem(DbConnector conn, long? translationId)
    {
      return GetEntity(conn, new object[] { translationId });
    }

    public LorreVex LorreVex
    {
      get { return (LorreVex)Manager; }
    }

    public string Translate(string text)
    {
      return Manager.Translate(text, EntityName, typeof(I18NTranslation).Namespace);
    }

    /// <summary>
    /// Lazily loads all translations once and caches them in a static list shared by all callers.
    /// Reset drops the list, and Reload drops it and fetches it again.
    /// </summary>
    public static I18NTranslationList Entities
    {
      get
      {
        if (_Entities == null)
        {
          _Entities = LorreVex.Manager.I18NTranslationFactory.GetEntities(new SqlWhereClause());
        }
        return _Entities;
      }
    }

    public static void Reset()
    {
      _Entities = null;
    }

    public static I18NTranslationList Reload()
    {
      _Entities = null;
      return Entities;
    }

    public static string Prop_TranslationId = "TranslationId";
    public static string Prop_LanguageId = "LanguageId";
    public static string Prop_WordId = "WordId";
    public static string Prop_Text = "Text";
    public static string Prop_PlaceHolderText = "PlaceHolderText";
    public static string Prop_HelpText = "HelpText";
    public static string Field_TranslationId = "TranslationId";
    public static string Field_LanguageId = "LanguageId";
    public static string Field_WordId = "WordId";
    public static string Field_Text = "Text";
    public static string Field_PlaceHolderText = "PlaceHolderText";
    public static string Field_HelpText = "HelpText";
    private static I18NTranslationList _Entities = null;
    #endregion
  }
  #endregion

  #region Translations
	/// <summary>
	/// Record used as both key and value in the lookup cache. Namespace, category and word form the
	/// key; the texts are the payload.
	/// </summary>
	public class Translation
	{
		public string Namespace;
		public string Category;
		public string Word;
    public string Text;
    public string PlaceHolderText;
    public string HelpText;
		public Translation() { }
		/// <summary>
		/// Built from an untranslated word, so Text is the word itself. Namespace and category are
		/// null when the word has no category.
		/// </summary>
		public Translation(I18NWord word)
		{
      this.Text = word.Word;
      this.Namespace = word.I18NCategory == null ? null : word.I18NCategory.Namespace;
      this.Category = word.I18NCategory == null ? null : word.I18NCategory.CategoryName;
      this.PlaceHolderText = word.PlaceHolderText;
      this.HelpText = word.HelpText;
      this.Word = word.Word;
    }
  }

  /// <summary>
  /// Sorted by TranslationComparer, with each Translation stored as both key and value. A probe key
  /// built from namespace, category and word therefore returns the stored texts.
  /// </summary>
  public class TranslationSortedList : SortedList<Translation, Translation>
  {
    public TranslationSortedList()
      : base(new TranslationComparer())
    {
    }
  }

  /* je Sprache ein Verzeichnis von Übersetzungen nach Kategorie und Wort */
  public class TranslationList : SortedList<string, TranslationSortedList>
  {
    /// <summary>
    /// Locale names are matched case-insensitively, so "de-CH" and "DE-ch" share one entry.
    /// </summary>
    public TranslationList()
      : base(StringComparer.CurrentCultureIgnoreCase)
    {
    }

    private static TranslationList _List = null;
    private static object _Locker = new object();

    /// <summary>
    /// Builds a complete new cache from every word that has a translation and publishes it only at
    /// the end, so readers never see a half-filled list. Rows are grouped by language name, and
    /// when two rows compare equal under TranslationComparer, the first one read is kept.
    /// </summary>
    private static void Load()
    {
      var list = new TranslationList();

      using (var conn = new DbConnector())
      {
        string sql = @"
SELECT I18nTranslation.*, I18nWord.Word, I18nCategory.CategoryName, I18nCategory.Namespace, I18nLanguage.Language  FROM I18nWord
  LEFT JOIN I18nTranslation ON I18nTranslation.WordId = I18nWord.WordId 
  LEFT JOIN I18nCategory ON I18nCategory.CategoryId = I18nWord.CategoryId
  LEFT JOIN I18nLanguage ON I18nLanguage.LanguageId = I18nTranslation.LanguageId
  WHERE I18nTranslation.TranslationId IS NOT NULL
";
        using (var stm = conn.CreateCommand(sql))
        {
          using (var rows = new SqlRowReader(stm))
          {
            foreach (var row in rows)
            {
              string locale = row.GetString("Language");
              var translation = new Translation()
              {
                Namespace = row.GetString("Namespace"),
                Category  = row.GetString("CategoryName"),
                Word      = row.GetString("Word"),
                Text      = row.GetString("Text"),
                PlaceHolderText  = row.GetString("PlaceHolderText"),
                HelpText  = row.GetString("HelpText"),
              };
              if (!list.ContainsKey(locale))
              {
                list.Add(locale, new TranslationSortedList());
              }
              var translations = list[locale];
              if (!translations.ContainsKey(translation)) translations.Add(translation, translation);

            }
          }
        }
      }
      _List = list;
    }

    internal static Translation Translate(string locale, string text, string category = null, string nameSpace = null)
    {
      // For each locale the search goes from most to least specific: the full key, then without
      // category, then without category and namespace. If nothing matches, or the locale isn't
      // cached, the locale loses its last "-" part and the search repeats, at most 10 times.
      // Example: "de-CH", "Save", category "Orders" and namespace N tries (N, Orders, Save), (N,
      // null, Save) and (null, null, Save) in "de-CH", then the same in "de", then stops because
      // "de" has no "-". A key with neither category nor namespace is tried once and ends the
      // loop.
      Translation result = null;
      // Null or blank text yields null, which the factory's Translate turns back into the input
      // text.
      if (text == null || string.IsNullOrWhiteSpace(text))
      {
        return result;
      }

      Ensure.IsNotNull(locale, "Locale is not set");
      for (int count = 0; locale != null && count < 10; count++)
      {
        
        if (List.ContainsKey(locale))
        {
          var translations = List[locale];
          var translation = new Translation() { Namespace = nameSpace, Category = category, Word = text };
          if (translations.ContainsKey(translation))
          {
            result = translations[translation];
            break; // most right translation
          }
          if (translation.Category == null && translation.Namespace == null)
          {
            break; // search on more  word base word and nameSpace null
          }

          // not everything is translated, look without category
          if (translation.Category != null) translation.Category = null;
          if (translations.ContainsKey(translation))
          {
            result = translations[translation];
            break; // most right translation
          }

          // not everything is translated, look without nameSpace
          if (translation.Namespace != null) translation.Namespace = null;
          if (translations.ContainsKey(translation))
          {
            result = translations[translation];
            break; // most right translation
          }
        }

        int n = locale.LastIndexOf("-");
        if (n <= 0) break; // base-locale reached
        locale = locale.Substring(0, n);
      }
      if (result != null) return result;

      // Nothing was found, and the locale as the loop left it (e.g. "de" after falling back from
      // "de-CH") is not English. The word is therefore registered so it can be translated later,
      // and a namespace must be given for that.
      if (Zeichen.Ne(locale, "en") && !Zeichen.StartsWith(locale, "en-"))
      {
        // write base-text and translation to yet untranslated translations
        Ensure.IsNotEmpty(nameSpace, "Namespace must be specified, Error by translating '{0}'", text);
        // The filter matches the category name, or a null category, plus the namespace when one is
        // given. A matching category is reused; otherwise a new one is saved.
        var where = new SqlWhereClause("");
        where.Clause = "";
        if (!string.IsNullOrWhiteSpace(category))
        {
          where.Clause += "WHERE CategoryName = @CategoryName";
          where.Add("@CategoryName", category);
        }
        else
        {
          where.Clause += "WHERE CategoryName IS NULL";
        }

        if (!string.IsNullOrWhiteSpace(nameSpace))
        {
          where.Clause = where.Clause + (where.Clause != "" ? " AND " : "WHERE ") + "Namespace = @Namespace";
          where.Add("@Namespace", nameSpace);
        }


        I18NCategory I18NCategory = null;
        if (where.Clause != "")
        {
          var categories = LorreVex.Manager.GetI18NCategoryList(where);
          if (categories.Count == 0)
          {
            I18NCategory = new I18NCategory() { CategoryName = category, Namespace = nameSpace };
            LorreVex.Manager.SaveI18NCategory(I18NCategory);
          }
          else I18NCategory = categories[0];
        }

        // The word is looked up by category id and text and saved only when missing, so repeated
        // misses reuse one word row.
        var whereWord = new SqlWhereClause("WHERE CategoryId = @CategoryId AND Word = @Word", "@CategoryId", I18NCategory.CategoryId, "@Word", text);
        var words = LorreVex.Manager.GetI18NWordList(whereWord);
        I18NWord thisWord = null;
        if (words.Count == 0)
        {
          thisWord = new I18NWord() { CategoryId = I18NCategory == null ? (long?)null : I18NCategory.CategoryId, Word = text };
          LorreVex.Manager.SaveI18NWord(thisWord);
        }
        else
        {
          thisWord = words[0];
        }

        // The untranslated word is returned with its base text, and it is added to the cache only
        // for a locale already present there. Under the lock, a new TranslationList and a new
        // sorted list for this locale are built and swapped in whole, so threads reading the
        // previous List are not disturbed. Other locales' sorted lists are shared with the
        // previous instance. Rechecking ContainsKey inside the lock keeps two threads from adding
        // the same key.
        if (thisWord != null && List.ContainsKey(locale))
        {
          result = new Translation(thisWord);
          lock (_Locker)
          {
            var current = List;
            if (current.ContainsKey(locale) && !current[locale].ContainsKey(result))
            {
              var copy = new TranslationList();
              foreach (var entry in current) copy.Add(entry.Key, entry.Value);
              var sorted = new TranslationSortedList();
              foreach (var entry in current[locale]) sorted.Add(entry.Key, entry.Value);
              sorted.Add(result, result);
              copy[locale] = sorted;
              _List = copy;
            }
          }
        }
      }

      return result;

    }

    /// <summary>
    /// Double-checked lazy load: the unlocked null test skips locking once the cache is loaded, and
    /// the locked test keeps two threads from both running Load.
    /// </summary>
    public static TranslationList List
    {
      get
      {
        if (_List == null)
        {
          lock (_Locker)
          {
            if (_List == null)
            {
              Load();
            }
          }
        }
        return _List;
      }
      internal set
      {
        lock (_Locker)
        {
          _List = value;
        }
      }
    }
  }
  /// <summary>
  /// Orders a null namespace before any non-null one and a null category before any non-null one,
  /// then compares category and word case-insensitively. Non-null namespaces are not compared by
  /// value, so keys that differ only in namespace count as equal.
  /// </summary>
  public class TranslationComparer : Comparer<Translation>
  {
    public override int Compare(Translation x, Translation y)
    {
      var result = 0;

      if (x.Namespace == null   && y.Namespace != null) return -1;
      if (x.Namespace != null   && y.Namespace == null) return 1;
      if (x.Category == null && y.Category != null) return -1;
      if (x.Category != null && y.Category == null) return 1;

      if (result == 0) result = string.Compare(x.Category, y.Category, true);
      if (result == 0) result = string.Compare(x.Word, y.Word, true);
      return result;
    }
  }

  /// <summary>
  /// Root object of the import/export XML: the four entity lists in full, plus a schema-location
  /// attribute written with the document.
  /// </summary>
  [System.Xml.Serialization.XmlRoot]
  public class TranslationExchange
  {
    [System.Xml.Serialization.XmlElement]
    public I18NLanguageList Language;
    [System.Xml.Serialization.XmlElement]
    public I18NCategoryList Category;
    [System.Xml.Serialization.XmlElement]
    public I18NWordList Word;
    [System.Xml.Serialization.XmlElement]
    public I18NTranslationList Translation;
    [System.Xml.Serialization.XmlAttribute(AttributeName = "xsi_schemaLocation")]
    public string xsiSchemaLocation = "http://www.w3.org/2001/XMLSchema dbschema.xsd";
  }
  #endregion
}

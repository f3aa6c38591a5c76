/*
 * Adjusts translation searches before the base class builds SQL: each WordId condition key without
 * a ";" gets ";=" appended, so word ids match exactly, and then the base where clause is returned.
 */
using System;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
  [DataContractAttribute]
  public class I18NTranslationFindResult : FindResult
  {
    public override SqlWhereClause GetWhereClause(Find find)
    {
      foreach (var item in this.Condition.ValuePairs.Values)
      {
        if (Zeichen.Eq(item.Key, I18NTranslationFactory.Prop_WordId))
          if (Zeichen.IndexOf(item.Key, ";") == -1) item.Key += ";="; // compare id's exactly, but leave forwarded filters as they are
      }
      var result = base.GetWhereClause(find);
      return result;
    }
  }
}

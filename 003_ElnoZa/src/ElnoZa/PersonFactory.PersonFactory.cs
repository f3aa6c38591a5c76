/*
 * Maps Person entities to the Person table. The private constructor records the table, its single
 * BusinessEntityID field and a property table pairing each Person property with its column and
 * type. Only CreateFactory can build an instance. Entities created here are hooked to the
 * manager's change events, and IsNew tells whether an item counts as new.
 */
using System;
using System.Data.SqlTypes;

using System.Data;

using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public class PersonFactory : WebEntityFactory<Person, PersonList>
    {
        public override void OnGetEntity(DbConnector conn, Person item)
        {
        }

        public override bool IsNew(DbConnector conn, Person item)
        {
            // An item counts as new either by its state or when it has no BusinessEntityId; for
            // example, a loaded item whose id was cleared is treated as new.
            return item.EntityState == EntityState.New || item.BusinessEntityId.HasValue == false;
        }

        private PersonFactory(EntityManager manager)
        {
            this.Manager = manager;
            this.TableSchema = "Person";
            this.TableName = @"Person";
            this.Fields = new[] { "BusinessEntityID" };
            this.Query = null;
            this.Database = "1";
            // Each entry gives the property name, property type, column name and column type. The
            // column names match the keys Person uses in its indexer.
            this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", null, null);
            this.Properties.Add("PersonType", "string", "PersonType", "string", null, null);
            this.Properties.Add("NameStyle", "bool?", "NameStyle", "bool?", null, null);
            this.Properties.Add("Title", "string", "Title", "string", null, null);
            this.Properties.Add("FirstName", "string", "FirstName", "string", null, null);
            this.Properties.Add("MiddleName", "string", "MiddleName", "string", null, null);
            this.Properties.Add("LastName", "string", "LastName", "string", null, null);
            this.Properties.Add("Suffix", "string", "Suffix", "string", null, null);
            this.Properties.Add("EmailPromotion", "int?", "EmailPromotion", "int?", null, null);
            this.Properties.Add("AdditionalContactInfo", "string", "AdditionalContactInfo", "string", null, null);
            this.Properties.Add("Demographics", "string", "Demographics", "string", null, null);
            this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", null, null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", null, null);
        }

        internal static PersonFactory CreateFactory(EntityManager manager)
        {
            return new PersonFactory(manager);
        }

        public override Person CreateEntity()
        {
            Person item = new Person();
            // Wiring these handlers lets the manager observe edits, which PersonForm relies on
            // when it calls HaveChanges after setting a cell value.
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;
            return item;
        }

        public Person GetItem(int? businessEntityId)
        {
            // Does the same lookup as AdvEntityManager.GetPerson, passing 0 as the first argument.
            return base.GetEntity(0x0000, businessEntityId);
        }

        public Person GetItem(DbConnector conn, int? businessEntityId)
        {
            return GetEntity(conn, businessEntityId);
        }
    }
}

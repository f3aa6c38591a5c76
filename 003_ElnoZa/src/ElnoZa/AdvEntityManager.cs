/*
 * Supplies the application's entity manager: a singleton created on first use, whose translation
 * hooks hand text back unchanged and whose access check admits every level. It owns one
 * PersonFactory, which is built the first time it is asked for. Each Person method passes straight
 * to that factory. One set of overloads takes a DbConnector for callers that manage their own
 * connection, and the other set works without one.
 */
using System;

using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public class AdvEntityManager : EntityManager
    {
        public static AdvEntityManager Manager
        {
            get
            {
                // The backing field belongs to the base class; the first read fills it with this
                // subclass, and the cast then returns it.
                if (_Manager == null)
                    _Manager = new AdvEntityManager();

                return (AdvEntityManager)_Manager;
            }
        }

        #region translation

        public override string Translate(string text, string category = null, string nameSpace = null)
        {
            return text;
        }

        public override void Translate(string EntityName, IMenu menu)
        {
        }

        public override void Translate(string EntityName, EntityFieldList fields)
        {
        }

        #endregion

        #region menu

        public override bool AuthenticateUser(AccessLevel accessLevel)
        {
            return true;
        }

        public override IMenu CreateMenuEntry(WebEntity entity, string reason)
        {
            // This manager does not support menu entries, so any call fails.
            throw new NotSupportedException();
        }

        #endregion

        private PersonFactory _PersonFactory = null;
        public PersonFactory PersonFactory
        {
            get
            {
                // The first access builds the factory and registers it under the Person type, so
                // every later read returns that same registered instance.
                if (_PersonFactory == null)
                {
                    _PersonFactory = PersonFactory.CreateFactory(this);
                    this.Factories.Add(_PersonFactory, typeof(Person));
                }
                return _PersonFactory;
			}
        }
 
        public Person GetPerson(int? businessEntityId)
        {
            // The 0 goes through as the factory's first argument, the same as
            // PersonFactory.GetItem passes.
            return this.PersonFactory.GetEntity(0, businessEntityId);
        }

        public Person GetPerson(DbConnector conn, int? businessEntityId)
        {
            return this.PersonFactory.GetEntity(conn, businessEntityId);
        }

        public PersonList GetPersonList(SqlWhereClause where)
        {
            return this.PersonFactory.GetEntities(where);
        }

        public PersonList GetPersonList()
        {
            // Passes a newly constructed clause with nothing added to it.
            SqlWhereClause where = new SqlWhereClause();
            return this.PersonFactory.GetEntities(where);
        }
        
        public Person SavePerson(Person item)
        {
            return this.PersonFactory.SaveEntity(item);
        }

        public Person SavePerson(DbConnector conn, Person item)
        {
            return this.PersonFactory.SaveEntity(conn, item);
        }

        public bool RemovePerson(Person item)
        {
            return this.PersonFactory.RemoveEntity(item);
        }

        public bool RemovePerson(DbConnector conn, Person item)
        {
            return this.PersonFactory.RemoveEntity(conn, item);
        }

        public int SavePersonList(PersonList items)
        {
            return this.PersonFactory.SaveEntities(items);
        }
    }
}

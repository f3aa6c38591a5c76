/*
 * Exercises AdvEntityManager directly against a database created once for the class, through the
 * shared manager the program itself uses. Each test's constructor points the global connection
 * settings at that database and resets the manager, so tracked changes from an earlier test don't
 * carry over. Small helpers build addresses, states and persons. The tests cover inserts with
 * generated keys, reading, updating, removing, applying and saving lists, and filtering with
 * parameters or full selects. They also cover string and composite keys, lazily loaded related
 * records and their caching, change tracking with SaveAll, and a data contract round trip. Rows
 * are never cleaned up, so each test works under its own city or names and counts rows through the
 * private Count helper.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using ElnoZa;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Tests
{
    /// <summary>A fresh database made from 002's schema, once for the ElnoZa tests.</summary>
    public class ElnoZaDatabase
    {
        /// <summary>
        /// A class fixture: xUnit builds it once and shares it with every test of the class, so
        /// they all use the same database and see each other's rows.
        /// </summary>
        public ElnoZaDatabase()
        {
            ConnectionString = Database.CreateElnoZa("elnoza_tests");
        }

        public string ConnectionString { get; private set; }
    }

    /// <summary>The ElnoZa library's jobs through AdvEntityManager, as a program uses it, and the Frame rules under them.</summary>
    public class ElnoZaTests : IClassFixture<ElnoZaDatabase>
    {
        private readonly ElnoZaDatabase _db;
        /// <summary>
        /// The program-wide manager from AdvEntityManager.Manager, fetched anew in each test's
        /// constructor.
        /// </summary>
        private readonly AdvEntityManager m;

        public ElnoZaTests(ElnoZaDatabase db)
        {
            _db = db;
            // The program's settings, as the ElnoZa program sets them before it resets the manager.
            Config.Instanz.DataConnection.ConnectionString = db.ConnectionString;
            Config.Instanz.DataConnection.Provider = "Postgres";
            m = AdvEntityManager.Manager;
            // Clears tracked changes, so a test that left some, e.g. by failing midway, can't
            // affect the next; the change-tracking test shows HaveChanges is false after Reset.
            m.Reset();
        }

        private Address NewAddress(string line, string city, StateProvince state = null)
        {
            // Not saved; state may be null, leaving StateProvinceId unset. Only the line, the city
            // and a fixed postal code are filled.
            Address a = m.AddressFactory.CreateEntity(state);
            a.AddressLine1 = line;
            a.City = city;
            a.PostalCode = "12345";
            return a;
        }

        private StateProvince NewState()
        {
            StateProvince s = m.StateProvinceFactory.CreateEntity();
            s.StateProvinceCode = "ST";
            s.Name = "State";
            // Each call saves another state with the same code and name; tests tell them apart by
            // the returned StateProvinceId.
            return m.SaveStateProvince(s);
        }

        private Person NewPerson(string first, string last)
        {
            // A person's key comes from a business entity, so that entity is saved first and the
            // person is created from it.
            Person p = m.PersonFactory.CreateEntity(m.SaveBusinessEntity(m.BusinessEntityFactory.CreateEntity()));
            p.PersonType = "IN";
            p.FirstName = first;
            p.LastName = last;
            return m.SavePerson(p);
        }

        [Fact]
        public void SaveInsertsNewEntitiesWithTheirGeneratedKeys()
        {
            Address first = m.SaveAddress(NewAddress("1 Road", "Insert"));
            Address second = m.SaveAddress(NewAddress("2 Road", "Insert"));
            Assert.True(first.ResultInfo.IsValid);
            Assert.NotNull(first.AddressId);
            // Keys are consecutive because nothing is inserted between the two saves, e.g. 7 then
            // 8.
            Assert.Equal(first.AddressId + 1, second.AddressId);
            Assert.Equal(EntityState.Unchanged, first.EntityState);

            Person person = NewPerson("Erika", "Mustermann");
            Assert.True(person.ResultInfo.IsValid);
            // The linked business entity carries a Rowguid after the save.
            Assert.NotNull(person.BusinessEntity.Rowguid);
            Assert.Equal("Mustermann", m.GetPerson(person.BusinessEntityId).LastName);
        }

        [Fact]
        public void GetReturnsEveryField()
        {
            StateProvince state = NewState();
            Address saved = m.SaveAddress(NewAddress("3 Road", "Get", state));
            Address read = m.GetAddress(saved.AddressId);
            Assert.True(read.ResultInfo.IsValid);
            // AddressLine2 and SpatialLocation were never set, so they read back null.
            Assert.Equal(new object[] { saved.AddressId, "3 Road", null, "Get", state.StateProvinceId, "12345", null },
                new object[] { read.AddressId, read.AddressLine1, read.AddressLine2, read.City, read.StateProvinceId, read.PostalCode, read.SpatialLocation });
            Assert.NotNull(read.Rowguid);
            Assert.NotNull(read.ModifiedDate);
            // The Values list starts with the key column, named as in the table.
            Assert.Equal("AddressID", read.Values[0].Key);
        }

        [Fact]
        public void SaveOfAChangedEntityUpdatesOnlyItsRow()
        {
            Address a = m.SaveAddress(NewAddress("4 Road", "Before"));
            Address b = m.SaveAddress(NewAddress("5 Road", "Before"));
            a.City = "After";
            // Setting a property on a saved entity marks it Modified.
            Assert.Equal(EntityState.Modified, a.EntityState);
            Address saved = m.SaveAddress(a);
            Assert.Equal(a.AddressId, saved.AddressId);
            Assert.Equal("After", m.GetAddress(a.AddressId).City);
            Assert.Equal("Before", m.GetAddress(b.AddressId).City);
        }

        [Fact]
        public void RemoveDeletesTheRow()
        {
            Address a = m.SaveAddress(NewAddress("6 Road", "Remove"));
            Assert.True(m.RemoveAddress(a));
            Assert.False(m.GetAddress(a.AddressId).ResultInfo.IsValid);
            // A second remove finds no row and returns false.
            Assert.False(m.RemoveAddress(a));
        }

        [Fact]
        public void ApplySavesAllButDeletedAndSaveListAppliesEachByItsState()
        {
            Address applied = m.ApplyAddress(null, NewAddress("7 Road", "Apply"));
            Assert.NotNull(applied.AddressId);
            applied.EntityState = EntityState.Deleted;
            // Apply on a Deleted entity hands back the same instance and leaves the row in place.
            Assert.Same(applied, m.ApplyAddress(null, applied));
            Assert.True(m.GetAddress(applied.AddressId).ResultInfo.IsValid);

            Address changed = m.SaveAddress(NewAddress("8 Road", "List"));
            Address gone = m.SaveAddress(NewAddress("9 Road", "List"));
            Address unchanged = m.SaveAddress(NewAddress("10 Road", "List"));
            changed.City = "List2";
            gone.EntityState = EntityState.Deleted;
            var list = new AddressList();
            // Four items, one per state: New, Modified, Deleted and Unchanged.
            foreach (Address a in new[] { NewAddress("11 Road", "List"), changed, gone, unchanged }) list.Add(a);

            // Saving these four returns 3. The deleted item leaves the list and its row is
            // removed, and the new item, still at index 0, receives its key.
            Assert.Equal(3, m.SaveAddressList(list));
            Assert.Equal(3, list.Count);
            Assert.NotNull(list[0].AddressId);
            Assert.Equal("List2", m.GetAddress(changed.AddressId).City);
            Assert.False(m.GetAddress(gone.AddressId).ResultInfo.IsValid);
        }

        [Fact]
        public void GetListFiltersByParametersAndOrders()
        {
            foreach (string line in new[] { "B Road", "A Road", "C Road" }) m.SaveAddress(NewAddress(line, "Filter"));
            m.SaveAddress(NewAddress("D Road", "Other"));
            // The clause may carry ORDER BY after the filter; DESC gives C, B, A.
            AddressList list = m.GetAddressList(new SqlWhereClause("WHERE Address.City = @City ORDER BY AddressLine1 DESC", "@City", "Filter"));
            Assert.Equal(new[] { "C Road", "B Road", "A Road" }, list.Items.Select(a => a.AddressLine1));
            // Without a clause, every row of Person.Address is returned.
            Assert.Equal(Count("Address"), m.GetAddressList().Count);
        }

        [Fact]
        public void EveryFactoryReadsItsTableOfTheSchema()
        {
            // Picks every manager property ending in Factory whose type is an IWebEntityFactory.
            foreach (var property in typeof(AdvEntityManager).GetProperties().Where(p => p.Name.EndsWith("Factory") && typeof(IWebEntityFactory).IsAssignableFrom(p.PropertyType)))
            {
                object factory = property.GetValue(m);
                // An empty clause reads the whole table; any error in a factory's query surfaces
                // here, wrapped by Invoke.
                var list = factory.GetType().GetMethod("GetEntities", new[] { typeof(SqlWhereClause) }).Invoke(factory, new object[] { new SqlWhereClause() });
                Assert.NotNull(list);
            }
        }

        [Fact]
        public void StringAndCompositeKeysAndTheirLookups()
        {
            CountryRegion country = m.CountryRegionFactory.CreateEntity();
            country.CountryRegionCode = "ZZ";
            country.Name = "Zedland";
            // String key: the code given is the key kept and the one used to read the row back.
            Assert.Equal("ZZ", m.SaveCountryRegion(country).CountryRegionCode);
            Assert.Equal("Zedland", m.GetCountryRegion("ZZ").Name);

            Person person = NewPerson("Phone", "Owner");
            PhoneNumberType type = m.PhoneNumberTypeFactory.CreateEntity();
            type.Name = "Cell";
            type = m.SavePhoneNumberType(type);
            // PersonPhone's key has three parts, person, number and phone number type, in the
            // order GetPersonPhone takes them.
            PersonPhone phone = m.PersonPhoneFactory.CreateEntity(person);
            phone.PhoneNumber = "555-0100";
            phone.PhoneNumberType = type;
            Assert.True(m.SavePersonPhone(phone).ResultInfo.IsValid);
            PersonPhone read = m.GetPersonPhone(person.BusinessEntityId, "555-0100", type.PhoneNumberTypeId);
            Assert.Equal("Owner", read.Person.LastName);
            Assert.Equal("Cell", read.PhoneNumberType.Name);
            // The person's phone list is read after the save and holds the one phone.
            Assert.Single(person.PersonPhoneList.Items);

            Department department = m.DepartmentFactory.CreateEntity();
            department.Name = "Sales";
            department = m.SaveDepartment(department);
            Shift shift = m.ShiftFactory.CreateEntity();
            shift.Name = "Day";
            shift.StartTime = new TimeSpan(7, 0, 0);
            shift = m.SaveShift(shift);
            // The history key has four parts, person, start date, department and shift, in the
            // order GetEmployeeDepartmentHistory takes them.
            EmployeeDepartmentHistory history = m.EmployeeDepartmentHistoryFactory.CreateEntity(department);
            history.BusinessEntityId = person.BusinessEntityId;
            history.StartDate = new DateTime(2024, 1, 1);
            history.Shift = shift;
            m.SaveEmployeeDepartmentHistory(history);
            history.EndDate = new DateTime(2024, 6, 30);
            // The second save changes only EndDate, so it updates the row and the table keeps one
            // row.
            m.SaveEmployeeDepartmentHistory(history);
            EmployeeDepartmentHistory got = m.GetEmployeeDepartmentHistory(person.BusinessEntityId, new DateTime(2024, 1, 1), department.DepartmentId, shift.ShiftId);
            Assert.Equal(new DateTime(2024, 6, 30), got.EndDate);
            Assert.Equal("Sales", got.Department.Name);
            Assert.Equal(new TimeSpan(7, 0, 0), got.Shift.StartTime);
            Assert.Equal(1, Count("HumanResources.EmployeeDepartmentHistory"));
        }

        [Fact]
        public void RelatedRecordsLoadOnFirstRead()
        {
            StateProvince state = NewState();
            Address a = m.SaveAddress(NewAddress("12 Road", "Lazy", state));
            m.SaveAddress(NewAddress("13 Road", "Lazy", state));
            Assert.Equal("State", m.GetAddress(a.AddressId).StateProvince.Name);
            Assert.Equal(2, m.GetStateProvince(state.StateProvinceId).AddressList.Count);
            SalesTaxRate rate = m.SalesTaxRateFactory.CreateEntity();
            rate.StateProvinceId = state.StateProvinceId;
            // An unsaved rate loads its state from StateProvinceId on first read.
            Assert.Equal("State", rate.StateProvince.Name);
            rate.StateProvinceId = NewState().StateProvinceId;
            // After the id changes, reading the state follows the new id.
            Assert.Equal(rate.StateProvinceId, rate.StateProvince.StateProvinceId);

            Product product = m.ProductFactory.CreateEntity();
            product.Name = "Bike";
            product.ProductNumber = "BK-1";
            product = m.SaveProduct(product);
            ProductListPriceHistory price = m.ProductListPriceHistoryFactory.CreateEntity(product);
            price.StartDate = new DateTime(2024, 1, 1);
            price.ListPrice = 99.5m;
            m.SaveProductListPriceHistory(price);
            Product read = m.GetProduct(product.ProductId);
            Assert.Equal(99.5m, read.ProductListPriceHistoryList[0].ListPrice);
            // A product with no inventory gets an empty list, not null.
            Assert.Equal(0, read.ProductInventoryList.Count);
        }

        [Fact]
        public void IsNewDecidesInsertOrUpdate()
        {
            // A loaded entity with its key updates; given its key again as New, it inserts (and fails on the key).
            Address a = m.SaveAddress(NewAddress("14 Road", "Rule"));
            // Row count before the update; neither the update nor the failed insert below may
            // change it.
            long before = Count("Person.Address");
            a.AddressLine2 = "Floor 2";
            m.SaveAddress(a);
            Assert.Equal(before, Count("Person.Address"));

            Address copy = m.AddressFactory.CreateEntity();
            copy.AddressId = a.AddressId;
            copy.City = "Copy";
            Address failed = m.SaveAddress(copy);
            // A failed save returns the same instance, flagged invalid and still New.
            Assert.Same(copy, failed);
            Assert.False(failed.ResultInfo.IsValid);
            Assert.Equal(EntityState.New, failed.EntityState);
            Assert.Equal(before, Count("Person.Address"));
        }

        [Fact]
        public void NotFoundGivesAnInvalidEntityAndLookupsThrow()
        {
            Address missing = m.GetAddress(-1);
            Assert.NotNull(missing);
            Assert.False(missing.ResultInfo.IsValid);
            // The not-found entity is empty, with a null key.
            Assert.Null(missing.AddressId);

            Address orphan = m.AddressFactory.CreateEntity();
            orphan.StateProvinceId = -1;
            // Reading the related state of a missing id throws exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => orphan.StateProvince);
        }

        [Fact]
        public void ParametersCarryValuesAndClausesTakeEveryForm()
        {
            m.SaveAddress(NewAddress("O'Brien Road", "Param"));
            m.SaveAddress(NewAddress("Plain Road", "Param"));
            var where = new SqlWhereClause("WHERE AddressLine1 = @Line", "@Line", "O'Brien Road");
            // The quote in the value reaches the database as a bound parameter and matches the
            // stored line exactly.
            Assert.Equal("Param", m.GetAddressList(where).Items.Single().City);
            // Running the query leaves the clause text unchanged.
            Assert.Equal("WHERE AddressLine1 = @Line", where.Clause);
            // A value shaped like extra SQL is compared as a plain city name, so nothing matches.
            Assert.Empty(m.GetAddressList(new SqlWhereClause("WHERE City = @City", "@City", "x' OR '1'='1")).Items);

            // A full SELECT works as well. MaxResult = 1 keeps one row, and columns not selected
            // stay null on the entity.
            var select = new SqlWhereClause("SELECT AddressID, City FROM Person.Address WHERE City = @City ORDER BY AddressID", "@City", "Param") { MaxResult = 1 };
            Address only = m.GetAddressList(select).Items.Single();
            Assert.Equal("Param", only.City);
            Assert.Null(only.AddressLine1);
        }

        [Fact]
        public void LazyLoadsAreCachedUntilANewInstance()
        {
            StateProvince state = NewState();
            Address a = m.SaveAddress(NewAddress("15 Road", "Cache", state));
            StateProvince read = m.GetStateProvince(state.StateProvinceId);
            Assert.Single(read.AddressList.Items);
            // Each lazy property returns the same cached instance on every read.
            Assert.Same(read.AddressList, read.AddressList);
            Assert.Same(a.StateProvince, a.StateProvince);
            m.SaveAddress(NewAddress("16 Road", "Cache", state));
            // The cached list doesn't see the second address; a freshly read state does.
            Assert.Single(read.AddressList.Items);
            Assert.Equal(2, m.GetStateProvince(state.StateProvinceId).AddressList.Count);
        }

        [Fact]
        public void ManagerTracksChangesAndSaveAllSavesThem()
        {
            Person person = NewPerson("Track", "Me");
            // Saving through the manager leaves nothing tracked, and neither does loading.
            Assert.False(m.HaveChanges());
            Person edited = m.GetPersonList(new SqlWhereClause("WHERE FirstName = @F", "@F", "Track")).Items.Single();
            Assert.False(m.HaveChanges());
            // The indexer sets columns by name from strings; "2" ends up as EmailPromotion 2.
            edited["LastName"] = "Changed";
            edited["EmailPromotion"] = "2";
            Assert.True(m.HaveChanges());

            // A newly created entity is tracked too, so SaveAll saves the edited person and this
            // one and returns 2.
            Person added = m.PersonFactory.CreateEntity();
            added["BusinessEntityID"] = m.SaveBusinessEntity(m.BusinessEntityFactory.CreateEntity()).BusinessEntityId.ToString();
            added["FirstName"] = "Added";
            Assert.Equal(2, m.SaveAll());
            Assert.False(m.HaveChanges());
            Assert.Equal(2, m.GetPerson(person.BusinessEntityId).EmailPromotion);
            Assert.Equal("Changed", m.GetPerson(person.BusinessEntityId).LastName);
            Assert.Equal("Added", m.GetPerson(added.BusinessEntityId).FirstName);

            Person broken = m.PersonFactory.CreateEntity();
            broken["FirstName"] = "NoKey";
            // Without a key, SaveAll throws InvalidOperationException and the change stays tracked
            // until Reset.
            Assert.Throws<InvalidOperationException>(() => m.SaveAll());
            Assert.True(m.HaveChanges());
            m.Reset();
            Assert.False(m.HaveChanges());
        }

        [Fact]
        public void EntitiesAndListsSurviveTheDataContractSerializer()
        {
            Address saved = m.SaveAddress(NewAddress("17 Road", "Wire"));
            var list = new AddressList();
            list.Add(m.GetAddress(saved.AddressId));
            var serializer = new DataContractSerializer(typeof(AddressList));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, list);
            stream.Position = 0;
            // Comes back from the stream as a new instance in the Unchanged state, with the same
            // Rowguid.
            Address back = ((AddressList)serializer.ReadObject(stream))[0];
            Assert.Equal("17 Road", back.AddressLine1);
            Assert.Equal(saved.Rowguid, back.Rowguid);
            Assert.Equal(EntityState.Unchanged, back.EntityState);
            back.City = "Wired";
            // Saving the deserialized copy updates the existing row under the same key.
            Assert.Equal(saved.AddressId, m.SaveAddress(back).AddressId);
            Assert.Equal("Wired", m.GetAddress(saved.AddressId).City);
        }

        /// <summary>
        /// Counts rows with a raw query. A name without a schema goes under Person, e.g. "Address"
        /// becomes Person.Address, while a name with a dot is used as given.
        /// </summary>
        private long Count(string table) =>
            long.Parse(Database.Rows(_db.ConnectionString, "SELECT count(*) FROM " + (table.Contains(".") ? table : "Person." + table)).Single());
    }
}

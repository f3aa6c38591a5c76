/*
 * Runs the ElnoZa service under a ServiceHost on a loopback port, against its own fresh database,
 * and drives it through generated client proxies. The class fixture starts the host once for all
 * tests in the class and hands out a new client on each request. It also counts how many entity
 * managers the host's factory builds, which the address test shows to be one per service call. The
 * tests cover the sample operations, and full save, read, list, update and remove round trips for
 * integer, string and composite keys. They also run two concurrent clients and the bundled example
 * program. A reflection sweep pushes every entity and its list type through the data contract
 * serializer between server and client types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using ElnoZa;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Frame;
using AdvSrv = ElnoZaServiceTest.AdvSrv;

namespace Zalvalin.Tests
{
    /// <summary>ElnoZaService started by its host on a loopback port, on a fresh database made from 002's schema.</summary>
    public class ElnoZaServiceFixture : IDisposable
    {
        /// <summary>
        /// Fixed loopback address and port shared by the host and every client; the example-program
        /// test rewrites the example's configured port to this one.
        /// </summary>
        public static readonly Uri Address = new Uri("http://127.0.0.1:18101/ElnoZaService.svc");
        private readonly ServiceHost _host;
        /// <summary>
        /// Incremented by the host's manager factory each time it builds a manager; tests read it
        /// before and after a run of calls to count them. It is a public field so Interlocked can
        /// take it by reference.
        /// </summary>
        public int ManagersCreated;

        public ElnoZaServiceFixture()
        {
            // Creates the database once for the whole class; the lambda below captures its
            // connection string, so every manager it builds talks to that database.
            string connectionString = Database.CreateElnoZa("wcf_elnoza");
            _host = ElnoZaServiceHost.Start(Address, () =>
            {
                // Atomic because the host may build managers for concurrent calls, as in the
                // two-thread test, and a plain increment could lose one.
                Interlocked.Increment(ref ManagersCreated);
                return new AdvEntityManager { DataConnection = new DataConnection(connectionString) { Provider = "Postgres" } };
            });
        }

        public AdvSrv.ElnoZaServiceClient Client()
        {
            // A new proxy on each call; tests wrap it in using so its channel closes when they
            // finish.
            return new AdvSrv.ElnoZaServiceClient(new BasicHttpBinding(), new EndpointAddress(Address));
        }

        public void Dispose()
        {
            // xUnit disposes a class fixture after the last test of the class, so the port stays
            // held for all of them.
            _host.Close();
        }
    }

    /// <summary>The service's jobs through its host and ElnoZaServiceClient, and the data contracts under them.</summary>
    public class ElnoZaServiceTests : IClassFixture<ElnoZaServiceFixture>
    {
        private readonly ElnoZaServiceFixture _service;

        public ElnoZaServiceTests(ElnoZaServiceFixture service)
        {
            _service = service;
        }

        private static AdvSrv.SqlWhereClause Where(string clause, string name, object value)
        {
            // Builds the client-side clause with one named parameter whose name must match the
            // clause text, e.g. "@City" in "WHERE Address.City = @City"; the value travels
            // separately from the text.
            return new AdvSrv.SqlWhereClause { Clause = clause, Parameters = new List<AdvSrv.SqlParameter> { new AdvSrv.SqlParameter { Name = name, Value = value } } };
        }

        [Fact]
        public void GetDataAnswersAndNullCompositeFaults()
        {
            using (var client = _service.Client())
            {
                Assert.Equal("You entered: 42", client.GetData(42));
                // With BoolValue true the service appends "Suffix" to the string; with it left
                // false, as in the next call, the string comes back as sent.
                Assert.Equal("Hello Suffix", client.GetDataUsingDataContract(new AdvSrv.CompositeType { BoolValue = true, StringValue = "Hello " }).StringValue);
                Assert.Equal("Plain", client.GetDataUsingDataContract(new AdvSrv.CompositeType { StringValue = "Plain" }).StringValue);
                // A null composite reaches the client as a FaultException, not as a null result.
                Assert.ThrowsAny<FaultException>(() => client.GetDataUsingDataContract(null));
            }
        }

        [Fact]
        public void AddressIsSavedReadListedUpdatedAndRemovedEachCallOnItsManager()
        {
            using (var client = _service.Client())
            {
                // The address needs a StateProvinceId and the state needs a country, so both are
                // saved first.
                var country = client.SaveCountryRegion(new AdvSrv.CountryRegion { CountryRegionCode = "AW", Name = "Address land" });
                var state = client.SaveStateProvince(new AdvSrv.StateProvince { StateProvinceCode = "AS", Name = "Address state", CountryRegionCode = country.CountryRegionCode });
                // Snapshot taken after the setup saves, so only the address calls that follow are
                // counted at the end.
                int managers = _service.ManagersCreated;

                var saved = client.SaveAddress(new AdvSrv.Address { AddressLine1 = "1 Main", AddressLine2 = "Floor 2", City = "Wcf City", PostalCode = "999", SpatialLocation = "POINT", StateProvinceId = state.StateProvinceId });
                Assert.True(saved.ResultInfo.IsValid, saved.ResultInfo.Message);
                Assert.NotNull(saved.AddressId);
                // A successful save comes back with its generated key and marked Unchanged.
                Assert.Equal(AdvSrv.EntityState.Unchanged, saved.EntityState);

                var read = client.GetAddress(saved.AddressId.Value);
                Assert.Equal(new object[] { saved.AddressId, "1 Main", "Floor 2", "Wcf City", "999", "POINT", state.StateProvinceId },
                    new object[] { read.AddressId, read.AddressLine1, read.AddressLine2, read.City, read.PostalCode, read.SpatialLocation, read.StateProvinceId });
                Assert.NotNull(read.Rowguid);
                Assert.NotNull(read.ModifiedDate);

                // A second address in another city, so the city filter below must leave it out.
                client.SaveAddress(new AdvSrv.Address { AddressLine1 = "2 Main", City = "Other City", StateProvinceId = state.StateProvinceId });
                var list = client.GetAddressList(Where("WHERE Address.City = @City", "@City", "Wcf City"));
                Assert.Equal(new[] { saved.AddressId }, list.Items.Select(a => a.AddressId));
                Assert.Equal("1 Main", list.Items[0].AddressLine1);

                read.City = "Changed City";
                Assert.Equal("Changed City", client.SaveAddress(read).City);
                Assert.Equal("Changed City", client.GetAddress(saved.AddressId.Value).City);

                // After removal the get returns an entity flagged invalid rather than a fault, and
                // a list by the key is empty.
                Assert.True(client.RemoveAddress(read));
                Assert.False(client.GetAddress(saved.AddressId.Value).ResultInfo.IsValid);
                Assert.Empty(client.GetAddressList(Where("WHERE Address.AddressID = @Id", "@Id", saved.AddressId.Value)).Items);
                // Nine calls follow the snapshot: save, get, save, list, save, get, remove, get,
                // list. Each built its own manager, so the count rises by exactly nine.
                Assert.Equal(managers + 9, _service.ManagersCreated);
            }
        }

        [Fact]
        public void StringAndCompositeKeyedEntitiesAreSavedReadListedUpdatedAndRemoved()
        {
            using (var client = _service.Client())
            {
                var country = client.SaveCountryRegion(new AdvSrv.CountryRegion { CountryRegionCode = "KW", Name = "Key land" });
                var currency = client.SaveCurrency(new AdvSrv.Currency { CurrencyCode = "KWC", Name = "Key dollar" });
                // String key: the currency is read back by its code, and its second save changes
                // the name under the same key.
                Assert.True(currency.ResultInfo.IsValid, currency.ResultInfo.Message);
                currency.Name = "Key euro";
                client.SaveCurrency(currency);
                Assert.Equal("Key euro", client.GetCurrency("KWC").Name);
                Assert.Single(client.GetCurrencyList(Where("WHERE Currency.Name = @Name", "@Name", "Key euro")).Items);

                // Composite key of country code and currency code; getting the pair needs both
                // parts.
                var pair = client.SaveCountryRegionCurrency(new AdvSrv.CountryRegionCurrency { CountryRegionCode = "KW", CurrencyCode = "KWC" });
                Assert.True(pair.ResultInfo.IsValid, pair.ResultInfo.Message);
                // Only ModifiedDate, a non-key column, changes, so the second save must update the
                // existing pair.
                pair.ModifiedDate = new DateTime(2020, 1, 2, 3, 4, 5);
                client.SaveCountryRegionCurrency(pair);
                var read = client.GetCountryRegionCurrency("KW", "KWC");
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), read.ModifiedDate);
                Assert.Single(client.GetCountryRegionCurrencyList(Where("WHERE CountryRegionCurrency.CurrencyCode = @Code", "@Code", "KWC")).Items);

                // Removed in the order pair, currency, country, so the row naming both codes goes
                // first.
                Assert.True(client.RemoveCountryRegionCurrency(read));
                Assert.False(client.GetCountryRegionCurrency("KW", "KWC").ResultInfo.IsValid);
                Assert.True(client.RemoveCurrency(currency));
                Assert.False(client.GetCurrency("KWC").ResultInfo.IsValid);
                Assert.True(client.RemoveCountryRegion(country));
            }
        }

        [Fact]
        public void TwoClientsCallingAtOnceBothGetTheirAnswers()
        {
            // Saved once up front so each thread's list query finds exactly one row; Single()
            // throws on any other count.
            using (var client = _service.Client())
                client.SaveCurrency(new AdvSrv.Currency { CurrencyCode = "TWO", Name = "Twin" });
            var answers = new string[2];
            // Each thread has its own client and writes only its own slot, answers[n], ten times;
            // the last value it writes is what gets checked.
            var threads = Enumerable.Range(0, 2).Select(n => new Thread(() =>
            {
                using (var client = _service.Client())
                    for (int i = 0; i < 10; i++)
                        answers[n] = client.GetData(n) + " " + client.GetCurrencyList(Where("WHERE CurrencyCode = @Code", "@Code", "TWO")).Items.Single().Name;
            })).ToList();
            threads.ForEach(t => t.Start());
            // Join before the assert so both threads have finished writing.
            threads.ForEach(t => t.Join());
            Assert.Equal(new[] { "You entered: 0 Twin", "You entered: 1 Twin" }, answers);
        }

        [Fact]
        public void TheClientsExampleSavesItsCountryUnderACodeThatIsFree()
        {
            // The codes "W" and the last two digits of the ticks give under Mono: their last digit is 0.
            using (var client = _service.Client())
                for (int i = 0; i < 100; i += 10)
                    client.SaveCountryRegion(new AdvSrv.CountryRegion { CountryRegionCode = "W" + i.ToString("00"), Name = "Taken" });
            // The loop above takes the ten codes W00 through W90, so the example must find a free
            // one. Its config is rewritten from port 18100 to 18101 so it calls this fixture's
            // host.
            using (Process example = Database.Start("005_ElnoZaServiceTestAdvSrv/example", "ElnoZaServiceExample.exe", config => config.Replace("18100", "18101")))
            {
                // All output is read before WaitForExit; waiting first could block if the child
                // fills its output pipe.
                string output = example.StandardOutput.ReadToEnd();
                example.WaitForExit();
                Assert.Contains(", 1 country | You entered: 1, 1 country", output);
            }
        }

        private static object Sample(Type type, int seed)
        {
            // Nullable members get a value of their underlying type, e.g. int? with seed 3 gives
            // 3.
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string)) return "text" + seed;
            if (t == typeof(byte[])) return new byte[] { 1, 2, (byte)seed };
            if (t == typeof(Guid)) return new Guid(seed, 2, 3, new byte[8]);
            // The seed becomes the seconds, so it must stay below 60 here and for DateTimeOffset;
            // seeds start at 1 or 30 and rise by one per member.
            if (t == typeof(DateTime)) return new DateTime(2021, 2, 3, 4, 5, seed);
            if (t == typeof(TimeSpan)) return TimeSpan.FromMinutes(seed);
            if (t == typeof(DateTimeOffset)) return new DateTimeOffset(2021, 2, 3, 4, 5, seed, TimeSpan.Zero);
            // Even seeds give true, odd ones false.
            if (t == typeof(bool)) return seed % 2 == 0;
            // Remaining types, such as the numeric ones, take the seed converted, e.g. decimal 5
            // for seed 5.
            return Convert.ChangeType(seed, t);
        }

        private static object Cross(object value, Type to)
        {
            var stream = new MemoryStream();
            // Writes with the value's runtime type and reads as the target type. The serializer
            // accepts this only when both contracts share root name and namespace, which is what
            // lets a server entity come back as its client twin.
            new DataContractSerializer(value.GetType()).WriteObject(stream, value);
            stream.Position = 0;
            return new DataContractSerializer(to).ReadObject(stream);
        }

        /// <summary>The data members a type adds to its contract (the serializer skips overriding properties such as EntityName).</summary>
        private static IEnumerable<PropertyInfo> Members(Type type)
        {
            // Keeps only [DataMember] properties declared on the type itself whose getter
            // overrides nothing, so inherited members such as EntityState are left out and handled
            // separately.
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false) && p.DeclaringType == type && p.GetGetMethod().GetBaseDefinition() == p.GetGetMethod());
        }

        [Fact]
        public void EveryEntityAndListCrossesTheWireBothWaysWithAllItsValues()
        {
            // All server entity types: WebEntity subclasses that carry [DataContract] themselves.
            Type[] entities = typeof(Address).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(WebEntity)) && t.IsDefined(typeof(DataContractAttribute), false)).ToArray();
            // Pins the number of entity types, so one added or dropped shows up here.
            Assert.Equal(71, entities.Length);
            foreach (Type serverType in entities)
            {
                // The client twin must exist under the same simple name in the proxy namespace;
                // the true argument makes GetType throw if it doesn't.
                Type clientType = typeof(AdvSrv.WebEntity).Assembly.GetType("ElnoZaServiceTest.AdvSrv." + serverType.Name, true);
                var server = (WebEntity)Activator.CreateInstance(serverType);
                int seed = 1;
                // Seeds 1, 2, 3 and so on give each member a distinct value, so a value landing in
                // the wrong property fails the comparison.
                foreach (PropertyInfo p in Members(serverType))
                    p.SetValue(server, Sample(p.PropertyType, seed++));
                object client = Cross(server, clientType);
                // Both sides must declare the same member names, compared sorted.
                Assert.Equal(Members(serverType).Select(p => p.Name).OrderBy(n => n), Members(clientType).Select(p => p.Name).OrderBy(n => n));
                foreach (PropertyInfo p in Members(serverType))
                    Assert.Equal(p.GetValue(server), clientType.GetProperty(p.Name).GetValue(client));

                // Seeds from 30 give each member a value that differs from its first-pass value,
                // so the return trip checks newly written data.
                seed = 30;
                foreach (PropertyInfo p in Members(clientType))
                    p.SetValue(client, Sample(p.PropertyType, seed++));
                // EntityState is inherited and so not among Members; it is set here to check that
                // it crosses back.
                clientType.GetProperty("EntityState").SetValue(client, AdvSrv.EntityState.Unchanged);
                var back = (WebEntity)Cross(client, serverType);
                Assert.Equal(EntityState.Unchanged, back.EntityState);
                foreach (PropertyInfo p in Members(serverType))
                    Assert.Equal(clientType.GetProperty(p.Name).GetValue(client), p.GetValue(back));

                // Each entity has a list type named by appending "List"; Add is looked up by the
                // exact entity type.
                Type serverList = serverType.Assembly.GetType(serverType.FullName + "List", true);
                object list = Activator.CreateInstance(serverList);
                serverList.GetMethod("Add", new[] { serverType }).Invoke(list, new object[] { server });
                object clientList = Cross(list, clientType.Assembly.GetType(clientType.FullName + "List", true));
                // The client list exposes its entries through Items, read here as IList.
                var items = (IList)clientList.GetType().GetProperty("Items").GetValue(clientList);
                Assert.Equal(1, items.Count);
                foreach (PropertyInfo p in Members(serverType))
                    Assert.Equal(p.GetValue(server), clientType.GetProperty(p.Name).GetValue(items[0]));
            }
        }
    }
}

/*
 * Drives AdvEntityManager through saving, reading, updating, listing and removing linked records
 * on one database, printing each result. Every parent is saved first, and the instance that the
 * save returns is the one its children are built from. A tick-count tag in names, cities and the
 * product number keeps one run's rows apart from another's.
 */
using System;
using ElnoZa;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZaExample
{
    /// <summary>
    /// Runs the ElnoZa library's jobs through AdvEntityManager on the database of App.config:
    /// save, get, update, list, apply, save list and remove, string and composite keys, and
    /// related records loaded on first read.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Every step below goes through this one static manager instance.
            AdvEntityManager m = AdvEntityManager.Manager;
            // Ticks as a decimal digit string; its last four characters also form the phone number
            // further down.
            string tag = DateTime.Now.Ticks.ToString();

            CountryRegion country = m.CountryRegionFactory.CreateEntity();
            // A code that no earlier run has saved (three characters, as AdventureWorks has them).
            int free = 0;
            while (m.GetCountryRegion("X" + free.ToString("00")).ResultInfo.IsValid) free++;
            // The loop probes X00, X01 and on until a read comes back not valid; with X00 and X01
            // stored, free stops at 2 and the code becomes X02.
            country.CountryRegionCode = "X" + free.ToString("00");
            country.Name = "Example " + tag;
            country = m.SaveCountryRegion(country);
            // Reading back by code shows the name as stored, not the local object's field.
            Console.WriteLine("CountryRegion {0} saved: {1}", country.CountryRegionCode, m.GetCountryRegion(country.CountryRegionCode).Name);

            StateProvince state = m.StateProvinceFactory.CreateEntity();
            state.StateProvinceCode = "EX";
            state.Name = "Example state";
            state.CountryRegion = country;
            state = m.SaveStateProvince(state);

            // The address is built from the state instance that SaveStateProvince returned.
            Address address = m.AddressFactory.CreateEntity(state);
            address.AddressLine1 = "1 Example Road";
            address.City = "City " + tag;
            address.PostalCode = "12345";
            address = m.SaveAddress(address);
            Console.WriteLine("Address inserted with AddressID {0}", address.AddressId);

            address.City = "Town " + tag;
            // The second save of the same object is the update step; the City printed next comes
            // from a fresh read by AddressId.
            address = m.SaveAddress(address);
            Console.WriteLine("Address updated: {0}, state {1} of {2}", m.GetAddress(address.AddressId).City, address.StateProvince.Name, address.StateProvince.CountryRegion.Name);

            Address second = m.AddressFactory.CreateEntity(state);
            second.AddressLine1 = "0 Example Road";
            second.City = "Town " + tag;
            m.ApplyAddress(null, second);
            // The city is bound through the @City parameter, not pasted into the SQL; both
            // addresses share the city, and ORDER BY AddressLine1 lists 0 Example Road before 1
            // Example Road.
            var where = new SqlWhereClause("WHERE Address.City = @City ORDER BY AddressLine1", "@City", "Town " + tag);
            foreach (Address a in m.GetAddressList(where))
                Console.WriteLine("  listed: {0} {1}", a.AddressId, a.AddressLine1);
            // The count comes from a fresh read of the state, not from the local state object.
            Console.WriteLine("State {0} has {1} addresses", state.StateProvinceId, m.GetStateProvince(state.StateProvinceId).AddressList.Count);

            BusinessEntity entity = m.SaveBusinessEntity(m.BusinessEntityFactory.CreateEntity());
            Person person = m.PersonFactory.CreateEntity(entity);
            person.PersonType = "IN";
            person.FirstName = "Erika";
            person.LastName = "Example";
            person = m.SavePerson(person);
            Console.WriteLine("Person {0} {1} saved with BusinessEntityID {2}", person.FirstName, person.LastName, person.BusinessEntityId);

            PhoneNumberType phoneType = m.PhoneNumberTypeFactory.CreateEntity();
            phoneType.Name = "Cell";
            phoneType = m.SavePhoneNumberType(phoneType);
            PersonPhone phone = m.PersonPhoneFactory.CreateEntity(person);
            // For a tag ending in 6789 the number is 555-6789.
            phone.PhoneNumber = "555-" + tag.Substring(tag.Length - 4);
            phone.PhoneNumberType = phoneType;
            m.SavePersonPhone(phone);
            // The phone is reread by its three-part key, in the order person id, number, type id.
            phone = m.GetPersonPhone(person.BusinessEntityId, phone.PhoneNumber, phoneType.PhoneNumberTypeId);
            Console.WriteLine("PersonPhone {0} of {1}, type {2}", phone.PhoneNumber, phone.Person.FirstName, phone.PhoneNumberType.Name);

            Product product = m.ProductFactory.CreateEntity();
            product.Name = "Example " + tag;
            product.ProductNumber = "EX-" + tag;
            product = m.SaveProduct(product);
            var prices = new ProductListPriceHistoryList();
            foreach (int month in new[] { 1, 2 })
            {
                ProductListPriceHistory price = m.ProductListPriceHistoryFactory.CreateEntity(product);
                price.StartDate = new DateTime(2024, month, 1);
                // Month 1 gives a list price of 10 and month 2 a price of 20.
                price.ListPrice = 10m * month;
                prices.Add(price);
            }
            // The first figure is what SaveProductListPriceHistoryList returns; the second counts
            // the prices on a freshly read product.
            Console.WriteLine("Saved {0} prices; product {1} has {2}", m.SaveProductListPriceHistoryList(prices), product.ProductId, m.GetProduct(product.ProductId).ProductListPriceHistoryList.Count);

            // Arguments are evaluated left to right, so the address is removed before the person.
            Console.WriteLine("Removed: address {0}, person {1}", m.RemoveAddress(address), m.RemovePerson(person));
            Console.WriteLine("Address {0} found after removal: {1}", address.AddressId, m.GetAddress(address.AddressId).ResultInfo.IsValid);
            return 0;
        }
    }
}

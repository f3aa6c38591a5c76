/*
 * Runs in three phases, and each depends on data made before it. First come the sample calls and
 * an expected fault. Next, the create, read, update, list and remove calls pass the ids and codes
 * each save returns into the following call, so country, state and address must be saved in that
 * order. Last, two threads each open their own client and look up the country row made earlier by
 * name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using ElnoZaServiceTest.AdvSrv;

namespace ElnoZaServiceExample
{
    /// <summary>
    /// Calls the running ElnoZaService through ElnoZaServiceClient (endpoint in App.config):
    /// GetData, GetDataUsingDataContract, then save, get, list, update and remove of an entity
    /// with a generated key (Address), with a string key (Currency) and with a composite key
    /// (CountryRegionCurrency), and two clients calling at once.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Clock ticks as a decimal string. It makes the names differ from run to run, and its
            // last two digits become the currency code.
            string tag = DateTime.Now.Ticks.ToString();
            using (var client = new ElnoZaServiceClient())
            {
                Console.WriteLine(client.GetData(42));
                Console.WriteLine(client.GetDataUsingDataContract(new CompositeType { BoolValue = true, StringValue = "Hello " }).StringValue);
                try
                {
                    // A null argument. The run expects the service to answer with a fault, which
                    // arrives as FaultException and is printed instead of ending the program.
                    client.GetDataUsingDataContract(null);
                }
                catch (FaultException e)
                {
                    Console.WriteLine("GetDataUsingDataContract(null): fault \"{0}\"", e.Message);
                }

                int free = 0;
                while (client.GetCountryRegion("W" + free.ToString("00")).ResultInfo.IsValid) free++;
                CountryRegion country = client.SaveCountryRegion(new CountryRegion { CountryRegionCode = "W" + free.ToString("00"), Name = "Service " + tag });
                StateProvince state = client.SaveStateProvince(new StateProvince { StateProvinceCode = "WS", Name = "Service state", CountryRegionCode = country.CountryRegionCode });

                Address address = client.SaveAddress(new Address { AddressLine1 = "1 Service Road", City = "City " + tag, PostalCode = "12345", StateProvinceId = state.StateProvinceId });
                Console.WriteLine("Address saved with AddressID {0}", address.AddressId);
                // Reads the address back by the id that the save returned, to print fields the
                // service fills in. A null id would throw at .Value.
                address = client.GetAddress(address.AddressId.Value);
                Console.WriteLine("GetAddress: {0}, {1} {2}, state {3}, rowguid {4}, modified {5}", address.AddressLine1, address.PostalCode, address.City, address.StateProvinceId, address.Rowguid, address.ModifiedDate);
                address.City = "Town " + tag;
                client.SaveAddress(address);
                // Uses the same city as the renamed first address, so the list query below matches
                // both.
                client.SaveAddress(new Address { AddressLine1 = "0 Service Road", City = "Town " + tag, StateProvinceId = state.StateProvinceId });
                foreach (Address a in client.GetAddressList(Where("Address.City", "Town " + tag)).Items)
                    Console.WriteLine("  listed: {0} {1}, {2}", a.AddressId, a.AddressLine1, a.City);
                // Arguments are evaluated left to right, so the remove runs before the lookup and
                // IsValid shows the state after removal.
                Console.WriteLine("RemoveAddress: {0}, then GetAddress valid: {1}", client.RemoveAddress(address), client.GetAddress(address.AddressId.Value).ResultInfo.IsValid);

                // For example, a tag ending in 37 gives W37. Runs whose tags share the last two
                // digits build the same code.
                Currency currency = client.SaveCurrency(new Currency { CurrencyCode = "W" + tag.Substring(tag.Length - 2), Name = "Service dollar" });
                currency.Name = "Service euro";
                client.SaveCurrency(currency);
                Console.WriteLine("Currency {0}: {1}", currency.CurrencyCode, client.GetCurrency(currency.CurrencyCode).Name);

                CountryRegionCurrency pair = client.SaveCountryRegionCurrency(new CountryRegionCurrency { CountryRegionCode = country.CountryRegionCode, CurrencyCode = currency.CurrencyCode });
                pair.ModifiedDate = new DateTime(2020, 1, 2);
                client.SaveCountryRegionCurrency(pair);
                pair = client.GetCountryRegionCurrency(country.CountryRegionCode, currency.CurrencyCode);
                Console.WriteLine("CountryRegionCurrency {0}/{1} modified {2:yyyy-MM-dd}, listed {3}", pair.CountryRegionCode, pair.CurrencyCode, pair.ModifiedDate,
                    client.GetCountryRegionCurrencyList(Where("CountryRegionCurrency.CurrencyCode", currency.CurrencyCode)).Items.Count);
                // Left-to-right evaluation removes the pair before the currency whose code it
                // carries.
                Console.WriteLine("Removed: {0} {1}", client.RemoveCountryRegionCurrency(pair), client.RemoveCurrency(currency));
            }

            var answers = new string[2];
            var threads = new Thread[2];
            for (int i = 0; i < 2; i++)
            {
                // A per-iteration copy for the lambda. If the lambda captured i itself, a thread
                // could read 2 after the loop and index past both arrays.
                int n = i;
                threads[n] = new Thread(() =>
                {
                    using (var client = new ElnoZaServiceClient())
                        answers[n] = client.GetData(n) + ", " + client.GetCountryRegionList(Where("CountryRegion.Name", "Service " + tag)).Items.Count + " country";
                });
                threads[n].Start();
            }
            // Join waits for both threads, so their writes to answers are visible before printing.
            // Each thread writes only its own slot.
            foreach (Thread thread in threads)
                thread.Join();
            Console.WriteLine("Two clients at once: {0} | {1}", answers[0], answers[1]);
            return 0;
        }

        /// <summary>WHERE column = @value, the value passed as a parameter.</summary>
        private static SqlWhereClause Where(string column, object value)
        {
            // Where("Address.City", "Town 123") yields Clause "WHERE Address.City = @value" with
            // one parameter, @value = "Town 123". The column goes into the text as given, and the
            // value travels only as the parameter.
            return new SqlWhereClause
            {
                Clause = "WHERE " + column + " = @value",
                Parameters = new List<SqlParameter> { new SqlParameter { Name = "@value", Value = value } }
            };
        }
    }
}

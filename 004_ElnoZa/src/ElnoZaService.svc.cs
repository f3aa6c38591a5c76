/*
 * Exposes service operations that each fetch, list, save or remove one kind of entity by handing
 * an anonymous delegate to Execute. Execute reads the AdvEntityManager stored in the current WCF
 * request message's properties under the key "EntityManager" and runs the delegate between the
 * inherited Enter and Leave calls. Each operation copies the manager's answer into a captured
 * local from inside the delegate and returns that local once Execute has finished. GetData and
 * GetDataUsingDataContract work on their arguments alone and use no manager. The nested
 * ServiceExecuter pairs a spin lock kept in a static field with static helpers that reset a shared
 * entity manager before and after a script.
 */
using System;
using Zalvalin.Basics;
namespace ElnoZa {

   /// <summary>
   /// Enter and Leave, which Execute calls, come from BasicSynchronizer. Every entity operation is
   /// virtual, so a subclass can replace a single operation. Overriding Execute changes the bracket
   /// around all of them at once, because each operation routes through this.Execute.
   /// </summary>
   public class ElnoZaService : BasicSynchronizer, IElnoZaService {

      /// <summary>
      /// Combines a lock held by constructing an instance and released by Dispose with static
      /// runners that reset Zalvalin.Frame.EntityManager.Manager around a parameterless script. The
      /// lock and the runners are independent of each other, and nothing in ElnoZaService calls
      /// them.
      /// </summary>
      private class ServiceExecuter : IDisposable {
         /// <summary>
         /// Static, so one value is shared by every instance in the AppDomain: 0 means free and 1
         /// means held. Only the constructor writes 1 and only Dispose writes 0.
         /// </summary>
         private static int interlockNumber = 0;
         /// <summary>
         /// Takes no arguments, unlike ServiceScript, so any data the script needs has to be
         /// captured from the surrounding scope.
         /// </summary>
         public delegate void Script();
         /// <summary>
         /// Spins until an Exchange that stores 1 returns the old value 0. For example, with the
         /// field at 0 the first Exchange returns 0 and the loop ends at once. A second thread then
         /// gets 1 back on each try and sleeps 1 ms between tries until Dispose stores 0. There is
         /// no timeout, so a holder that never disposes keeps every later constructor waiting.
         /// </summary>
         public ServiceExecuter() {
            while (System.Threading.Interlocked.Exchange(ref interlockNumber, 1) != 0) System.Threading.Thread.Sleep(1);
         }
         /// <summary>
         /// Static, so it never touches interlockNumber. A caller that wants exclusion must hold a
         /// ServiceExecuter instance, for example in a using block, for the whole call.
         /// </summary>
         public static void Execute(Script cmd) {
            try {
               // Resets the shared Manager before the script, so the script starts after a reset
               // whatever the previous script did.
               Zalvalin.Frame.EntityManager.Manager.Reset();
               // Runs synchronously on the calling thread. Its exceptions are not caught here and
               // pass to the caller once the finally block has run.
               cmd();
            }
            finally {
               // In finally, so a second reset follows the script even when the script throws.
               Zalvalin.Frame.EntityManager.Manager.Reset();
            }
         }
         /// <summary>
         /// Takes the same steps as Execute: reset, run the script on the calling thread, reset in
         /// finally. The script has completed by the time this method returns.
         /// </summary>
         public static void ExecuteAsync(Script cmd) {
            try {
               // Runs before the script, exactly as in Execute.
               Zalvalin.Frame.EntityManager.Manager.Reset();
               cmd();
            }
            finally {
               // Still runs when the script throws, before the exception leaves this method.
               Zalvalin.Frame.EntityManager.Manager.Reset();
            }
         }
         /// <summary>
         /// Stores 0 without checking who holds the lock, which lets one spinning constructor claim
         /// it. A second Dispose just stores 0 again.
         /// </summary>
         public void Dispose() {
            // Exchange writes the value atomically, so a constructor spinning on another thread
            // sees the release on its next try.
            System.Threading.Interlocked.Exchange(ref interlockNumber, 0);
         }
      }
      /// <summary>
      /// The callback type that every entity operation passes to Execute. Its argument is the
      /// manager Execute read from the request message.
      /// </summary>
      public delegate void ServiceScript(AdvEntityManager manager);
      /// <summary>
      /// Formats the integer into fixed text: 42 yields "You entered: 42", and -1 yields "You
      /// entered: -1". It bypasses Execute, so it needs no manager in the request and does not set
      /// IsWebServiceActive.
      /// </summary>
      public string GetData(int value) {
         return string.Format("You entered: {0}", value);
      }

      /// <summary>
      /// Changes the received instance in place and returns that same reference. No manager is
      /// involved.
      /// </summary>
      public CompositeType GetDataUsingDataContract(CompositeType composite) {
         // Rejects null with ArgumentNullException, naming the parameter, before any property is
         // read.
         if (composite == null) {
            throw new ArgumentNullException("composite");
         }
         // The text changes only when BoolValue is true. StringValue "abc" becomes "abcSuffix",
         // and each further call with BoolValue still true appends "Suffix" again. With BoolValue
         // false the object comes back unchanged.
         if (composite.BoolValue) {
            composite.StringValue += "Suffix";
         }
         return composite;
      }
      /// <summary>
      /// The shared bracket for every entity operation: set the flag, read the manager, call Enter,
      /// run the script, call Leave. It has to run inside a WCF operation, because
      /// OperationContext.Current is null elsewhere and the chained property access would then
      /// throw NullReferenceException before Enter.
      /// </summary>
      public virtual void Execute(ServiceScript cmd) {
         // Set on every call, before the manager lookup. This class never sets it back, so once
         // any operation has run the flag stays true for later calls.
         Zalvalin.Basics.WebServiceConfig.IsWebServiceActive = true;

         // The request must carry an AdvEntityManager under "EntityManager". A value of any other
         // type makes the cast throw InvalidCastException before Enter. A null value passes the
         // cast and reaches the script as null, so the first manager call inside the script then
         // throws NullReferenceException.
         AdvEntityManager manager = (AdvEntityManager)System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage.Properties["EntityManager"];
         // Called before try, so if Enter itself throws, Leave is not called. Once Enter returns,
         // the finally makes sure the matching Leave runs.
         Enter();
         try {
            // The script runs synchronously, so any value it assigns to a captured local is
            // already set when Execute returns. Exceptions from it are not caught and pass to the
            // caller after Leave.
            cmd(manager);
         }
         finally {
            // Runs on success and on failure alike, so every Enter that returned gets exactly one
            // Leave.
            Leave();
         }
      }
      /// <summary>
      /// The pattern every entity operation follows: a local is preset to a default, the anonymous
      /// method assigns the manager's answer to it, and the method returns it after Execute. If the
      /// manager returns null for an unknown id, the caller receives null too.
      /// </summary>
      public virtual Address GetAddress(int addressId) {
         // With this class's Execute the preset null is never returned on its own: if the delegate
         // does not assign it, Execute or the manager has thrown, and the exception leaves this
         // method instead.
         Address result = null;
         // The anonymous method captures both result and addressId. It reads addressId only when
         // Execute invokes it, after Enter has returned.
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAddress(addressId);
         });
         return result;
      }
      /// <summary>
      /// The where clause is passed on untouched, null included. Filtering, ordering and what an
      /// empty match returns are all left to the manager.
      /// </summary>
      public virtual AddressList GetAddressList(Zalvalin.Basics.SqlWhereClause @where) {
         AddressList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAddressList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns whatever the manager hands back, which need not be the instance passed in. Callers
      /// should use the return value rather than assume that item itself was updated.
      /// </summary>
      public virtual Address SaveAddress(Address item) {
         Address result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveAddress(item);
         });
         return result;
      }
      /// <summary>
      /// The preset false reaches the caller only when the manager itself answers false. A failure
      /// that throws comes out as an exception, not as false.
      /// </summary>
      public virtual bool RemoveAddress(Address item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveAddress(item);
         });
         return result;
      }
      /// <summary>
      /// Forwards the int id without a range check, so 0 or a negative id reaches the manager as it
      /// is.
      /// </summary>
      public virtual AddressType GetAddressType(int addressTypeId) {
         AddressType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAddressType(addressTypeId);
         });
         return result;
      }
      /// <summary>
      /// The clause object is handed over by reference, and nothing here copies it or validates it
      /// before the manager sees it.
      /// </summary>
      public virtual AddressTypeList GetAddressTypeList(Zalvalin.Basics.SqlWhereClause @where) {
         AddressTypeList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAddressTypeList(@where);
         });
         return result;
      }
      /// <summary>
      /// item is not checked for null here, so a null item goes straight to SaveAddressType.
      /// </summary>
      public virtual AddressType SaveAddressType(AddressType item) {
         AddressType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveAddressType(item);
         });
         return result;
      }
      /// <summary>
      /// Removal goes through the same Enter/Leave bracket as reads, so overriding Execute affects
      /// deletes too.
      /// </summary>
      public virtual bool RemoveAddressType(AddressType item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveAddressType(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a byte, so only ids 0 through 255 can be requested. A caller holding a larger
      /// value cannot reach this method without converting it first.
      /// </summary>
      public virtual AwbUildVersion GetAwbUildVersion(byte systemInformationId) {
         AwbUildVersion result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAwbUildVersion(systemInformationId);
         });
         return result;
      }
      /// <summary>
      /// Same list shape as the other entities: one where clause in, one typed list out, or null if
      /// the manager returns null.
      /// </summary>
      public virtual AwbUildVersionList GetAwbUildVersionList(Zalvalin.Basics.SqlWhereClause @where) {
         AwbUildVersionList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetAwbUildVersionList(@where);
         });
         return result;
      }
      /// <summary>
      /// The saved object comes back through the captured local, which is assigned inside the
      /// Execute bracket before Leave runs.
      /// </summary>
      public virtual AwbUildVersion SaveAwbUildVersion(AwbUildVersion item) {
         AwbUildVersion result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveAwbUildVersion(item);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's bool directly. This method adds no existence check before the call.
      /// </summary>
      public virtual bool RemoveAwbUildVersion(AwbUildVersion item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveAwbUildVersion(item);
         });
         return result;
      }
      /// <summary>
      /// The int id goes to the manager unchanged, and a missing row shows up as whatever the
      /// manager returns for it.
      /// </summary>
      public virtual BillOfMaterials GetBillOfMaterials(int billOfMaterialsId) {
         BillOfMaterials result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBillOfMaterials(billOfMaterialsId);
         });
         return result;
      }
      /// <summary>
      /// The clause reaches the manager unchanged, so any conditions it carries are applied there
      /// and not in this service.
      /// </summary>
      public virtual BillOfMaterialsList GetBillOfMaterialsList(Zalvalin.Basics.SqlWhereClause @where) {
         BillOfMaterialsList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBillOfMaterialsList(@where);
         });
         return result;
      }
      /// <summary>
      /// The return value is the manager's result, so fields it fills in while saving are visible
      /// only on that returned object.
      /// </summary>
      public virtual BillOfMaterials SaveBillOfMaterials(BillOfMaterials item) {
         BillOfMaterials result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveBillOfMaterials(item);
         });
         return result;
      }
      /// <summary>
      /// Whether removal is refused or throws is decided by the manager. This method only relays
      /// the bool or the exception.
      /// </summary>
      public virtual bool RemoveBillOfMaterials(BillOfMaterials item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveBillOfMaterials(item);
         });
         return result;
      }
      /// <summary>
      /// Looks up by a single int id. The same id value is also used as the key for Employee,
      /// Person, Store and other operations below, each of which asks its own manager method.
      /// </summary>
      public virtual BusinessEntity GetBusinessEntity(int businessEntityId) {
         BusinessEntity result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntity(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// A null where clause is not replaced with an empty one here, so how a null is handled
      /// depends on the manager.
      /// </summary>
      public virtual BusinessEntityList GetBusinessEntityList(Zalvalin.Basics.SqlWhereClause @where) {
         BusinessEntityList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntityList(@where);
         });
         return result;
      }
      /// <summary>
      /// The delegate captures item by reference, so the manager sees the caller's deserialized
      /// instance and not a copy made here.
      /// </summary>
      public virtual BusinessEntity SaveBusinessEntity(BusinessEntity item) {
         BusinessEntity result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveBusinessEntity(item);
         });
         return result;
      }
      /// <summary>
      /// The bool defaults to false and is overwritten only by the manager's answer inside Execute.
      /// </summary>
      public virtual bool RemoveBusinessEntity(BusinessEntity item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveBusinessEntity(item);
         });
         return result;
      }
      /// <summary>
      /// Three key parts are forwarded in the same order they arrive: business entity, address,
      /// address type. Swapping two ints here would still compile but would ask for a different
      /// key.
      /// </summary>
      public virtual BusinessEntityAddress GetBusinessEntityAddress(int businessEntityId, int addressId, int addressTypeId) {
         BusinessEntityAddress result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntityAddress(businessEntityId, addressId, addressTypeId);
         });
         return result;
      }
      /// <summary>
      /// The list comes straight from the manager, and an empty match is returned as whatever list
      /// the manager builds.
      /// </summary>
      public virtual BusinessEntityAddressList GetBusinessEntityAddressList(Zalvalin.Basics.SqlWhereClause @where) {
         BusinessEntityAddressList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntityAddressList(@where);
         });
         return result;
      }
      /// <summary>
      /// The composite key lives in the item, so this method needs no separate key arguments to
      /// save it.
      /// </summary>
      public virtual BusinessEntityAddress SaveBusinessEntityAddress(BusinessEntityAddress item) {
         BusinessEntityAddress result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveBusinessEntityAddress(item);
         });
         return result;
      }
      /// <summary>
      /// The item carries all three key parts, and the manager decides which of them it uses to
      /// find what to remove.
      /// </summary>
      public virtual bool RemoveBusinessEntityAddress(BusinessEntityAddress item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveBusinessEntityAddress(item);
         });
         return result;
      }
      /// <summary>
      /// Takes a three-part key of ints, passed in declaration order: business entity, person,
      /// contact type.
      /// </summary>
      public virtual BusinessEntityContact GetBusinessEntityContact(int businessEntityId, int personId, int contactTypeId) {
         BusinessEntityContact result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntityContact(businessEntityId, personId, contactTypeId);
         });
         return result;
      }
      /// <summary>
      /// The same where clause type serves every list operation, and each list method gives it to a
      /// different manager method.
      /// </summary>
      public virtual BusinessEntityContactList GetBusinessEntityContactList(Zalvalin.Basics.SqlWhereClause @where) {
         BusinessEntityContactList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetBusinessEntityContactList(@where);
         });
         return result;
      }
      /// <summary>
      /// Saving goes through the same Enter/Leave bracket as reading, so the two are handled alike
      /// around the manager call.
      /// </summary>
      public virtual BusinessEntityContact SaveBusinessEntityContact(BusinessEntityContact item) {
         BusinessEntityContact result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveBusinessEntityContact(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool. No lookup is made first to confirm that the contact exists.
      /// </summary>
      public virtual bool RemoveBusinessEntityContact(BusinessEntityContact item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveBusinessEntityContact(item);
         });
         return result;
      }
      /// <summary>
      /// The int id is captured by the delegate and read only when Execute invokes it.
      /// </summary>
      public virtual ContactType GetContactType(int contactTypeId) {
         ContactType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetContactType(contactTypeId);
         });
         return result;
      }
      /// <summary>
      /// The manager may return null or an empty list for no match, and this method passes either
      /// on unchanged.
      /// </summary>
      public virtual ContactTypeList GetContactTypeList(Zalvalin.Basics.SqlWhereClause @where) {
         ContactTypeList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetContactTypeList(@where);
         });
         return result;
      }
      /// <summary>
      /// A save that throws inside the manager leaves result unassigned, but the exception escapes
      /// before the return, so null is never returned for that case.
      /// </summary>
      public virtual ContactType SaveContactType(ContactType item) {
         ContactType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveContactType(item);
         });
         return result;
      }
      /// <summary>
      /// Like every Remove operation, the result is the manager's bool, with false only as the
      /// preset.
      /// </summary>
      public virtual bool RemoveContactType(ContactType item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveContactType(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a string, passed without trimming or case change, so "us" and "US" reach the
      /// manager as different keys. A null code is forwarded as null.
      /// </summary>
      public virtual CountryRegion GetCountryRegion(string countryRegionCode) {
         CountryRegion result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCountryRegion(countryRegionCode);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's list as it is, with no paging or sorting added here.
      /// </summary>
      public virtual CountryRegionList GetCountryRegionList(Zalvalin.Basics.SqlWhereClause @where) {
         CountryRegionList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCountryRegionList(@where);
         });
         return result;
      }
      /// <summary>
      /// The item's code value goes to the manager as set by the caller. Nothing here normalizes
      /// it.
      /// </summary>
      public virtual CountryRegion SaveCountryRegion(CountryRegion item) {
         CountryRegion result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCountryRegion(item);
         });
         return result;
      }
      /// <summary>
      /// The manager's answer becomes the response. An exception from Enter, the cast or the
      /// manager surfaces instead of a bool.
      /// </summary>
      public virtual bool RemoveCountryRegion(CountryRegion item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCountryRegion(item);
         });
         return result;
      }
      /// <summary>
      /// A two-string composite key in the order country/region code, then currency code. Swapping
      /// them still compiles, so the order is kept only by the callers.
      /// </summary>
      public virtual CountryRegionCurrency GetCountryRegionCurrency(string countryRegionCode, string currencyCode) {
         CountryRegionCurrency result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCountryRegionCurrency(countryRegionCode, currencyCode);
         });
         return result;
      }
      /// <summary>
      /// The clause is passed through and the typed list comes back as the manager builds it.
      /// </summary>
      public virtual CountryRegionCurrencyList GetCountryRegionCurrencyList(Zalvalin.Basics.SqlWhereClause @where) {
         CountryRegionCurrencyList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCountryRegionCurrencyList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's object, which is the only way a caller can see values set while
      /// saving.
      /// </summary>
      public virtual CountryRegionCurrency SaveCountryRegionCurrency(CountryRegionCurrency item) {
         CountryRegionCurrency result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCountryRegionCurrency(item);
         });
         return result;
      }
      /// <summary>
      /// A null item reaches the manager unchanged. This method does no checks of its own.
      /// </summary>
      public virtual bool RemoveCountryRegionCurrency(CountryRegionCurrency item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCountryRegionCurrency(item);
         });
         return result;
      }
      /// <summary>
      /// Reads by an int id through the same bracket as every other operation. The method adds no
      /// handling of its own for this entity.
      /// </summary>
      public virtual CreditCard GetCreditCard(int creditCardId) {
         CreditCard result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCreditCard(creditCardId);
         });
         return result;
      }
      /// <summary>
      /// Any restriction on which cards may be listed has to live in the where clause or the
      /// manager, because this method adds none.
      /// </summary>
      public virtual CreditCardList GetCreditCardList(Zalvalin.Basics.SqlWhereClause @where) {
         CreditCardList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCreditCardList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's result. The incoming item is relayed as received, with no check for
      /// null.
      /// </summary>
      public virtual CreditCard SaveCreditCard(CreditCard item) {
         CreditCard result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCreditCard(item);
         });
         return result;
      }
      /// <summary>
      /// The bool comes straight from the manager, preset to false.
      /// </summary>
      public virtual bool RemoveCreditCard(CreditCard item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCreditCard(item);
         });
         return result;
      }
      /// <summary>
      /// A string key forwarded as received. Leading or trailing spaces in cultureId are not
      /// removed here.
      /// </summary>
      public virtual Culture GetCulture(string cultureId) {
         Culture result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCulture(cultureId);
         });
         return result;
      }
      /// <summary>
      /// Where clause in, CultureList out. A null list from the manager is returned as null.
      /// </summary>
      public virtual CultureList GetCultureList(Zalvalin.Basics.SqlWhereClause @where) {
         CultureList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCultureList(@where);
         });
         return result;
      }
      /// <summary>
      /// The saved Culture returned is whatever the manager produces, taken from inside the Execute
      /// bracket.
      /// </summary>
      public virtual Culture SaveCulture(Culture item) {
         Culture result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCulture(item);
         });
         return result;
      }
      /// <summary>
      /// Removal is relayed. A thrown error propagates after Leave has run.
      /// </summary>
      public virtual bool RemoveCulture(Culture item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCulture(item);
         });
         return result;
      }
      /// <summary>
      /// A string code is passed through. An empty string and null are distinct values here and
      /// both reach the manager.
      /// </summary>
      public virtual Currency GetCurrency(string currencyCode) {
         Currency result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCurrency(currencyCode);
         });
         return result;
      }
      /// <summary>
      /// The clause object is not copied, so the manager works on the caller's instance.
      /// </summary>
      public virtual CurrencyList GetCurrencyList(Zalvalin.Basics.SqlWhereClause @where) {
         CurrencyList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCurrencyList(@where);
         });
         return result;
      }
      /// <summary>
      /// Like every Save, this returns the manager's result and not the item passed in.
      /// </summary>
      public virtual Currency SaveCurrency(Currency item) {
         Currency result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCurrency(item);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's bool, and false otherwise only because of the preset.
      /// </summary>
      public virtual bool RemoveCurrency(Currency item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCurrency(item);
         });
         return result;
      }
      /// <summary>
      /// An int id with no range check, forwarded inside the Enter/Leave bracket.
      /// </summary>
      public virtual CurrencyRate GetCurrencyRate(int currencyRateId) {
         CurrencyRate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCurrencyRate(currencyRateId);
         });
         return result;
      }
      /// <summary>
      /// List retrieval is delegated entirely to the manager, and the result is returned unchanged.
      /// </summary>
      public virtual CurrencyRateList GetCurrencyRateList(Zalvalin.Basics.SqlWhereClause @where) {
         CurrencyRateList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCurrencyRateList(@where);
         });
         return result;
      }
      /// <summary>
      /// The rate object goes to the manager by reference. Any change the manager makes to it is
      /// visible on the returned object.
      /// </summary>
      public virtual CurrencyRate SaveCurrencyRate(CurrencyRate item) {
         CurrencyRate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCurrencyRate(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool for the removal.
      /// </summary>
      public virtual bool RemoveCurrencyRate(CurrencyRate item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCurrencyRate(item);
         });
         return result;
      }
      /// <summary>
      /// An int id forwarded unchanged. A missing customer shows up as the manager's return, null
      /// if it returns null.
      /// </summary>
      public virtual Customer GetCustomer(int customerId) {
         Customer result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCustomer(customerId);
         });
         return result;
      }
      /// <summary>
      /// The clause's conditions are evaluated by the manager. This method does not inspect them.
      /// </summary>
      public virtual CustomerList GetCustomerList(Zalvalin.Basics.SqlWhereClause @where) {
         CustomerList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetCustomerList(@where);
         });
         return result;
      }
      /// <summary>
      /// The result is assigned inside the delegate before Leave, then returned after Execute
      /// completes.
      /// </summary>
      public virtual Customer SaveCustomer(Customer item) {
         Customer result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveCustomer(item);
         });
         return result;
      }
      /// <summary>
      /// The false preset matters only if the manager returns false itself.
      /// </summary>
      public virtual bool RemoveCustomer(Customer item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveCustomer(item);
         });
         return result;
      }
      /// <summary>
      /// Reads by int id. The log entry is returned as the manager provides it.
      /// </summary>
      public virtual DatabaseLog GetDatabaseLog(int databaseLogId) {
         DatabaseLog result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDatabaseLog(databaseLogId);
         });
         return result;
      }
      /// <summary>
      /// Whether the result is limited in size depends on the clause and the manager, since this
      /// method adds no cap.
      /// </summary>
      public virtual DatabaseLogList GetDatabaseLogList(Zalvalin.Basics.SqlWhereClause @where) {
         DatabaseLogList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDatabaseLogList(@where);
         });
         return result;
      }
      /// <summary>
      /// Saves through the same path as any other entity. No special handling for log entries is
      /// applied here.
      /// </summary>
      public virtual DatabaseLog SaveDatabaseLog(DatabaseLog item) {
         DatabaseLog result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveDatabaseLog(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool for deleting the log entry.
      /// </summary>
      public virtual bool RemoveDatabaseLog(DatabaseLog item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveDatabaseLog(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a short, so ids range from -32768 to 32767. A larger int cannot be passed
      /// without a cast, which would wrap or fail at the caller.
      /// </summary>
      public virtual Department GetDepartment(short departmentId) {
         Department result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDepartment(departmentId);
         });
         return result;
      }
      /// <summary>
      /// The clause goes through unchanged, and the DepartmentList is returned as built by the
      /// manager.
      /// </summary>
      public virtual DepartmentList GetDepartmentList(Zalvalin.Basics.SqlWhereClause @where) {
         DepartmentList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDepartmentList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved Department, not necessarily the passed instance.
      /// </summary>
      public virtual Department SaveDepartment(Department item) {
         Department result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveDepartment(item);
         });
         return result;
      }
      /// <summary>
      /// The manager's answer is returned directly. Enter and Leave bracket the call as for all
      /// operations.
      /// </summary>
      public virtual bool RemoveDepartment(Department item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveDepartment(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a string node value forwarded as received. This method does not parse or check
      /// its format.
      /// </summary>
      public virtual Document GetDocument(string documentNode) {
         Document result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDocument(documentNode);
         });
         return result;
      }
      /// <summary>
      /// Passes the where clause to the manager and returns its DocumentList.
      /// </summary>
      public virtual DocumentList GetDocumentList(Zalvalin.Basics.SqlWhereClause @where) {
         DocumentList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetDocumentList(@where);
         });
         return result;
      }
      /// <summary>
      /// The manager's returned Document is what the caller gets back.
      /// </summary>
      public virtual Document SaveDocument(Document item) {
         Document result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveDocument(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal and its bool result.
      /// </summary>
      public virtual bool RemoveDocument(Document item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveDocument(item);
         });
         return result;
      }
      /// <summary>
      /// Two int key parts in order: business entity, then email address id. Both are forwarded
      /// unchecked.
      /// </summary>
      public virtual EmailAddress GetEmailAddress(int businessEntityId, int emailAddressId) {
         EmailAddress result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmailAddress(businessEntityId, emailAddressId);
         });
         return result;
      }
      /// <summary>
      /// List retrieval by clause, with the result returned unchanged.
      /// </summary>
      public virtual EmailAddressList GetEmailAddressList(Zalvalin.Basics.SqlWhereClause @where) {
         EmailAddressList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmailAddressList(@where);
         });
         return result;
      }
      /// <summary>
      /// The returned object is the manager's result, assigned inside the bracket.
      /// </summary>
      public virtual EmailAddress SaveEmailAddress(EmailAddress item) {
         EmailAddress result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveEmailAddress(item);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's bool for removing the email address.
      /// </summary>
      public virtual bool RemoveEmailAddress(EmailAddress item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveEmailAddress(item);
         });
         return result;
      }
      /// <summary>
      /// The same businessEntityId value used for Person, Password and others reaches a different
      /// manager method here, GetEmployee.
      /// </summary>
      public virtual Employee GetEmployee(int businessEntityId) {
         Employee result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployee(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// The clause is passed through unchanged.
      /// </summary>
      public virtual EmployeeList GetEmployeeList(Zalvalin.Basics.SqlWhereClause @where) {
         EmployeeList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployeeList(@where);
         });
         return result;
      }
      /// <summary>
      /// The manager's saved Employee is returned, and item itself is not reread afterward.
      /// </summary>
      public virtual Employee SaveEmployee(Employee item) {
         Employee result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveEmployee(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveEmployee(Employee item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveEmployee(item);
         });
         return result;
      }
      /// <summary>
      /// A four-part key in declaration order: int, DateTime, short, byte. The shift part accepts
      /// only 0 to 255, and the department part only -32768 to 32767. A DateTime with a time of day
      /// is passed as it is and is not cut to midnight here.
      /// </summary>
      public virtual EmployeeDepartmentHistory GetEmployeeDepartmentHistory(int businessEntityId, DateTime startDate, short departmentId, byte shiftId) {
         EmployeeDepartmentHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployeeDepartmentHistory(businessEntityId, startDate, departmentId, shiftId);
         });
         return result;
      }
      /// <summary>
      /// The list comes from the manager for the given clause.
      /// </summary>
      public virtual EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         EmployeeDepartmentHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployeeDepartmentHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// The composite key parts travel inside the item.
      /// </summary>
      public virtual EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(EmployeeDepartmentHistory item) {
         EmployeeDepartmentHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveEmployeeDepartmentHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's answer for removing this history record.
      /// </summary>
      public virtual bool RemoveEmployeeDepartmentHistory(EmployeeDepartmentHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveEmployeeDepartmentHistory(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key: an int and a DateTime. The DateTime is forwarded with its full time and
      /// Kind, so two values that differ only in time of day are different keys here.
      /// </summary>
      public virtual EmployeePayHistory GetEmployeePayHistory(int businessEntityId, DateTime rateChangeDate) {
         EmployeePayHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployeePayHistory(businessEntityId, rateChangeDate);
         });
         return result;
      }
      /// <summary>
      /// List by where clause, returned as the manager gives it.
      /// </summary>
      public virtual EmployeePayHistoryList GetEmployeePayHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         EmployeePayHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetEmployeePayHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved pay history object from the manager.
      /// </summary>
      public virtual EmployeePayHistory SaveEmployeePayHistory(EmployeePayHistory item) {
         EmployeePayHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveEmployeePayHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal, defaulting to false only through the preset.
      /// </summary>
      public virtual bool RemoveEmployeePayHistory(EmployeePayHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveEmployeePayHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Reads an error log entry by int id through the standard bracket.
      /// </summary>
      public virtual ErrorLog GetErrorLog(int errorLogId) {
         ErrorLog result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetErrorLog(errorLogId);
         });
         return result;
      }
      /// <summary>
      /// The clause determines which entries come back, and this method adds no filter of its own.
      /// </summary>
      public virtual ErrorLogList GetErrorLogList(Zalvalin.Basics.SqlWhereClause @where) {
         ErrorLogList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetErrorLogList(@where);
         });
         return result;
      }
      /// <summary>
      /// Saves the log entry and returns the manager's result.
      /// </summary>
      public virtual ErrorLog SaveErrorLog(ErrorLog item) {
         ErrorLog result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveErrorLog(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveErrorLog(ErrorLog item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveErrorLog(item);
         });
         return result;
      }
      /// <summary>
      /// An int id forwarded unchecked.
      /// </summary>
      public virtual Illustration GetIllustration(int illustrationId) {
         Illustration result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetIllustration(illustrationId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, IllustrationList out, unchanged.
      /// </summary>
      public virtual IllustrationList GetIllustrationList(Zalvalin.Basics.SqlWhereClause @where) {
         IllustrationList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetIllustrationList(@where);
         });
         return result;
      }
      /// <summary>
      /// The returned Illustration is the manager's result.
      /// </summary>
      public virtual Illustration SaveIllustration(Illustration item) {
         Illustration result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveIllustration(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the removal result.
      /// </summary>
      public virtual bool RemoveIllustration(Illustration item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveIllustration(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a candidate by int id, with the answer taken from the manager inside Execute.
      /// </summary>
      public virtual JobCandidate GetJobCandidate(int jobCandidateId) {
         JobCandidate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetJobCandidate(jobCandidateId);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's list for the clause.
      /// </summary>
      public virtual JobCandidateList GetJobCandidateList(Zalvalin.Basics.SqlWhereClause @where) {
         JobCandidateList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetJobCandidateList(@where);
         });
         return result;
      }
      /// <summary>
      /// The item is saved through the manager, and its return value is relayed.
      /// </summary>
      public virtual JobCandidate SaveJobCandidate(JobCandidate item) {
         JobCandidate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveJobCandidate(item);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's bool for removal.
      /// </summary>
      public virtual bool RemoveJobCandidate(JobCandidate item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveJobCandidate(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a short, so valid ids range from -32768 to 32767.
      /// </summary>
      public virtual Location GetLocation(short locationId) {
         Location result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetLocation(locationId);
         });
         return result;
      }
      /// <summary>
      /// Location lists follow the same pass-through pattern as every other list operation.
      /// </summary>
      public virtual LocationList GetLocationList(Zalvalin.Basics.SqlWhereClause @where) {
         LocationList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetLocationList(@where);
         });
         return result;
      }
      /// <summary>
      /// The returned Location comes from the manager.
      /// </summary>
      public virtual Location SaveLocation(Location item) {
         Location result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveLocation(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveLocation(Location item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveLocation(item);
         });
         return result;
      }
      /// <summary>
      /// Reads by businessEntityId, the same kind of int key that Person and Employee use, through
      /// the standard bracket with no extra handling.
      /// </summary>
      public virtual Password GetPassword(int businessEntityId) {
         Password result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPassword(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// The clause is passed unchanged, so what gets listed is decided by the clause and the
      /// manager.
      /// </summary>
      public virtual PasswordList GetPasswordList(Zalvalin.Basics.SqlWhereClause @where) {
         PasswordList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPasswordList(@where);
         });
         return result;
      }
      /// <summary>
      /// Saves and returns the manager's Password object.
      /// </summary>
      public virtual Password SavePassword(Password item) {
         Password result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePassword(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemovePassword(Password item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePassword(item);
         });
         return result;
      }
      /// <summary>
      /// Looks up by businessEntityId. The value goes to GetPerson unchanged.
      /// </summary>
      public virtual Person GetPerson(int businessEntityId) {
         Person result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPerson(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, PersonList out.
      /// </summary>
      public virtual PersonList GetPersonList(Zalvalin.Basics.SqlWhereClause @where) {
         PersonList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPersonList(@where);
         });
         return result;
      }
      /// <summary>
      /// The manager's saved Person is what the caller receives.
      /// </summary>
      public virtual Person SavePerson(Person item) {
         Person result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePerson(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's answer for removing the person.
      /// </summary>
      public virtual bool RemovePerson(Person item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePerson(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: business entity, then credit card.
      /// </summary>
      public virtual PersonCreditCard GetPersonCreditCard(int businessEntityId, int creditCardId) {
         PersonCreditCard result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPersonCreditCard(businessEntityId, creditCardId);
         });
         return result;
      }
      /// <summary>
      /// List by clause, unchanged.
      /// </summary>
      public virtual PersonCreditCardList GetPersonCreditCardList(Zalvalin.Basics.SqlWhereClause @where) {
         PersonCreditCardList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPersonCreditCardList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved link object.
      /// </summary>
      public virtual PersonCreditCard SavePersonCreditCard(PersonCreditCard item) {
         PersonCreditCard result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePersonCreditCard(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal and its bool.
      /// </summary>
      public virtual bool RemovePersonCreditCard(PersonCreditCard item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePersonCreditCard(item);
         });
         return result;
      }
      /// <summary>
      /// A three-part key with a string in the middle: business entity, phone number text, phone
      /// number type. The phone text is forwarded exactly as received, so formatting differences
      /// make different keys.
      /// </summary>
      public virtual PersonPhone GetPersonPhone(int businessEntityId, string phoneNumber, int phoneNumberTypeId) {
         PersonPhone result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPersonPhone(businessEntityId, phoneNumber, phoneNumberTypeId);
         });
         return result;
      }
      /// <summary>
      /// The clause goes to the manager and its list comes back.
      /// </summary>
      public virtual PersonPhoneList GetPersonPhoneList(Zalvalin.Basics.SqlWhereClause @where) {
         PersonPhoneList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPersonPhoneList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved PersonPhone.
      /// </summary>
      public virtual PersonPhone SavePersonPhone(PersonPhone item) {
         PersonPhone result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePersonPhone(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemovePersonPhone(PersonPhone item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePersonPhone(item);
         });
         return result;
      }
      /// <summary>
      /// An int id forwarded unchecked.
      /// </summary>
      public virtual PhoneNumberType GetPhoneNumberType(int phoneNumberTypeId) {
         PhoneNumberType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPhoneNumberType(phoneNumberTypeId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, PhoneNumberTypeList out.
      /// </summary>
      public virtual PhoneNumberTypeList GetPhoneNumberTypeList(Zalvalin.Basics.SqlWhereClause @where) {
         PhoneNumberTypeList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPhoneNumberTypeList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's result for the save.
      /// </summary>
      public virtual PhoneNumberType SavePhoneNumberType(PhoneNumberType item) {
         PhoneNumberType result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePhoneNumberType(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemovePhoneNumberType(PhoneNumberType item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePhoneNumberType(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a product by int id in the standard bracket.
      /// </summary>
      public virtual Product GetProduct(int productId) {
         Product result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProduct(productId);
         });
         return result;
      }
      /// <summary>
      /// The clause decides which products return. Nothing here adds paging, so a broad clause
      /// returns whatever the manager yields.
      /// </summary>
      public virtual ProductList GetProductList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductList(@where);
         });
         return result;
      }
      /// <summary>
      /// The manager's saved Product is returned.
      /// </summary>
      public virtual Product SaveProduct(Product item) {
         Product result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProduct(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool for removing the product.
      /// </summary>
      public virtual bool RemoveProduct(Product item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProduct(item);
         });
         return result;
      }
      /// <summary>
      /// An int category id forwarded unchanged.
      /// </summary>
      public virtual ProductCategory GetProductCategory(int productCategoryId) {
         ProductCategory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductCategory(productCategoryId);
         });
         return result;
      }
      /// <summary>
      /// Lists categories for the clause.
      /// </summary>
      public virtual ProductCategoryList GetProductCategoryList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductCategoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductCategoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved category from the manager.
      /// </summary>
      public virtual ProductCategory SaveProductCategory(ProductCategory item) {
         ProductCategory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductCategory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductCategory(ProductCategory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductCategory(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key of int product id and DateTime start. The DateTime keeps its time of day
      /// when forwarded.
      /// </summary>
      public virtual ProductCostHistory GetProductCostHistory(int productId, DateTime startDate) {
         ProductCostHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductCostHistory(productId, startDate);
         });
         return result;
      }
      /// <summary>
      /// The list comes from the manager for the clause.
      /// </summary>
      public virtual ProductCostHistoryList GetProductCostHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductCostHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductCostHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved history record.
      /// </summary>
      public virtual ProductCostHistory SaveProductCostHistory(ProductCostHistory item) {
         ProductCostHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductCostHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductCostHistory(ProductCostHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductCostHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a description by int id.
      /// </summary>
      public virtual ProductDescription GetProductDescription(int productDescriptionId) {
         ProductDescription result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductDescription(productDescriptionId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out, unchanged.
      /// </summary>
      public virtual ProductDescriptionList GetProductDescriptionList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductDescriptionList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductDescriptionList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved description.
      /// </summary>
      public virtual ProductDescription SaveProductDescription(ProductDescription item) {
         ProductDescription result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductDescription(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductDescription(ProductDescription item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductDescription(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key: an int product id and a string document node. The node string is forwarded
      /// without any parsing.
      /// </summary>
      public virtual ProductDocument GetProductDocument(int productId, string documentNode) {
         ProductDocument result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductDocument(productId, documentNode);
         });
         return result;
      }
      /// <summary>
      /// The list for the clause is returned as the manager builds it.
      /// </summary>
      public virtual ProductDocumentList GetProductDocumentList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductDocumentList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductDocumentList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved link object.
      /// </summary>
      public virtual ProductDocument SaveProductDocument(ProductDocument item) {
         ProductDocument result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductDocument(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductDocument(ProductDocument item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductDocument(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key: an int product id and a short location id, the latter limited to -32768
      /// through 32767.
      /// </summary>
      public virtual ProductInventory GetProductInventory(int productId, short locationId) {
         ProductInventory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductInventory(productId, locationId);
         });
         return result;
      }
      /// <summary>
      /// Lists inventory rows for the clause.
      /// </summary>
      public virtual ProductInventoryList GetProductInventoryList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductInventoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductInventoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved inventory entry.
      /// </summary>
      public virtual ProductInventory SaveProductInventory(ProductInventory item) {
         ProductInventory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductInventory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductInventory(ProductInventory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductInventory(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key, int and DateTime, like ProductCostHistory. The full DateTime value is
      /// forwarded.
      /// </summary>
      public virtual ProductListPriceHistory GetProductListPriceHistory(int productId, DateTime startDate) {
         ProductListPriceHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductListPriceHistory(productId, startDate);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out.
      /// </summary>
      public virtual ProductListPriceHistoryList GetProductListPriceHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductListPriceHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductListPriceHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved price history from the manager.
      /// </summary>
      public virtual ProductListPriceHistory SaveProductListPriceHistory(ProductListPriceHistory item) {
         ProductListPriceHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductListPriceHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductListPriceHistory(ProductListPriceHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductListPriceHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a model by int id.
      /// </summary>
      public virtual ProductModel GetProductModel(int productModelId) {
         ProductModel result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModel(productModelId);
         });
         return result;
      }
      /// <summary>
      /// Lists models for the clause.
      /// </summary>
      public virtual ProductModelList GetProductModelList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductModelList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModelList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved model.
      /// </summary>
      public virtual ProductModel SaveProductModel(ProductModel item) {
         ProductModel result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductModel(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductModel(ProductModel item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductModel(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: product model, then illustration.
      /// </summary>
      public virtual ProductModelIllustration GetProductModelIllustration(int productModelId, int illustrationId) {
         ProductModelIllustration result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModelIllustration(productModelId, illustrationId);
         });
         return result;
      }
      /// <summary>
      /// The list for the clause is relayed.
      /// </summary>
      public virtual ProductModelIllustrationList GetProductModelIllustrationList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductModelIllustrationList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModelIllustrationList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved link object.
      /// </summary>
      public virtual ProductModelIllustration SaveProductModelIllustration(ProductModelIllustration item) {
         ProductModelIllustration result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductModelIllustration(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductModelIllustration(ProductModelIllustration item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductModelIllustration(item);
         });
         return result;
      }
      /// <summary>
      /// A three-part key: two ints and a string culture id, forwarded in declaration order. The
      /// string part is not trimmed or case-folded here.
      /// </summary>
      public virtual ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(int productModelId, int productDescriptionId, string cultureId) {
         ProductModelProductDescriptionCulture result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModelProductDescriptionCulture(productModelId, productDescriptionId, cultureId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out, unchanged.
      /// </summary>
      public virtual ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductModelProductDescriptionCultureList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductModelProductDescriptionCultureList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved object.
      /// </summary>
      public virtual ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item) {
         ProductModelProductDescriptionCulture result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductModelProductDescriptionCulture(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductModelProductDescriptionCulture(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a photo by int id. Whatever the photo object holds comes back exactly as the manager
      /// returns it.
      /// </summary>
      public virtual ProductPhoto GetProductPhoto(int productPhotoId) {
         ProductPhoto result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductPhoto(productPhotoId);
         });
         return result;
      }
      /// <summary>
      /// The list returned may hold many photos. This method sets no limit beyond what the clause
      /// and manager apply.
      /// </summary>
      public virtual ProductPhotoList GetProductPhotoList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductPhotoList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductPhotoList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved photo.
      /// </summary>
      public virtual ProductPhoto SaveProductPhoto(ProductPhoto item) {
         ProductPhoto result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductPhoto(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductPhoto(ProductPhoto item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductPhoto(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: product, then product photo.
      /// </summary>
      public virtual ProductProductPhoto GetProductProductPhoto(int productId, int productPhotoId) {
         ProductProductPhoto result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductProductPhoto(productId, productPhotoId);
         });
         return result;
      }
      /// <summary>
      /// Lists product-photo links for the clause.
      /// </summary>
      public virtual ProductProductPhotoList GetProductProductPhotoList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductProductPhotoList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductProductPhotoList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved link from the manager.
      /// </summary>
      public virtual ProductProductPhoto SaveProductProductPhoto(ProductProductPhoto item) {
         ProductProductPhoto result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductProductPhoto(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductProductPhoto(ProductProductPhoto item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductProductPhoto(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a review by int id.
      /// </summary>
      public virtual ProductReview GetProductReview(int productReviewId) {
         ProductReview result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductReview(productReviewId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, ProductReviewList out.
      /// </summary>
      public virtual ProductReviewList GetProductReviewList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductReviewList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductReviewList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved review.
      /// </summary>
      public virtual ProductReview SaveProductReview(ProductReview item) {
         ProductReview result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductReview(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductReview(ProductReview item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductReview(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a subcategory by int id.
      /// </summary>
      public virtual ProductSubcategory GetProductSubcategory(int productSubcategoryId) {
         ProductSubcategory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductSubcategory(productSubcategoryId);
         });
         return result;
      }
      /// <summary>
      /// Lists subcategories for the clause.
      /// </summary>
      public virtual ProductSubcategoryList GetProductSubcategoryList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductSubcategoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductSubcategoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved subcategory.
      /// </summary>
      public virtual ProductSubcategory SaveProductSubcategory(ProductSubcategory item) {
         ProductSubcategory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductSubcategory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveProductSubcategory(ProductSubcategory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductSubcategory(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: product, then business entity. The reverse order compiles
      /// too, so callers must match it.
      /// </summary>
      public virtual ProductVendor GetProductVendor(int productId, int businessEntityId) {
         ProductVendor result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductVendor(productId, businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// The list for the clause is relayed unchanged.
      /// </summary>
      public virtual ProductVendorList GetProductVendorList(Zalvalin.Basics.SqlWhereClause @where) {
         ProductVendorList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetProductVendorList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved vendor link from the manager.
      /// </summary>
      public virtual ProductVendor SaveProductVendor(ProductVendor item) {
         ProductVendor result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveProductVendor(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveProductVendor(ProductVendor item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveProductVendor(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key: header id first, then detail id.
      /// </summary>
      public virtual PurchaseOrderDetail GetPurchaseOrderDetail(int purchaseOrderId, int purchaseOrderDetailId) {
         PurchaseOrderDetail result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPurchaseOrderDetail(purchaseOrderId, purchaseOrderDetailId);
         });
         return result;
      }
      /// <summary>
      /// Lists detail lines for the clause. Limiting them to one header is up to the clause.
      /// </summary>
      public virtual PurchaseOrderDetailList GetPurchaseOrderDetailList(Zalvalin.Basics.SqlWhereClause @where) {
         PurchaseOrderDetailList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPurchaseOrderDetailList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved detail line.
      /// </summary>
      public virtual PurchaseOrderDetail SavePurchaseOrderDetail(PurchaseOrderDetail item) {
         PurchaseOrderDetail result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePurchaseOrderDetail(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal of the detail line.
      /// </summary>
      public virtual bool RemovePurchaseOrderDetail(PurchaseOrderDetail item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePurchaseOrderDetail(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a purchase order header by int id.
      /// </summary>
      public virtual PurchaseOrderHeader GetPurchaseOrderHeader(int purchaseOrderId) {
         PurchaseOrderHeader result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPurchaseOrderHeader(purchaseOrderId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, header list out.
      /// </summary>
      public virtual PurchaseOrderHeaderList GetPurchaseOrderHeaderList(Zalvalin.Basics.SqlWhereClause @where) {
         PurchaseOrderHeaderList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetPurchaseOrderHeaderList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved header.
      /// </summary>
      public virtual PurchaseOrderHeader SavePurchaseOrderHeader(PurchaseOrderHeader item) {
         PurchaseOrderHeader result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SavePurchaseOrderHeader(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool. Whether related details are touched is decided by the manager,
      /// not here.
      /// </summary>
      public virtual bool RemovePurchaseOrderHeader(PurchaseOrderHeader item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemovePurchaseOrderHeader(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key: order id, then detail id, mirroring PurchaseOrderDetail.
      /// </summary>
      public virtual SalesOrderDetail GetSalesOrderDetail(int salesOrderId, int salesOrderDetailId) {
         SalesOrderDetail result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderDetail(salesOrderId, salesOrderDetailId);
         });
         return result;
      }
      /// <summary>
      /// Lists sales detail lines for the clause.
      /// </summary>
      public virtual SalesOrderDetailList GetSalesOrderDetailList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesOrderDetailList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderDetailList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved line.
      /// </summary>
      public virtual SalesOrderDetail SaveSalesOrderDetail(SalesOrderDetail item) {
         SalesOrderDetail result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesOrderDetail(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSalesOrderDetail(SalesOrderDetail item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesOrderDetail(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a sales order header by int id.
      /// </summary>
      public virtual SalesOrderHeader GetSalesOrderHeader(int salesOrderId) {
         SalesOrderHeader result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderHeader(salesOrderId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, header list out.
      /// </summary>
      public virtual SalesOrderHeaderList GetSalesOrderHeaderList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesOrderHeaderList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderHeaderList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved header.
      /// </summary>
      public virtual SalesOrderHeader SaveSalesOrderHeader(SalesOrderHeader item) {
         SalesOrderHeader result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesOrderHeader(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveSalesOrderHeader(SalesOrderHeader item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesOrderHeader(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: sales order, then sales reason.
      /// </summary>
      public virtual SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(int salesOrderId, int salesReasonId) {
         SalesOrderHeaderSalesReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderHeaderSalesReason(salesOrderId, salesReasonId);
         });
         return result;
      }
      /// <summary>
      /// Lists order-reason links for the clause.
      /// </summary>
      public virtual SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesOrderHeaderSalesReasonList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesOrderHeaderSalesReasonList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved link.
      /// </summary>
      public virtual SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item) {
         SalesOrderHeaderSalesReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesOrderHeaderSalesReason(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesOrderHeaderSalesReason(item);
         });
         return result;
      }
      /// <summary>
      /// Reads by businessEntityId through GetSalesPerson.
      /// </summary>
      public virtual SalesPerson GetSalesPerson(int businessEntityId) {
         SalesPerson result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesPerson(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, SalesPersonList out.
      /// </summary>
      public virtual SalesPersonList GetSalesPersonList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesPersonList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesPersonList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved SalesPerson.
      /// </summary>
      public virtual SalesPerson SaveSalesPerson(SalesPerson item) {
         SalesPerson result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesPerson(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveSalesPerson(SalesPerson item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesPerson(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part key of an int and a DateTime quota date. The DateTime is forwarded with any
      /// time part intact.
      /// </summary>
      public virtual SalesPersonQuotaHistory GetSalesPersonQuotaHistory(int businessEntityId, DateTime quotaDate) {
         SalesPersonQuotaHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesPersonQuotaHistory(businessEntityId, quotaDate);
         });
         return result;
      }
      /// <summary>
      /// Lists quota history for the clause.
      /// </summary>
      public virtual SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesPersonQuotaHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesPersonQuotaHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved record.
      /// </summary>
      public virtual SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(SalesPersonQuotaHistory item) {
         SalesPersonQuotaHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesPersonQuotaHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSalesPersonQuotaHistory(SalesPersonQuotaHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesPersonQuotaHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a sales reason by int id.
      /// </summary>
      public virtual SalesReason GetSalesReason(int salesReasonId) {
         SalesReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesReason(salesReasonId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out.
      /// </summary>
      public virtual SalesReasonList GetSalesReasonList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesReasonList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesReasonList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved reason.
      /// </summary>
      public virtual SalesReason SaveSalesReason(SalesReason item) {
         SalesReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesReason(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveSalesReason(SalesReason item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesReason(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a tax rate by int id.
      /// </summary>
      public virtual SalesTaxRate GetSalesTaxRate(int salesTaxRateId) {
         SalesTaxRate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTaxRate(salesTaxRateId);
         });
         return result;
      }
      /// <summary>
      /// Lists tax rates for the clause.
      /// </summary>
      public virtual SalesTaxRateList GetSalesTaxRateList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesTaxRateList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTaxRateList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved rate.
      /// </summary>
      public virtual SalesTaxRate SaveSalesTaxRate(SalesTaxRate item) {
         SalesTaxRate result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesTaxRate(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSalesTaxRate(SalesTaxRate item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesTaxRate(item);
         });
         return result;
      }
      /// <summary>
      /// The parameter is named territoryId, but it is still a single int key forwarded unchanged.
      /// </summary>
      public virtual SalesTerritory GetSalesTerritory(int territoryId) {
         SalesTerritory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTerritory(territoryId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, territory list out.
      /// </summary>
      public virtual SalesTerritoryList GetSalesTerritoryList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesTerritoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTerritoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved territory.
      /// </summary>
      public virtual SalesTerritory SaveSalesTerritory(SalesTerritory item) {
         SalesTerritory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesTerritory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveSalesTerritory(SalesTerritory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesTerritory(item);
         });
         return result;
      }
      /// <summary>
      /// A three-part key in order: int business entity, DateTime start, int territory. Both int
      /// parts share a type, so swapping them would still compile.
      /// </summary>
      public virtual SalesTerritoryHistory GetSalesTerritoryHistory(int businessEntityId, DateTime startDate, int territoryId) {
         SalesTerritoryHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTerritoryHistory(businessEntityId, startDate, territoryId);
         });
         return result;
      }
      /// <summary>
      /// Lists territory history for the clause.
      /// </summary>
      public virtual SalesTerritoryHistoryList GetSalesTerritoryHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         SalesTerritoryHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSalesTerritoryHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved history record.
      /// </summary>
      public virtual SalesTerritoryHistory SaveSalesTerritoryHistory(SalesTerritoryHistory item) {
         SalesTerritoryHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSalesTerritoryHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSalesTerritoryHistory(SalesTerritoryHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSalesTerritoryHistory(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a short: scrap reason ids outside -32768 to 32767 cannot be passed.
      /// </summary>
      public virtual ScrapReason GetScrapReason(short scrapReasonId) {
         ScrapReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetScrapReason(scrapReasonId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, scrap reason list out.
      /// </summary>
      public virtual ScrapReasonList GetScrapReasonList(Zalvalin.Basics.SqlWhereClause @where) {
         ScrapReasonList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetScrapReasonList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved reason.
      /// </summary>
      public virtual ScrapReason SaveScrapReason(ScrapReason item) {
         ScrapReason result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveScrapReason(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveScrapReason(ScrapReason item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveScrapReason(item);
         });
         return result;
      }
      /// <summary>
      /// The key is a byte, like AwbUildVersion, so only shift ids 0 to 255 are reachable.
      /// </summary>
      public virtual Shift GetShift(byte shiftId) {
         Shift result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShift(shiftId);
         });
         return result;
      }
      /// <summary>
      /// Lists shifts for the clause.
      /// </summary>
      public virtual ShiftList GetShiftList(Zalvalin.Basics.SqlWhereClause @where) {
         ShiftList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShiftList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved shift.
      /// </summary>
      public virtual Shift SaveShift(Shift item) {
         Shift result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveShift(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveShift(Shift item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveShift(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a ship method by int id.
      /// </summary>
      public virtual ShipMethod GetShipMethod(int shipMethodId) {
         ShipMethod result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShipMethod(shipMethodId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out.
      /// </summary>
      public virtual ShipMethodList GetShipMethodList(Zalvalin.Basics.SqlWhereClause @where) {
         ShipMethodList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShipMethodList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved ship method.
      /// </summary>
      public virtual ShipMethod SaveShipMethod(ShipMethod item) {
         ShipMethod result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveShipMethod(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveShipMethod(ShipMethod item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveShipMethod(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a cart item by int id.
      /// </summary>
      public virtual ShoppingCartItem GetShoppingCartItem(int shoppingCartItemId) {
         ShoppingCartItem result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShoppingCartItem(shoppingCartItemId);
         });
         return result;
      }
      /// <summary>
      /// Lists cart items for the clause. Limiting them to one cart has to be expressed in the
      /// clause.
      /// </summary>
      public virtual ShoppingCartItemList GetShoppingCartItemList(Zalvalin.Basics.SqlWhereClause @where) {
         ShoppingCartItemList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetShoppingCartItemList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved item.
      /// </summary>
      public virtual ShoppingCartItem SaveShoppingCartItem(ShoppingCartItem item) {
         ShoppingCartItem result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveShoppingCartItem(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveShoppingCartItem(ShoppingCartItem item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveShoppingCartItem(item);
         });
         return result;
      }
      /// <summary>
      /// Reads an offer by int id.
      /// </summary>
      public virtual SpecialOffer GetSpecialOffer(int specialOfferId) {
         SpecialOffer result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSpecialOffer(specialOfferId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, offer list out.
      /// </summary>
      public virtual SpecialOfferList GetSpecialOfferList(Zalvalin.Basics.SqlWhereClause @where) {
         SpecialOfferList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSpecialOfferList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved offer.
      /// </summary>
      public virtual SpecialOffer SaveSpecialOffer(SpecialOffer item) {
         SpecialOffer result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSpecialOffer(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveSpecialOffer(SpecialOffer item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSpecialOffer(item);
         });
         return result;
      }
      /// <summary>
      /// A two-part int key in order: special offer, then product.
      /// </summary>
      public virtual SpecialOfferProduct GetSpecialOfferProduct(int specialOfferId, int productId) {
         SpecialOfferProduct result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSpecialOfferProduct(specialOfferId, productId);
         });
         return result;
      }
      /// <summary>
      /// Lists offer-product links for the clause.
      /// </summary>
      public virtual SpecialOfferProductList GetSpecialOfferProductList(Zalvalin.Basics.SqlWhereClause @where) {
         SpecialOfferProductList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetSpecialOfferProductList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the saved link from the manager.
      /// </summary>
      public virtual SpecialOfferProduct SaveSpecialOfferProduct(SpecialOfferProduct item) {
         SpecialOfferProduct result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveSpecialOfferProduct(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveSpecialOfferProduct(SpecialOfferProduct item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveSpecialOfferProduct(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a state or province by int id.
      /// </summary>
      public virtual StateProvince GetStateProvince(int stateProvinceId) {
         StateProvince result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetStateProvince(stateProvinceId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, list out.
      /// </summary>
      public virtual StateProvinceList GetStateProvinceList(Zalvalin.Basics.SqlWhereClause @where) {
         StateProvinceList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetStateProvinceList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved entry.
      /// </summary>
      public virtual StateProvince SaveStateProvince(StateProvince item) {
         StateProvince result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveStateProvince(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveStateProvince(StateProvince item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveStateProvince(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a store by businessEntityId, the same int key kind used for Vendor and Person.
      /// </summary>
      public virtual Store GetStore(int businessEntityId) {
         Store result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetStore(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// Lists stores for the clause.
      /// </summary>
      public virtual StoreList GetStoreList(Zalvalin.Basics.SqlWhereClause @where) {
         StoreList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetStoreList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved store.
      /// </summary>
      public virtual Store SaveStore(Store item) {
         Store result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveStore(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveStore(Store item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveStore(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a transaction by int id.
      /// </summary>
      public virtual TransactionHistory GetTransactionHistory(int transactionId) {
         TransactionHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetTransactionHistory(transactionId);
         });
         return result;
      }
      /// <summary>
      /// The clause is the only filter. A broad one returns every matching transaction the manager
      /// finds.
      /// </summary>
      public virtual TransactionHistoryList GetTransactionHistoryList(Zalvalin.Basics.SqlWhereClause @where) {
         TransactionHistoryList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetTransactionHistoryList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved transaction.
      /// </summary>
      public virtual TransactionHistory SaveTransactionHistory(TransactionHistory item) {
         TransactionHistory result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveTransactionHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveTransactionHistory(TransactionHistory item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveTransactionHistory(item);
         });
         return result;
      }
      /// <summary>
      /// Reads an archived transaction by the same kind of int key as TransactionHistory, but
      /// through a separate manager method.
      /// </summary>
      public virtual TransactionHistoryArchive GetTransactionHistoryArchive(int transactionId) {
         TransactionHistoryArchive result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetTransactionHistoryArchive(transactionId);
         });
         return result;
      }
      /// <summary>
      /// Lists archived transactions for the clause.
      /// </summary>
      public virtual TransactionHistoryArchiveList GetTransactionHistoryArchiveList(Zalvalin.Basics.SqlWhereClause @where) {
         TransactionHistoryArchiveList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetTransactionHistoryArchiveList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved archive entry.
      /// </summary>
      public virtual TransactionHistoryArchive SaveTransactionHistoryArchive(TransactionHistoryArchive item) {
         TransactionHistoryArchive result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveTransactionHistoryArchive(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveTransactionHistoryArchive(TransactionHistoryArchive item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveTransactionHistoryArchive(item);
         });
         return result;
      }
      /// <summary>
      /// A string code forwarded as received. Null and differently cased codes reach the manager
      /// unchanged.
      /// </summary>
      public virtual UnitMeasure GetUnitMeasure(string unitMeasureCode) {
         UnitMeasure result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetUnitMeasure(unitMeasureCode);
         });
         return result;
      }
      /// <summary>
      /// Clause in, unit list out.
      /// </summary>
      public virtual UnitMeasureList GetUnitMeasureList(Zalvalin.Basics.SqlWhereClause @where) {
         UnitMeasureList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetUnitMeasureList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved unit.
      /// </summary>
      public virtual UnitMeasure SaveUnitMeasure(UnitMeasure item) {
         UnitMeasure result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveUnitMeasure(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveUnitMeasure(UnitMeasure item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveUnitMeasure(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a vendor by businessEntityId.
      /// </summary>
      public virtual Vendor GetVendor(int businessEntityId) {
         Vendor result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetVendor(businessEntityId);
         });
         return result;
      }
      /// <summary>
      /// Lists vendors for the clause.
      /// </summary>
      public virtual VendorList GetVendorList(Zalvalin.Basics.SqlWhereClause @where) {
         VendorList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetVendorList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved vendor.
      /// </summary>
      public virtual Vendor SaveVendor(Vendor item) {
         Vendor result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveVendor(item);
         });
         return result;
      }
      /// <summary>
      /// Relays removal.
      /// </summary>
      public virtual bool RemoveVendor(Vendor item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveVendor(item);
         });
         return result;
      }
      /// <summary>
      /// Reads a work order by int id.
      /// </summary>
      public virtual WorkOrder GetWorkOrder(int workOrderId) {
         WorkOrder result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetWorkOrder(workOrderId);
         });
         return result;
      }
      /// <summary>
      /// Clause in, work order list out.
      /// </summary>
      public virtual WorkOrderList GetWorkOrderList(Zalvalin.Basics.SqlWhereClause @where) {
         WorkOrderList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetWorkOrderList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved work order.
      /// </summary>
      public virtual WorkOrder SaveWorkOrder(WorkOrder item) {
         WorkOrder result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveWorkOrder(item);
         });
         return result;
      }
      /// <summary>
      /// Relays the manager's bool.
      /// </summary>
      public virtual bool RemoveWorkOrder(WorkOrder item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveWorkOrder(item);
         });
         return result;
      }
      /// <summary>
      /// A three-part key in order: int work order, int product, short operation sequence. The
      /// sequence is limited to -32768 through 32767, and the two int parts could be swapped
      /// without a compile error.
      /// </summary>
      public virtual WorkOrderRouting GetWorkOrderRouting(int workOrderId, int productId, short operationSequence) {
         WorkOrderRouting result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetWorkOrderRouting(workOrderId, productId, operationSequence);
         });
         return result;
      }
      /// <summary>
      /// Lists routing steps for the clause.
      /// </summary>
      public virtual WorkOrderRoutingList GetWorkOrderRoutingList(Zalvalin.Basics.SqlWhereClause @where) {
         WorkOrderRoutingList result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.GetWorkOrderRoutingList(@where);
         });
         return result;
      }
      /// <summary>
      /// Returns the manager's saved routing step.
      /// </summary>
      public virtual WorkOrderRouting SaveWorkOrderRouting(WorkOrderRouting item) {
         WorkOrderRouting result = null;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.SaveWorkOrderRouting(item);
         });
         return result;
      }
      /// <summary>
      /// The last operation follows the same pattern: the manager's bool, with false only as the
      /// preset, and errors surfacing as exceptions after Leave.
      /// </summary>
      public virtual bool RemoveWorkOrderRouting(WorkOrderRouting item) {
         bool result = false;
         Execute(delegate (AdvEntityManager manager) {
            result = manager.RemoveWorkOrderRouting(item);
         });
         return result;
      }
   }
}

/*
 * WCF's DataContractSerializer matches these classes to the service's XML by contract name (the
 * class name), namespace and exact member name, so none of these may be renamed. Each entity class
 * derives from WebEntity, which gives it EntityState and ResultInfo, and has an empty XxxList
 * subclass of WebEntityList<T> that carries many of them in Items. SqlWhereClause and SqlParameter
 * carry the filter that list calls take, and CompositeType serves the sample calls. Without an
 * explicit Order, base-class members go on the wire first, then each class's own members in
 * ordinal alphabetical order, whatever the declaration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElnoZaServiceTest.AdvSrv
{
    // The data contracts of ElnoZaService as its service reference knows them: the names,
    // namespaces and members of the service's types (ElnoZa, Zalvalin.Frame, Zalvalin.Basics).

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CompositeType
    {
        /// <summary>
        /// Program sends true here with StringValue "Hello " and prints the StringValue of the
        /// reply.
        /// </summary>
        [DataMember] public bool BoolValue { get; set; }
        /// <summary>
        /// Because EmitDefaultValue stays at its default of true, a null string is sent as an
        /// explicit nil element. An empty string is sent as an empty element and stays distinct
        /// from null; this holds for every string member below.
        /// </summary>
        [DataMember] public string StringValue { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Basics")]
    public partial class SqlWhereClause
    {
        /// <summary>As on the service: the factory's per-entity work runs unless set false.</summary>
        [DataMember] public bool Cascading { get; set; } = true;
        [DataMember] public string Clause { get; set; }
        /// <summary>
        /// An int, so it is 0 unless set and is always written. Program never sets it.
        /// </summary>
        [DataMember] public int MaxResult { get; set; }
        [DataMember] public List<SqlParameter> Parameters { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Basics")]
    public partial class SqlParameter
    {
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// Declared as object, so the serializer writes the runtime type along with the value.
        /// Primitives such as the strings Program passes are known by default. Any other type must
        /// be known to the serializer, or the call fails to serialize.
        /// </summary>
        [DataMember] public object Value { get; set; }
    }

    /// <summary>
    /// Sent by member name, not by number. The implicit values are New 0, Unchanged 1, Modified 2
    /// and Deleted 3. Renaming a member changes the wire form, and a number outside 0–3 cast into
    /// this enum fails to serialize because no EnumMember matches it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Frame")]
    public enum EntityState
    {
        [EnumMember] New = 0,
        [EnumMember] Unchanged,
        [EnumMember] Modified,
        [EnumMember] Deleted
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Frame")]
    public partial class ResultInfo
    {
        /// <summary>
        /// Program reads true as "row found". The code probe stops at the first lookup that returns
        /// false, and the check after RemoveAddress prints this value. A new ResultInfo starts as
        /// false.
        /// </summary>
        [DataMember] public bool IsValid { get; set; }
        [DataMember] public string Message { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Frame")]
    public partial class WebEntity
    {
        /// <summary>
        /// Not nullable, so a client-built entity starts as New (0), and that value is always sent.
        /// </summary>
        [DataMember] public EntityState EntityState { get; set; }
        /// <summary>
        /// Null on objects made with new. Program reads ResultInfo.IsValid from Get replies without
        /// a null check, so it relies on the reply filling this in.
        /// </summary>
        [DataMember] public ResultInfo ResultInfo { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Zalvalin.Frame")]
    public partial class WebEntityList<T> where T : WebEntity
    {
        /// <summary>
        /// The subclasses below fix T to one entity type and add nothing. Program enumerates Items
        /// and reads Items.Count directly, so a reply with a null list would throw there.
        /// </summary>
        [DataMember] public List<T> Items { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Address : WebEntity
    {
        /// <summary>
        /// Null on a new address. Program takes the value from the SaveAddress reply for GetAddress
        /// and RemoveAddress. In this class and every other WebEntity subclass, each value-typed
        /// member is nullable, so "unset" is sent as nil rather than 0.
        /// </summary>
        [DataMember] public int? AddressId { get; set; }
        [DataMember] public string AddressLine1 { get; set; }
        [DataMember] public string AddressLine2 { get; set; }
        [DataMember] public string City { get; set; }
        /// <summary>
        /// DateTime values are written with their Kind: UTC with a Z, Local with an offset, and
        /// Unspecified with neither. The value Program assigns to
        /// CountryRegionCurrency.ModifiedDate is Unspecified.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string PostalCode { get; set; }
        /// <summary>
        /// A Guid? is sent as standard hyphenated text, or as nil when null.
        /// </summary>
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public string SpatialLocation { get; set; }
        /// <summary>
        /// Program copies this from the StateProvince save reply. It has the same int? type as
        /// StateProvince.StateProvinceId.
        /// </summary>
        [DataMember] public int? StateProvinceId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class AddressList : WebEntityList<Address> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class AddressType : WebEntity
    {
        /// <summary>
        /// Has the same int? type as BusinessEntityAddress.AddressTypeId, so values move between
        /// the two without a cast.
        /// </summary>
        [DataMember] public int? AddressTypeId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class AddressTypeList : WebEntityList<AddressType> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class AwbUildVersion : WebEntity
    {
        /// <summary>
        /// AwbUildVersion is both the class name and the contract name and must keep exactly this
        /// spelling. DatabaseVersion is a plain string with no length rule here.
        /// </summary>
        [DataMember] public string DatabaseVersion { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// byte? holds only 0–255. An int above 255 needs an explicit cast, which wraps in an
        /// unchecked context (256 becomes 0).
        /// </summary>
        [DataMember] public byte? SystemInformationId { get; set; }
        [DataMember] public DateTime? VersionDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class AwbUildVersionList : WebEntityList<AwbUildVersion> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BillOfMaterials : WebEntity
    {
        [DataMember] public int? BillOfMaterialsId { get; set; }
        /// <summary>
        /// BomlEvel is the wire name exactly as spelled, and XML names are case-sensitive. As a
        /// short? it holds −32768 to 32767.
        /// </summary>
        [DataMember] public short? BomlEvel { get; set; }
        [DataMember] public int? ComponentId { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// decimal? values are sent as exact decimal text, with no binary rounding.
        /// </summary>
        [DataMember] public decimal? PerAssemblyQty { get; set; }
        [DataMember] public int? ProductAssemblyId { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        /// <summary>
        /// A string, like UnitMeasure.UnitMeasureCode, ProductVendor.UnitMeasureCode and Product's
        /// SizeUnitMeasureCode and WeightUnitMeasureCode.
        /// </summary>
        [DataMember] public string UnitMeasureCode { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BillOfMaterialsList : WebEntityList<BillOfMaterials> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntity : WebEntity
    {
        /// <summary>
        /// BusinessEntityId is int? here and in every other class that declares it, so it copies
        /// between them unchanged.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntityAddress : WebEntity
    {
        /// <summary>
        /// Three plain int? ids side by side. The contract itself checks nothing about how they
        /// relate.
        /// </summary>
        [DataMember] public int? AddressId { get; set; }
        [DataMember] public int? AddressTypeId { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntityAddressList : WebEntityList<BusinessEntityAddress> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntityContact : WebEntity
    {
        /// <summary>
        /// PersonId and BusinessEntityId are separate int? members with separate wire names.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public int? ContactTypeId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? PersonId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntityContactList : WebEntityList<BusinessEntityContact> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class BusinessEntityList : WebEntityList<BusinessEntity> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ContactType : WebEntity
    {
        /// <summary>
        /// Name is a plain string, with the null and empty handling noted on CompositeType.
        /// </summary>
        [DataMember] public int? ContactTypeId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ContactTypeList : WebEntityList<ContactType> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CountryRegion : WebEntity
    {
        /// <summary>
        /// Program builds this code itself as "W" plus two digits, then saves the row and looks it
        /// up by this string. The contract sets no length.
        /// </summary>
        [DataMember] public string CountryRegionCode { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// Program stores "Service " plus the run tag here. The two threads later count
        /// CountryRegion rows whose Name equals that text.
        /// </summary>
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CountryRegionCurrency : WebEntity
    {
        /// <summary>
        /// Program fetches one of these by passing both codes to GetCountryRegionCurrency, so the
        /// two strings together pick the row.
        /// </summary>
        [DataMember] public string CountryRegionCode { get; set; }
        [DataMember] public string CurrencyCode { get; set; }
        /// <summary>
        /// Program sets a fixed value here, saves, then reads it back to print it.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CountryRegionCurrencyList : WebEntityList<CountryRegionCurrency> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CountryRegionList : WebEntityList<CountryRegion> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CreditCard : WebEntity
    {
        /// <summary>
        /// CardNumber is a string, so leading zeros survive. ExpMonth is byte? (0–255) and ExpYear
        /// is short?, so the contract does not limit a month to 1–12.
        /// </summary>
        [DataMember] public string CardNumber { get; set; }
        [DataMember] public string CardType { get; set; }
        [DataMember] public int? CreditCardId { get; set; }
        [DataMember] public byte? ExpMonth { get; set; }
        [DataMember] public short? ExpYear { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CreditCardList : WebEntityList<CreditCard> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Culture : WebEntity
    {
        /// <summary>
        /// CultureId is a string, unlike the int? ids of most classes.
        /// ProductModelProductDescriptionCulture declares the same string member.
        /// </summary>
        [DataMember] public string CultureId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CultureList : WebEntityList<Culture> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Currency : WebEntity
    {
        /// <summary>
        /// Program builds this code from "W" and two digits of its tag, then saves the currency,
        /// renames it and reads it back by this string.
        /// </summary>
        [DataMember] public string CurrencyCode { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CurrencyList : WebEntityList<Currency> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CurrencyRate : WebEntity
    {
        /// <summary>
        /// AverageRate and EndOfDayRate are independent decimal? members. FromCurrencyCode and
        /// ToCurrencyCode are strings, like Currency.CurrencyCode.
        /// </summary>
        [DataMember] public decimal? AverageRate { get; set; }
        [DataMember] public DateTime? CurrencyRateDate { get; set; }
        [DataMember] public int? CurrencyRateId { get; set; }
        [DataMember] public decimal? EndOfDayRate { get; set; }
        [DataMember] public string FromCurrencyCode { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string ToCurrencyCode { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CurrencyRateList : WebEntityList<CurrencyRate> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Customer : WebEntity
    {
        /// <summary>
        /// AccountNumber is a string. PersonId, StoreId and TerritoryId are int?, and TerritoryId
        /// has the same type as SalesTerritory.TerritoryId.
        /// </summary>
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public int? CustomerId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? PersonId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? StoreId { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class CustomerList : WebEntityList<Customer> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class DatabaseLog : WebEntity
    {
        /// <summary>
        /// DatabaseLog and ErrorLog are the only entity classes here without ModifiedDate.
        /// DatabaseLog carries PostTime instead.
        /// </summary>
        [DataMember] public int? DatabaseLogId { get; set; }
        [DataMember] public string DatabaseUser { get; set; }
        /// <summary>
        /// Event, Object and Schema are wire names as written. Object here is a string property,
        /// not System.Object.
        /// </summary>
        [DataMember] public string Event { get; set; }
        [DataMember] public string Object { get; set; }
        [DataMember] public DateTime? PostTime { get; set; }
        [DataMember] public string Schema { get; set; }
        /// <summary>
        /// Tsql and XmlEvent are strings, so any XML in XmlEvent travels as escaped text inside the
        /// element, not as nested elements.
        /// </summary>
        [DataMember] public string Tsql { get; set; }
        [DataMember] public string XmlEvent { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class DatabaseLogList : WebEntityList<DatabaseLog> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Department : WebEntity
    {
        /// <summary>
        /// As a short? it holds −32768 to 32767. EmployeeDepartmentHistory.DepartmentId has the
        /// same type.
        /// </summary>
        [DataMember] public short? DepartmentId { get; set; }
        [DataMember] public string GroupName { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class DepartmentList : WebEntityList<Department> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Document : WebEntity
    {
        /// <summary>
        /// DocumentNode is a string here and in ProductDocument, so values copy between them
        /// unchanged.
        /// </summary>
        [DataMember] public int? ChangeNumber { get; set; }
        [DataMember] public short? DocumentLevel { get; set; }
        [DataMember] public string DocumentNode { get; set; }
        /// <summary>
        /// C# forbids a member with the same name as its enclosing type, so this member cannot be
        /// called Document; DocumentProp is its wire name. As a byte[] it is sent as base64 text,
        /// and null (nil) differs from an empty array.
        /// </summary>
        [DataMember] public byte[] DocumentProp { get; set; }
        [DataMember] public string DocumentSummary { get; set; }
        [DataMember] public string FileExtension { get; set; }
        [DataMember] public string FileName { get; set; }
        /// <summary>
        /// bool? has three states. Null is sent as nil, not as false.
        /// </summary>
        [DataMember] public bool? FolderFlag { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? Owner { get; set; }
        [DataMember] public string Revision { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        /// <summary>
        /// byte?, so only 0–255 fit.
        /// </summary>
        [DataMember] public byte? Status { get; set; }
        [DataMember] public string Title { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class DocumentList : WebEntityList<Document> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmailAddress : WebEntity
    {
        /// <summary>
        /// BusinessEntityId and EmailAddressId are both int?.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public int? EmailAddressId { get; set; }
        /// <summary>
        /// A member cannot share its class's name, so this one is EmailAddressProp, and that
        /// spelling is also its wire name.
        /// </summary>
        [DataMember] public string EmailAddressProp { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmailAddressList : WebEntityList<EmailAddress> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Employee : WebEntity
    {
        /// <summary>
        /// Wire members run alphabetically from BirthDate to VacationHours, the same as the
        /// declaration order. The DateTime? members follow the Kind rule noted on
        /// Address.ModifiedDate.
        /// </summary>
        [DataMember] public DateTime? BirthDate { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public bool? CurrentFlag { get; set; }
        [DataMember] public string Gender { get; set; }
        [DataMember] public DateTime? HireDate { get; set; }
        [DataMember] public string JobTitle { get; set; }
        [DataMember] public string LoginId { get; set; }
        [DataMember] public string MaritalStatus { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// NationalIdnUmber is the wire name exactly as spelled. Changing its case breaks matching,
        /// because member names are compared exactly.
        /// </summary>
        [DataMember] public string NationalIdnUmber { get; set; }
        [DataMember] public short? OrganizationLevel { get; set; }
        [DataMember] public string OrganizationNode { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public bool? SalariedFlag { get; set; }
        /// <summary>
        /// SickLeaveHours and VacationHours are short?, so values above 32767 do not fit.
        /// </summary>
        [DataMember] public short? SickLeaveHours { get; set; }
        [DataMember] public short? VacationHours { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmployeeDepartmentHistory : WebEntity
    {
        /// <summary>
        /// DepartmentId is short? and ShiftId is byte?, the same types as Department.DepartmentId
        /// and Shift.ShiftId, so values copy across without casts. EndDate may stay null.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public short? DepartmentId { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public byte? ShiftId { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmployeeDepartmentHistoryList : WebEntityList<EmployeeDepartmentHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmployeeList : WebEntityList<Employee> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmployeePayHistory : WebEntity
    {
        /// <summary>
        /// PayFrequency is byte? (0–255) and Rate is decimal?. RateChangeDate follows the DateTime
        /// Kind rule.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public byte? PayFrequency { get; set; }
        [DataMember] public decimal? Rate { get; set; }
        [DataMember] public DateTime? RateChangeDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class EmployeePayHistoryList : WebEntityList<EmployeePayHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ErrorLog : WebEntity
    {
        /// <summary>
        /// Has no ModifiedDate; ErrorTime carries the time. ErrorLine, ErrorNumber, ErrorSeverity
        /// and ErrorState are all int?.
        /// </summary>
        [DataMember] public int? ErrorLine { get; set; }
        [DataMember] public int? ErrorLogId { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public int? ErrorNumber { get; set; }
        [DataMember] public string ErrorProcedure { get; set; }
        [DataMember] public int? ErrorSeverity { get; set; }
        [DataMember] public int? ErrorState { get; set; }
        [DataMember] public DateTime? ErrorTime { get; set; }
        [DataMember] public string UserName { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ErrorLogList : WebEntityList<ErrorLog> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Illustration : WebEntity
    {
        /// <summary>
        /// Diagram is a string, so any XML in it travels as escaped text.
        /// </summary>
        [DataMember] public string Diagram { get; set; }
        [DataMember] public int? IllustrationId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class IllustrationList : WebEntityList<Illustration> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class JobCandidate : WebEntity
    {
        /// <summary>
        /// BusinessEntityId is nullable here as everywhere, so a row can be sent without it. Resume
        /// is a plain string.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public int? JobCandidateId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Resume { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class JobCandidateList : WebEntityList<JobCandidate> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Location : WebEntity
    {
        /// <summary>
        /// Has the same short? type as ProductInventory.LocationId and WorkOrderRouting.LocationId.
        /// Availability and CostRate are decimal?.
        /// </summary>
        [DataMember] public decimal? Availability { get; set; }
        [DataMember] public decimal? CostRate { get; set; }
        [DataMember] public short? LocationId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class LocationList : WebEntityList<Location> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Password : WebEntity
    {
        /// <summary>
        /// PasswordHash and PasswordSalt are plain strings and serialize like any other string
        /// member.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string PasswordHash { get; set; }
        [DataMember] public string PasswordSalt { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PasswordList : WebEntityList<Password> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Person : WebEntity
    {
        /// <summary>
        /// AdditionalContactInfo and Demographics are strings, so any XML in them is sent as
        /// escaped text. NameStyle is a three-state bool?.
        /// </summary>
        [DataMember] public string AdditionalContactInfo { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public string Demographics { get; set; }
        [DataMember] public int? EmailPromotion { get; set; }
        [DataMember] public string FirstName { get; set; }
        [DataMember] public string LastName { get; set; }
        [DataMember] public string MiddleName { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public bool? NameStyle { get; set; }
        [DataMember] public string PersonType { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public string Suffix { get; set; }
        [DataMember] public string Title { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PersonCreditCard : WebEntity
    {
        /// <summary>
        /// Two int? ids and a date. CreditCardId has the same type as CreditCard.CreditCardId.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public int? CreditCardId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PersonCreditCardList : WebEntityList<PersonCreditCard> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PersonList : WebEntityList<Person> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PersonPhone : WebEntity
    {
        /// <summary>
        /// PhoneNumber is a string. PhoneNumberTypeId is int?, the same type as
        /// PhoneNumberType.PhoneNumberTypeId.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string PhoneNumber { get; set; }
        [DataMember] public int? PhoneNumberTypeId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PersonPhoneList : WebEntityList<PersonPhone> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PhoneNumberType : WebEntity
    {
        /// <summary>
        /// Declared in alphabetical order, which is also the wire order, so the id comes last.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? PhoneNumberTypeId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PhoneNumberTypeList : WebEntityList<PhoneNumberType> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Product : WebEntity
    {
        /// <summary>
        /// Class, Color, Size and Style are strings whose wire names are the property names. Class
        /// is a legal identifier because C# keywords are case-sensitive.
        /// </summary>
        [DataMember] public string Class { get; set; }
        [DataMember] public string Color { get; set; }
        [DataMember] public int? DaysToManufacture { get; set; }
        [DataMember] public DateTime? DiscontinuedDate { get; set; }
        /// <summary>
        /// FinishedGoodsFlag and MakeFlag are bool?, so null, false and true are distinct on the
        /// wire.
        /// </summary>
        [DataMember] public bool? FinishedGoodsFlag { get; set; }
        [DataMember] public decimal? ListPrice { get; set; }
        [DataMember] public bool? MakeFlag { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public string ProductLine { get; set; }
        [DataMember] public int? ProductModelId { get; set; }
        [DataMember] public string ProductNumber { get; set; }
        [DataMember] public int? ProductSubcategoryId { get; set; }
        /// <summary>
        /// ReorderPoint and SafetyStockLevel are short?. ListPrice, StandardCost and Weight are
        /// decimal?.
        /// </summary>
        [DataMember] public short? ReorderPoint { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public short? SafetyStockLevel { get; set; }
        [DataMember] public DateTime? SellEndDate { get; set; }
        [DataMember] public DateTime? SellStartDate { get; set; }
        [DataMember] public string Size { get; set; }
        [DataMember] public string SizeUnitMeasureCode { get; set; }
        [DataMember] public decimal? StandardCost { get; set; }
        [DataMember] public string Style { get; set; }
        [DataMember] public decimal? Weight { get; set; }
        [DataMember] public string WeightUnitMeasureCode { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductCategory : WebEntity
    {
        /// <summary>
        /// Has the same int? type as ProductSubcategory.ProductCategoryId.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? ProductCategoryId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductCategoryList : WebEntityList<ProductCategory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductCostHistory : WebEntity
    {
        /// <summary>
        /// StartDate and EndDate are separate DateTime? members. Nothing here requires StartDate to
        /// come before EndDate.
        /// </summary>
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public decimal? StandardCost { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductCostHistoryList : WebEntityList<ProductCostHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductDescription : WebEntity
    {
        /// <summary>
        /// Description is a plain string. ProductDescriptionId is int?, like the member of that
        /// name in ProductModelProductDescriptionCulture.
        /// </summary>
        [DataMember] public string Description { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductDescriptionId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductDescriptionList : WebEntityList<ProductDescription> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductDocument : WebEntity
    {
        /// <summary>
        /// DocumentNode is a string, as in Document, and ProductId is int?.
        /// </summary>
        [DataMember] public string DocumentNode { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductDocumentList : WebEntityList<ProductDocument> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductInventory : WebEntity
    {
        /// <summary>
        /// Bin is byte? (0–255), Quantity is short? and Shelf is a string. LocationId is short?,
        /// like Location.LocationId.
        /// </summary>
        [DataMember] public byte? Bin { get; set; }
        [DataMember] public short? LocationId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public short? Quantity { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public string Shelf { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductInventoryList : WebEntityList<ProductInventory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductList : WebEntityList<Product> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductListPriceHistory : WebEntity
    {
        /// <summary>
        /// The same StartDate/EndDate pair as ProductCostHistory, with ListPrice (decimal?) in
        /// place of StandardCost.
        /// </summary>
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public decimal? ListPrice { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductListPriceHistoryList : WebEntityList<ProductListPriceHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModel : WebEntity
    {
        /// <summary>
        /// CatalogDescription and Instructions are strings, so any structured content in them is
        /// sent as escaped text.
        /// </summary>
        [DataMember] public string CatalogDescription { get; set; }
        [DataMember] public string Instructions { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? ProductModelId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModelIllustration : WebEntity
    {
        /// <summary>
        /// IllustrationId and ProductModelId are int?, matching Illustration.IllustrationId and
        /// ProductModel.ProductModelId.
        /// </summary>
        [DataMember] public int? IllustrationId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductModelId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModelIllustrationList : WebEntityList<ProductModelIllustration> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModelList : WebEntityList<ProductModel> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModelProductDescriptionCulture : WebEntity
    {
        /// <summary>
        /// Mixes a string id with two int? ids. Because wire order is alphabetical, CultureId goes
        /// first.
        /// </summary>
        [DataMember] public string CultureId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductDescriptionId { get; set; }
        [DataMember] public int? ProductModelId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductModelProductDescriptionCultureList : WebEntityList<ProductModelProductDescriptionCulture> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductPhoto : WebEntity
    {
        /// <summary>
        /// LargePhoto and ThumbNailPhoto are byte[] sent as base64. Wire order is ordinal, so
        /// ThumbNailPhoto (capital N) comes before ThumbnailPhotoFileName (lower-case n), because
        /// 'N' sorts before 'n'. The two names differ in case and must keep it.
        /// </summary>
        [DataMember] public byte[] LargePhoto { get; set; }
        [DataMember] public string LargePhotoFileName { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductPhotoId { get; set; }
        [DataMember] public byte[] ThumbNailPhoto { get; set; }
        [DataMember] public string ThumbnailPhotoFileName { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductPhotoList : WebEntityList<ProductPhoto> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductProductPhoto : WebEntity
    {
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// Primary is bool?, so null, false and true are three distinct wire values.
        /// </summary>
        [DataMember] public bool? Primary { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? ProductPhotoId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductProductPhotoList : WebEntityList<ProductProductPhoto> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductReview : WebEntity
    {
        /// <summary>
        /// EmailAddress here is a string member, not the EmailAddress class, and inside
        /// ProductReview the name resolves to this property. Rating is int?, and the contract sets
        /// no range for it.
        /// </summary>
        [DataMember] public string Comments { get; set; }
        [DataMember] public string EmailAddress { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? ProductReviewId { get; set; }
        [DataMember] public int? Rating { get; set; }
        [DataMember] public DateTime? ReviewDate { get; set; }
        [DataMember] public string ReviewerName { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductReviewList : WebEntityList<ProductReview> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductSubcategory : WebEntity
    {
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? ProductCategoryId { get; set; }
        [DataMember] public int? ProductSubcategoryId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductSubcategoryList : WebEntityList<ProductSubcategory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductVendor : WebEntity
    {
        /// <summary>
        /// AverageLeadTime, MaxOrderQty, MinOrderQty and OnOrderQty are int?. Nothing here requires
        /// MinOrderQty to be at most MaxOrderQty.
        /// </summary>
        [DataMember] public int? AverageLeadTime { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public decimal? LastReceiptCost { get; set; }
        [DataMember] public DateTime? LastReceiptDate { get; set; }
        [DataMember] public int? MaxOrderQty { get; set; }
        [DataMember] public int? MinOrderQty { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? OnOrderQty { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public decimal? StandardPrice { get; set; }
        [DataMember] public string UnitMeasureCode { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ProductVendorList : WebEntityList<ProductVendor> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PurchaseOrderDetail : WebEntity
    {
        /// <summary>
        /// OrderQty is short?, while ReceivedQty, RejectedQty and StockedQty are decimal?. Moving a
        /// value between them needs a conversion, and a decimal above 32767 cannot go into
        /// OrderQty.
        /// </summary>
        [DataMember] public DateTime? DueDate { get; set; }
        /// <summary>
        /// An ordinary member: the client sends whatever it holds, and the contract computes
        /// nothing from OrderQty and UnitPrice.
        /// </summary>
        [DataMember] public decimal? LineTotal { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public short? OrderQty { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? PurchaseOrderDetailId { get; set; }
        [DataMember] public int? PurchaseOrderId { get; set; }
        [DataMember] public decimal? ReceivedQty { get; set; }
        [DataMember] public decimal? RejectedQty { get; set; }
        [DataMember] public decimal? StockedQty { get; set; }
        [DataMember] public decimal? UnitPrice { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PurchaseOrderDetailList : WebEntityList<PurchaseOrderDetail> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PurchaseOrderHeader : WebEntity
    {
        /// <summary>
        /// RevisionNumber and Status are byte? (0–255). Freight, SubTotal, TaxAmt and TotalDue are
        /// independent decimal? members, and this class enforces no sum between them.
        /// </summary>
        [DataMember] public int? EmployeeId { get; set; }
        [DataMember] public decimal? Freight { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public DateTime? OrderDate { get; set; }
        [DataMember] public int? PurchaseOrderId { get; set; }
        [DataMember] public byte? RevisionNumber { get; set; }
        [DataMember] public DateTime? ShipDate { get; set; }
        [DataMember] public int? ShipMethodId { get; set; }
        [DataMember] public byte? Status { get; set; }
        [DataMember] public decimal? SubTotal { get; set; }
        [DataMember] public decimal? TaxAmt { get; set; }
        [DataMember] public decimal? TotalDue { get; set; }
        [DataMember] public int? VendorId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class PurchaseOrderHeaderList : WebEntityList<PurchaseOrderHeader> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderDetail : WebEntity
    {
        /// <summary>
        /// CarrierTrackingNumber is a string. UnitPriceDiscount is decimal?, like UnitPrice and
        /// LineTotal.
        /// </summary>
        [DataMember] public string CarrierTrackingNumber { get; set; }
        [DataMember] public decimal? LineTotal { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public short? OrderQty { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SalesOrderDetailId { get; set; }
        [DataMember] public int? SalesOrderId { get; set; }
        [DataMember] public int? SpecialOfferId { get; set; }
        [DataMember] public decimal? UnitPrice { get; set; }
        [DataMember] public decimal? UnitPriceDiscount { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderDetailList : WebEntityList<SalesOrderDetail> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderHeader : WebEntity
    {
        /// <summary>
        /// The widest class in this file, with 26 members. BillToAddressId and ShipToAddressId are
        /// int?, the same type as the Address.AddressId that Program gets back from SaveAddress.
        /// </summary>
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public int? BillToAddressId { get; set; }
        [DataMember] public string Comment { get; set; }
        [DataMember] public string CreditCardApprovalCode { get; set; }
        [DataMember] public int? CreditCardId { get; set; }
        [DataMember] public int? CurrencyRateId { get; set; }
        [DataMember] public int? CustomerId { get; set; }
        [DataMember] public DateTime? DueDate { get; set; }
        [DataMember] public decimal? Freight { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// bool?, so an order can be sent with this flag unset.
        /// </summary>
        [DataMember] public bool? OnlineOrderFlag { get; set; }
        [DataMember] public DateTime? OrderDate { get; set; }
        [DataMember] public string PurchaseOrderNumber { get; set; }
        [DataMember] public byte? RevisionNumber { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SalesOrderId { get; set; }
        /// <summary>
        /// SalesOrderNumber and PurchaseOrderNumber are strings, while SalesOrderId is int?.
        /// </summary>
        [DataMember] public string SalesOrderNumber { get; set; }
        [DataMember] public int? SalesPersonId { get; set; }
        [DataMember] public DateTime? ShipDate { get; set; }
        [DataMember] public int? ShipMethodId { get; set; }
        [DataMember] public int? ShipToAddressId { get; set; }
        [DataMember] public byte? Status { get; set; }
        [DataMember] public decimal? SubTotal { get; set; }
        [DataMember] public decimal? TaxAmt { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
        [DataMember] public decimal? TotalDue { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderHeaderList : WebEntityList<SalesOrderHeader> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderHeaderSalesReason : WebEntity
    {
        /// <summary>
        /// Two int? ids plus ModifiedDate. SalesReasonId has the same type as
        /// SalesReason.SalesReasonId.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? SalesOrderId { get; set; }
        [DataMember] public int? SalesReasonId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesOrderHeaderSalesReasonList : WebEntityList<SalesOrderHeaderSalesReason> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesPerson : WebEntity
    {
        /// <summary>
        /// Bonus, CommissionPct, SalesLastYear, SalesQuota and SalesYtd are all decimal? and sent
        /// as exact decimal text.
        /// </summary>
        [DataMember] public decimal? Bonus { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public decimal? CommissionPct { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public decimal? SalesLastYear { get; set; }
        [DataMember] public decimal? SalesQuota { get; set; }
        [DataMember] public decimal? SalesYtd { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesPersonList : WebEntityList<SalesPerson> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesPersonQuotaHistory : WebEntity
    {
        /// <summary>
        /// SalesQuota is decimal?, as in SalesPerson. QuotaDate is a DateTime?.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public DateTime? QuotaDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public decimal? SalesQuota { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesPersonQuotaHistoryList : WebEntityList<SalesPersonQuotaHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesReason : WebEntity
    {
        /// <summary>
        /// Name and ReasonType are both plain strings.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string ReasonType { get; set; }
        [DataMember] public int? SalesReasonId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesReasonList : WebEntityList<SalesReason> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTaxRate : WebEntity
    {
        /// <summary>
        /// TaxType is byte? (0–255) and TaxRate is decimal?. StateProvinceId is int?, like
        /// StateProvince.StateProvinceId.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SalesTaxRateId { get; set; }
        [DataMember] public int? StateProvinceId { get; set; }
        [DataMember] public decimal? TaxRate { get; set; }
        [DataMember] public byte? TaxType { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTaxRateList : WebEntityList<SalesTaxRate> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTerritory : WebEntity
    {
        /// <summary>
        /// CountryRegionCode is a string, like CountryRegion.CountryRegionCode, which Program
        /// creates in the W00 form. Group is an ordinary string member.
        /// </summary>
        [DataMember] public decimal? CostLastYear { get; set; }
        [DataMember] public decimal? CostYtd { get; set; }
        [DataMember] public string CountryRegionCode { get; set; }
        [DataMember] public string Group { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public decimal? SalesLastYear { get; set; }
        [DataMember] public decimal? SalesYtd { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTerritoryHistory : WebEntity
    {
        /// <summary>
        /// BusinessEntityId and TerritoryId are int?. StartDate and EndDate are not checked against
        /// each other here.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTerritoryHistoryList : WebEntityList<SalesTerritoryHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SalesTerritoryList : WebEntityList<SalesTerritory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ScrapReason : WebEntity
    {
        /// <summary>
        /// ScrapReasonId is short?, the same type as WorkOrder.ScrapReasonId.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public short? ScrapReasonId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ScrapReasonList : WebEntityList<ScrapReason> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Shift : WebEntity
    {
        /// <summary>
        /// A TimeSpan? is sent as an xs:duration string, so 8 hours becomes PT8H, not a clock time.
        /// Null is sent as nil.
        /// </summary>
        [DataMember] public TimeSpan? EndTime { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// byte?, so at most 256 distinct non-null ids fit.
        /// </summary>
        [DataMember] public byte? ShiftId { get; set; }
        [DataMember] public TimeSpan? StartTime { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ShiftList : WebEntityList<Shift> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ShipMethod : WebEntity
    {
        /// <summary>
        /// ShipBase and ShipRate are decimal?. ShipMethodId is int?, the type of the ShipMethodId
        /// members of PurchaseOrderHeader and SalesOrderHeader.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public decimal? ShipBase { get; set; }
        [DataMember] public int? ShipMethodId { get; set; }
        [DataMember] public decimal? ShipRate { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ShipMethodList : WebEntityList<ShipMethod> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ShoppingCartItem : WebEntity
    {
        /// <summary>
        /// ShoppingCartId is a string, while ShoppingCartItemId is int?. DateCreated and
        /// ModifiedDate are separate DateTime? members.
        /// </summary>
        [DataMember] public DateTime? DateCreated { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? Quantity { get; set; }
        [DataMember] public string ShoppingCartId { get; set; }
        [DataMember] public int? ShoppingCartItemId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class ShoppingCartItemList : WebEntityList<ShoppingCartItem> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SpecialOffer : WebEntity
    {
        /// <summary>
        /// Category, Description and Type are strings. DiscountPct is decimal?, and MinQty and
        /// MaxQty are int? with no order enforced between them.
        /// </summary>
        [DataMember] public string Category { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public decimal? DiscountPct { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public int? MaxQty { get; set; }
        [DataMember] public int? MinQty { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SpecialOfferId { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public string Type { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SpecialOfferList : WebEntityList<SpecialOffer> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SpecialOfferProduct : WebEntity
    {
        /// <summary>
        /// ProductId and SpecialOfferId are int?, matching the members of those names in
        /// SalesOrderDetail.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SpecialOfferId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class SpecialOfferProductList : WebEntityList<SpecialOfferProduct> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class StateProvince : WebEntity
    {
        /// <summary>
        /// Program fills CountryRegionCode, Name and StateProvinceCode ("WS"), then reads
        /// StateProvinceId from the save reply. The remaining members stay null on the way in.
        /// </summary>
        [DataMember] public string CountryRegionCode { get; set; }
        /// <summary>
        /// A bool? that Program leaves null.
        /// </summary>
        [DataMember] public bool? IsOnlyStateProvinceFlag { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public string StateProvinceCode { get; set; }
        [DataMember] public int? StateProvinceId { get; set; }
        [DataMember] public int? TerritoryId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class StateProvinceList : WebEntityList<StateProvince> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Store : WebEntity
    {
        /// <summary>
        /// Demographics is a string, and SalesPersonId is int?.
        /// </summary>
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public string Demographics { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public Guid? Rowguid { get; set; }
        [DataMember] public int? SalesPersonId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class StoreList : WebEntityList<Store> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class TransactionHistory : WebEntity
    {
        /// <summary>
        /// Has the same members and types as TransactionHistoryArchive but is a separate contract.
        /// An element written for one class does not deserialize as the other, and a list of one
        /// cannot carry the other.
        /// </summary>
        [DataMember] public decimal? ActualCost { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? Quantity { get; set; }
        [DataMember] public int? ReferenceOrderId { get; set; }
        [DataMember] public int? ReferenceOrderLineId { get; set; }
        [DataMember] public DateTime? TransactionDate { get; set; }
        [DataMember] public int? TransactionId { get; set; }
        [DataMember] public string TransactionType { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class TransactionHistoryArchive : WebEntity
    {
        /// <summary>
        /// The two classes share no base but WebEntity, so copying a TransactionHistory into this
        /// class goes member by member.
        /// </summary>
        [DataMember] public decimal? ActualCost { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public int? Quantity { get; set; }
        [DataMember] public int? ReferenceOrderId { get; set; }
        [DataMember] public int? ReferenceOrderLineId { get; set; }
        [DataMember] public DateTime? TransactionDate { get; set; }
        [DataMember] public int? TransactionId { get; set; }
        [DataMember] public string TransactionType { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class TransactionHistoryArchiveList : WebEntityList<TransactionHistoryArchive> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class TransactionHistoryList : WebEntityList<TransactionHistory> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class UnitMeasure : WebEntity
    {
        /// <summary>
        /// UnitMeasureCode is a string of the same type as the unit-code members elsewhere in this
        /// file.
        /// </summary>
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string UnitMeasureCode { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class UnitMeasureList : WebEntityList<UnitMeasure> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class Vendor : WebEntity
    {
        /// <summary>
        /// AccountNumber and PurchasingWebServiceUrl are strings. CreditRating is byte?, and
        /// ActiveFlag and PreferredVendorStatus are bool?.
        /// </summary>
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public bool? ActiveFlag { get; set; }
        [DataMember] public int? BusinessEntityId { get; set; }
        [DataMember] public byte? CreditRating { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public bool? PreferredVendorStatus { get; set; }
        [DataMember] public string PurchasingWebServiceUrl { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class VendorList : WebEntityList<Vendor> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class WorkOrder : WebEntity
    {
        /// <summary>
        /// OrderQty and StockedQty are int?, but ScrappedQty is short?, so a scrap count above
        /// 32767 does not fit even where OrderQty does.
        /// </summary>
        [DataMember] public DateTime? DueDate { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public int? OrderQty { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public short? ScrapReasonId { get; set; }
        [DataMember] public short? ScrappedQty { get; set; }
        [DataMember] public DateTime? StartDate { get; set; }
        [DataMember] public int? StockedQty { get; set; }
        [DataMember] public int? WorkOrderId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class WorkOrderList : WebEntityList<WorkOrder> { }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class WorkOrderRouting : WebEntity
    {
        /// <summary>
        /// OperationSequence and LocationId are short?, while WorkOrderId and ProductId are int?.
        /// The planned and actual costs and dates are independent members, and none is computed
        /// here.
        /// </summary>
        [DataMember] public decimal? ActualCost { get; set; }
        [DataMember] public DateTime? ActualEndDate { get; set; }
        [DataMember] public decimal? ActualResourceHrs { get; set; }
        [DataMember] public DateTime? ActualStartDate { get; set; }
        [DataMember] public short? LocationId { get; set; }
        [DataMember] public DateTime? ModifiedDate { get; set; }
        [DataMember] public short? OperationSequence { get; set; }
        [DataMember] public decimal? PlannedCost { get; set; }
        [DataMember] public int? ProductId { get; set; }
        [DataMember] public DateTime? ScheduledEndDate { get; set; }
        [DataMember] public DateTime? ScheduledStartDate { get; set; }
        [DataMember] public int? WorkOrderId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ElnoZa")]
    public partial class WorkOrderRoutingList : WebEntityList<WorkOrderRouting> { }
}

/*
 * Lists the contact categories exchanged through data contracts. Values start at one and count up
 * in declaration order, so reordering members changes their numbers.
 */
using System.Runtime.Serialization;

namespace Zalvalin.Entity
{
    [DataContract]
    public enum ContactTypeCategory
    {
        [EnumMember] Staff = 1,
        [EnumMember] Customer,
        [EnumMember] InterestedParty,
        [EnumMember] Business,
        [EnumMember] Private,
        [EnumMember] Vendor,
        [EnumMember] Driver,
        [EnumMember] Vehicle,
        [EnumMember] ConstructionSite,
        [EnumMember] RealEstate,
        [EnumMember] Others,
        [EnumMember] Deprecated,
        [EnumMember] Disabled,
        [EnumMember] Removal,

        /// <summary>
        /// Gets value 15, separate from ConstructionSite at 9.
        /// </summary>
        [EnumMember] ConstructionSites,


    }


}

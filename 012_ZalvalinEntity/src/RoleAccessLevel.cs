using System.Runtime.Serialization;

namespace Zalvalin.Entity
{
    /// <summary>
    /// With DataContract on the enum, the serializer accepts only members marked EnumMember: every
    /// member is marked.
    /// </summary>
    [DataContract]
    public enum RoleAccessLevel
    {
        [EnumMember]
        SuperAdmin = 0,
        [EnumMember]
        Admin = 1,
        [EnumMember]
        User = 2,
        [EnumMember]
        Gast = 3,
        [EnumMember]
        Driver = 4,
        [EnumMember]
        Storeman = 5,
        [EnumMember]
        StoremanHead = 6,
        [EnumMember]
        Customer = 7,
        /// <summary>
        /// Others sits at 99, apart from the consecutive 0–7 roles.
        /// </summary>
        [EnumMember]
        Others = 99
    }


}

using System.Runtime.Serialization;

namespace Zalvalin.Entity
{
    /// <summary>
    /// With DataContract on the enum, the serializer accepts only members marked EnumMember.
    /// </summary>
    [DataContract]
    public enum RoleAccessLevel
    {
        [EnumMember]
        SuperAdmin = 0,
        [EnumMember]
        Admin = 1,
        User = 2,
        Gast = 3,
        Driver = 4,
        Storeman = 5,
        StoremanHead = 6,
        Customer = 7,
        /// <summary>
        /// Others sits at 99, apart from the consecutive 0–7 roles.
        /// </summary>
        Others = 99
    }


}

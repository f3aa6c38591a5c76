using System;
using System.Runtime.Serialization;

namespace Zalvalin.Frame
{
    /// <summary>
    /// Where an entity stands against its row: New until saved (also the state of an entity made
    /// with new or by the DataContract serializer without a state), Unchanged as read or saved,
    /// Modified after a field changed, Deleted once marked for removal.
    /// </summary>
    [DataContract]
    public enum EntityState
    {
        [EnumMember] New = 0,
        [EnumMember] Unchanged,
        [EnumMember] Modified,
        [EnumMember] Deleted
    }

    /// <summary>How GetEntity treats its keys; callers pass None (or 0).</summary>
    [Flags]
    public enum KeyFlags
    {
        None = 0
    }

    /// <summary>The access level a caller asks the manager to grant.</summary>
    [DataContract]
    public enum AccessLevel
    {
        [EnumMember] Undefined = -1,
        [EnumMember] SuperAdmin = 0
    }

    /// <summary>A menu entry that the manager may translate, and its sub-entries.</summary>
    public interface IMenu
    {
        string Name { get; set; }
        string Title { get; set; }
        string Tooltip { get; set; }
        string TooltipTitle { get; set; }
        /// <summary>The entity the entry acts on; translations take it as category.</summary>
        string MenuEntityName { get; set; }
        IMenu[] Items { get; set; }
        void Add(IMenu menu);
        IMenu Add(string name, string function, string imageName);
        void AddSeparator();
    }

    /// <summary>
    /// Whether an entity came back from its factory as asked: a lookup that finds no row returns
    /// an entity whose ResultInfo is not valid, a save that fails returns it with the error.
    /// </summary>
    [DataContract]
    public class ResultInfo
    {
        public ResultInfo()
        {
            IsValid = true;
        }

        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

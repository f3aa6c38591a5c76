using System.Collections.Generic;

namespace Zalvalin.Frame
{
    /// <summary>What a list, tile or menu shows of an entry.</summary>
    public interface IVisualItem
    {
        string VTitle { get; }
        string VSubtitle { get; }
        string VContent { get; }
        string VDescription { get; }
        string VImageName { get; }
        IVisualItem VParent { get; }
        IVisualItemList VItems { get; }
        long? VItemId { get; }
    }

    /// <summary>The entries below an item.</summary>
    public interface IVisualItemList
    {
        int Count { get; }
        IVisualItem this[int index] { get; }
    }

    /// <summary>The entities of a list as visual items.</summary>
    public class VisualItemList : IVisualItemList
    {
        private readonly List<IVisualItem> _items = new List<IVisualItem>();

        public VisualItemList(IWebEntityList list)
        {
            if (list != null)
                foreach (WebEntity entity in list.Entities)
                    _items.Add(entity);
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public IVisualItem this[int index]
        {
            get { return _items[index]; }
        }
    }
}

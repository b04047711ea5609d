using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// One side of an equipment transfer: a working copy of the owner's items, so that a cancelled
    /// transfer leaves the owner untouched, and the owner (refParent) the caller writes the items
    /// back to when ItemsChanged is set.
    /// </summary>
    public class TransferSource
    {
        private bool dirty;

        public TransferSource(string name, List<CharModdableItem> items, object refParent)
        {
            Name = name;
            Items = items == null ? new List<CharModdableItem>() : items.ConvertAll(ii => ii.Clone());
            this.refParent = refParent;
        }

        public string Name { get; private set; }

        public List<CharModdableItem> Items { get; private set; }

        public object refParent { get; private set; }

        /// <summary>
        /// Whether the items or credits were touched since the flag was last cleared; setting it
        /// also sets ItemsChanged.
        /// </summary>
        public bool Dirty
        {
            get { return dirty; }
            set
            {
                dirty = value;
                if (value)
                    ItemsChanged = true;
            }
        }

        /// <summary>
        /// Whether the items or credits were ever changed through this source.
        /// </summary>
        public bool ItemsChanged { get; private set; }

        /// <summary>
        /// The credits of a group or character owner; other owners hold none.
        /// </summary>
        public int CurrCredits
        {
            get
            {
                if (refParent is Group)
                    return (refParent as Group).Credits;
                if (refParent is Character)
                    return (refParent as Character).Credits;
                return 0;
            }
            set
            {
                if (refParent is Group)
                    (refParent as Group).Credits = value;
                else if (refParent is Character)
                    (refParent as Character).Credits = value;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

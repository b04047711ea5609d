/*
 * Groups DataItem collections so they can be searched across. CollectionInfo wraps one collection:
 * it reads the collection's Name and DisplayName by reflection and records the item type with
 * every ancestor short of object in SupportedTypes. CollectionInfoList keeps these in a private
 * list and forwards the IList members to it. It adds lookup by name, gathering of items by type,
 * and distinct property values. GetDistinctPropertyValues builds on GetAllItems, which depends on
 * SupportedTypes having been filled when each CollectionInfo was constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SWCharGen
{
    #region Legacy Character classes

    public class CollectionInfoList : IList<CollectionInfo>
    {
        /// <summary>
        /// This gets all items of supplied base type off all collections
        /// </summary>
        /// <param name="baseTypeName"></param>
        /// <returns></returns>
        public List<DataItem> GetAllItems(string baseTypeName, bool onlySelected = false)
        {
            List<DataItem> itemList = new List<DataItem>();

            // A collection matches when baseTypeName equals the simple Name of its item type or of
            // any ancestor. Asking for a base type therefore gathers items from collections of
            // derived types too.
            List<CollectionInfo> infos = theList.FindAll(cc => cc.SupportedTypes.Exists(tt=>tt.Name == baseTypeName));
            foreach (CollectionInfo ci in infos)
            {
                // Same as !onlySelected || ci.Selected: unselected collections are skipped only
                // when onlySelected is true.
                if (!onlySelected || (onlySelected && ci.Selected))
                {
                    itemList.AddRange(ci.Collection);
                }
            }
            return itemList;
        }

        public List<DataItem> GetAllItems(Type baseType, bool onlySelected = false)
        {
            // Only the simple type name is passed on, so the namespace plays no part in matching.
            return GetAllItems(baseType.Name, onlySelected);
        }

        public List<string> GetDistinctPropertyValues(PropInfo prop, bool useDisplayNameForEnums = false)
        {
            List<string> options = new List<string>();
            // Enumerable properties yield an empty list rather than values.
            if (prop.IsEnumerable)
                return options;

            // Selection is ignored here, so every collection supporting the type contributes.
            List<DataItem> itemList = this.GetAllItems(prop.BaseTypeName, false);
            foreach (DataItem d in itemList)
            {
                string val = d.GetPropertyValueString(prop.PropName, useDisplayNameForEnums, "");
                // The linear check keeps only the first copy of each string. Values "b", "a", "b"
                // reduce to "b", "a" and are then sorted to "a", "b".
                if (!options.Exists(ss => ss == val))
                {
                    options.Add(val);
                }
            }
            return options.OrderBy(ss=>ss).ToList<string>();
        }

        public CollectionInfo this[string name]
        {
            get
            {
                // Returns the first collection with exactly that Name, or null when none matches.
                return theList.Find(cc => cc.Name == name);
            }
        }
        #region IList<CollectionInfo> Members
        public CollectionInfo Find(Predicate<CollectionInfo> match)
        {
            return theList.Find(match);
        }

        public List<CollectionInfo> FindAll(Predicate<CollectionInfo> match)
        {
            return theList.FindAll(match);
        }

        public bool Exists(Predicate<CollectionInfo> match)
        {
            return theList.Exists(match);
        }

        public int IndexOf(CollectionInfo item)
        {
            return theList.IndexOf(item);
        }

        public void Insert(int index, CollectionInfo item)
        {
            theList.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            theList.RemoveAt(index);
        }

        public CollectionInfo this[int index]
        {
            get
            {
                return theList[index];
            }
            set
            {
                theList[index] = value;
            }
        }

        #endregion

        #region ICollection<CollectionInfo> Members

        public void Add(CollectionInfo item)
        {
            theList.Add(item);
        }

        public void Clear()
        {
            theList.Clear();
        }

        public bool Contains(CollectionInfo item)
        {
            return theList.Contains(item);
        }

        public void CopyTo(CollectionInfo[] array, int arrayIndex)
        {
            theList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return theList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(CollectionInfo item)
        {
            return theList.Remove(item);
        }

        #endregion

        #region IEnumerable<CollectionInfo> Members

        public IEnumerator<CollectionInfo> GetEnumerator()
        {
            return theList.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return theList.GetEnumerator();
        }
        #endregion

        private List<CollectionInfo> theList = new List<CollectionInfo>();
    }

    public class CollectionInfo
    {
        public CollectionInfo()
        {
            this.SupportedTypes = new List<Type>();
        }
        /// <summary>
        /// The collection's runtime type must expose public Name and DisplayName properties. If
        /// either is absent, GetProperty returns null and the call throws NullReferenceException.
        /// </summary>
        public CollectionInfo(IEnumerable<DataItem> collection, Type collType):this()
        {
            this.Name = (string)collection.GetType().GetProperty("Name").GetValue(collection, null);
            this.DisplayName = (string)collection.GetType().GetProperty("DisplayName").GetValue(collection, null);
            this.Collection = collection;
            GetAllTypes(collType, SupportedTypes);    
        }

        public IEnumerable<DataItem> Collection { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public List<Type> SupportedTypes { get; set; }

        public bool Selected { get; set; }

        /// <summary>
        /// Adds t, then each base class in turn, stopping before object. For collType Reward the
        /// list becomes Reward, DataItem and any further ancestors of DataItem.
        /// </summary>
        private static void GetAllTypes(Type t, List<Type>coll)
        {
            if (t == typeof(object))
                return;
            coll.Add(t);
            GetAllTypes(t.BaseType, coll);
        }
    }


    #endregion
}

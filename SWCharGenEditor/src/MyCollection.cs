/*
 * Pairs a main and a custom sequence of DataItem under a display name, and forwards save, add and
 * remove calls to one of them by reflection. Each call looks up a public method by name on the
 * sequence's runtime type, so both objects must define Save taking one bool, plus Add and Remove
 * taking a DataItem.
 */
using System.Collections.Generic;

namespace SWCharGen
{
    class MyCollection
    {
        public IEnumerable<DataItem> mainList;
        public IEnumerable<DataItem> custList;
        public string Name = "";

        public MyCollection(IEnumerable<DataItem> mainList, IEnumerable<DataItem> custList, string name)
        {
            this.custList = custList;
            this.mainList = mainList;
            Name = name;
        }

        /// <summary>
        /// The collection shows as its name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public void SaveMain()
        {
            // If no single public Save method is found, the lookup fails and the call throws; Save
            // is always passed true.
            mainList.GetType().GetMethod("Save").Invoke(mainList, new object[] { true });
        }
        public void SaveCust()
        {
            custList.GetType().GetMethod("Save").Invoke(custList, new object[] { true });
        }

        public void AddMain(DataItem item)
        {
            mainList.GetType().GetMethod("Add").Invoke(mainList, new object[] { item });
        }
        public void AddCust(DataItem item)
        {
            custList.GetType().GetMethod("Add").Invoke(custList, new object[] { item });
        }

        public void RemoveMain(DataItem item)
        {
            mainList.GetType().GetMethod("Remove").Invoke(mainList, new object[] { item });
        }
        public void RemoveCust(DataItem item)
        {
            custList.GetType().GetMethod("Remove").Invoke(custList, new object[] { item });
        }
    }
}

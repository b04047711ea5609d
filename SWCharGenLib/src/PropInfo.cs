/*
 * Describes the public properties of a type through reflection as a flat list of PropInfo entries,
 * each with a name, a display type name and classification flags, and can read a described
 * property's value back from an object. GetPropInfosFromType walks the type, adding properties of
 * nested property types under dotted names. The element types of lists and arrays are walked again
 * with the list's entry as parent, so Parent links form the path through collections.
 * GetValueFromBaseItem follows that path from the root object down and flattens the values found
 * under collections into one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class PropInfo
    {
        public string PropName { get; set; } //store the name of the property
        public string PropTypeName { get; set; }   //store the type name of the property
        /// <summary>
        /// True for any IEnumerable property type, strings included.
        /// </summary>
        public bool IsEnumerable { get; set; }
        public bool IsEnum { get; set; }
        /// <summary>
        /// Set by GetTypeName for arrays and the listed list and collection types only.
        /// </summary>
        public bool IsGenericList { get; set; }
        public bool IsPrimitive { get; set; }
        public bool IsNumeric { get; set; }
        /// <summary>
        /// Set for string properties named Description or ending in Special.
        /// </summary>
        public bool IsSpecial { get; set; }
        public string BaseTypeName { get; set; } //type which only sits at top

        /// <summary>
        /// Element types whose properties get walked; only non-sealed ones are kept, so lists of
        /// strings or numbers have none.
        /// </summary>
        [XmlIgnore]
        public List<Type> GenericTypes { get; set; }
        [XmlIgnore]
        public Type PropType { get; set; }   //store the type of the property
        [XmlIgnore]
        public Type BaseType { get; set; } //type which only sits at top

        /// <summary>
        /// The list entry whose element type contributed this property, or null at the top level;
        /// GetValueFromBaseItem follows these links.
        /// </summary>
        public PropInfo Parent { get; set; }

        public List<PropInfo> Children { get; set; }

        public PropInfo() 
        {
            GenericTypes = new List<Type>();
            Children = new List<PropInfo>();
        }

        /// <summary>
        /// GetTypeName runs first and, besides the name, sets IsGenericList, GenericTypes,
        /// IsPrimitive, IsNumeric and IsSpecial. The base type is baseType when given, else
        /// propType.
        /// </summary>
        public PropInfo(PropertyInfo prop, Type propType, string prefix = "", Type baseType = null)
            : this()
        {
            PropName = prefix + prop.Name;
            PropTypeName = GetTypeName(prop);
            IsEnumerable = isEnumerable(prop.PropertyType);
            IsEnum = prop.PropertyType.IsEnum;
            BaseTypeName = (baseType == null ? propType.Name : baseType.Name);
            PropType = prop.PropertyType;
            BaseType = (baseType == null ? propType : baseType);
        }

        public override string ToString()
        {
            return "Name='" + PropName + "', Type='" + PropTypeName + "', IsGenericList=" + IsGenericList.ToString() + "', IsEnumeration='" + IsEnumerable.ToString() + "', IsEnum=" + IsEnum.ToString() + "', Base='" + BaseTypeName + "'";
        }

        /// <summary>
        /// Collects this entry and its parents, reverses them so the outermost comes first, and
        /// walks that chain from item. Example: a root with list Items of E, where E has Name,
        /// gives the chain Items, Name. Three elements with names yield a list of three names, a
        /// null name is skipped, and an empty list gives null.
        /// </summary>
        public object GetValueFromBaseItem(object item)
        {
            var theChain = new List<PropInfo>();
            TraverseInfos(this, theChain);
            theChain.Reverse();
            return GetValue(item, theChain, 0);
        }

        /// <summary>
        /// Reads one chain step per call; the last step's value is returned as it is.
        /// </summary>
        private object GetValue(object item, List<PropInfo> theChain, int currentIndex)
        {
            if (currentIndex >= theChain.Count)
            {
                return item;
            }

            var cInfo = theChain[currentIndex];
            currentIndex++;
            var newItem = item.GetPropertyValue<object>(cInfo.PropName);
            if (currentIndex >= theChain.Count)
            {
                return newItem;
            }

            // The branch is also taken when the current object is itself a collection.
            if (cInfo.IsEnumerable || typeof(System.Collections.IEnumerable).IsAssignableFrom(item.GetType()))
            {
                var lResult = new List<object>();
                // Collections of value types, such as List<int>, are read through the non-generic interface.
                var eItem = newItem is System.Collections.IEnumerable ? ((System.Collections.IEnumerable)newItem).Cast<object>() : null;
                // A missing or empty collection gives null rather than an empty list.
                if (eItem == null || eItem.Count() == 0)
                    return null;

                foreach (var subItem in eItem)
                {
                    var rValue = GetValue(subItem, theChain, currentIndex);
                    if (rValue != null)
                    {
                        // Results that are lists of objects are merged into one flat list; a
                        // string result is added whole, since string is not an
                        // IEnumerable<object>.
                        if (typeof(IEnumerable<object>).IsAssignableFrom(rValue.GetType()))
                        {
                            lResult.AddRange((IEnumerable<object>)rValue);
                        }
                        else
                        {
                            lResult.Add(rValue);
                        }
                    }
                }
                if (lResult.Count == 0)
                    return null;
                return lResult;
            }
            else
            {
                return GetValue(newItem, theChain, currentIndex);
            }
        }

        /// <summary>
        /// Adds info and then each parent up to the top, innermost first.
        /// </summary>
        private void TraverseInfos(PropInfo info, List<PropInfo> chain)
        {
            chain.Add(info);
            if (info.Parent != null)
            {
                TraverseInfos(info.Parent, chain);
            }
        }

        /// <summary>
        /// Filters apply in order. topMostOnly keeps entries without a parent, dotted nested ones
        /// included. noLists keeps entries with no children that are not lists, and primitivesOnly
        /// keeps those flagged IsPrimitive.
        /// </summary>
        public static List<PropInfo> GetPropInfosFromType(Type theType, bool topMostOnly = false, bool noLists = false, bool primitivesOnly = false)
        {
            var result = new List<PropInfo>();
            GetProperties(null, theType, result);
            if (topMostOnly)
                result = result.FindAll((pp) => pp.Parent == null);
            if (noLists)
                result = result.FindAll((pp) => pp.Children.Count == 0 && !pp.IsGenericList);
            if (primitivesOnly)
                result = result.FindAll((pp) => pp.IsPrimitive);
            return result;
        }

        /// <summary>
        /// When parent is given it wins over topInfo as the parent of new entries; top-level calls
        /// pass neither.
        /// </summary>
        private static void GetProperties(PropInfo topInfo, Type t, List<PropInfo> props, string prefix = "", Type baseTypeToUse = null, PropInfo parent = null)
        {
            foreach (PropertyInfo prop in t.GetProperties())
            {
                PropInfo parentToUse = null;
                if (parent != null)
                {
                    parentToUse = parent;
                }
                else if (topInfo != null)
                {
                    parentToUse = topInfo;
                }

                // Skips collection indexers and Capacity, string's Chars, any property named This,
                // and a name already recorded under the same parent.
                if (prop.Name == "Item" && (typeof(System.Collections.Generic.ICollection<>).IsAssignableFrom(t) || typeof(System.Collections.ICollection).IsAssignableFrom(t)) ||
                    prop.Name == "Capacity" && (typeof(System.Collections.Generic.ICollection<>).IsAssignableFrom(t) || typeof(System.Collections.ICollection).IsAssignableFrom(t)) ||
                    prop.Name == "Chars" && t == typeof(string) ||
                    prop.Name == "This" ||
                    props.Exists((pp) => pp.PropName == prefix + prop.Name && pp.Parent == parentToUse))
                    continue;

                var newPropInfo = new PropInfo(prop, t, prefix, baseTypeToUse);
                // Skipped when an ancestor entry has the same base type name, which stops walks
                // such as E, then a List<E> inside E, then E again.
                if (IsCircularReference(newPropInfo, parentToUse))
                    continue;
                newPropInfo.Parent = parentToUse;
                props.Add(newPropInfo);
                // Links the entry both ways, so a list entry's Children lists what its element
                // type contributed.
                if (newPropInfo.Parent != null)
                {
                    newPropInfo.Parent.Children.Add(newPropInfo);
                }

                // Nested properties use the whole dotted path as prefix and the top type as their
                // base type, but they get no parent. A type already on the path is not walked again.
                if (prop.PropertyType != (baseTypeToUse ?? t) && !props.Exists((pp) => pp.Parent == parentToUse && prefix.StartsWith(pp.PropName + ".") && pp.PropType == prop.PropertyType))
                    GetProperties(topInfo, prop.PropertyType, props, prefix + prop.Name + ".", baseTypeToUse ?? t);

                //  capture any list<T> types within this type        
                if (isEnumerable(prop.PropertyType))
                {
                    foreach (var pType in newPropInfo.GenericTypes)
                    {
                        // Element properties start with an empty prefix, their own type as base
                        // type, and the list entry as parent.
                        GetProperties(newPropInfo, pType, props, "", null, newPropInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the parent's base type name first, then continues up through parent.Parent.
        /// </summary>
        private static bool IsCircularReference(PropInfo pi, PropInfo parent)
        {
            if (parent == null)
                return false;
            if (parent.BaseTypeName == pi.BaseTypeName)
                return true;
            return IsCircularReference(pi, parent.Parent);
        }

        /// <summary>
        /// Strings count as enumerable, so IsEnumerable is true for string properties.
        /// </summary>
        private static bool isEnumerable(Type t)
        {
            return typeof(System.Collections.IEnumerable).IsAssignableFrom(t) || typeof(System.Collections.Generic.IEnumerable<>).IsAssignableFrom(t);
        }
        /// <summary>
        /// Example: List&lt;Weapon&gt; gives "List of Weapon" and int[] gives "Array of Int32"; any
        /// other type keeps its plain name.
        /// </summary>
        private string GetTypeName(PropertyInfo info)
        {
            var primTypes = new Type[] { typeof(Enum), typeof(String), typeof(Char), typeof(Guid),
                            typeof(Boolean), typeof(Byte), typeof(Int16), typeof(Int32), typeof(Int64),
                            typeof(Single), typeof(Double), typeof(Decimal), typeof(SByte), typeof(UInt16),
                            typeof(UInt32), typeof(UInt64) };
            var ptype = info.PropertyType;
            var result = ptype.Name;
            if (typeof(Array).IsAssignableFrom(ptype) || (ptype.IsGenericType && (ptype.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.Collections.ObjectModel.Collection<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.Collections.Generic.ICollection<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.Collections.ObjectModel.ObservableCollection<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>) ||
                 ptype.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>))))
            {
                IsGenericList = true;
                var elementTypes = ptype.IsArray ? new List<Type> { ptype.GetElementType() } : ptype.GetGenericArguments().ToList();
                result = (ptype.IsGenericType ? ptype.GetGenericTypeDefinition().Name.Split("`".ToCharArray())[0] : "Array") + " of " +
                    String.Join(",", elementTypes.ConvertAll(ss => ss.Name));
                // Sealed element types, such as string and all value types, are left out, so their
                // properties are not walked.
                GenericTypes = elementTypes.FindAll((gt) => !gt.IsSealed);
            }
            else if (primTypes.Any((tt) => tt.IsAssignableFrom(ptype)))
            {
                // Enum is assignable from every enum type, so enums count as primitive. Everything
                // primitive except string, char and Guid is also flagged numeric, Boolean
                // included. Nullable and DateTime types are neither.
                IsPrimitive = true;
                if (ptype != typeof(string) && ptype != typeof(char) && ptype != typeof(Guid))
                {
                    IsNumeric = true;
                }
            }
            if (typeof(string).IsAssignableFrom(ptype))
            {
                if (info.Name.EndsWith("Special") || info.Name == "Description")
                    IsSpecial = true;
            }

            return result;
        }
    }
}

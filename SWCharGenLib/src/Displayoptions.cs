using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen {

    /// <summary>
    /// The sheet style/color selections.
    /// </summary>
    [Serializable]
    public class StyleChangeArgs : EventArgs {

        /// <summary>
        /// The indicator for the selected sheet style/color choice.
        /// </summary>
        public SheetStyleEnum sheetType;

        /// <summary>
        /// Sheet styles/colors
        /// </summary>
        public enum SheetStyleEnum {
            /// <summary>
            /// Full Color - This is the traditional colored character sheets
            /// </summary>
            sheetFullColor,
            /// <summary>
            /// Simplified/Black and White - This (traditionally) was the no color/standard version of the character sheet
            /// that could be printed on a standard B&W printer (non-duplex).
            /// </summary>
            sheetSimplified,
            /// <summary>
            /// Full Color, No Background - This is a class/type of character sheet that has no decorative background at all.  Thus, while it has
            /// full color, it's a plain sheet (the whole back of the sheet will print in text, versus other sheet styles will have color/decoration printed
            /// on them.)
            /// </summary>
            sheetFullColorNoBackground
        }
    }

    /// <summary>
    /// parameters for selecting a character type to use - odd place for this, but... it works :-)
    /// </summary>
    [Serializable]
    public class SelectCharParams {
        /// <summary>
        /// should the member details be shown afterwards (if only one member)?  This actually controls whether we show -all- details after
        /// the character is created not just the member.  a way to skip the info for when we're creating a base (no need to see it yet).
        /// </summary>
        public bool ShowMemberDetails;

        /// <summary>
        /// include the expanded destiny fields
        /// </summary>
        public bool IncludeDestiny;

        /// <summary>
        /// include the expanded Advancement Description fields
        /// </summary>
        public bool IncludeAdvDesc;

        /// <summary>
        /// include edge of the empire's obligation fields
        /// </summary>
        public bool IncludeObligation = true;

        /// <summary>
        /// include AoR duty field
        /// </summary>
        public bool IncludeDuty = true;

        /// <summary>
        /// include equipment fields
        /// </summary>
        public bool IncludeEquipment = true;

        /// <summary>
        /// include vehicle fields
        /// </summary>
        public bool IncludeVehicles = true;

        /// <summary>
        /// include encounter group fields
        /// </summary>
        public bool IncludeEncGroups = true;

        /// <summary>
        /// include roster fields
        /// </summary>
        public bool IncludeRosters = true;

        /// <summary>
        /// include random initiative?
        /// </summary>
        public bool IncludeInit = true;

        /// <summary>
        /// include bases?
        /// </summary>
        public bool IncludeBases = true;

        /// <summary>
        /// extra initiative beyond basic that's needed based on the circumstances
        /// </summary>
        public int InitExtra = 6;

        /// <summary>
        /// Add morality and addiction info - not suitable for member display but useful for antag creation purposes
        /// </summary>
        public bool IncludeMorality = true;

        /// <summary>
        /// base type only - add npcs?
        /// </summary>
        public bool BaseIncludeNPCs = true;

        /// <summary>
        /// base type only - add equipment?
        /// </summary>
        public bool BaseIncludeEquipment = true;

        /// <summary>
        /// base type only - add npc descriptions
        /// </summary>
        public bool BaseIncludeNPCDesc = true;

        /// <summary>
        /// include checking for zero duty members in basic selections (false implies
        /// that new members were qualified as to whether they count as 0 duty or not)
        /// </summary>
        public bool IncludeZeroDuty = true;
    }

    /// <summary>
    /// This class is used to hold the options for a stat block's display.
    /// </summary>
    [Serializable]
    public class StatBlockParams {
        /// <summary>
        /// some enums for the styles of stat blocks.
        /// </summary>
        public enum StatBlockStyleEnum {
            /// <summary>Edge of the Empire</summary>
            [Description("Edge of the Empire")]
            sbsEOtE,
            /// <summary>Age of Rebellion</summary>
            [Description("Age of Rebellion")]
            sbsAoR,
            /// <summary>Force and Destiny</summary>
            [Description("Force and Destiny")]
            sbsFaD,
        }

        /// <summary>
        /// Is the character an NPC? (mr nemisis!)
        /// </summary>
        public bool AsNemesis;

        /// <summary>
        /// Display as text (versus graphically)?
        /// </summary>
        public bool AsText;

        /// <summary>
        /// Display background image? (background as used here is the character's image... """vestigial""" is the keyword here)
        /// </summary>
        public bool bw;

        /// <summary>
        /// Style of stat block to use
        /// </summary>
        public StatBlockStyleEnum statStyle;

        /// <summary>
        /// Background image
        /// </summary>
        [XmlIgnore]
        public Image background { get; set; }

        /// <summary>
        /// Background image - byte format for serialization
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElement("background")]
        public byte[] backgroundByte {

            // XmlSerializer cannot write an Image, so the picture travels through this byte[]
            // property and goes out as base64 under the element name "background". The getter and
            // setter must stay inverse to each other, or a saved image will not reload.
            get {

                // store it in a byte array for serialization purposes
                if (background != null) {
                    // send it into a byte array
                    System.ComponentModel.TypeConverter c = System.ComponentModel.TypeDescriptor.GetConverter(background.GetType());
                    // The converter is looked up for the image's runtime type, so a Bitmap goes
                    // through the converter registered for Bitmap. A missing image yields null,
                    // and no picture is saved.
                    return (byte[])c.ConvertTo(background, typeof(byte[]));
                } else {
                    return null;
                }

            }

            set {
                if (value != null) {
                    // GDI+ needs the source stream to stay open for as long as the Bitmap lives.
                    // That is why the MemoryStream is handed over and not disposed here.
                    background = new Bitmap(new System.IO.MemoryStream(value));
                } else {
                    // A null or absent element clears any image that is already set, so a load
                    // without a picture never keeps a stale one.
                    background = null;
                }
            }
        }

        /// <summary>
        /// Character's Background image - layout style
        /// </summary>
        public ImageLayout backLay = ImageLayout.Stretch;

        /// <summary>
        /// Background OLE Color (Windows COM Ole color values)
        /// </summary>
        public int backOle;

        /// <summary>
        /// fore OLE Color (Windows COM Ole color values)
        /// </summary>
        public int foreOle;

        /// <summary>
        /// fore name OLE Color (Windows COM Ole color values)
        /// </summary>
        public int foreNameOle;

        /// <summary>
        /// Background color to use for stat block display
        /// </summary>
        [XmlIgnore]
        public Color back {
            get {
                // Only the OLE int is serialized, so alpha is not kept. Any colour set here comes
                // back fully opaque after a save and load.
                return ColorTranslator.FromOle(backOle);
            }
            set {
                // Ordinary colours become a BGR int. For example, FromArgb(135,110,34) gives
                // 34*65536 + 110*256 + 135 = 2256519 (0x226E87).
                backOle = ColorTranslator.ToOle(value);
            }
        }

        /// <summary>
        /// Foreground color to use for stat block display
        /// </summary>
        [XmlIgnore]
        public Color fore {
            get {
                return ColorTranslator.FromOle(foreOle);
            }
            set {
                foreOle = ColorTranslator.ToOle(value);
            }
        }

        /// <summary>
        /// Foreground (name) color to use for stat block display
        /// </summary>
        [XmlIgnore]
        public Color foreName {
            get {
                return ColorTranslator.FromOle(foreNameOle);
            }
            set {
                foreNameOle = ColorTranslator.ToOle(value);
            }
        }

        /// <summary>
        /// customColors user choices for recently used colors
        /// </summary>
        public List<int> customColors = new List<int>();

        /// <summary>
        /// textSize - size of text used in the stat block display
        /// </summary>
        public enum TextSizeEnum {
            /// <summary>tiny text</summary>
            Tiny,
            /// <summary>small text</summary>
            Small,
            /// <summary>medium text</summary>
            Medium,
            /// <summary>large text</summary>
            Large,
            /// <summary>extra large text</summary>
            ExtraLarge,
        }

        [XmlIgnore]
        public string sizeTag {
            get {
                // This must stay paired case by case with sizeTagEnd. The upper-case S opens the
                // size and the lower-case s closes it, and both use the same number.
                switch (textSize) {
                    case TextSizeEnum.ExtraLarge: return "[S10]";
                    case TextSizeEnum.Large: return "[S8]";
                    case TextSizeEnum.Medium: return "[S6]";
                    case TextSizeEnum.Small: return "[S4]";
                    case TextSizeEnum.Tiny: return "[S2]";
                    // An enum value outside the named members falls back to the Medium tag.
                    default: return "[S6]";
                }
            }
        }

        [XmlIgnore]
        public string sizeTagEnd {
            get {
                switch (textSize) {
                    case TextSizeEnum.ExtraLarge: return "[s10]";
                    case TextSizeEnum.Large: return "[s8]";
                    case TextSizeEnum.Medium: return "[s6]";
                    case TextSizeEnum.Small: return "[s4]";
                    case TextSizeEnum.Tiny: return "[s2]";
                    // The fallback must match the one in sizeTag, or an opening tag would get a
                    // different closing tag.
                    default: return "[s6]";
                }
            }
        }

        /// <summary>
        /// print font size for the text size selected
        /// </summary>
        public int sizeTagPoints {
            get {
                // XmlSerializer skips this get-only property, so the point size is always derived
                // from textSize and never loaded from a file.
                switch (textSize) {
                    case TextSizeEnum.ExtraLarge: return 26;
                    case TextSizeEnum.Large: return 22;
                    case TextSizeEnum.Medium: return 17;
                    case TextSizeEnum.Small: return 13;
                    case TextSizeEnum.Tiny: return 8;
                    // An unknown value falls back to the Medium point size, in line with both tag
                    // fallbacks.
                    default: return 17;
                }
            }
        }

        /// <summary>
        /// text size to use
        /// </summary>
        public TextSizeEnum textSize = TextSizeEnum.ExtraLarge;

        /// <summary>
        /// default constructor for stat block param - sets the colors & text size.
        /// </summary>
        public StatBlockParams() {
            // initialize the colors
            back = Color.White;
            fore = Color.Black;
            // The name colour has to be set through the property so that foreNameOle holds its OLE
            // value before any save.
            foreName = Color.FromArgb(135,110,34);

            // default to extra large text for stat block
            textSize = TextSizeEnum.ExtraLarge;
        }

        /// <summary>
        /// Adds the current colors to the custom colors block.
        /// </summary>
        public void AddCurrentColors() {

            // The order matters because the oldest entries are trimmed first: back is added before
            // fore, and fore before foreName.
            AddColor(back);
            AddColor(fore);
            AddColor(foreName);

        } // AddCurrentColors()

        /// <summary>
        /// Adds a color to the custom colors block.
        /// </summary>
        /// <param name="col">color to add</param>
        public void AddColor(Color col) {
            int handle = ColorTranslator.ToOle(col);
            // Colours are compared by their OLE value, so two colours that translate to the same
            // OLE value count as duplicates. A colour already in the list is not moved.
            if (customColors.IndexOf(handle) == -1) {
                customColors.Add(handle);
            }

            // keep the list bounded at 16 or so entries
            if (customColors.Count >= 16) {
                customColors.Remove(customColors[0]);
            }
        } // AddColor()
    }

    /// <summary>
    /// Class to hold sourcebook based filters.
    /// </summary>
    [Serializable]
    public class SourceFilter {

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild filters from their
        /// attributes.
        /// </summary>
        public SourceFilter() {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of sourcebook to use</param>
        /// <param name="selected">whether the book is currently selected or excluded</param>
        public SourceFilter(string name, bool selected = true) {
            Name = name;
            Selected = selected;
        }

        /// <summary>
        /// Name of sourcebook to use
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Whether the book is currently selected or excluded
        /// </summary>
        [XmlAttribute]
        public bool Selected { get; set; }

    }

    /// <summary>
    /// specialized source filter list for existence and quick presence checks.
    /// </summary>
    [Serializable]
    public class SourceFilterList : IList<SourceFilter> {
        /// <summary>
        /// Every IList member passes straight through to this list, so ordering, duplicates and
        /// index exceptions follow List&lt;T&gt; behaviour.
        /// </summary>
        private List<SourceFilter> myList;

        /// <summary>
        /// This constructor gives an empty list, so Count is 0 and every lookup returns null or
        /// false until filters are added.
        /// </summary>
        public SourceFilterList() {
            myList = new List<SourceFilter>();
        }

        public SourceFilterList(List<SourceFilter> theList) {
            // The given list is wrapped, not copied, so later changes through either reference
            // show up in both.
            myList = theList;
        }

        public SourceFilter Find(Predicate<SourceFilter> match) {
            // This returns the first match, or null when none matches.
            return myList.Find(match);
        }

        public List<SourceFilter> FindAll(Predicate<SourceFilter> match) {
            // This returns a new list, so changing it does not alter the filters held here.
            return myList.FindAll(match);
        }

        public bool Exists(Predicate<SourceFilter> match) {
            return myList.Exists(match);
        }

        public int IndexOf(SourceFilter item) {
            return myList.IndexOf(item);
        }

        public void Insert(int index, SourceFilter item) {
            // An index outside 0..Count throws, as List<T> does.
            myList.Insert(index,item);
        }

        public void RemoveAt(int index) {
            myList.RemoveAt(index);
        }

        public SourceFilter this[int index] {
            get {
                return myList[index];
            }
            set {
                myList[index] = value;
            }
        }

        public SourceFilter this[string name] {
            get {
                // The match is an exact, case-sensitive comparison on Name. It returns the first
                // match, or null when no filter has that name.
                return myList.Find(ff => ff.Name == name);
            }
            set {
                // Assigning null is ignored, so it never removes an entry.
                if (value != null) {
                    // An existing entry with the same name is removed, and the new one is appended
                    // at the end. The list keeps one entry per name set this way, but that entry's
                    // position changes.
                    SourceFilter found = myList.Find(ff => ff.Name == name);
                    if (found != null) {
                        myList.Remove(found);
                    }
                    // The replaced filter is always appended, even if the old entry sat earlier in
                    // the list.
                    myList.Add(value);
                }
            }
        }

        public void Add(SourceFilter item) {
            myList.Add(item);
        }

        public void Clear() {
            myList.Clear();
        }

        /// <summary>
        /// Contains, IndexOf and Remove use the filter's own equality. SourceFilter does not
        /// override it here, so these match by reference, not by name.
        /// </summary>
        public bool Contains(SourceFilter item) {
            return myList.Contains(item);
        }

        public void CopyTo(SourceFilter[] array, int arrayIndex) {
            myList.CopyTo(array,arrayIndex);
        }

        public int Count {
            get { return myList.Count; }
        }

        public bool IsReadOnly {
            // The list can always be modified, since every change forwards to the inner list.
            get { return false; }
        }

        public bool Remove(SourceFilter item) {
            return myList.Remove(item);
        }

        public IEnumerator<SourceFilter> GetEnumerator() {
            return myList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return myList.GetEnumerator();
        }
    }
}

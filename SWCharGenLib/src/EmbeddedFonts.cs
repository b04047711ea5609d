/*
 * Loads font files embedded as resources so the application can draw with them without installing
 * them. The static constructor first copies every resource into a queue, then passes each entry to
 * AddFont in order. AddFont registers the bytes with GDI and adds them to the open
 * PrivateFontCollection. Entries are grouped into batches: an entry with the publish flag ends a
 * batch, moves its family (or every family in that collection) into FontFamilies and leaves the
 * next font to start a new collection. The named helper methods then build Font objects from the
 * published families through GetFont.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace SWCharGen
{
    public static class EmbeddedFonts
    {
        /// <summary>
        /// One queued font: its own copy of the bytes, whether it closes a batch, and the family
        /// name to publish when it does.
        /// </summary>
        class MyFontInfo
        {
            public byte[] font;
            public bool addFont = false;
            public string fontName = "";

            public MyFontInfo(byte[] font, bool addFont = false, string fontName = "")
            {
                this.font = font;
                this.addFont = addFont;
                this.fontName = fontName;
            }
        }

        /// <summary>
        /// The collection being filled right now. AddFont sets it to null each time a batch is
        /// published and creates a new one with the next font, so Fonts returns whichever
        /// collection is open when it is called.
        /// </summary>
        private static PrivateFontCollection myFonts = new PrivateFontCollection();
        public static PrivateFontCollection Fonts
        {
            get
            {
                return myFonts;
            }
        }

        /// <summary>
        /// The families GetFont can find by name; only published batches add to this list.
        /// </summary>
        private static List<FontFamily> fontFamilies = new List<FontFamily>();
        public static List<FontFamily> FontFamilies
        {
            get
            {
                return fontFamilies;
            }
        }

        /// <summary>
        /// Published collections are kept here, so they stay referenced after myFonts moves on to a
        /// new collection.
        /// </summary>
        private static List<PrivateFontCollection> fontCols = new List<PrivateFontCollection>();

        /// <summary>
        /// The queue built by PrepareFont; it stays null until the first call.
        /// </summary>
        private static List<MyFontInfo> allMyFonts = null;

        /// <summary>
        /// Registers the font bytes with GDI for this process; pcFonts receives how many fonts were
        /// installed.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern IntPtr AddFontMemResourceEx(byte[] pbFont, int cbFont, IntPtr pdv, out uint pcFonts);

        [DllImport("gdi32.dll")]
        internal static extern bool RemoveFontMemResourceEx(IntPtr fh);

        /// <summary>
        /// Every font is queued first, then each is added in order into an unmanaged block of its
        /// own, kept for the collection's lifetime.
        /// </summary>
        static EmbeddedFonts()
        {
            // Entries are batched by the publish flag. For example, the four Elektra Medium Pro
            // files share one collection, and the last of them, flagged true, publishes "Elektra
            // Medium Pro" and closes that collection. A name on an unflagged entry, empty or not,
            // is never looked up.
            PrepareFont(Properties.Resources.Elektra_Medium_Pro_Regular, false, "Elektra Medium Pro");
            PrepareFont(Properties.Resources.Elektra_Medium_Pro_Bold, false, "Elektra Medium Pro");
            PrepareFont(Properties.Resources.Elektra_Medium_Pro_Bold_Italic, false, "Elektra Medium Pro");
            PrepareFont(Properties.Resources.Elektra_Medium_Pro_Italic, true, "Elektra Medium Pro");
            PrepareFont(Properties.Resources.Elektra_Text_Pro_Regular, false, "Elektra Text Pro");
            PrepareFont(Properties.Resources.Elektra_Text_Pro_Bold, false, "Elektra Text Pro");
            PrepareFont(Properties.Resources.Elektra_Text_Pro_Bold_Italic, false, "Elektra Text Pro");
            PrepareFont(Properties.Resources.Elektra_Text_Pro_Italic, true, "Elektra Text Pro");
            PrepareFont(Properties.Resources.TeutonMager, false, "");
            PrepareFont(Properties.Resources.TeutonMager_Bold, false, "Teuton Mager");
            PrepareFont(Properties.Resources.TeutonMager_BoldItalic, false, "Teuton Mager");
            PrepareFont(Properties.Resources.TeutonMager_Italic, true, "Teuton Mager");
            PrepareFont(Properties.Resources.Aurebesh, true, "Aurebesh");
            PrepareFont(Properties.Resources.Lato_Regular, false, "Lato");
            PrepareFont(Properties.Resources.Lato_Bold, false, "Lato");
            PrepareFont(Properties.Resources.Lato_Italic, false, "Lato");
            PrepareFont(Properties.Resources.Lato_BoldItalic, true, "Lato");
            PrepareFont(Properties.Resources.SF_Distant_Galaxy, false, "");
            PrepareFont(Properties.Resources.SF_Distant_Galaxy_Italic, true, "SF Distant Galaxy");
            PrepareFont(Properties.Resources.SWRPGIcons, true, "star wars symbols EOTE EN n");
            PrepareFont(Properties.Resources.Mistral, true, "Mistral");

            foreach (MyFontInfo ffi in allMyFonts)
            {
                AddFont(ffi.font, ffi.addFont, ffi.fontName);
            }
        }

        /// <summary>
        /// Copies the bytes into a temporary unmanaged block, adds them to the open collection and
        /// frees the block in finally; any failure while copying or adding is ignored. An empty
        /// array throws at font[0], which is outside the try.
        /// </summary>
        private static void AddToFontCollection(byte[] font)
        {
            IntPtr fontPtr = Marshal.AllocCoTaskMem(font.Length);
            //Copy the private font to a unmanaged memory pointer
            int dataLength = Marshal.SizeOf(font[0]) * font.Length;
            fontPtr = Marshal.AllocHGlobal(dataLength);
            try
            {
                Marshal.Copy(font, 0, fontPtr, dataLength);
                //Add the font to the PrivateFontCollection
                myFonts.AddMemoryFont(fontPtr, font.Length); 
            }
            catch (Exception ex)
            {
            }
            finally
            {
                Marshal.FreeHGlobal(fontPtr);
            }
        }

        /// <summary>
        /// Stores a copy of the bytes; nothing is registered here.
        /// </summary>
        private static void PrepareFont(byte[] byteArray, bool addFont = false, string fontName = "")
        {
            if (allMyFonts == null) allMyFonts = new List<MyFontInfo>();

            allMyFonts.Add(new MyFontInfo(byteArray.ToArray(), addFont, fontName));
        }

        /// <summary>
        /// Adds one queued font and, when addFont is set, publishes what the open collection holds.
        /// The steps run in order: GDI registration, a copy into the collection, then publishing.
        /// </summary>
        private static void AddFont(byte[] font, bool addFont = false, string fontName = "")
        {
            MyGlobals.Collect();

            byte[] check = fontName.ToList().ConvertAll<byte>(cc => Convert.ToByte(cc)).ToArray();

            // A previous publish leaves myFonts null, so the first font of every batch starts a
            // fresh collection here.
            if (myFonts == null) myFonts = new PrivateFontCollection();
            uint dummy;
            // gdi32's AddFontMemResourceEx is missing outside Windows; the font collection below still gets the font.
            try { AddFontMemResourceEx(font, font.Length, IntPtr.Zero, out dummy); } catch (Exception) { }
            // Any failure here is swallowed. A bad font is then simply absent from the collection,
            // and the constructor's loop carries on.
            try
            {
                //Copy the private font to a unmanaged memory pointer
                // Each font gets its own block, kept for the collection's lifetime.
                IntPtr fontPtr = Marshal.AllocHGlobal(font.Length);
                Marshal.Copy(font, 0, fontPtr, font.Length);
                //Add the font to the PrivateFontCollection
                myFonts.AddMemoryFont(fontPtr, font.Length);
            }
            catch (Exception ex)
            {
            }

            if (addFont)
            {
                // If the collection has no families yet, the batch is not closed: myFonts stays
                // open and the following fonts keep adding to it.
                if (myFonts.Families.Length > 0)
                {
                    if (fontFamilies == null) fontFamilies = new List<FontFamily>();
                    // The match is exact and case-sensitive. If it succeeds, only that family is
                    // published (for example "Lato" from the Lato batch); if the name matches
                    // none, every family in the collection is published.
                    FontFamily ff = myFonts.Families.Where(ff2 => ff2.Name == fontName).FirstOrDefault();
                    if (ff != null)
                        FontFamilies.Add(ff);
                    else
                        fontFamilies.AddRange(myFonts.Families);
                    // The collection is stored in fontCols before myFonts is cleared, so the
                    // published families keep a live owner.
                    fontCols.Add(myFonts);
                    myFonts = null;
                }
            }
        }

        /// <summary>
        /// A naive search for the first position where needle occurs in haystack, or -1. Example:
        /// for haystack {1,2,3,2,3} and needle {2,3}, limit is 3; i=0 fails at k=0, and i=1 matches
        /// both bytes and returns 1. A needle longer than the haystack makes limit negative and
        /// returns -1; an empty needle returns 0.
        /// </summary>
        private static int SearchBytes(byte[] haystack, byte[] needle)
        {
            int len = needle.Length;
            int limit = haystack.Length - len;

            for (int i = 0; i <= limit; i++)
            {
                int k = 0;
                for (; k < len; k++)
                {
                    if (needle[k] != haystack[i + k]) break;
                }
                if (k == len) return i;
            }
            return -1;
        }

        /// <summary>
        /// Each helper asks GetFont for one fixed family name, which must equal the name published
        /// by the matching batch; this one uses "Lato".
        /// </summary>
        public static Font ITCSymbolFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Lato", Size, Bold, Italics);
        }

        public static Font TeutonNormalFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Teuton Mager", Size, Bold, Italics);
        }

        public static Font SWRPGIconFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("star wars symbols EOTE EN n", Size, Bold, Italics);
        }

        public static Font MistralFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Mistral", Size, Bold, Italics);
        }

        public static Font ElektraMediumFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Elektra Medium Pro", Size, Bold, Italics);
        }

        public static Font ElektraTextFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Elektra Text Pro", Size, Bold, Italics);
        }

        public static Font StarWarsFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("SF Distant Galaxy", Size, Bold, Italics);
        }

        public static Font AurebeshFont(float Size, bool Bold = false, bool Italics = false)
        {
            return GetFont("Aurebesh", Size, Bold, Italics);
        }

        /// <summary>
        /// The name must match a published family; if none matches, the generic sans-serif family
        /// is used.
        /// </summary>
        private static Font GetFont(string name, float Size, bool Bold = false, bool Italics = false)
        {
            FontStyle fs = FontStyle.Regular;

            // The flags combine: Bold and Italics both true give Bold | Italic, and both false
            // leave Regular.
            if (Bold) fs |= FontStyle.Bold;
            if (Italics) fs |= FontStyle.Italic;

            Font res = new Font(fontFamilies.Find(ff => ff.Name == name) ?? FontFamily.GenericSansSerif, Size, fs);
            return res;
        }
    }
}

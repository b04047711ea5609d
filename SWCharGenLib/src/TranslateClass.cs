/*
 * Loads, merges, looks up and saves UI translations kept as XML files named Lang-<culture>.xml in
 * a Languages folder, under either the user's data folder or the application folder. Load picks a
 * file for a locale through FindTranslate, which prefers the user copy, fills in phrases it lacks
 * from the application copy and then from the en-US file, and falls back to related cultures or an
 * empty instance. Lookups go through a lazily built dictionary keyed on source and name, so any
 * direct change to Phrases needs ClearCache before the next lookup. TranslateControl walks a
 * WinForms control tree, swapping certain fonts for embedded ones and replacing texts through
 * Translate.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
// Ignore Spelling: ToLower

namespace SWCharGen
{
    [Serializable()]
    [XmlRootAttribute("Translate")]
    public class TranslateClass
    {
        /// <summary>
        /// Serialized list of entries and the actual stored data; PhraseDict is only a cache over
        /// it, rebuilt whenever _PhraseDict is null.
        /// </summary>
        public List<Phrase> Phrases;
        /// <summary>
        /// Lookup cache filled on first use by PhraseDict; null means it must be rebuilt from
        /// Phrases.
        /// </summary>
        private Dictionary<string, Phrase> _PhraseDict;



        // Properties
        [XmlIgnore()]
        public bool AddNewTranslation { get; set; }

        // Methods
        public TranslateClass() : base()
        {
            // 1033 is en-US, the locale used when nothing else is set and the one every merge
            // falls back to.
            LocaleID = 1033;
            Phrases = new List<Phrase>();
            AddNewTranslation = false;
        }

        /// <summary>
        /// Stored as an XML attribute; Culture, DisplayName and FileName all derive from it, so an
        /// LCID that CultureInfo rejects makes them throw.
        /// </summary>
        [XmlAttribute()]
        public int LocaleID { get; set; }

        [XmlIgnore()]
        public string DisplayName
        {
            get
            {
                return Culture.DisplayName;
            }
        }

        [XmlIgnore()]
        public CultureInfo Culture
        {
            get
            {
                // A new CultureInfo is built on each access, so it always reflects the current
                // LocaleID.
                return new CultureInfo(LocaleID);
            }
        }
        private Dictionary<string, Phrase> PhraseDict
        {
            get
            {
                // Built once and reused; phrases added to Phrases afterwards are not seen until
                // ClearCache or Translate resets the field.
                if (_PhraseDict == null)
                {
                    _PhraseDict = new Dictionary<string, Phrase>();
                    foreach (Phrase phrase in Phrases)
                    {
                        var key = GenerateKey(phrase);
                        // When two phrases share a key, the first one in the list wins and later
                        // ones are never returned by lookups.
                        if (_PhraseDict.ContainsKey(key) == false)
                            _PhraseDict.Add(GenerateKey(phrase), phrase);
                    }
                }
                return _PhraseDict;
            }
        }
        private static string GenerateKey(Phrase phrase)
        {
            return GenerateKey(phrase.Source, phrase.Name);
        }
        private static string GenerateKey(string source, string name)
        {
            return source + "\u0001" + name;
        }
        /// <summary>
        /// Returns the stored phrase for the pair, or null when none exists; unlike Translate it
        /// never records anything.
        /// </summary>
        public Phrase this[string source, string name]
        {
            get
            {

                var key = GenerateKey(source, name);

                if (PhraseDict.ContainsKey(key))
                    return PhraseDict[key];
                else
                    return null;

            }
        }
        /// <summary>
        /// Returns the stored value for source and name, or defaultText when the pair is missing,
        /// then applies string.Format with args if any were given. With AddNewTranslation set, a
        /// missing pair whose default is non-empty and not numeric is appended to Phrases so a
        /// later Save includes it: "Strength" is recorded, while "12" or "" is not.
        /// </summary>
        public string Translate(string source, string name, string defaultText = "", params object[] args)
        {
            string result = "";
            var key = GenerateKey(source, name);
            if (PhraseDict.ContainsKey(key))
            {
                result = PhraseDict[GenerateKey(source, name)].Value;
            }
            else
            {
                result = defaultText;
                double num = 0;
                if (defaultText.Length > 0 && double.TryParse(defaultText, out num) == false && AddNewTranslation)
                {
                    var newP = new Phrase();
                    newP.Name = name;
                    newP.Source = source;
                    newP.Value = defaultText;
                    Phrases.Add(newP);
                    // Drops the cache so the new phrase is found on the next call.
                    _PhraseDict = null;
                }
            }
            try
            {
                // Without args the text is returned as is, so braces in a translation need no
                // escaping.
                if (args.Length == 0)
                    return result;
                return string.Format(result, args);

            }
            catch
            {
                // A format error, such as a placeholder index beyond the args given, yields the
                // unformatted text instead of an exception.
                return result;
            }
        }

        /// <summary>
        /// True when the file's language tag equals the culture name, or its part before the first
        /// dash equals the culture's two-letter language. For culture fr-FR, "Lang-fr-FR.xml",
        /// "Lang-fr.xml" and "Lang-fr-CA.xml" all match.
        /// </summary>
        public bool IsCompatibleLanguageFile(string fileName)
        {
            var langName = LangFromFile(fileName);
            var left = langName.Split("-".ToCharArray())[0];
            if (langName == Culture.Name || left == Culture.TwoLetterISOLanguageName)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Matches only when the tag equals Culture.Name exactly, e.g. "Lang-fr-FR.xml" for fr-FR
        /// but not "Lang-fr.xml".
        /// </summary>
        public bool IsExactLanguageFile(string fileName)
        {
            var langName = LangFromFile(fileName);
            if (langName == Culture.Name)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool IsLanguageFile(string fileName)
        {
            if (LangFromFile(fileName).Length > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the text after the last "Lang-" in the name without extension, because the
        /// leading .* is greedy; "Languages\Lang-de-DE.xml" gives "de-DE", and a name without
        /// "Lang-" gives "".
        /// </summary>
        public static string LangFromFile(string fileName)
        {
            var file = Path.GetFileNameWithoutExtension(fileName);
            var pattern = "^.*Lang-(.*)$";
            var match = Regex.Match(file, pattern);
            if (match.Success)
            {
                return match.Groups[1].Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Writes to the user's data folder, not the application folder, so FindTranslate later
        /// treats the result as the custom copy.
        /// </summary>
        public void Save()
        {
            var filePath = System.IO.Path.Combine(MyGlobals.DataFolder(), "Languages", FileName);
            Save(filePath);
        }

        /// <summary>
        /// Any error is swallowed, so the caller gets no sign of failure. Read-only and XmlIgnore
        /// members are not written; only LocaleID and Phrases reach the file.
        /// </summary>
        public void Save(string filePath)
        {
            try
            {
                var settings = new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = false, Encoding = Encoding.UTF8 };

                var folder = Path.GetDirectoryName(filePath);
                // Creates the Languages folder on first save.
                if (! Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                // FileMode.Create truncates an existing file, so the whole phrase list replaces
                // what was there.
                using (var fs = new FileStream(filePath, FileMode.Create))
                {
                    using (XmlWriter writer = XmlWriter.Create(fs, settings))
                    {
                        XmlSerializer x = new XmlSerializer(typeof(TranslateClass), new XmlRootAttribute("Translate"));
                        x.Serialize(writer, this);
                    }
                }
            }
            catch
            {
            }
        }
        public static TranslateClass Load(bool exactMatchOnly = true)
        {
            // A setting of 0 means follow the thread's current culture.
            var locale = MySettings.LocaleID;
            if (locale == 0)
                locale = CultureInfo.CurrentCulture.LCID;
            return Load(locale, true);
        }
        /// <summary>
        /// Fallback order: the locale itself via FindTranslate; then every culture sharing its base
        /// language tag, exact files only; then en-US; finally an empty instance, so the result is
        /// never null.
        /// </summary>
        public static TranslateClass Load(int localeID, bool exactMatchOnly = true)
        {
            var lang = FindTranslate(localeID, false, exactMatchOnly);

            if (lang == null)
            {
                // Not found, check for an alternate language version.
                // If it exists use it.
                var localeInfo = CultureInfo.GetCultures(CultureTypes.AllCultures).ToList();
                var myInfo = localeInfo.Find(cc => cc.LCID == localeID);
                if (myInfo != null)
                {
                    var baseLang = "";
                    // 127 is the invariant culture's LCID, meaning myInfo is already a neutral
                    // culture such as "de", so its own tag is the base; for "de-AT" the parent
                    // "de" is used.
                    if (myInfo.Parent.LCID == 127)
                        baseLang = myInfo.IetfLanguageTag;
                    else
                        baseLang = myInfo.Parent.IetfLanguageTag;
                    // Prefix match on the tag: base "de" picks de, de-AT, de-CH, de-DE and so on,
                    // tried in the order GetCultures returns them, and the first with a file wins.
                    var similarLang = localeInfo.FindAll(cc => cc.IetfLanguageTag.StartsWith(baseLang));

                    var foundLang = false;
                    foreach (var item in similarLang)
                    {
                        lang = FindTranslate(item.LCID, false, exactMatchOnly: true);
                        if (lang != null)
                        {
                            // We found a match. And we have the language
                            foundLang = true;
                            break;
                        }
                    }
                    if (foundLang == true)
                        return lang;

                }
                // No related file exists, so en-US is used even for other languages.
                lang = FindTranslate(1033, false, exactMatchOnly: true);
                if (lang == null)
                {
                    // Create an empty one
                    lang = new TranslateClass();
                }
            }
            return lang;
        }
        /// <summary>
        /// Deserializes one file; any failure, including a missing file or malformed XML, returns
        /// null and the caller moves to its next fallback.
        /// </summary>
        public static TranslateClass Load(string filePath)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Open);
                var reader = new XmlTextReader(fs);
                // Normalization off keeps attribute values as written, including line breaks,
                // instead of turning them into spaces.
                reader.Normalization = false;
                // With no resolver, external entities and DTD references are not fetched.
                reader.XmlResolver = null;
                XmlSerializer s = new XmlSerializer(typeof(TranslateClass), new XmlRootAttribute("Translate"));
                var lang = (TranslateClass)s.Deserialize(reader);
                fs.Close();
                return lang;
            }
            catch
            {
                if (fs != null)
                    fs.Dispose();
                return null;
            }
        }
        /// <summary>
        /// Deletes only the user's custom copy; the application file stays, so a later Load falls
        /// back to it. Errors such as a missing file are ignored.
        /// </summary>
        public void Remove()
        {
            var filePath = System.IO.Path.Combine(MyGlobals.DataFolder(), "Languages", FileName);
            try
            {
                File.Delete(filePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Derived from Culture.Name, e.g. LocaleID 1031 gives "Lang-de-DE.xml"; it has no setter,
        /// so XmlSerializer does not store it.
        /// </summary>
        public string FileName
        {
            get
            {
                return "Lang-" + Culture.Name + ".xml";
            }
        }

        /// <summary>
        /// Builds the phrase set for one locale; an unknown LCID yields null. With baseOnly only
        /// the application folder file is returned, unmerged. Otherwise the user's copy is
        /// preferred and marked HasCustomPhrases, then pairs it lacks are added from the
        /// application copy and, for non-en-US locales, from the en-US application file. Example:
        /// user file has Main/btnOk as "Ok!", application file has Main/btnOk and Main/btnCancel;
        /// the result keeps "Ok!" and gains btnCancel.
        /// </summary>
        private static TranslateClass FindTranslate(int localeID, bool baseOnly = false, bool exactMatchOnly = true)
        {
            TranslateClass mswTrans = null;
            TranslateClass userTrans = null;
            TranslateClass langTrans = null;
            CultureInfo info = null;
            try
            {
                info = CultureInfo.GetCultureInfo(localeID);
            }
            catch
            {
                return null;
            }
            if (baseOnly == true)
            {
                return FindSimilarLanguage(AppDomain.CurrentDomain.BaseDirectory, info, exactMatchOnly);
            }
            // Look or the User's version first
            userTrans = FindSimilarLanguage(MyGlobals.DataFolder(), info, exactMatchOnly);
            if (userTrans != null)
            {
                userTrans.HasCustomPhrases = true;
            }
            // Next look for base Software Version
            mswTrans = FindSimilarLanguage(AppDomain.CurrentDomain.BaseDirectory, info, exactMatchOnly);

            if (userTrans == null && mswTrans == null)
            {
                return null;
            }
            // Now merge any missing phrases into the userTrans
            TranslateClass mainTrans = null;
            if (userTrans != null)
            {
                mainTrans = userTrans;
            }
            else
            {
                mainTrans = mswTrans;
            }
            // Skipped when there is no user copy, since mainTrans is then the application copy
            // itself.
            if (mswTrans != null && mainTrans != mswTrans)
            {
                foreach (Phrase phrase in mswTrans.Phrases)
                {
                    // GetPhrase builds mainTrans's cache before the first addition and does not
                    // see phrases added during the loop. The same Phrase objects are added to both
                    // lists, not copies.
                    if (mainTrans.GetPhrase(phrase.Source, phrase.Name) == null)
                    {
                        mainTrans.Phrases.Add(phrase);
                    }
                }
            }
            // Ensure that all the English phrases exist in the final version
            if (localeID != 1033)
            {
                // Reuses info for the en-US lookup; its earlier value is not needed past this
                // point.
                info = CultureInfo.GetCultureInfo(1033);
                langTrans = FindSimilarLanguage(AppDomain.CurrentDomain.BaseDirectory, info, true);
                if (langTrans != null)
                {
                    foreach (Phrase phrase in langTrans.Phrases)
                    {
                        if (mainTrans.GetPhrase(phrase.Source, phrase.Name) == null)
                        {
                            mainTrans.Phrases.Add(phrase);
                        }
                    }

                }
            }

            // Phrases were added to the list without updating the cache, so it is dropped and
            // rebuilt on the next lookup.
            mainTrans.ClearCache();
            return mainTrans;
        }

        /// <summary>
        /// Looks for Lang-&lt;culture name&gt;.xml under dirPath\Languages. Only when
        /// exactMatchOnly is false and the culture is specific does it also try the two-letter
        /// language file, e.g. fr-CA falls back to Lang-fr.xml; a neutral culture has no broader
        /// file to try.
        /// </summary>
        private static TranslateClass FindSimilarLanguage(string dirPath, CultureInfo info, bool exactMatchOnly = true)
        {
            var filePath = Path.Combine(dirPath, "Languages", @"Lang-" + info.Name + ".xml");
            if (File.Exists(filePath))
            {
                return Load(filePath);
            }
            if (exactMatchOnly)
            {
                return null;
            }
            if (info.IsNeutralCulture)
            {
                return null;
            }
            var langName = info.TwoLetterISOLanguageName;
            filePath = Path.Combine(dirPath, "Languages", @"Lang-" + langName + ".xml");
            if (File.Exists(filePath))
            {
                return Load(filePath);
            }
            return null;
        }
        /// <summary>
        /// Same lookup as the indexer, used by the merge in FindTranslate.
        /// </summary>
        private Phrase GetPhrase(string source, string name)
        {

            var key = GenerateKey(source, name);

            if (PhraseDict.ContainsKey(key))
                return PhraseDict[key];
            else
                return null;

        }
        /// <summary>
        /// Set only by FindTranslate when a user copy was found; not serialized, so a loaded or
        /// cloned instance starts with false.
        /// </summary>
        [XmlIgnore()]
        public bool HasCustomPhrases { get; set; }

        /// <summary>
        /// Returns the en-US file from the application folder alone, with no user copy merged in;
        /// null if that file is missing.
        /// </summary>
        public static TranslateClass BaseTrans
        {
            get
            {
                return FindTranslate(1033, true);
            }
        }

        /// <summary>
        /// Deep copy through an XML round trip, so the clone has its own Phrase objects; XmlIgnore
        /// properties such as AddNewTranslation and HasCustomPhrases come back at their defaults.
        /// </summary>
        public TranslateClass Clone()
        {
            var w = new StringWriter();
            var serializer = new XmlSerializer(GetType());
            serializer.Serialize(w, this);

            var xr = new StringReader(w.ToString());
            var reader = new XmlTextReader(xr);
            reader.Normalization = false;
            var newLanguage = (TranslateClass)serializer.Deserialize(reader);
            w.Close();
            xr.Close();
            return newLanguage;
        }

        /// <summary>
        /// Resolves the LCID to its culture name; an invalid LCID gives false.
        /// </summary>
        public static bool CustomExists(int localeID)
        {
            try
            {
                var culture = CultureInfo.GetCultureInfo(localeID);
                var cultName = culture.Name;
                return CustomExists(cultName);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Checks the user's Languages folder, creating it if absent, for a file whose path ends
        /// with Languages\Lang-&lt;name&gt;.xml, compared without regard to case.
        /// </summary>
        public static bool CustomExists(string cultName)
        {
            try
            {
                var folder = Path.Combine(MyGlobals.DataFolder(), "Languages");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                var files = Directory.EnumerateFiles(folder).ToList();
                var pattern = Path.Combine("Languages", "Lang-" + cultName + ".xml");
                return files.Exists(ff => ff.ToLower().EndsWith(pattern.ToLower()));
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Tries every culture known to the system and keeps each one with an exact file in either
        /// folder; each entry is fully merged as FindTranslate does, so each access reads files for
        /// every culture.
        /// </summary>
        public static List<TranslateClass> AllTranslations
        {
            get
            {
                var result = new List<TranslateClass>();
                foreach (CultureInfo info in CultureInfo.GetCultures(CultureTypes.AllCultures))
                {
                    var lang = FindTranslate(info.LCID, exactMatchOnly: true);
                    if (lang != null)
                        result.Add(lang);
                }
                return result;
            }
        }

        /// <summary>
        /// Call after changing Phrases directly so the next lookup rebuilds the cache.
        /// </summary>
        public void ClearCache()
        {
            _PhraseDict = null;
        }

        /// <summary>
        /// Translates ctl and its descendants in place. Fonts named Candara, Arial Black and Arial
        /// are replaced with embedded ones; Arial Black is also scaled by 1.3, e.g. 10 pt to 13 pt.
        /// Texts are looked up by control name under a source that defaults to ctl.Name, so a
        /// form's own name is the source for all its controls.
        /// </summary>
        public void TranslateControl(Control ctl, string source = "")
        {
            if (ctl.Font.Name == "Candara")
            {
                var isBold = (ctl.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                var isItalic = (ctl.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                ctl.Font = EmbeddedFonts.ITCSymbolFont(ctl.Font.Size, isBold, isItalic);
            }
            if (ctl.Font.Name == "Arial Black")
            {
                var isBold = (ctl.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                var isItalic = (ctl.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                ctl.Font = EmbeddedFonts.ElektraMediumFont(ctl.Font.Size * 1.3F, isBold, isItalic);
            }
            if (ctl.Font.Name == "Arial")
            {
                var isBold = (ctl.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                var isItalic = (ctl.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                ctl.Font = EmbeddedFonts.ElektraTextFont(ctl.Font.Size, isBold, isItalic);
            }
            if (source.Length == 0)
            {
                source = ctl.Name;
            }
            // Only named controls with real text are translated; a text equal to the name counts
            // as a placeholder, and picture boxes and numeric spinners are skipped.
            if ((ctl.Text.Length > 0 && ctl.Text != ctl.Name && ctl is PictureBox == false && ctl is NumericUpDown == false && ctl.Name.Length > 0))
            {
                // A UserControl's own text is translated only when it is the root of the call,
                // where source equals its name; nested ones are left alone.
                if ((ctl is UserControl == false || ((ctl is UserControl == true && ctl.Name == source))))
                {
                    // Excludes panels, controls without a Text property, designer default texts
                    // starting with "label" and controls whose name starts with "shape".
                    if ((ctl is Panel == false) && (ctl.GetType().GetProperty("Text") != null) && (ctl.Text.StartsWith("label") == false) && (ctl.Name.StartsWith("shape") == false))
                        {
                        // lblSource is looked up under the fixed source DataEditors, whatever form
                        // it sits on.
                        if (ctl.Name == "lblSource")
                        {
                            source = "DataEditors";
                        }
                        try
                        {
                            ctl.Text = Translate(source, ctl.Name, ctl.Text);
                            // Combo boxes keep their size; other controls are resized to fit the
                            // new text.
                            if ((ctl is ComboBox) == false)
                                MyGlobals.EnsureLabelSize(ctl, autoWrap: false);
                        }
                        catch { }
                    }
                }
            }
            if (ctl is DataGridView)
            {
                var dataGridView = ctl as DataGridView;
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    // Header keys combine grid and column names, e.g. grid "dgv" with column
                    // "colName" gives "dgv.colName".
                    var name = ctl.Name + "." + column.Name;
                    column.HeaderText = Translate(source, name, column.HeaderText);
                    // A throwaway label with the header's width, height and font is sized to the
                    // text, and the font it ends up with becomes the header font.
                    var sizingLabel = new Label();
                    sizingLabel.Text = column.HeaderText;
                    sizingLabel.Width = column.Width;
                    sizingLabel.Height = dataGridView.ColumnHeadersHeight;
                    if (column.HeaderCell.Style.Font != null)
                    {
                        sizingLabel.Font = column.HeaderCell.Style.Font;
                    }
                    else
                    {
                        sizingLabel.Font = dataGridView.ColumnHeadersDefaultCellStyle.Font;
                    }
                    // Sans-serif header fonts are swapped for the embedded Teuton font at 1.2
                    // times the size and always bold, e.g. 8 pt becomes 9.6 pt.
                    if (IsSanSerif(sizingLabel.Font))
                    {
                        var isBold = (sizingLabel.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                        var isItalic = (sizingLabel.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                        var fontSize = sizingLabel.Font.Size * 1.2F;
                        sizingLabel.Font = EmbeddedFonts.TeutonNormalFont(fontSize, true, isItalic);
                    }
                    if (column.HasDefaultCellStyle && column.DefaultCellStyle.Font != null && IsSanSerif(column.DefaultCellStyle.Font))
                    {
                        var isBold = (column.DefaultCellStyle.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                        var isItalic = (column.DefaultCellStyle.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                        var fontSize = column.DefaultCellStyle.Font.Size;
                        column.DefaultCellStyle.Font = EmbeddedFonts.ElektraTextFont(fontSize, isBold, isItalic);
                    }
                    MyGlobals.EnsureLabelSize(sizingLabel, autoWrap: false);
                    column.HeaderCell.Style.Font = sizingLabel.Font;
                }
                // Grid-wide cell fonts: Candara and sans-serif both become the embedded ITC symbol
                // font; for sans-serif the size is first rounded to whole points, e.g. 8.25
                // becomes 8.
                if (dataGridView.DefaultCellStyle.Font != null && dataGridView.DefaultCellStyle.Font.Name == "Candara")
                {
                    var isBold = (dataGridView.DefaultCellStyle.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                    var isItalic = (dataGridView.DefaultCellStyle.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                    var fontSize = dataGridView.DefaultCellStyle.Font.Size;
                     dataGridView.DefaultCellStyle.Font = EmbeddedFonts.ITCSymbolFont(fontSize, isBold, isItalic);
                }
                else if (dataGridView.DefaultCellStyle.Font != null && IsSanSerif(dataGridView.DefaultCellStyle.Font))
                {
                    var isBold = (dataGridView.DefaultCellStyle.Font.Style & FontStyle.Bold) == FontStyle.Bold;
                    var isItalic = (dataGridView.DefaultCellStyle.Font.Style & FontStyle.Italic) == FontStyle.Italic;
                    var fontSize = (float) Math.Round(dataGridView.DefaultCellStyle.Font.Size, 0);
                    dataGridView.DefaultCellStyle.Font = EmbeddedFonts.ITCSymbolFont(fontSize, isBold, isItalic);
                }
            }

            // Toolstrip items and one level of drop-down items are translated; sub-items are keyed
            // as the parent item's name, a dot, then the sub-item's name.
            if (ctl is ToolStrip)
            {
                var toolStrip = ctl as ToolStrip;
                foreach (ToolStripItem item in toolStrip.Items)
                {
                    item.Text = Translate(source, item.Name, item.Text);
                    if (item is ToolStripDropDownItem)
                    {
                        var dropItem = item as ToolStripDropDownItem;
                        foreach (ToolStripItem dropSubItem in dropItem.DropDownItems)
                        {
                            dropSubItem.Text = Translate(source, item.Name + "." + dropSubItem.Name, dropSubItem.Text);
                        }
                    }
                }

            }
            if (ctl.HasChildren == true)
            {
                foreach (Control subCtl in ctl.Controls)
                {
                    var src = source;
                    // Children of a UserControl use its type name as source, so one control type
                    // shares a single set of phrases wherever it is placed.
                    if (ctl is UserControl)
                    {
                        src = ctl.GetType().Name;
                    }
                    TranslateControl(subCtl, src);
                }
            }
            
        }

        /// <summary>
        /// Treats these four font names as sans-serif for the substitutions above; other fonts keep
        /// their face.
        /// </summary>
        private bool IsSanSerif(Font fnt)
        {
            return fnt.Name == "Arial" || fnt.Name == "MS Sans Serif" || fnt.Name == "Microsoft Sans Serif"|| fnt.Name == "Teuton Mager";

        }
        /// <summary>
        /// Same text as DisplayName, taken from the culture for LocaleID.
        /// </summary>
        public override string ToString()
        {
            return Culture.DisplayName;
        }
    }
}

/*
 * Exposes the application's settings as static typed properties, each reading or writing one named
 * entry in a single SWSettings store that the static constructor loads. Reads go through
 * GetSetting, which converts the stored object to the property's type and falls back to a default
 * when the entry is missing or can't be converted. Writes go through PutSetting, which changes
 * only the in-memory store, so nothing reaches disk until Save is called. The class also moves a
 * registry folder path into the store, merges source filter lists, saves and restores window
 * bounds and printer setup, switches the settings file between the per-user and portable
 * locations, and builds translated enum labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;

namespace SWCharGen
{
	public static class MySettings
	{
		/// <summary>
		/// mainSettings must be loaded before the Skin lookup, because GetSetting reads from it;
		/// Skin is then cached in _Skin, so its getter never touches the store.
		/// </summary>
		static MySettings()
		{
			mainSettings = SWSettings.Load();
			_Skin = GetSetting("Skin", 0);
		}

		private static SWSettings mainSettings;

		public static bool Exists(string settingName)
		{
			return mainSettings.Exists(settingName);
		}

		/// <summary>
		/// When there is no DataFolderPath entry, the value is taken from the DataFolder value of
		/// the HKCU Software\SWCharGen registry key and written to the settings file at once, so
		/// later reads skip the registry. Registry errors are swallowed and the per-user default
		/// folder is used instead.
		/// </summary>
		public static string DataFolderPath
		{
			get
			{
				string ret = "";
				if (mainSettings["DataFolderPath"] == null)
				{
					//Set the new system to whatever old one was for conversion sake.
					try
					{
						var skey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SWCharGen");
						if (skey == null)
						{
							ret = SWSettings.DefaultWorkDirectory; //rely on default path
						}
						else
						{
							ret = skey.GetValue("DataFolder", SWSettings.DefaultWorkDirectory) as string;
							PutSetting("DataFolderPath", ret);
							mainSettings.Save();
						}
					}
					catch { }
				}
				if (string.IsNullOrEmpty(ret))
				{
					ret = SWSettings.DefaultWorkDirectory; //rely on default path
				}
				return GetSetting("DataFolderPath", ret);
			}
			set
			{
				// A null or empty folder removes the entry, so the next read goes back to the
				// registry and then to the default folder.
				if (string.IsNullOrEmpty(value))
				{
					mainSettings.Remove("DataFolderPath");
					return;
				}
				PutSetting("DataFolderPath", value);
			}
		}

		private static int _Skin = 0;
		public static int Skin
		{
			get { return _Skin; }
			set { _Skin = value; PutSetting("Skin", value); }
		}

		public static string DataEditorNameFilter
		{
			// GetSetting turns a missing string entry into an empty string rather than null.
			get { return GetSetting<string>("DataEditorNameFilter", null); }
			set { PutSetting("DataEditorNameFilter", value); }
		}

		public static string DataEditorSource
		{
			get { return GetSetting<string>("DataEditorSource", null); }
			set { PutSetting("DataEditorSource", value); }
		}

		public static bool GroupUseGroupIncome
		{
			get { return GetSetting("GroupUseGroupIncome", false); }
			set { PutSetting("GroupUseGroupIncome", value); }
		}

		public static bool UniversalAsStarting
		{
			get { return GetSetting("UniversalAsStarting", false); }
			set { PutSetting("UniversalAsStarting", value); }
		}

		public static string NpcShowFilter
		{
			get { return GetSetting<string>("NpcShowFilter", null); }
			set { PutSetting("NpcShowFilter", value); }
		}

		public static string NpcCategory
		{
			get { return GetSetting("NpcCategory", "All Categories"); }
			set { PutSetting("NpcCategory", value); }
		}

		public static string NpcNameFilter
		{
			get { return GetSetting<string>("NpcNameFilter", null); }
			set { PutSetting("NpcNameFilter", value); }
		}

		public static string NpcImportDirectory
		{
			get { return GetSetting<string>("NpcImportDirectory", null); }
			set { PutSetting("NpcImportDirectory", value); }
		}

		public static string BaseNpcShowFilter
		{
			get { return GetSetting<string>("BaseNpcShowFilter", null); }
			set { PutSetting("BaseNpcShowFilter", value); }
		}

		public static string BaseNpcCategory
		{
			get { return GetSetting("BaseNpcCategory","All Categories"); }
			set { PutSetting("BaseNpcCategory", value); }
		}

		public static string BaseNpcNameFilter
		{
			get { return GetSetting<string>("BaseNpcNameFilter", null); }
			set { PutSetting("BaseNpcNameFilter", value); }
		}

		public static string BaseNpcImportDirectory
		{
			get { return GetSetting<string>("BaseNpcImportDirectory", null); }
			set { PutSetting("BaseNpcImportDirectory", value); }
		}

		public static string EncImportDirectory
		{
			get { return GetSetting<string>("EncImportDirectory", null); }
			set { PutSetting("EncImportDirectory", value); }
		}

		public static string EncCampaign
		{
			get { return GetSetting("EncCampaign", "All Campaigns"); }
			set { PutSetting("EncCampaign", value); }
		}

		public static string EncAdventure
		{
			get { return GetSetting("EncAdventure", "All Adventures"); }
			set { PutSetting("EncAdventure", value); }
		}

		public static string AdvShowFilter
		{
			get { return GetSetting<string>("AdvShowFilter", null); }
			set { PutSetting("AdvShowFilter", value); }
		}

		public static string AdvCategory
		{
			get { return GetSetting("AdvCategory", CurrentTranslate.Translate("EditAdversaries", "AllCats", "All Categories")); }
			set { PutSetting("AdvCategory", value); }
		}

		public static string AdvNameFilter
		{
			get { return GetSetting<string>("AdvNameFilter", null); }
			set { PutSetting("AdvNameFilter", value); }
		}

		public static string AdvImportDirectory
		{
			get { return GetSetting<string>("AdvImportDirectory", null); }
			set { PutSetting("AdvImportDirectory", value); }
		}

		public static StatBlockParams DefStatblockParams
		{
			// An object setting comes back only when the stored value already has this type or
			// converts to it; otherwise GetSetting yields null.
			get { return GetSetting<StatBlockParams>("DefStatblockParams", null); }
			set { PutSetting("DefStatblockParams", value); }
		}

		public static string RepCollections
		{
			get { return GetSetting<string>("RepCollections", null); }
			set { PutSetting("RepCollections", value); }
		}

		public static string RepNameFilter
		{
			get { return GetSetting<string>("RepNameFilter", null); }
			set { PutSetting("RepNameFilter", value); }
		}

		public static string RepImportDirectory
		{
			get { return GetSetting<string>("RepImportDirectory", null); }
			set { PutSetting("RepImportDirectory", value); }
		}

		public static float BackgroundSplitter
		{
			get { return GetSetting("BackgroundSplitter", 0F); }
			set { PutSetting("BackgroundSplitter", value); }
		}

		public static string Campaign
		{
			get { return GetSetting<string>("Campaign", null); }
			set { PutSetting("Campaign", value); }
		}

		public static int DefaultBaseLocale
		{
			get { return GetSetting("DefaultBaseLocale", 1033); }
			set { PutSetting("DefaultBaseLocale", value); }
		}

		public static int SellPercent
		{
			get { return GetSetting("SellPercent", 100); }
			set { PutSetting("SellPercent", value); }
		}

		public static int BuyPercent
		{
			get { return GetSetting("BuyPercent", 100); }
			set { PutSetting("BuyPercent", value); }
		}

		public static SelectCharParams BasePrintOptions
		{
			get { return GetSetting<SelectCharParams>("BasePrintOptions", null); }
			set { PutSetting("BasePrintOptions", value); }
		}

		public static SelectCharParams GroupPrintOptions
		{
			get { return GetSetting<SelectCharParams>("GroupPrintOptions", null); }
			set { PutSetting("GroupPrintOptions", value); }
		}

		public static SelectCharParams EncPrintOptions
		{
			get { return GetSetting<SelectCharParams>("EncPrintOptions", null); }
			set { PutSetting("EncPrintOptions", value); }
		}

		public static bool SummUseFullDesc
		{
			get { return GetSetting("SummUseFullDesc", false); }
			set { PutSetting("SummUseFullDesc", value); }
		}

		public static bool ShowSymbolKey
		{
			get { return GetSetting("ShowSymbolKey", false); }
			set { PutSetting("ShowSymbolKey", value); }
		}

		[XmlElement("SourceFilter")] //Change XML name to prevent pain.
		public static StringCollection OldSourceFilter
		{
			// Legacy list of selected source names; UpdateSourceFilters folds it into
			// SourceFilters and then clears it.
			get { return GetSetting<StringCollection>("SourceFilter", null); }
			set { PutSetting("SourceFilter", value); }
		}

		public static List<SourceFilter> SourceFilters
		{
			get 
			{
				// Stored as a SourceFilterList wrapper, and ToList returns a new list, so adding
				// or removing items takes effect only after the list is assigned back.
				var i = GetSetting<SourceFilterList>("SourceFilters", null);
				if (i == null) return null;
				return i.ToList();
			}
			set
			{
				if (value == null)
				{
					PutSetting<SourceFilterList>("SourceFilters", null);
					return;
				}
				SourceFilterList sfl = new SourceFilterList(value);
				PutSetting("SourceFilters", sfl);
			}
		}

		public static List<string> SourceFiltersForData
		{
			get { return SourceFilters.FindAll((ss) => ss.Selected).ConvertAll((ss) => ss.Name); }
		}

		/// <summary>
		/// Stored filters are brought in line with sources: new names are added as selected and
		/// filters missing from sources are dropped, while a null sources leaves the list as is.
		/// Legacy names are then marked selected. Example: stored [A off, B on], sources [A, C] and
		/// legacy [A] give [A on, C on].
		/// </summary>
		public static void UpdateSourceFilters(List<string> sources = null)
		{
			var sfl = SourceFilters ?? new List<SourceFilter>();
			var old = OldSourceFilter ?? new System.Collections.Specialized.StringCollection();
			if (sources != null)
			{
				foreach (string source in sources)
				{
					if (!sfl.Exists((ss) => ss.Name == source)) sfl.Add(new SourceFilter(source, true));
				}
				// Removals are collected first, because removing from sfl inside the foreach over
				// it would break the enumerator.
				var rem = new List<SourceFilter>();
				foreach (SourceFilter ss in sfl) if (!sources.Contains(ss.Name)) rem.Add(ss);
				foreach (SourceFilter ss in rem) sfl.Remove(ss);
			}
			// Legacy names are applied after pruning, so a legacy name with no matching filter is
			// ignored.
			if (old.Count > 0)
			{
				foreach (string source in old)
				{
					SourceFilter ss = sfl.Find((s) => s.Name == source);
					if (ss != null) ss.Selected = true;
				}

			}
			OldSourceFilter = null; //Keep it removed from now on.
			SourceFilters = sfl;
		}

		public static bool IgnoreStartObOptions
		{
			get { return GetSetting("IgnoreStartObOptions", false); }
			set { PutSetting("IgnoreStartObOptions", value); }
		}

		public static bool IgnoreMoralityForce
		{
			get { return GetSetting("IgnoreMoralityForce", false); }
			set { PutSetting("IgnoreMoralityForce", value); }
		}

		public static bool AllowGMGrants
		{
			get { return GetSetting("AllowGMGrants", false); }
			set { PutSetting("AllowGMGrants", value); }
		}

		public static bool UseAltDefenseCalculation
		{
			get { return GetSetting("UseAltDefenseCalculation", false); }
			set { PutSetting("UseAltDefenseCalculation", value); }
		}

		public static bool CharSheetIncludeVehicles
		{
			get { return GetSetting("CharSheetIncludeVehicles", false); }
			set { PutSetting("CharSheetIncludeVehicles", value); }
		}

		public static bool CharSheetIncludeTrees
		{
			get { return GetSetting("CharSheetIncludeTrees", true); }
			set { PutSetting("CharSheetIncludeTrees", value); }
		}

		public static bool CharSheetIncludePowers
		{
			get { return GetSetting("CharSheetIncludePowers", true); }
			set { PutSetting("CharSheetIncludePowers", value); }
		}

		public static bool CharSheetIncludeSig
		{
			get { return GetSetting("CharSheetIncludeSig", true); }
			set { PutSetting("CharSheetIncludeSig", value); }
		}

		public static bool CharSheetIncludeNpc
		{
			get { return GetSetting("CharSheetIncludeNpc", true); }
			set { PutSetting("CharSheetIncludeNpc", value); }
		}

		public static bool OptionCheck
		{
			get { return GetSetting("OptionCheck", false); }
			set { PutSetting("OptionCheck", value); }
		}

		public static bool NoStack
		{
			get { return GetSetting("NoStack", false); }
			set { PutSetting("NoStack", value); }
		}

		public static int LocaleID
		{
			get { return GetSetting("LocaleID", 1033); }
			set { PutSetting("LocaleID", value); }
		}

		public static bool UseTranslationForData
		{
			get { return GetSetting("UseTranslationForData", false); }
			set { PutSetting("UseTranslationForData", value); }
		}

		#region Menu Locations
		/// <summary>
		/// Entries are keyed by the form's Name plus a suffix, so forms that share a Name share a
		/// saved position. Window state is saved only for forms with a minimize or maximize box,
		/// and bounds only for resizable borders.
		/// </summary>
		public static void SaveFormPosition(Form frm)
		{
			if (frm.MinimizeBox || frm.MaximizeBox)
			{
				PutSetting(frm.Name + "-WindowState", frm.WindowState);
			}
			if (frm.FormBorderStyle == FormBorderStyle.Sizable || frm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
			{
				if (frm.WindowState == FormWindowState.Normal)
				{
					PutSetting(frm.Name + "-Location", frm.Location);
					PutSetting(frm.Name + "-Size", frm.Size);
				}
				else
				{
					// While the form is maximized or minimized, RestoreBounds holds its
					// normal-state bounds, and those are the ones worth restoring.
					PutSetting(frm.Name + "-Location", frm.RestoreBounds.Location);
					PutSetting(frm.Name + "-Size", frm.RestoreBounds.Size);
				}
			}
		}

		public static void RestoreFormPosition(Form frm)
		{
			try
			{
				// The form's current state is the default, so a form with no saved entry keeps its
				// state; a saved Minimized state opens as Normal.
				FormWindowState fws = GetSetting(frm.Name + "-WindowState", frm.WindowState);
				if (fws == FormWindowState.Minimized) fws = FormWindowState.Normal;
				//We do stuff different if we are maximized, since then it gets the size/location from Screen originally!
				if (fws == FormWindowState.Maximized)
				{
					// Bounds are set before WindowState, so the saved normal bounds are the ones
					// the window returns to when restored down.
					frm.Location = GetSetting(frm.Name + "-Location", frm.Location);
					frm.Size = GetSetting(frm.Name + "-Size", frm.Size);
					frm.WindowState = fws;
				}
				else
				{
					if (frm.WindowState != fws) frm.WindowState = fws;
					//If we aren't forcing placement of this window, use the saved properties
					if (frm.StartPosition != FormStartPosition.CenterParent && frm.StartPosition != FormStartPosition.CenterScreen)
					{
						string name = frm.Name + "-Location";
						if (mainSettings[name] != null)
						{
							// Location applies on first show only when StartPosition is Manual, so
							// the mode is switched only when a saved location exists.
							frm.StartPosition = FormStartPosition.Manual;
							frm.Location = GetSetting(name, frm.Location);
						}
					}
					//if we can resize the form, try to use saved size, otherwise its lost.
					if (frm.FormBorderStyle == FormBorderStyle.Sizable || frm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
					{
						frm.Size = GetSetting(frm.Name + "-Size", frm.Size);
					}
				}
			}
			catch { }
		}
		#endregion

		/// <summary>
		/// Applies the saved page and printer settings to doc and returns the saved print style, or
		/// a new StyleChangeArgs when none is stored. Without saved page settings, doc keeps its
		/// own defaults but gets margins of 50 on each side, which is half an inch, since Margins
		/// use hundredths of an inch.
		/// </summary>
		public static StyleChangeArgs PrepareForPrinting(PrintDocument doc)
		{
			var pgs = GetSetting<PageSettings>("DefaultPageSettings", null);
			var prs = GetSetting<PrinterSettings>("DefaultPrinterSettings", null);
			if (pgs == null) //get windows defaults
			{
				pgs = doc.DefaultPageSettings;
				System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				doc.DefaultPageSettings.Margins = m;
			}
			else
			{
				doc.DefaultPageSettings = pgs;
			}
			if (prs == null) //get windows defaults
			{
				prs = doc.PrinterSettings;
			}
			else
			{
				try
				{
					// Saved printer settings are applied only while that printer is still valid;
					// otherwise, or if IsValid throws, doc keeps its current printer.
					if (prs.IsValid)
					{
						doc.PrinterSettings = prs;
					}
					else
					{
						prs = doc.PrinterSettings; //get default printer.  Should have different margins
					}
				}
				catch (Exception) //some printers may not validate, e.g. PDF writers
				{
					prs = doc.PrinterSettings;
				}
			}

			//now do style
			StyleChangeArgs style = GetSetting<StyleChangeArgs>("PrintStyle", null);
			if (style == null)
				style = new StyleChangeArgs();
			return style;
		}

		/// <summary>
		/// Stores the page settings, printer settings and style in memory only, so Save must
		/// follow. An empty PrintFileName on either settings object is set to File.xml first. Each
		/// access is guarded because the property can throw, and a plain assignment is retried when
		/// the check fails.
		/// </summary>
		public static void SavePrinting(PrintDocument doc, StyleChangeArgs style)
		{
			//ensure filename somewhere
			try
			{
				if (String.IsNullOrEmpty(doc.PrinterSettings.PrintFileName))
					doc.PrinterSettings.PrintFileName = "File.xml";
			}
			catch
			{
				try
				{
					doc.PrinterSettings.PrintFileName = "File.xml";
				}
				catch { }
			}
			try
			{
				if (String.IsNullOrEmpty(doc.DefaultPageSettings.PrinterSettings.PrintFileName))
					doc.DefaultPageSettings.PrinterSettings.PrintFileName = "File.xml";
			}
			catch
			{
				try
				{
					doc.DefaultPageSettings.PrinterSettings.PrintFileName = "File.xml";
				}
				catch { }
			}
			PutSetting("DefaultPageSettings", doc.DefaultPageSettings);
			PutSetting("DefaultPrinterSettings", doc.PrinterSettings);
			PutSetting("PrintStyle", style);
		}

		public static string CurrentVersion
		{
			get { return GetSetting<string>("CurrentVersion", null); }
			set { PutSetting("CurrentVersion", value); }
		}

		public static bool KeepCacheOnVersionChange
		{
			get { return GetSetting("KeepCacheOnVersionChange", false); }
			set { PutSetting("KeepCacheOnVersionChange", value); }
		}

		public static int DefaultLocaleID
		{
			get { return System.Globalization.CultureInfo.CurrentCulture.LCID; }
		}

		static TranslateClass _CurrentTranslate = null;
		/// <summary>
		/// Loaded on first read and kept until ClearCurrentTranslate resets it; the next read after
		/// that loads it again.
		/// </summary>
		public static TranslateClass CurrentTranslate
		{
			get 
			{ 
				if (_CurrentTranslate == null)
				{
					_CurrentTranslate = TranslateClass.Load(false);
				}
				return _CurrentTranslate; 
			}
		}

		public static void ClearCurrentTranslate()
		{
			_CurrentTranslate = null;
		}

		/// <summary>
		/// Moves the settings file between the per-user folder and the executable's folder;
		/// SWSettings.PortabilityMode tests whether the local file exists. Turning portability off
		/// copies the local file over the default one when it is newer or the default is missing,
		/// deletes it, and reloads from the default path, which drops unsaved in-memory changes.
		/// File errors are swallowed and leave mainSettings as it was.
		/// </summary>
		public static void ChangeDefaultLocation(bool makePortable, bool keepSettings = true)
		{
			var def = SWSettings.DefaultSettingsPath;
			var local = SWSettings.LocalSettingsPath;
			if (!makePortable)
			{
				//When we disable the portable mode, we either have to load/copy the local file, or save this in the default location
				if (!System.IO.File.Exists(local))
				{
					// With no local file there is nothing to carry over, so the current settings
					// are written to the default path.
					mainSettings.Save(SWSettings.DefaultSettingsPath);
					return;
				}
				DateTime dlocal = new System.IO.FileInfo(local).LastWriteTimeUtc;
				DateTime ddef = DateTime.MinValue;
				if (System.IO.File.Exists(def))
					ddef = new System.IO.FileInfo(def).LastWriteTimeUtc;
				try
				{
					if (dlocal > ddef)
					{
						System.IO.File.Copy(local, def, true);
					}
					System.IO.File.Delete(local);
					mainSettings = SWSettings.Load(def);  //Then reload from there
				}
				catch { }
			}
			else
			{
				//When we enable portalble mode, again, we either are reading from the new location, or we need to save to the new location
				if (!System.IO.File.Exists(def))
				{
					// With no default file, the current settings are written beside the
					// executable, which turns portability on.
					mainSettings.Save(SWSettings.LocalSettingsPath);
					return;
				}
				DateTime dlocal = new System.IO.FileInfo(def).LastWriteTimeUtc;
				DateTime ddef = DateTime.MinValue;
				if (System.IO.File.Exists(local))
					dlocal = new System.IO.FileInfo(local).LastWriteTimeUtc;
				try
				{
					if (dlocal > ddef)
					{
						System.IO.File.Copy(def, local, true);
					}
					if (!keepSettings)
					{
						System.IO.File.Delete(def);
					}
					mainSettings = SWSettings.Load(local);
				}
				catch { }
			}
		}

		public static void Save(string settingsPath = "")
		{
			mainSettings.Save(settingsPath);
		}

		/// <summary>
		/// Builds an enum value's label from the DescriptionAttribute text on its field, or from
		/// the value's name when there is none. Unless descriptionOnly is set, the label is then
		/// looked up under the enum type name and value name, with itself as the fallback. Example:
		/// value Fast of enum Speed with Description "Very fast" goes through Translate("Speed",
		/// "Fast", "Very fast").
		/// </summary>
		public static string GetEnumDescription<T>(T enumVal, bool descriptionOnly = false)
		{
			string ret = "";
			try
			{
				// GetField returns null when ToString gives no single member name, as for an
				// undefined number or a combined flags value; the resulting NullReferenceException
				// falls back to that string.
				FieldInfo fi = enumVal.GetType().GetField(enumVal.ToString());
				DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
				ret = attributes.Length > 0 ? attributes[0].Description : enumVal.ToString();
			}
			catch (NullReferenceException)
			{
				ret = enumVal.ToString();
			}
			if (!descriptionOnly)
			{
				string cls = typeof(T).Name;
				string key = enumVal.ToString();
				ret = MySettings.CurrentTranslate.Translate(cls, key, ret);
			}
			return ret;
		}

		/// <summary>
		/// One entry per value, in Enum.GetValues order, labelled the same way as in
		/// GetEnumDescription.
		/// </summary>
		public static List<ComboBoxLoader<T>> GetEnumComboBox<T>(bool descriptionOnly = false)
		{
			List<ComboBoxLoader<T>> ret = new List<ComboBoxLoader<T>>();
			foreach (T e in Enum.GetValues(typeof(T)))
			{

				var cbl = new ComboBoxLoader<T>();
				string des = "";
				try
				{
					FieldInfo fi = e.GetType().GetField(e.ToString());
					DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
					des = attributes.Length > 0 ? attributes[0].Description : e.ToString();
				}
				catch (NullReferenceException)
				{
					des = e.ToString();
				}
				if (!descriptionOnly)
				{
					string cls = typeof(T).Name;
					string key = e.ToString();
					des = MySettings.CurrentTranslate.Translate(cls, key, des);
				}
				cbl.Display = des;
				cbl.Value = e;
				ret.Add(cbl);
			}
			return ret;
		}

		/// <summary>
		/// A missing entry reads as null. For value types Convert.ChangeType then throws and the
		/// default is kept; for enums the ToString call throws; for reference types ret becomes
		/// null. Enum text is parsed ignoring case, so "maximized" reads as Maximized.
		/// </summary>
		private static T GetSetting<T>(string name, T defaultValue = default(T))
		{
			T ret = defaultValue;
			try
			{
				if (typeof(T).IsEnum)
				{
					ret = (T)Enum.Parse(typeof(T), mainSettings[name].ToString(), true);
				}
				else
				{
					ret = (T)Convert.ChangeType(mainSettings[name], typeof(T));
				}
			}
			catch { }
			//For strings should return string.empty, not null.
			if (ret == null && typeof(string).IsAssignableFrom(typeof(T)))
			{
				// A null string result, including a missing entry, is rebuilt from the default's
				// characters, so GetSetting("NpcCategory", "All Categories") still returns "All
				// Categories" and a null default yields "".
				var ds = "";
				if (defaultValue != null) ds = defaultValue.ToString();
				return (T)Activator.CreateInstance(typeof(T), ds.ToCharArray());
			}
			return ret;
		}

		/// <summary>
		/// Changes the in-memory store only, marking the entry dirty; a null value removes the
		/// entry.
		/// </summary>
		private static void PutSetting<T>(string name, T value)
		{
			mainSettings[name] = value;
		}

	}
}

/*
 * Keeps named settings in a list searched without regard to case, reads them from Settings.xml one
 * Setting element at a time, and writes them back by serializing the whole object under a Settings
 * root. The file sits beside the executable when a Settings.xml exists there, and in a per-user
 * application-data folder otherwise. After a load, each change to the file restarts a 500 ms
 * one-shot timer, which reloads and merges the file while keeping entries changed in memory; the
 * indexer setter, Add and that merge share lockObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Collections;
using System.Threading;
using System.Deployment.Application;
using Timer = System.Threading.Timer;

namespace SWCharGen
{
	[Serializable]
	public class SWSettings : IEnumerable<SWSetting>
	{
		public SWSettings()
		{
		}
		private List<SWSetting> SettingList = new List<SWSetting>(); //our internal list

		/// <summary>
		/// A missing name reads as null. Assigning null removes the entry; any other value updates
		/// or adds it and marks it Dirty, so a reload from disk won't overwrite it before the next
		/// Save.
		/// </summary>
		public object this[string settingName]
		{
			get
			{
				var s = SettingList.Find((ss) => ss.Name.ToLower() == settingName.ToLower());
				if (s == null) return null;
				else return s.Value;
			}
			set
			{
				lock (lockObj)
				{
					var s = SettingList.Find((ss) => ss.Name.ToLower() == settingName.ToLower());
					if (value == null)
					{
						if (s != null)
						{
							SettingList.Remove(s);
						}
					}
					else
					{
						if (s == null)
						{
							s = new SWSetting(settingName, value); //default, will be overwritten.
							SettingList.Add(s);
						}
						s.Value = value;
						s.Dirty = true;
					}
				}
			}
		}

		public bool Exists(string settingName)
		{
			return SettingList.Exists((ss) => ss.Name.ToLower() == settingName.ToLower());
		}

		public void Add(SWSetting s)
		{
			lock (lockObj)
			{
				SettingList.Add(s);
			}
		}

		public bool Remove(SWSetting s)
		{
			return SettingList.Remove(s);
		}

		public bool Remove(string settingName)
		{
			// Removes each entry whose name matches without regard to case and reports whether any
			// matched.
			return SettingList.RemoveAll((ss) => ss.Name.ToLower() == settingName.ToLower()) > 0;
		}

		public static bool IsClickOnceInstall
		{
			get
			{
				return ApplicationDeployment.IsNetworkDeployed;                
			}
		}

		public static string DefaultWorkDirectory
		{
			get
			{
				//This is primarily for ClickOnce Installed Apps.  The PortableApp vesion should never refernence this.
				string ph = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				string fn = Path.Combine(ph, "SWCharGen");
				if (!Directory.Exists(fn)) Directory.CreateDirectory(fn);
				return fn;
			}
		}

		public static string LocalWorkDirectory
		{
			get
			{
				return Path.GetDirectoryName(Application.ExecutablePath);
			}
		}

		public static string RealWorkDirectory
		{
			get
			{
				if (PortabilityMode) return LocalWorkDirectory;
				return DefaultWorkDirectory;
			}
		}

		public static string DefaultSettingsPath
		{
			get
			{
				//The default location for settings when we are in ClickOnce mode.
				return Path.Combine(DefaultWorkDirectory, "Settings.xml");
			}
		}

		public static string LocalSettingsPath
		{
			get
			{
				//The path, which if exists, triggers PortabilityMode.
				return Path.Combine(LocalWorkDirectory, "Settings.xml");
			}
		}

		public static string RealSettingsPath
		{
			get
			{
				//Returns the location that we are _actually_ loading our settings from
				if (PortabilityMode) return LocalSettingsPath;
				return DefaultSettingsPath;
			}
		}

		public static bool PortabilityMode
		{
			// Checked on every read, so creating or deleting the local file switches modes at
			// once.
			get { return File.Exists(LocalSettingsPath); }
		}

		/// <summary>
		/// An empty path means RealSettingsPath. OpenOrCreate creates an empty file when none
		/// exists. An empty or unreadable file yields an empty set, and a Setting element that
		/// fails to deserialize is skipped.
		/// </summary>
		public static SWSettings Load(string settingsPath = "")
		{
			if (String.IsNullOrEmpty(settingsPath)) settingsPath = RealSettingsPath;
			var ret = new SWSettings();
			ret.settingsPath = settingsPath;
			try
			{
				using (FileStream fs = new FileStream(settingsPath, FileMode.OpenOrCreate))
				{
					XmlSerializer xs = new XmlSerializer(typeof(SWSetting));
					using (XmlTextReader xmlr = new XmlTextReader(fs))
					{
						xmlr.XmlResolver = null;
						if (xmlr.ReadToDescendant("Setting"))
						{
							do
							{
								try
								{
									var s = (SWSetting)xs.Deserialize(xmlr);
									ret.Add(s);
								}
								catch { }
							} while (xmlr.ReadToNextSibling("Setting"));
						}
					}
				}
			}
			catch { }
			ret.StartWatcher();
			return ret;
		}

		FileSystemWatcher watch = null;

		internal void StartWatcher()
		{
			watch = new FileSystemWatcher();
			watch.Path = Path.GetDirectoryName(settingsPath);
			watch.Changed += watch_Changed;
			watch.Created += watch_Changed;
			watch.Filter = "Settings.xml";
			watch.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.CreationTime;
			watch.EnableRaisingEvents = true;
		}

		internal void StopWatcher()
		{
			if (watch != null)
			{
				watch.EnableRaisingEvents = false;
				watch.Dispose();
			}
			watch = null;
		}

		Timer delay = null;

		/// <summary>
		/// The timer is created once and re-armed for a single run 500 ms ahead on each call, so a
		/// burst of file events leads to one reload. The callback runs on a thread-pool thread,
		/// hence the lock.
		/// </summary>
		internal void StartCheckForChanges()
		{
			if (delay == null)
			{
				delay = new Timer((state) =>
				{
					lock (lockObj)
					{
						try
						{
							var ns = SWSettings.Load(settingsPath);
							// New names are added and clean entries replaced; Dirty entries keep
							// their in-memory value, and entries no longer in the file remain.
							foreach (SWSetting se in ns.SettingList)
							{
								var s = SettingList.Find((ss) => ss.Name.ToLower() == se.Name.ToLower());
								if (s == null)
								{
									SettingList.Add(se);
								}
								else
								{
									if (s.Dirty == false)
									{
										var i = SettingList.IndexOf(s);
										SettingList[i] = se;
									}
								}
							}
							// The temporary copy started its own watcher in Load, so it is stopped
							// here.
							ns.StopCheckForChanges();
							ns.StopWatcher();
							ns = null;
						}
						catch { }
					}
				});
			}
			delay.Change(500, Timeout.Infinite);
		}

		internal void StopCheckForChanges()
		{
			if (delay != null)
			{
				delay.Change(Timeout.Infinite, Timeout.Infinite);
				delay.Dispose();
			}
			delay = null;
		}

		private object lockObj = new object();

		void watch_Changed(object sender, FileSystemEventArgs e)
		{
			StartCheckForChanges();
		}

		internal string settingsPath = "";

		~SWSettings()
		{
			// The watcher and timer may already be finalized when this runs.
			try { StopCheckForChanges(); StopWatcher(); } catch (ObjectDisposedException) { }
		}

		/// <summary>
		/// Without a path, the local file is used if it exists and the per-user file otherwise. The
		/// watcher is paused during the write so this save doesn't trigger a reload. Dirty flags
		/// are cleared only after serialization succeeds.
		/// </summary>
		public void Save(string settingsPath = "")
		{
			if (String.IsNullOrEmpty(settingsPath))
			{
				// if the local settings.xml exists, save here.
				if (File.Exists(LocalSettingsPath))
				{
					settingsPath = LocalSettingsPath;
				}
				else
				{
					settingsPath = DefaultSettingsPath;
				}
			}
			this.settingsPath = settingsPath;
			if (watch != null) watch.EnableRaisingEvents = false;
			try
			{
				using (FileStream fs = new FileStream(settingsPath, FileMode.Create))
				{
					// XmlSerializer treats this type as a collection: it needs the public
					// parameterless constructor and Add(SWSetting), and it writes the entries from
					// GetEnumerator.
					XmlSerializer xs = new XmlSerializer(typeof(SWSettings), new XmlRootAttribute("Settings"));
					xs.Serialize(fs, this); //Seriouisly, why do we need to make this serializable, thus requiring a public constructor?
					fs.Close();
					foreach (SWSetting s in SettingList) s.Dirty = false;
				}
			}
			catch (Exception)
			{
			}
			if (watch != null) watch.EnableRaisingEvents = true;
		}

        IEnumerator<SWSetting> IEnumerable<SWSetting>.GetEnumerator()
        {
 	        return SettingList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
 	        return SettingList.GetEnumerator();
        }
    }
}

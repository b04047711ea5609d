/*
 * Gear item that can point to an adversary file in the Imports folder under the application's base
 * directory. HasAdversaryImport checks that the file named by AdvImportPath exists.
 * ImportedAdversary calls it first, then loads that file and copies this gear's price, rarity and
 * restricted flag onto the loaded adversary. Each read of ImportedAdversary loads the file again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class Gear : ModdableItem
    {
        public Gear()
        {
            this.BaseMods = new List<ItemDescInfo>();
        }

        /// <summary>
        /// Runs before the fields are filled during runtime deserialization, so AdvImportPath is an
        /// empty string when the stream does not hold a value for it.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            this.AdvImportPath = "";
        }

        public string AdvImportPath { get; set; }

        public bool HasAdversaryImport
        {
            get
            {
                string fileName = this.AdvImportPath;
                if (String.IsNullOrEmpty(fileName))
                {
                    return (false);
                }
                // The path is resolved against the application base directory, not the current
                // working directory. A null or empty file name has already returned false above.
                string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imports", fileName);
                return (File.Exists(fullPath));
            }
        }

        public Adversary ImportedAdversary
        {
            get
            {
                if (!this.HasAdversaryImport)
                {
                    return null;
                }
                try
                {
                    // Trade values come from the gear, not from the file, so the adversary shows
                    // the same price and rarity as the item that brought it in.
                    Adversary adv = Adversary.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imports", this.AdvImportPath), null, false);
                    adv.Price = this.Price;
                    adv.Rarity = this.Rarity;
                    adv.Restricted = this.Restricted;
                    return (adv);
                }
                catch
                {
                    // Any error while loading gives null, the same result as a missing file, so
                    // callers only need to test for null.
                    return null;
                }
            }
        }
    }
}

/*
 * Keeps stock vehicles as XML files in a StockVehicles folder under the working directory and
 * lists them through a cache. StockVehicle wraps a CharVehicle and passes Key and Name through to
 * it. It gives itself a free VehN.xml name on demand and saves or loads itself under the root
 * element StockVehicle. VehListLoader plugs into the cache hooks: it prepares equipment before
 * saving, ties each loaded vehicle to the character data, drops vehicles without a base vehicle,
 * and fills display rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace SWCharGen
{
    [System.Serializable()]
    public class StockVehicle : CacheItem
    {
        public CharVehicle veh;
        private string _fileName = "";

        /// <summary>
        /// Parameterless form needed by XmlSerializer; no character data is attached.
        /// </summary>
        public StockVehicle()
        {
            veh = new CharVehicle();
        }

        public StockVehicle(CharData data)
        {
            myData = data;

            veh = new CharVehicle();
            veh.SetCharData(data);
        }

        public override string Key
        {
            get
            {
                return veh.Key;
            }
            set
            {
                veh.Key = value;
            }
        }

        public string Name
        {
            get
            {
                return veh.Name;
            }
            set
            {
                veh.Name = value;
            }
        }

        public override void ReCalc()
        {
            veh.ReCalc();
        }

        public override string FileName
        {
            get
            {
                // An empty name is replaced by a fresh one the first time the property is read or
                // assigned.
                if (_fileName.Length == 0)
                {
                    SetFileName();
                }
                return _fileName;
            }
            set
            {
                _fileName = value;
                if (_fileName.Length == 0)
                {
                    SetFileName();
                }
            }
        }

        /// <summary>
        /// Picks the lowest unused number; for example, with Veh0.xml and Veh1.xml present, the
        /// name is Veh2.xml. Creates the folder if needed. Only the bare file name is stored, and
        /// callers prepend the folder.
        /// </summary>
        private void SetFileName()
        {
            if (!System.IO.Directory.Exists("StockVehicles"))
            {
                System.IO.Directory.CreateDirectory("StockVehicles");
            }

            // First get a new filename
            int pNum = 0;
            while (System.IO.File.Exists(string.Format("StockVehicles/Veh{0}.xml", pNum)))
            {
                pNum += 1;
            }
            _fileName = string.Format("Veh{0}.xml", pNum);

        }

        public override void Save()
        {
            Save("StockVehicles/" + this.FileName);
        }

        public override void Relink()
        {
            // Only vehicles that already have a base vehicle are re-tied to myData.
            if (veh.refVehicle != null)
            {
                veh.SetCharData(myData);
            }
        }

        public void Save(string filePath)
        {
            // Runs ParseAllEquipment before writing, as the list's BeforeSerialize hook also does.
            veh.ParseAllEquipment();
            // FileMode.Create truncates any existing file. If serializing fails, the stream is
            // not closed and the error is passed on to the caller.
            System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
            // Construct an instance of the XmlSerializer with the type
            XmlSerializer ser = new XmlSerializer(typeof(StockVehicle), new XmlRootAttribute("StockVehicle"));

            // Serialize
            ser.Serialize(fs, this);
            // Close up shop
            fs.Close();
        }

        public override void Delete()
        {
            try
            {
                // Any failure to delete is swallowed, so callers get no signal that the file
                // remains.
                string filename = System.IO.Path.Combine("StockVehicles", FileName);
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
            }
            catch
            {
                // Can't delete for some reason, ignore
            }
        }

        public StockVehicle Load()
        {
            return Load("StockVehicles/" + this.FileName);
        }

        public StockVehicle Load(string filePath)
        {
            StockVehicle loadItem = RealLoad(filePath);

            // A failed load returns null. A loaded item gets this object's character data, which
            // is also passed on to its vehicle.
            if (loadItem != null)
            {
                loadItem.myData = this.myData;
                loadItem.veh.SetCharData(myData);
            }

            return loadItem;
        }

        private StockVehicle RealLoad(string filePath)
        {
            StockVehicle loadItem;
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open);
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fs);
                reader.Normalization = false;
                // Without a resolver, external resources referenced from the file are not fetched.
                reader.XmlResolver = null;

                // Construct an instance of the XmlSerializer with the type
                XmlSerializer ser = new XmlSerializer(typeof(StockVehicle), new XmlRootAttribute("StockVehicle"));
                // Deserialize
                loadItem = (StockVehicle)ser.Deserialize(reader);
                fs.Close();

            }
            catch
            {
                // Any error while opening or parsing the file gives null instead of an exception.
                loadItem = null;
            }
            return loadItem;

        }

    }

    [System.Serializable()]
    public class StockVehicleDisplay : CacheItemDisplay
    {
        public string VehicleName = "";

    }

    public class VehListLoader : CacheList<StockVehicle, StockVehicleDisplay>
    {
        public VehListLoader(CharData myData)
            : base("StockVehicles", myData)
        {

        }

        /// <summary>
        /// Returns the loader itself, exposed under a collection name.
        /// </summary>
        public CacheList<StockVehicle, StockVehicleDisplay> Vehicles
        {
            get
            {
                return this;
            }
        }

        public List<CharVehicle> VehicleList
        {
            get
            {
                // Unwraps the cached entries, in ToList order, into their CharVehicle objects.
                List<StockVehicle> sv = ToList();
                List<CharVehicle> cv = new List<CharVehicle>();

                foreach (StockVehicle svv in sv)
                {
                    cv.Add(svv.veh);
                }
                return cv;
            }
        }

        protected override void BeforeSerialize(StockVehicle item)
        {
            item.veh.ParseAllEquipment();
        }

        protected override void AfterRelink(StockVehicle item)
        {
            item.veh.SetCharData(myData);

            // Vehicles whose base vehicle is still missing after linking are dropped from the
            // list.
            if (item.veh.refVehicle == null)
            {
                this.Remove(item);
            }
        }

        protected override void FillDisplay(StockVehicle origItem, StockVehicleDisplay dispItem)
        {
            dispItem.Name = origItem.veh.Name;
            // VehicleName stays empty when there is no base vehicle.
            if (origItem.veh.refVehicle != null)
            {
                dispItem.VehicleName = origItem.veh.refVehicle.Name;
            }

        }

        public void Remove(CharVehicle veh)
        {
            Remove(FindByKey(veh.Key, false));
        }

        public void Add(CharVehicle veh)
        {
            // Reuses the entry with the same key, keeping its file name; otherwise, a new entry
            // gets a fresh name when its FileName is first used.
            StockVehicle stockItem = FindByKey(veh.Key, false);
            if (stockItem == null)
            {
                stockItem = new StockVehicle(myData);
            }
            stockItem.veh = veh;
            stockItem.Relink();

            Add(stockItem);

        }

    }
}

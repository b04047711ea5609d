using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen.CharDialogs
{
    /// <summary>
    /// Example: the character generator's part for the character dialogs of SWCharGen. Loads the sample
    /// data and the character file named first on the command line, opens the dialog named second
    /// (print, rewards, weapons, craft, fortification) on it, and saves the character where the
    /// dialog changed it.
    /// </summary>
    static class Program
    {
        [STAThread]
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string file = Path.GetFullPath(args[0]);

            // The data is set up as the GM tools set it up (frmSWGMToolMain).
            Directory.SetCurrentDirectory(MyGlobals.DataFolder(""));
            CharData data = new CharData();
            DescriptionProcessing.myData = data;
            using (frmSetSource frmSource = new frmSetSource())
            {
                frmSource.SetDataSourceFilter(data);
            }
            Character ch = new CharListLoader(data).Load(file);
            // The dialogs' descriptions read the current character from here.
            DescriptionProcessing.myChar = ch;

            switch (args[1])
            {
                case "print":
                    using (frmSelectCharPrint frm = new frmSelectCharPrint())
                        frm.PrintCharacter(ch, null);
                    break;
                case "rewards":
                    using (Form frm = new Form { Text = "Rewards" })
                    {
                        ctlRewards rewards = new ctlRewards();
                        frm.ClientSize = rewards.Size;
                        frm.Controls.Add(rewards);
                        rewards.Initailize(data, ch);
                        frm.ShowDialog();
                    }
                    ch.Save(file);
                    break;
                case "weapons":
                    using (frmTwoWeaponSets frm = new frmTwoWeaponSets())
                        frm.GetWeaponSets(ch.AllEquipment.OfType<CharWeapon>().FirstOrDefault(), ch, data, null);
                    ch.Save(file);
                    break;
                case "craft":
                    using (frmCraftItem frm = new frmCraftItem())
                        ch.AllEquipment.AddRange(frm.CreateItem(data, ch));
                    ch.Save(file);
                    break;
                case "fortification":
                    using (frmCraftItem frm = new frmCraftItem())
                        ch.Vehicles.AddRange(frm.CreateFortification(data, ch));
                    ch.Save(file);
                    break;
            }
            MySettings.Save("");
        }
    }
}

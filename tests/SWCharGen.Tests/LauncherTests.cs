/*
 * Drives the launcher's data-location and portability dialogs through TestEnv.Answer, which waits
 * for each modal form to show, fills its controls by designer name and presses a button. The tests
 * then check what ended up in MySettings and SWSettings.
 */
using System.IO;
using System.Windows.Forms;
using SWCharGenLauncher;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>The launcher's two dialogs, as its Program.Main starts them.</summary>
    public class LauncherTests
    {
        /// <summary>
        /// Answer returns only after the dialog has been answered and closed, so the caller can
        /// check MySettings right away; a null argument is passed to SetDataLocation as it stands.
        /// </summary>
        static void SetDataLocation(bool ok, string path)
        {
            using (frmDataLocation frm = new frmDataLocation())
                TestEnv.Answer<frmDataLocation>(() => frm.SetDataLocation(null), f =>
                {
                    f.Get<TextBox>("txtPath").Text = path;
                    f.Press(ok ? "btnOK" : "btnCancel");
                });
        }

        [Fact]
        public void DataLocationIsStoredOnOkOnly()
        {
            // NewFolder creates each folder under the temporary root, so both paths exist and
            // differ.
            string old = TestEnv.NewFolder(), chosen = TestEnv.NewFolder();
            MySettings.DataFolderPath = old;
            // Cancel comes first, so the later OK shows that only OK stores the chosen path.
            SetDataLocation(false, chosen);
            Assert.Equal(old, MySettings.DataFolderPath);
            SetDataLocation(true, chosen);
            Assert.Equal(chosen, MySettings.DataFolderPath);
        }

        static void SetPortability(bool on)
        {
            using (frmPortability frm = new frmPortability())
                TestEnv.Answer<frmPortability>(frm.SetPortability, f =>
                {
                    f.Get<CheckBox>("chkPort").Checked = on;
                    // Keep-settings is left unchecked in both directions, so only the portability
                    // checkbox varies between the two calls.
                    f.Get<CheckBox>("chkKeepSettings").Checked = false;
                    f.Press("btnOK");
                });
        }

        [Fact]
        public void PortabilityMovesTheSettingsBesideTheProgramAndBack()
        {
            // A relative data path is what portability mode asks for, so no prompt follows.
            MySettings.DataFolderPath = "PortableData";
            // Saving first leaves a settings file at the default path, which the asserts below
            // expect to vanish when portability is turned on and to come back when it is turned
            // off.
            MySettings.Save();
            try
            {
                SetPortability(true);
                Assert.True(SWSettings.PortabilityMode);
                Assert.False(File.Exists(SWSettings.DefaultSettingsPath));
                Assert.Equal("PortableData", MySettings.DataFolderPath);

                SetPortability(false);
                Assert.False(SWSettings.PortabilityMode);
                Assert.Equal("PortableData", MySettings.DataFolderPath);
                Assert.True(File.Exists(SWSettings.DefaultSettingsPath));
            }
            finally
            {
                // The local settings file is deleted even when an assert fails, so later tests do
                // not find it there.
                File.Delete(SWSettings.LocalSettingsPath);
            }
        }
    }
}

/*
 * Tests the main window Apps_dlg and the licence checks beneath it: the grid of products with a
 * licence saved through LicenseSaver, the window's text when AktywatorLP.dll is absent, the
 * refusal of malformed codes by CodeExploded.Validate, and the state LicenseReader gives
 * ZWNesting2020 for a saved code and first activation. A test that saves a licence removes it
 * again in finally, because the store is this computer's and the assembly runs its tests one at a
 * time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using License;
using UserPC;
using Xunit;

namespace Aktywator.Tests
{
    public class AppsTests
    {
        /// <summary>
        /// Reads the cell values of one row as strings; a cell that holds no value comes back as
        /// null.
        /// </summary>
        static string[] Row(DataGridView grid, int index)
        {
            return grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
        }

        [Fact]
        public void StartListsEveryProductWithTheLicenceStoredHere()
        {
            // Twenty days back: row 5 then expects an expiry of first activation plus 30 days, 10
            // days from today, shown as "Wygasa wkrótce".
            DateTime firstActivation = DateTime.Today.AddDays(-20);
            LicenseSaver.Save("0A1B-2C3D-GD20-0001", firstActivation);
            try
            {
                using (Apps_dlg dlg = new Apps_dlg())
                {
                    dlg.Show();
                    // The Controls indexer searches only the form's direct children, so the grid
                    // must stay a top-level control of the window.
                    DataGridView grid = (DataGridView)dlg.Controls["Licences_grid"];

                    Assert.Equal("Usługi informatyczne 'Kestrel' Zestawienie licencji nakładek", dlg.Text);
                    Assert.Equal("Kod licencji", grid.Columns[6].HeaderText);
                    // The count is the number of products the window lists, so it changes whenever
                    // a product is added or removed.
                    Assert.Equal(29, grid.Rows.Count);
                    // A product with nothing stored here shows "Brak" and "Nieaktywna", an empty
                    // expiry cell and a null code cell.
                    Assert.Equal(new[] { "ZWNesting", "Wszystkie moduły", "2020", "Brak", "Nieaktywna", "", null }, Row(grid, 0));
                    // The saved code is shown with its last group masked as "****".
                    Assert.Equal(new[] { "ZWTextile", "Siatki damskie", "2020", "Testowa", "Wygasa wkrótce",
                        firstActivation.AddDays(30).ToString(), "0A1B-2C3D-GD20-****" }, Row(grid, 5));
                    // Only the first three cells are compared, so the licence columns of that row
                    // may hold anything.
                    Assert.Equal(new[] { "ZWTraffic", "LT", "2019" }, Row(grid, 17).Take(3));
                }
            }
            finally
            {
                LicenseSaver.Remove("0A1B-2C3D-GD20-0001");
            }
        }

        [Fact]
        public void StartWithoutTheLanguagePackShowsTheErrorOnceAndTheTextIds()
        {
            // Aktywator loads AktywatorLP.dll once for its process: this start runs in a domain of its own, from a copy without it
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The folder keeps its name between runs, so File.Copy overwrites files left there by
            // an earlier run.
            string copy = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Aktywator without LP")).FullName;
            foreach (string file in Directory.GetFiles(bin).Where(f => Path.GetFileName(f) != "AktywatorLP.dll"))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)), true);
            }
            // With ApplicationBase on the copy, the new domain loads its assemblies from a folder
            // without the language pack.
            AppDomain domain = AppDomain.CreateDomain("without LP", null, new AppDomainSetup { ApplicationBase = copy });
            try
            {
                // DoCallBack takes a static method with no captured state, so the result comes
                // back through domain data.
                domain.DoCallBack(StartWithoutTheLanguagePack);
                // Exactly one message box is expected, and the window title stays as the text id
                // IDS_AppsLabel.
                Assert.Equal("1 IDS_AppsLabel", domain.GetData("shown"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void StartWithoutTheLanguagePack()
        {
            Apps_dlg dlg = null;
            // Building the dialog alone shows the error; Shown closes each box as it opens, so the
            // constructor can return.
            int boxes = Dialogs.Shown(() => dlg = new Apps_dlg()).Count;
            AppDomain.CurrentDomain.SetData("shown", boxes + " " + dlg.Text);
        }

        [Theory]
        [InlineData("", typeof(EmptyCodeError))]
        [InlineData("0A1B2C3DNC200001", typeof(InvalidCodeError))]
        [InlineData("0A1B-2C3D-ZC20-0001", typeof(InvalidCodeError))]
        [InlineData("0A1B-2C3D-NQ20-0001", typeof(InvalidCodeError))]
        [InlineData("0A1B-2C3D-NC21-0001", typeof(InvalidCodeError))]
        public void CodeOfAnotherShapeIsRefused(string code, Type error)
        {
            Assert.Throws(error, () => new CodeExploded(code).Validate());
        }

        [Theory]
        [InlineData(null, 0, typeof(UnKnownState))]
        [InlineData("0A1B-2C3D-NC20-0001", -400, typeof(ActiveState))]
        [InlineData("0A1B-2C3D-NT20-0001", -300, typeof(ActiveState))]
        [InlineData("0A1B-2C3D-NE20-0001", -360, typeof(ExpiringState))]
        [InlineData("0A1B-2C3D-ND20-0001", -31, typeof(ExpiredState))]
        public void StateFollowsTheLicenceTypeAndFirstActivation(string code, int days, Type state)
        {
            if (code != null)
            {
                LicenseSaver.Save(code, DateTime.Today.AddDays(days));
            }
            try
            {
                // Check runs before GetState; the code saved must be one this reader ties to
                // ZWNesting2020.
                LicenseReader reader = new LicenseReader(new ZWNesting2020());
                reader.Check();
                // With -400 days one code is still active while another is expired at -31, so the
                // state depends on the code as well as on the days.
                Assert.IsType(state, reader.GetState());
            }
            finally
            {
                if (code != null)
                {
                    LicenseSaver.Remove(code);
                }
            }
        }
    }
}

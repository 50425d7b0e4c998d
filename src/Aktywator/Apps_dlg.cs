/*
 * The main window, which lists the licence status of every known product edition and launches
 * activation or return. On load, and after each Activate_dlg closes, refreshLicences rebuilds a
 * fixed list of LicenseReader objects, calls Check on each, and passes them to Apps_DataGrid.
 * Return mode passes the full code of the selected row to the dialog, read from the row's Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using License;
using UserPC;

namespace Aktywator
{
    public partial class Apps_dlg : Form
    {
        public Apps_dlg()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized strings replace the placeholder
            // texts set in the designer.
            this.InitializeLabels();
        }

        private void InitializeLabels()
        {
            this.Text                      = Txt.Get("IDS_AppsLabel");
            learnMore_link.Text            = Txt.Get("IDS_LearnMore");
            Activate_btn.Text              = Txt.Get("IDS_Activate");
            Return_btn.Text                = Txt.Get("IDS_Return");
            close_btn.Text                 = Txt.Get("IDS_Close");
            Licences_grid.Columns[0].HeaderText = Txt.Get("IDS_Application");
            Licences_grid.Columns[1].HeaderText = Txt.Get("IDS_Module");
            Licences_grid.Columns[2].HeaderText = Txt.Get("IDS_Version");
            Licences_grid.Columns[3].HeaderText = Txt.Get("IDS_LicenceType");
            Licences_grid.Columns[4].HeaderText = Txt.Get("IDS_LicenceState");
            Licences_grid.Columns[5].HeaderText = Txt.Get("IDS_Expiration");
            Licences_grid.Columns[6].HeaderText = Txt.Get("IDS_LiceceCode");
        }

        private void refreshLicences()
        {
            // Apps_DataGrid.Insert only appends, so without clearing first each refresh would
            // duplicate every row.
            Licences_grid.Clear();

            List<LicenseReader> apps = new List<LicenseReader>();
            // Rows appear in this order: the 2020 editions, then the 2019 ones.
            apps.Add(new LicenseReader(new ZWNesting2020()));

            apps.Add(new LicenseReader(new ZWTraffic2020()));

            apps.Add(new LicenseReader(new ZWTextile2020()));
            apps.Add(new LicenseReader(new ZWTextile2020Construction()));
            apps.Add(new LicenseReader(new ZWTextile2020Plot()));
            apps.Add(new LicenseReader(new ZWTextile2020LG()));
            apps.Add(new LicenseReader(new ZWTextile2020Import()));

            apps.Add(new LicenseReader(new ZWToolbox2020()));
            apps.Add(new LicenseReader(new ZWMetric2020()));
            apps.Add(new LicenseReader(new ZWBlocks2020()));
            apps.Add(new LicenseReader(new ZWGeo2020()));

            apps.Add(new LicenseReader(new ZWDrill2020()));

            apps.Add(new LicenseReader(new ZWDraft2020()));
            
            apps.Add(new LicenseReader(new GM2020()));
            apps.Add(new LicenseReader(new BM2020()));


            apps.Add(new LicenseReader(new ZWNesting2019()));

            apps.Add(new LicenseReader(new ZWTraffic2019()));
            apps.Add(new LicenseReader(new ZWTraffic2019LT()));

            apps.Add(new LicenseReader(new ZWTextile2019()));
            apps.Add(new LicenseReader(new ZWTextile2019Construction()));
            apps.Add(new LicenseReader(new ZWTextile2019Plot()));
            apps.Add(new LicenseReader(new ZWTextile2019LG()));
            apps.Add(new LicenseReader(new ZWTextile2019Import()));

            apps.Add(new LicenseReader(new ZWToolbox2019()));
            apps.Add(new LicenseReader(new ZWMetric2019()));
            apps.Add(new LicenseReader(new ZWBlocks2019()));
            apps.Add(new LicenseReader(new ZWGeo2019()));

            apps.Add(new LicenseReader(new ZWDrill2019()));

            apps.Add(new LicenseReader(new ZWDraft2019()));
            
            // Every reader is checked before any row is built, so the grid is filled from readers
            // that have already run Check.
            foreach (LicenseReader appLic in apps)
            {
                appLic.Check();
            }

            Licences_grid.Insert(apps);
        }

        private void Apps_dlg_Load(object sender, EventArgs e)
        {
            refreshLicences();
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns an empty string when no row is selected. The grid disallows multi-select, so
        /// index 0 is the only selected row.
        /// </summary>
        private string GetSelCode()
        {
            if (Licences_grid.SelectedRows.Count == 0)
            {
                return "";
            }
            return ((LicenseReader)Licences_grid.SelectedRows[0].Tag).GetCode().ToString();
        }

        /// <summary>
        /// ShowDialog blocks until the activation dialog closes, so the refresh afterwards shows
        /// any licence it changed.
        /// </summary>
        private void Activate_btn_Click(object sender, EventArgs e)
        {
            Activate_dlg dlg = new Activate_dlg();

            dlg.ShowDialog();

            refreshLicences();
        }

        private void learnMore_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            learnMore_link.LinkVisited = true;
            System.Diagnostics.Process.Start("www.kestrel-software.example");
        }

        /// <summary>
        /// Opens the same dialog switched to return mode with the selected row's unmasked code
        /// filled in, then refreshes once it closes.
        /// </summary>
        private void Return_btn_Click(object sender, EventArgs e)
        {
            Activate_dlg dlg = new Activate_dlg();

            dlg.SetToReturn();
            dlg.SetTheCode(GetSelCode());

            dlg.ShowDialog();

            refreshLicences();
        }
    }
}

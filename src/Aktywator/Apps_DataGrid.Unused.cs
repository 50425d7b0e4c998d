/*
 * A DataGridView that fills one row per LicenseReader by writing its properties straight into
 * cells 0 to 6, in column order.
 */
using License;

using System.Collections.Generic;
using System.Windows.Forms;
using UserPC;

namespace Aktywator
{
    public class Apps_DataGrid : DataGridView
    {
        public Apps_DataGrid()
        {
        }

        public void Clear()
        {
            this.Rows.Clear();
        }
        /// <summary>
        /// Replaces the grid contents, because Clear runs before the rows are added.
        /// </summary>
        public void Insert(List<LicenseReader> newContent)
        {
            this.Clear();
            foreach (LicenseReader appLic in newContent)
            {
                this.Insert(appLic);
            }
        }

        /// <summary>
        /// Cell indexes must match the column order set up on the grid.
        /// </summary>
        public void Insert(LicenseReader appLic)
        {
            int rowID = this.Rows.Add();

            DataGridViewRow row = this.Rows[rowID];
            row.Cells[0].Value = appLic.ApplicationName;
            row.Cells[1].Value = appLic.ApplicationModule;
            row.Cells[2].Value = appLic.ApplicationVersion;
            row.Cells[3].Value = appLic.LicenceType;
            row.Cells[4].Value = appLic.LicenceState;
            row.Cells[5].Value = appLic.Expiration;
            row.Cells[6].Value = appLic.LicCode;
        }
    }
}

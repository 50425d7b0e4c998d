/*
 * A licence grid that appends one row per LicenseReader and converts each reader's objects into
 * display text. The application and version come from ToString, while the module, licence type and
 * state are matched by runtime type to localized strings from Txt.Get. The code is masked before
 * display. Each row's Tag keeps its reader so the dialog can recover the full code of the selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using License;
using UserPC;

namespace Aktywator
{
    public class Apps_DataGrid : DataGridView
    {       
        /// <summary>
        /// Appends rows and keeps the existing ones; callers clear the grid first if they want a
        /// full refresh.
        /// </summary>
        public void Insert(List<LicenseReader> apps)
        {
            int newRowIndex;
            foreach (LicenseReader lic in apps)
            {
                // The new row's index equals the current count, so each row is appended at the
                // end.
                newRowIndex = this.Rows.Count;
                this.Rows.Insert(newRowIndex, 1);
                setApp(newRowIndex, lic);
            }
        }

        private void setApp(int newRowIndex, LicenseReader app)
        {
            // The Tag keeps the reader itself, and Apps_dlg.GetSelCode reads the unmasked code
            // back from it.
            Rows[newRowIndex].Tag = app;
            setAppName(newRowIndex, app.GetApp());
            setModule(newRowIndex, app.GetModule());
            setVersion(newRowIndex, app.GetVersion());
            setLicType(newRowIndex, app.GetLicType());
            setLicState(newRowIndex, app.GetState());
            Rows[newRowIndex].Cells[5].Value = app.GetExpirationDate().ToString();
            setCode(newRowIndex, app.GetCode().ToString());            
        }

        /// <summary>
        /// The code is left out when it is blank or shorter than four characters. Otherwise the
        /// last four characters become asterisks: "ABCD-1234" (9 chars) keeps the first 5 and
        /// becomes "ABCD-****", and "1234" becomes "****".
        /// </summary>
        private void setCode(int newRowIndex, String code)
        {
            if (String.IsNullOrWhiteSpace(code)) return;
            if (code.Length < 4) return;          

            String masked = code.Substring(0, code.Length - 4) + "****";               
            Rows[newRowIndex].Cells[6].Value = masked;
        }

        private void setAppName(int newRowIndex, AppName app)
        {
            Rows[newRowIndex].Cells[0].Value = app.ToString();            
        }
        private void setModule(int newRowIndex, AppComponent module)
        {
            String str = "";
            // Order matters only if a module matched more than one type; any type not listed shows
            // the all-modules label.
            if (module is ZWTextileBase) str = Txt.Get("IDS_Tex_Construction");
            else if (module is ZWTextilePlot) str = Txt.Get("IDS_Tex_Plot");
            else if (module is ZWTextileLadiesGrids) str = Txt.Get("IDS_Tex_LadiesGrids");
            else if (module is ZWTextileImport) str = Txt.Get("IDS_Tex_Import");
            else if (module is ZWTrafficLT) str = Txt.Get("IDS_Tr_LT");
            else str = Txt.Get("IDS_All_Modules");
            Rows[newRowIndex].Cells[1].Value = str;
        }
        private void setVersion(int newRowIndex, AppVer version)
        {
            Rows[newRowIndex].Cells[2].Value = version.ToString();
        }
        private void setLicType(int newRowIndex, LicTypes licType)
        {
            String str = "";
            // Any licence type not matched here shows the unknown-licence label.
            if (licType is LicCommercial) str = Txt.Get("IDS_Comercial");
            else if (licType is LicReseller) str = Txt.Get("IDS_Reseller");
            else if (licType is LicEdu) str = Txt.Get("IDS_Edu");
            else if (licType is LicTime) str = Txt.Get("IDS_Time");
            else if (licType is LicTest) str = Txt.Get("IDS_Test");
            else str = Txt.Get("IDS_LicUnknown");

            Rows[newRowIndex].Cells[3].Value = str;
        }
        private void setLicState(int newRowIndex, LicenseStateComponent state)
        {
            String str = "";
            // No fallback: a state matching none of these types leaves the cell as an empty
            // string.
            if (state is UnKnownState) str = Txt.Get("IDS_Unknown"); 
            else if (state is ExpiredState) str = Txt.Get("IDS_Expired");
            else if (state is ExpiringState) str = Txt.Get("IDS_Expiring"); 
            else if (state is ActiveState) str = Txt.Get("IDS_Active"); 

            Rows[newRowIndex].Cells[4].Value = str;
        }

        public void Clear()
        {
            Rows.Clear();
        }
    }
}

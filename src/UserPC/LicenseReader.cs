/*
 * LicenseReader finds the stored code that matches one Apka and derives its licence type, expiry
 * and state. Check must run first. Before it runs, or when nothing matches, _code stays null:
 * GetLicType returns null, GetState returns UnKnownState and GetCode returns an empty Code.
 */
using System;
using System.Collections.Generic;
using License;

namespace UserPC
{
    // the licence of one product as this computer's store holds it
    public class LicenseReader
    {
        readonly Apka _app;
        string _code;
        DateTime _firstActivation;

        public LicenseReader(Apka app)
        {
            _app = app;
        }

        public void Check()
        {
            foreach (KeyValuePair<string, DateTime> license in LicenseSaver.Read())
            {
                // IsFor validates the stored key, so malformed keys are skipped. If several keys
                // match, the last one enumerated wins.
                if (new CodeExploded(license.Key).IsFor(_app))
                {
                    _code = license.Key;
                    _firstActivation = license.Value;
                }
            }
        }

        public AppName GetApp()
        {
            return _app.App;
        }

        public AppComponent GetModule()
        {
            return _app.Module;
        }

        public AppVer GetVersion()
        {
            return _app.Version;
        }

        public LicTypes GetLicType()
        {
            return _code == null ? null : new CodeExploded(_code).GetLicType();
        }

        // LicTest runs 30 days from the first activation, LicTime and LicEdu 365; the others have no end
        public DateTime? GetExpirationDate()
        {
            LicTypes type = GetLicType();
            if (type is LicTest)
            {
                // Stored dates carry no time of day, so expiry falls at midnight of the thirtieth
                // day.
                return _firstActivation.AddDays(30);
            }
            if (type is LicTime || type is LicEdu)
            {
                return _firstActivation.AddDays(365);
            }
            return null;
        }

        public LicenseStateComponent GetState()
        {
            if (_code == null)
            {
                return new UnKnownState();
            }
            DateTime? end = GetExpirationDate();
            // Worked cases: an end 20 days away is ActiveState; 10 days away is neither beyond now
            // plus 14 nor past, so ExpiringState; yesterday is ExpiredState. A commercial or
            // reseller code has no end and is always ActiveState.
            if (end == null || end > DateTime.Now.AddDays(14))
            {
                return new ActiveState();
            }
            if (end < DateTime.Now)
            {
                return new ExpiredState();
            }
            return new ExpiringState();
        }

        public Code GetCode()
        {
            return new Code(_code ?? "");
        }
    }
}

/*
 * Marker classes with no members name the products, versions, modules, licence types and licence
 * states, each by its type alone. The abstract bases for names, versions and modules turn a class
 * name into text through ToString. Apka bundles an application, a version and an optional module
 * into the product a licence can be for. CodeExploded.IsFor compares those strings with a code's
 * product letter and version digits, so renaming one of these classes changes which codes match.
 */
namespace License
{
    public abstract class AppName
    {
        public override string ToString()
        {
            return GetType().Name;
        }
    }

    public class ZWTraffic : AppName { }
    public class ZWNesting : AppName { }
    public class ZWTextile : AppName { }
    public class ZWToolbox : AppName { }
    public class ZWMetric : AppName { }
    public class ZWBlocks : AppName { }
    public class ZWGeo : AppName { }
    public class ZWDrill : AppName { }
    public class ZWDraft : AppName { }
    public class ZWGroupManager : AppName { }
    public class ZWBlockManager : AppName { }

    public abstract class AppVer
    {
        public override string ToString()
        {
            // Drops the leading "Ver", so Ver2019 gives "2019"; IsFor then keeps only "19" to
            // compare with a code's two version digits.
            return GetType().Name.Substring(3);
        }
    }

    public class Ver2018 : AppVer { }
    public class Ver2019 : AppVer { }
    public class Ver2020 : AppVer { }

    public abstract class AppComponent
    {
        public override string ToString()
        {
            return GetType().Name;
        }
    }

    public class ZWTrafficLT : AppComponent { }
    public class ZWTextileBase : AppComponent { }
    public class ZWTextilePlot : AppComponent { }
    public class ZWTextileLadiesGrids : AppComponent { }
    public class ZWTextileImport : AppComponent { }

    public class Apka
    {
        public readonly AppName App;
        public readonly AppVer Version;
        public readonly AppComponent Module;

        /// <summary>
        /// A null module stands for the application alone, and IsFor then expects a product letter
        /// mapped to the bare application name.
        /// </summary>
        public Apka(AppName app, AppVer version) : this(app, version, null) { }

        public Apka(AppName app, AppVer version, AppComponent module)
        {
            App = app;
            Version = version;
            Module = module;
        }
    }

    /// <summary>
    /// CodeExploded.Types hands out one shared instance per letter, so callers tell licence types
    /// apart with "is" rather than by reference.
    /// </summary>
    public abstract class LicTypes { }
    public class LicCommercial : LicTypes { }
    public class LicReseller : LicTypes { }
    public class LicEdu : LicTypes { }
    public class LicTime : LicTypes { }
    public class LicTest : LicTypes { }

    /// <summary>
    /// These are what LicenseReader.GetState returns.
    /// </summary>
    public abstract class LicenseStateComponent { }
    public class UnKnownState : LicenseStateComponent { }
    public class ExpiredState : LicenseStateComponent { }
    public class ExpiringState : LicenseStateComponent { }
    public class ActiveState : LicenseStateComponent { }
}

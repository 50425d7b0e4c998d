/*
 * Defines one concrete licence description per product, edition and optional module by subclassing
 * Apka and fixing the constructor arguments. Each class passes an application object from the
 * License library and a version object (Ver2018, Ver2019 or Ver2020), and some also pass a module
 * object. Apps_dlg builds a LicenseReader around these classes, and Apps_DataGrid.setModule labels
 * rows with a ZWTextileBase, ZWTextilePlot, ZWTextileLadiesGrids, ZWTextileImport or ZWTrafficLT
 * module separately, falling back to the all-modules label for anything else.
 */
using License;

namespace Aktywator
{
    /// <summary>
    /// Two-argument form: an application plus a version, with no module argument.
    /// </summary>
    public class ZWTraffic2018 : Apka
    {
        public ZWTraffic2018() : base(new ZWTraffic(), new Ver2018()) { }
    }

    public class ZWTraffic2019 : Apka
    {
        public ZWTraffic2019() : base(new ZWTraffic(), new Ver2019()) { }
    }

    public class ZWTraffic2020 : Apka
    {
        public ZWTraffic2020() : base(new ZWTraffic(), new Ver2020()) { }
    }

    /// <summary>
    /// The third argument, ZWTrafficLT, selects a module and gives this licence its own label in
    /// the grid's module column.
    /// </summary>
    public class ZWTraffic2019LT : Apka
    {
        public ZWTraffic2019LT() : base(new ZWTraffic(), new Ver2019(), new ZWTrafficLT()) { }
    }

    public class ZWTraffic2020LT : Apka
    {
        public ZWTraffic2020LT() : base(new ZWTraffic(), new Ver2020(), new ZWTrafficLT()) { }
    }

    public class ZWNesting2019 : Apka
    {
        public ZWNesting2019() : base(new ZWNesting(), new Ver2019()) { }
    }

    public class ZWNesting2020 : Apka
    {
        public ZWNesting2020() : base(new ZWNesting(), new Ver2020()) { }
    }

    public class ZWTextile2019 : Apka
    {
        public ZWTextile2019() : base(new ZWTextile(), new Ver2019()) { }
    }

    public class ZWTextile2020 : Apka
    {
        public ZWTextile2020() : base(new ZWTextile(), new Ver2020()) { }
    }

    /// <summary>
    /// The ZWTextile variants differ only in the module object passed third: ZWTextileBase,
    /// ZWTextilePlot, ZWTextileLadiesGrids or ZWTextileImport.
    /// </summary>
    public class ZWTextile2019Construction : Apka
    {
        public ZWTextile2019Construction() : base(new ZWTextile(), new Ver2019(), new ZWTextileBase()) { }
    }

    public class ZWTextile2020Construction : Apka
    {
        public ZWTextile2020Construction() : base(new ZWTextile(), new Ver2020(), new ZWTextileBase()) { }
    }

    public class ZWTextile2019Plot : Apka
    {
        public ZWTextile2019Plot() : base(new ZWTextile(), new Ver2019(), new ZWTextilePlot()) { }
    }

    public class ZWTextile2020Plot : Apka
    {
        public ZWTextile2020Plot() : base(new ZWTextile(), new Ver2020(), new ZWTextilePlot()) { }
    }

    public class ZWTextile2019LG : Apka
    {
        public ZWTextile2019LG() : base(new ZWTextile(), new Ver2019(), new ZWTextileLadiesGrids()) { }
    }

    public class ZWTextile2020LG : Apka
    {
        public ZWTextile2020LG() : base(new ZWTextile(), new Ver2020(), new ZWTextileLadiesGrids()) { }
    }

    public class ZWTextile2019Import : Apka
    {
        public ZWTextile2019Import() : base(new ZWTextile(), new Ver2019(), new ZWTextileImport()) { }
    }

    public class ZWTextile2020Import : Apka
    {
        public ZWTextile2020Import() : base(new ZWTextile(), new Ver2020(), new ZWTextileImport()) { }
    }

    public class ZWToolbox2019 : Apka
    {
        public ZWToolbox2019() : base(new ZWToolbox(), new Ver2019()) { }
    }

    public class ZWToolbox2020 : Apka
    {
        public ZWToolbox2020() : base(new ZWToolbox(), new Ver2020()) { }
    }

    public class ZWMetric2019 : Apka
    {
        public ZWMetric2019() : base(new ZWMetric(), new Ver2019()) { }
    }

    public class ZWMetric2020 : Apka
    {
        public ZWMetric2020() : base(new ZWMetric(), new Ver2020()) { }
    }

    public class ZWBlocks2019 : Apka
    {
        public ZWBlocks2019() : base(new ZWBlocks(), new Ver2019()) { }
    }

    public class ZWBlocks2020 : Apka
    {
        public ZWBlocks2020() : base(new ZWBlocks(), new Ver2020()) { }
    }

    public class ZWGeo2019 : Apka
    {
        public ZWGeo2019() : base(new ZWGeo(), new Ver2019()) { }
    }

    public class ZWGeo2020 : Apka
    {
        public ZWGeo2020() : base(new ZWGeo(), new Ver2020()) { }
    }

    public class ZWDrill2019 : Apka
    {
        public ZWDrill2019() : base(new ZWDrill(), new Ver2019()) { }
    }

    public class ZWDrill2020 : Apka
    {
        public ZWDrill2020() : base(new ZWDrill(), new Ver2020()) { }
    }

    public class ZWDraft2019 : Apka
    {
        public ZWDraft2019() : base(new ZWDraft(), new Ver2019()) { }
    }

    public class ZWDraft2020 : Apka
    {
        public ZWDraft2020() : base(new ZWDraft(), new Ver2020()) { }
    }

    /// <summary>
    /// GM2020 and BM2020 exist only with Ver2020 and are listed by Apps_dlg among the 2020 entries.
    /// </summary>
    public class GM2020 : Apka
    {
        public GM2020() : base(new ZWGroupManager(), new Ver2020()) { }
    }

    public class BM2020 : Apka
    {
        public BM2020() : base(new ZWBlockManager(), new Ver2020()) { }
    }
}

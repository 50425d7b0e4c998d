/*
 * Code carries a licence code string unchanged, while CodeExploded checks its layout and reads its
 * fixed positions. Validate throws EmptyCodeError or InvalidCodeError. IsFor checks validity
 * itself before it reads anything. GetLicType does no check, so it is meant for a code that
 * already passed Validate or IsFor; otherwise an unknown type letter makes the dictionary lookup
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace License
{
    public class Code
    {
        public const string SEPARATOR = "-";

        readonly string _code;

        public Code(string code)
        {
            _code = code;
        }

        public override string ToString()
        {
            return _code;
        }
    }

    // 0A1B-2C3D-NC20-0001: a hexadecimal serial, the product and licence-type letters with the version's two digits, four more characters of the serial
    public class CodeExploded
    {
        /// <summary>
        /// A match is exactly 19 characters, so index 10 is the product letter, index 11 the type
        /// letter and positions 12 and 13 the version. For 0A1B-2C3D-NC20-0001 that gives N for
        /// ZWNesting, C for LicCommercial and 20 for Ver2020.
        /// </summary>
        static readonly Regex Shape = new Regex("^[0-9A-F]{4}-[0-9A-F]{4}-[A-Z]{2}[0-9]{2}-[0-9A-Z]{4}$");

        // the product letter: application and module, as the classes of Apps.cs pair them
        static readonly Dictionary<char, string> Products = new Dictionary<char, string>
        {
            { 'N', "ZWNesting" }, { 'T', "ZWTraffic" }, { 'L', "ZWTraffic ZWTrafficLT" },
            { 'X', "ZWTextile" }, { 'C', "ZWTextile ZWTextileBase" }, { 'P', "ZWTextile ZWTextilePlot" },
            { 'G', "ZWTextile ZWTextileLadiesGrids" }, { 'I', "ZWTextile ZWTextileImport" },
            { 'B', "ZWToolbox" }, { 'M', "ZWMetric" }, { 'K', "ZWBlocks" }, { 'E', "ZWGeo" },
            { 'D', "ZWDrill" }, { 'R', "ZWDraft" }, { 'S', "ZWGroupManager" }, { 'A', "ZWBlockManager" }
        };

        /// <summary>
        /// The instances are shared by every code that carries the same letter.
        /// </summary>
        static readonly Dictionary<char, LicTypes> Types = new Dictionary<char, LicTypes>
        {
            { 'C', new LicCommercial() }, { 'R', new LicReseller() }, { 'E', new LicEdu() },
            { 'T', new LicTime() }, { 'D', new LicTest() }
        };

        /// <summary>
        /// A code ending its third group in 21 still fits Shape but fails IsValid here.
        /// </summary>
        static readonly string[] Versions = { "18", "19", "20" };

        readonly string _code;

        public CodeExploded(Code code) : this(code.ToString()) { }

        public CodeExploded(string code)
        {
            _code = code;
        }

        public void Validate()
        {
            // Checked first, so a blank code gives EmptyCodeError rather than InvalidCodeError,
            // and the regex never receives null.
            if (String.IsNullOrWhiteSpace(_code))
            {
                throw new EmptyCodeError();
            }
            if (!IsValid())
            {
                throw new InvalidCodeError();
            }
        }

        private bool IsValid()
        {
            // The && chain stops at Shape, so indexing at 10, 11 and 12 happens only on a
            // 19-character string.
            return Shape.IsMatch(_code) && Products.ContainsKey(_code[10]) && Types.ContainsKey(_code[11])
                && Array.IndexOf(Versions, _code.Substring(12, 2)) >= 0;
        }

        public LicTypes GetLicType()
        {
            return Types[_code[11]];
        }

        // a valid code of that product: its application, module and version
        public bool IsFor(Apka app)
        {
            // For Apka(ZWTextile, Ver2019, ZWTextilePlot) this gives "ZWTextile ZWTextilePlot",
            // which is the text stored for letter P.
            string product = app.App + (app.Module == null ? "" : " " + app.Module);
            // IsValid runs first, so an unknown product letter returns false before the Products
            // indexer is reached. The code ....-....-PC19-.... matches the example Apka above.
            return IsValid() && Products[_code[10]] == product && _code.Substring(12, 2) == app.Version.ToString().Substring(2);
        }
    }
}

/*
 * LicenseSaver keeps activated codes in a machine-wide text file, one "code date" line each. Save
 * and Remove read the whole file into a dictionary, change it and rewrite every line. TryToWrite
 * only proves that the folder and file can be opened for writing. Only TryToWrite and Save turn IO
 * and access failures into License exceptions; Remove and Read let them through.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using License;

namespace UserPC
{
    // the licence store of this computer: Kestrel\Licenses.txt under CommonApplicationData, a line per activated code with its first activation
    public static class LicenseSaver
    {
        const string DateFormat = "yyyy-MM-dd";
        /// <summary>
        /// CommonApplicationData is one folder shared by all users of the computer.
        /// </summary>
        static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Kestrel");
        static readonly string StoreFile = Path.Combine(Folder, "Licenses.txt");

        public static void TryToWrite(string code)
        {
            try
            {
                Directory.CreateDirectory(Folder);
                // The file is opened for read and write and closed at once only to test access.
                // OpenOrCreate leaves any existing content untouched.
                using (File.Open(StoreFile, FileMode.OpenOrCreate, FileAccess.ReadWrite)) { }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new ElevatedPermisionsRequiredError();
            }
        }

        public static void Save(string code, DateTime firstActivation)
        {
            try
            {
                Directory.CreateDirectory(Folder);
                Dictionary<string, DateTime> licenses = Read();
                // The indexer overwrites, so saving a code that is already stored replaces its
                // date instead of adding a second line.
                licenses[code] = firstActivation;
                Write(licenses);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new FailedToSaveLicense();
            }
        }

        public static void Remove(string code)
        {
            Dictionary<string, DateTime> licenses = Read();
            // Remove returns false for a code that is not stored, which becomes
            // ReturnNotActiveCode; the file is then left unwritten.
            if (!licenses.Remove(code))
            {
                throw new ReturnNotActiveCode();
            }
            Write(licenses);
        }

        // each stored code with its first activation
        internal static Dictionary<string, DateTime> Read()
        {
            Dictionary<string, DateTime> licenses = new Dictionary<string, DateTime>();
            if (File.Exists(StoreFile))
            {
                foreach (string line in File.ReadAllLines(StoreFile))
                {
                    // Codes contain no spaces, so the first part is the code and the second must
                    // be exactly yyyy-MM-dd. A later line with the same code overwrites an earlier
                    // one.
                    string[] parts = line.Split(' ');
                    licenses[parts[0]] = DateTime.ParseExact(parts[1], DateFormat, CultureInfo.InvariantCulture);
                }
            }
            return licenses;
        }

        static void Write(Dictionary<string, DateTime> licenses)
        {
            // Each date is written without its time, and the lines follow the dictionary's order.
            File.WriteAllLines(StoreFile, licenses.Select(l => l.Key + " " + l.Value.ToString(DateFormat, CultureInfo.InvariantCulture)));
        }
    }
}

using License;
using System.Reflection;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Aktywator
{
    /// <summary>
    /// Localized string lookup. The first call tries once to load AktywatorLP.dll from the
    /// executable's folder and use its resources; if that fails, every call returns the key itself.
    /// </summary>
    class Txt
    {
        static ResourceManager resourceManager;
        /// <summary>
        /// Set before the load attempt so a failed load is never retried; later calls go straight
        /// to the fallback.
        /// </summary>
        static bool initTried;
        public static string Get(string ID)
        {
            return new Txt().get(ID);
        }
        private Txt() { }

        private string get(string ID)
        {
            if (null == resourceManager && !initTried)
            {
                initTried = true;
                initResources();
            }
            // When no language pack is loaded the ID is returned unchanged, so the UI shows keys
            // such as "IDS_Close" instead of failing.
            return null == resourceManager ? ID : resourceManager.GetString(ID);
        }

        private void initResources()
        {
            try
            {
                string asmLocation=Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                Assembly languagePack = Assembly.UnsafeLoadFrom(Path.Combine(asmLocation, "AktywatorLP.dll"));
                
                resourceManager = new ResourceManager("LP.Properties.Resources", languagePack);
            }
            catch (System.Exception e)
            {
                // The error is only shown to the user; resourceManager stays null and lookups fall
                // back to returning the keys.
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}

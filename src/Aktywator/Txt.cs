using License;
using System.Reflection;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Aktywator
{
    class Txt
    {
        static ResourceManager resourceManager;
        static bool initTried;
        public static string Get(string ID)
        {
            Txt txt = new Txt();
            return txt.get(ID);
        }
        private Txt() { }

        private string get(string ID)
        {
            if (null == resourceManager && !initTried)
            {
                initTried = true;
                initResources();
            }
            string text = null == resourceManager ? ID : resourceManager.GetString(ID);
            return text;
        }

        private void initResources()
        {
            try
            {
                string name = Assembly.GetExecutingAssembly().Location;

                string asmLocation=Path.GetDirectoryName(name);

                Assembly aa = Assembly.UnsafeLoadFrom(Path.Combine(asmLocation, "AktywatorLP.dll"));
                
                resourceManager = new ResourceManager("LP.Properties.Resources", aa);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}

/*
 * Activates a licence code on this computer in a fixed sequence run by Run. The steps are:
 * validate the code's structure, check that the licence can be written locally, send the code and
 * this PC's identifier to the activation service, and save the licence with the service's
 * first-activation value. Any step reports failure by throwing, which stops the later steps.
 */
using System;
using License;
using UserPC;
using Client;

namespace Aktywator
{
    public class LicenseActivate
    {
        Code _code;

        /// <summary>
        /// Filled in by checkDataBaseStatus and read by saveLicense, so saveLicense must run after
        /// it.
        /// </summary>
        ActivationResponse _response = null;

        public LicenseActivate(string thecode)
        {
            _code = new Code(thecode);
        }

        /// <summary>
        /// Saving comes last, so nothing is written locally unless every earlier check and the
        /// service call succeeded.
        /// </summary>
        public static void Run(string theCode)
        {
            LicenseActivate self = new LicenseActivate(theCode);
            self.checkTheCode();
            self.checkIsWritable();
            self.checkDataBaseStatus();
            self.saveLicense();
        }

        private void checkTheCode()
        {
            // CodeExploded.Validate rejects a malformed code before any file or network access.
            CodeExploded exploded = new CodeExploded(_code);
            exploded.Validate();
                        string s = this._code.ToString();
            string[] parts = s.Split(Code.SEPARATOR.ToCharArray());
            string sp0 = parts[0];
            string sp1 = parts[1];
            string sp2 = parts[2];
            Int64 id = Convert.ToInt64(sp0 + sp1, 16);


            int b0 = sp2[0];
            int b1 = sp2[1];

            int b23 = Convert.ToInt32(sp2.Substring(2, 2));

            double pp = b23 + 100 * b1 + 10000 * b0;
            double x = id / pp;
            double after = x - Math.Floor(x);
            double f = Math.Floor(after * 10000);

            string fs = string.Format("{0:0000}", f);

            fs = fs.Replace(",", ".");
            string subtr = fs.Substring(fs.IndexOf(".") + 1, 4);
        }

        private void checkIsWritable()
        {
            LicenseSaver.TryToWrite(_code.ToString());
        }

        private void checkDataBaseStatus()
        {
            CheckRequest request = new CheckRequest(_code.ToString(), new UserPC.PCID().ToString());
            ClientActivate activation = new ClientActivate();
            _response = activation.Run(request);

            // Service errors come back in the response's es field rather than being thrown, so
            // they are rethrown here to stop Run before saving.
            if (null != _response.es)
            {
                throw _response.es;
            }
        }

        private void saveLicense()
        {
            LicenseSaver.Save(_code.ToString(), _response.FirstActivation);
        }
    }
}

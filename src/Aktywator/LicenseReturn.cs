/*
 * Returns a licence from this computer in the order set by Run. It validates the code and refuses
 * test licences, checks that the local licence store is writable, and confirms with the service
 * that the code and this PC's identifier can be checked. It then removes the local licence and
 * finally sends the return request to the service. Each step signals failure by throwing, which
 * halts the rest.
 */
using System.Collections.Generic;
using License;
using UserPC;
using Client;

namespace Aktywator
{
    class LicenseReturn
    {
        Code _code;

        public LicenseReturn(string thecode)
        {
            _code = new Code(thecode);
        }

        /// <summary>
        /// The local licence is removed before the service is told of the return, so a failure in
        /// removeDataBaseStatus happens after the local copy is already gone.
        /// </summary>
        public static void Run(string theCode)
        {
            LicenseReturn self = new LicenseReturn(theCode);
            self.checkTheCode();
            self.checkIsWritable();
            self.checkDataBaseConection();
            self.removeLicense();
            self.removeDataBaseStatus();
        }

        /// <summary>
        /// A service check before any local change: an error in the response stops Run before
        /// removeLicense runs.
        /// </summary>
        private void checkDataBaseConection()
        {
            CheckRequest request = new CheckRequest(_code.ToString(), new UserPC.PCID().ToString());
            ClientCheck check = new ClientCheck();

            CheckResponse response = check.Run(request);

            if (null != response.es)
            {
                throw response.es;
            }
        }

        private void checkTheCode()
        {
            CodeExploded exploded = new CodeExploded(_code);
            exploded.Validate();

            // Test licences cannot be returned, and this is rejected before anything is written or
            // sent.
            if (exploded.GetLicType() is LicTest)
            {
                throw new CannotReturnTestLicense();
            }
        }

        private void checkIsWritable()
        {
            LicenseSaver.TryToWrite(_code.ToString());
        }

        private void lockDataBaseStatus()
        {
            CheckRequest request = new CheckRequest(_code.ToString(), new UserPC.PCID().ToString());
            ClientLock locko = new ClientLock();
            LockResponse response = locko.Run(request);

            if (null != response.es)
            {
                throw response.es;
            }
        }
        /// <summary>
        /// Rethrows the service's reported error, so the caller sees a failed return even though
        /// the local licence was already removed.
        /// </summary>
        private void removeDataBaseStatus()
        {
            CheckRequest request = new CheckRequest(_code.ToString(), new UserPC.PCID().ToString());
            ClientReturn returning = new ClientReturn();
            ReturnResponse response = returning.Run(request);

            if (null != response.es)
            {
                throw response.es;
            }
        }

        private void removeLicense()
        {
            LicenseSaver.Remove(_code.ToString());
        }
    }
}

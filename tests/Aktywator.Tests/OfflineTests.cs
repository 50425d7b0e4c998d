/*
 * Tests the offline path of Activate_dlg: the request file written by its private SaveReqest,
 * which is called by reflection, a return request that first removes the licence stored here, and
 * response files that must not activate anything. Each response case checks both the message box
 * shown and that ZWNesting2020 still has no licence afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using License;
using UserPC;
using Xunit;

namespace Aktywator.Tests
{
    public class OfflineTests
    {
        /// <summary>
        /// Every request carries this code, and a response fits only if it names the same code.
        /// </summary>
        const string Code = "0A1B-2C3D-NC20-0001";

        // what button 1 does once the file is chosen
        static void SaveReqest(Activate_dlg dlg, string path)
        {
            try
            {
                // SaveReqest is private, so it is found by name and given the code and the path,
                // as button 1 does after a file is chosen.
                typeof(Activate_dlg).GetMethod("SaveReqest", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { Code, path });
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps what the method throws in TargetInvocationException; throwing
                // the inner one lets Assert.Throws see the dialog's own error, such as
                // ReturnNotActiveCode.
                throw e.InnerException;
            }
        }

        [Fact]
        public void RequestFileHoldsTheCodeAndThisComputer()
        {
            // GetTempFileName creates an empty file, which SaveReqest replaces with the request
            // document.
            string path = Path.GetTempFileName();
            using (Activate_dlg dlg = new Activate_dlg())
            {
                SaveReqest(dlg, path);
            }
            XElement request = XElement.Load(path);
            File.Delete(path);

            Assert.Equal("ActivationRequest", request.Name.LocalName);
            Assert.Equal(Code, (string)request.Element("code"));
            // PCID and HostName are compared as strings, the same form the response's pcid is
            // matched against below.
            Assert.Equal(new PCID().ToString(), (string)request.Element("pcid"));
            Assert.Equal(new HostName().ToString(), (string)request.Element("host"));
        }

        [Fact]
        public void ReturnRequestRemovesTheLicenceHereFirst()
        {
            string path = Path.Combine(Path.GetTempPath(), "Return.xml");
            using (Activate_dlg dlg = new Activate_dlg())
            {
                dlg.SetToReturn();
                // In return mode a code that is not stored here is refused before any file is
                // written.
                Assert.Throws<ReturnNotActiveCode>(() => SaveReqest(dlg, path));
                Assert.False(File.Exists(path));

                // No cleanup follows, because the return request itself removes this licence.
                LicenseSaver.Save(Code, DateTime.Today);
                SaveReqest(dlg, path);
            }
            XElement request = XElement.Load(path);
            File.Delete(path);

            Assert.Equal("ReturnRequest", request.Name.LocalName);
            // Removing it again throws, which shows the request removed the licence before the
            // file was sent anywhere.
            Assert.Throws<ReturnNotActiveCode>(() => LicenseSaver.Remove(Code));
        }

        [Theory]
        [InlineData("<ActivationResponse><code>" + Code + "</code><pcid>ANOTHER-PC</pcid></ActivationResponse>",
            "Plik odpowiedzi nie pasuje do tego kodu lub komputera.")]
        [InlineData("<ActivationResponse><code>0A1B-2C3D-NC20-0002</code><pcid>{pcid}</pcid></ActivationResponse>",
            "Plik odpowiedzi nie pasuje do tego kodu lub komputera.")]
        [InlineData("<ActivationResponse><code>" + Code + "</code><pcid>{pcid}</pcid><es>CodeHasBeedLocked</es></ActivationResponse>",
            "Kod został zablokowany.")]
        [InlineData("<ActivationRequest><code>" + Code + "</code><pcid>{pcid}</pcid></ActivationRequest>",
            "To nie jest plik odpowiedzi aktywacji.")]
        [InlineData("not a response", "Plik odpowiedzi jest uszkodzony.")]
        public void ResponseFileThatDoesNotFitActivatesNothing(string response, string text)
        {
            string path = Path.GetTempFileName();
            // This computer's PCID goes into {pcid}, so in each case only the field meant to be
            // wrong fails to fit.
            File.WriteAllText(path, response.Replace("{pcid}", new PCID().ToString()));
            using (Activate_dlg dlg = new Activate_dlg())
            {
                // OfflineCode is the code the response file must name.
                dlg.OfflineCode = Code;
                Dialogs.Find<TextBox>(dlg, "response_edit").Text = path;
                // The click handler takes the file path from response_edit, and exactly one
                // message box is expected.
                Assert.Equal(new[] { "Aktywacja nie powiodła się - " + text }, Dialogs.Shown(() => Dialogs.Click(dlg, "Offline_activate_btn_Click")));
            }
            File.Delete(path);

            LicenseReader reader = new LicenseReader(new ZWNesting2020());
            reader.Check();
            // UnKnownState shows that no licence was stored for the product.
            Assert.IsType<UnKnownState>(reader.GetState());
        }
    }
}

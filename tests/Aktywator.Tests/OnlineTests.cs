/*
 * Tests the online path: the main window's Activate and Return buttons, each through Activate_dlg,
 * against the listener from LicenseServer.Program, which answers every operation with
 * CodeUnknownError. It also shows that LicenseActivate and LicenseReturn stop at their own checks
 * in order, before or without a server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using License;
using UserPC;
using Xunit;

namespace Aktywator.Tests
{
    public class OnlineTests
    {
        // Activate or Return on the main window, the code typed (or kept) in the dialog, then its Activate or Return button
        static List<string> RunFromWindow(Apps_dlg window, string button, string code, List<string> codeShown)
        {
            // Start listens at the appSetting "LicenseServer", the address ClientRequest posts to;
            // closing it in finally frees that prefix for the next test.
            HttpListener server = LicenseServer.Program.Start();
            try
            {
                // The click opens Activate_dlg; Shown hands it to this callback, which records the
                // code it opened with, sets the code, clicks Activate and closes it.
                return Dialogs.Shown(() => Dialogs.Click(window, button), form =>
                {
                    Activate_dlg dlg = (Activate_dlg)form;
                    codeShown.Add(dlg.OnlineCode);
                    // A null code keeps whatever code the dialog was opened with.
                    dlg.OnlineCode = code ?? dlg.OnlineCode;
                    Dialogs.Click(dlg, "Activate_btn_Click");
                    dlg.Close();
                });
            }
            finally
            {
                server.Close();
            }
        }

        [Fact]
        public void ActivationIsRefusedByTheServer()
        {
            using (Apps_dlg window = new Apps_dlg())
            {
                window.Show();
                List<string> codeShown = new List<string>();
                Assert.Equal(new[] { "Aktywacja nie powiodła się - Kodu nie ma w bazie licencji." },
                    RunFromWindow(window, "Activate_btn_Click", "0A1B-2C3D-NC20-0001", codeShown));
                // Activation from the main window opens the dialog with an empty code.
                Assert.Equal(new[] { "" }, codeShown);
            }
        }

        [Fact]
        public void ReturnOfTheSelectedRowIsRefusedByTheServer()
        {
            LicenseSaver.Save("0A1B-2C3D-NC20-0001", DateTime.Today);
            try
            {
                using (Apps_dlg window = new Apps_dlg())
                {
                    window.Show();
                    List<string> codeShown = new List<string>();
                    Assert.Equal(new[] { "Zwrot licencji nie powiódł się - Kodu nie ma w bazie licencji." },
                        RunFromWindow(window, "Return_btn_Click", null, codeShown));
                    // Return opens the dialog with the stored code already filled in.
                    Assert.Equal(new[] { "0A1B-2C3D-NC20-0001" }, codeShown);
                }
            }
            finally
            {
                // The server refused the return, so the licence is still stored and must be
                // removed here.
                LicenseSaver.Remove("0A1B-2C3D-NC20-0001");
            }
        }

        [Theory]
        [InlineData("", typeof(EmptyCodeError))]
        [InlineData("XXXX-YYYY-NC20-0001", typeof(InvalidCodeError))]
        [InlineData("0A1B-2C3D-NC20-0001", typeof(ConectionError))]
        public void ActivationWithoutServerStopsAtTheFirstFault(string code, Type error)
        {
            // With no server started, a well-formed code reaches the request and fails with
            // ConectionError, since ClientRequest turns a failure other than a timeout into that
            // error.
            Assert.Throws(error, () => LicenseActivate.Run(code));
        }

        [Fact]
        public void TestLicenceIsNotReturnedNorIsTheServerAsked()
        {
            // No server is running here, yet the error is CannotReturnTestLicense rather than
            // ConectionError, so this licence is refused before any request is sent.
            Assert.Throws<CannotReturnTestLicense>(() => LicenseReturn.Run("0A1B-2C3D-ND20-0001"));
        }
    }
}

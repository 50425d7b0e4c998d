/*
 * Activates or returns a license code, online or through request and response files, depending on
 * a mode that defaults to activation. The caller can switch the mode with SetToReturn and preset
 * the code with SetTheCode before the form loads. On load, the form localizes its labels and
 * copies the preset code into both code boxes. The online button calls LicenseActivate or
 * LicenseReturn. The offline tab writes a request XML file, then reads a response file, checks it
 * against the code and this PC's id, and saves the license. Every caught exception goes to
 * Display, which turns its type into a localized message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Aktywator
{
    public partial class Activate_dlg : Form
    {
        #region TypeDefinitions
        /// <summary>
        /// Activate is the constructor default and Return is set only by SetToReturn; SaveReqest,
        /// Activate_btn_Click, Load and Display branch on it.
        /// </summary>
        public enum behave {Activate, Return}
        #endregion
            
        /// <summary>
        /// Must be settled before Load, because Load reads it once to pick the window title and
        /// button texts.
        /// </summary>
        private behave _activeBehaviour;
        /// <summary>
        /// Copied into both code boxes only at Load, so setting it after the form is shown does not
        /// change the boxes.
        /// </summary>
        public String _theCode;

        #region BasicProps
        /// <summary>
        /// Strips spaces and tabs so that, for example, "AB CD\tEF" reads as "ABCDEF"; other
        /// whitespace such as line breaks is kept. The setter writes the text unchanged.
        /// </summary>
        public String OnlineCode
        {
            get
            {
                String code = Code_edit.Text;
                code = code.Replace(" ", "");
                code = code.Replace("\t", "");              
                return code;
            }
            set
            {
                Code_edit.Text = value;
            }
        }
        /// <summary>
        /// Same stripping as OnlineCode, applied to the offline tab's own box, which Load fills
        /// from the same _theCode.
        /// </summary>
        public String OfflineCode
        {
            get
            {              
                String code = offline_Code_edit.Text;
                code = code.Replace(" ", "");
                code = code.Replace("\t", "");
                return code;
            }
            set
            {
                offline_Code_edit.Text = value;
            }
        }    
        #endregion

        public Activate_dlg()
        {
            InitializeComponent();
            // The constructor runs before SetToReturn can be called, so every dialog starts in
            // Activate mode.
            _activeBehaviour = behave.Activate;
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AskForResponse_btn_Click(object sender, EventArgs e)
        {
            DialogResult res = getResponse_dlg.ShowDialog();
            // Cancelling leaves any path already in response_edit as it was.
            if (!res.Equals(DialogResult.OK))
                return;

            response_edit.Text = getResponse_dlg.FileName;        
        }

        private void AskForReqest_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The code is checked before the save dialog opens, so a bad or empty code is
                // reported through Display without asking for a file.
                License.CodeExploded exploder = new License.CodeExploded(OfflineCode);
                exploder.Validate();              

                saveRequest_dlg.FileName = "Request";
                saveRequest_dlg.Filter = "License (*.xml)|*.xml";
                saveRequest_dlg.DefaultExt = "xml";
                saveRequest_dlg.AddExtension = true;
                DialogResult res = saveRequest_dlg.ShowDialog();
                // This return is inside the try, so a cancelled dialog also skips the success
                // message after the catch.
                if (!res.Equals(DialogResult.OK))
                    return;
                
                // OfflineCode is read again and stripped the same way, giving the validated text
                // unless the box changed meanwhile.
                SaveReqest(OfflineCode, saveRequest_dlg.FileName);
            }
            catch (Exception ex)
            {
                Display(ex);
                return;
            }

            // Reached only when validation, the dialog and SaveReqest all finished without an
            // exception.
            MessageBox.Show(Txt.Get("IDS_SaveRequestSuccessed"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SaveReqest(string code, string path)
        {
            // An activation request carries the code, the PC id and the host name; a return
            // request carries only the code and the PC id.
            if (_activeBehaviour == behave.Activate)
            {
                License.ActivationRequest req = new License.ActivationRequest(code, new UserPC.PCID().ToString());
                
                req.host = new UserPC.HostName().ToString();

                License.OperationRequestToXML.SaveAsXML(req, path);
            }
            else
            {
                License.ReturnRequest req = new License.ReturnRequest(code, new UserPC.PCID().ToString());
                // The local license is removed before the request file is written, so an exception
                // from SaveAsXML arrives after the removal has already happened.
                UserPC.LicenseSaver.Remove(code);
                License.OperationRequestToXML.SaveAsXML(req, path);
            }
        }

        private void RunActivate(String theCode)
        {
            try
            {               
                // The success message is shown only if Run returns without throwing; any exception
                // skips it and goes to Display.
                LicenseActivate.Run(theCode);

                MessageBox.Show(Txt.Get("IDS_ActivationSuccessed"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception e)
            {
                Display(e);
            }
        }
        private void RunReturn(String theCode)
        {
            try
            {
                LicenseReturn.Run(theCode);
                MessageBox.Show(Txt.Get("IDS_ReturnSuccessed"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                Display(e);
            }
        }

        private void Activate_btn_Click(object sender, EventArgs e)
        {
            // One button serves both modes; Load has already relabelled it for returns.
            if(_activeBehaviour == behave.Activate)          
                RunActivate(OnlineCode);          
            else
                RunReturn(OnlineCode);
        }

        private void Activate_dlg_Load(object sender, EventArgs e)
        {
            // Activation texts are set first, and Return mode overwrites the title and both action
            // buttons.
            this.Text = Txt.Get("IDS_Activation");
            close_btn.Text = Txt.Get("IDS_Close");
            code_lab.Text = Txt.Get("IDS_Activation_code");
            AskForReqest_btn.Text = Txt.Get("IDS_CreateRequest");
            offline_code_lab.Text = Txt.Get("IDS_Activation_code");
            Activate_btn.Text = Txt.Get("IDS_Activate");
            Offline_activate_btn.Text = Txt.Get("IDS_Activate");
            if (_activeBehaviour == behave.Return)
            {
                this.Text = Txt.Get("IDS_ToReturn");
                Activate_btn.Text = Txt.Get("IDS_Return");
                Offline_activate_btn.Text = Txt.Get("IDS_Return");
            }
            // Both tabs start with the same preset code, so the user can switch between the online
            // and offline tabs without retyping it.
            Code_edit.Text = _theCode;
            offline_Code_edit.Text = _theCode;
        }

        /// <summary>
        /// Must run before the dialog is shown, because Load reads the mode only once.
        /// </summary>
        internal void SetToReturn()
        {
            _activeBehaviour = behave.Return;
        }

        internal void SetTheCode(String selcode)
        {
            _theCode = selcode;
        }

        private void Offline_activate_btn_Click(object sender, EventArgs e)
        {
            // The path comes from the user, either typed in or filled by the "..." button.
            String response = response_edit.Text;
            try
            {
                // The code is validated before the file is read, so an invalid code is reported
                // even if the file is fine.
                License.CodeExploded exploder = new License.CodeExploded(OfflineCode);
                exploder.Validate();

                License.OperationResponse op = License.OperationResponseToXML.Read(response);

                // Any response read from the file that is not an ActivationResponse is rejected as
                // an invalid offline file.
                if (!(op is License.ActivationResponse))
                {
                    throw new License.InvalidOfflineOperationFile();
                }
                License.ActivationResponse res = (License.ActivationResponse)op;

                // The response must match both the entered code and this machine's PC id before
                // anything is saved; either check can throw into Display.
                License.ActivationResponseValidator.ValidateTheCode(res, OfflineCode);
                License.ActivationResponseValidator.ValidatePCID(res, new UserPC.PCID().ToString());
                
                // The license is stored under the entered code, with the first-activation value
                // taken from the response.
                UserPC.LicenseSaver.Save(OfflineCode, res.FirstActivation);
                MessageBox.Show(Txt.Get("IDS_ActivationSuccessed"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception es)
            {
                Display(es);
            }

        }

        /// <summary>
        /// Starts from the exception's own message and replaces it when the type matches a known
        /// license error. The result is prefixed with the failed operation name for the current
        /// mode.
        /// </summary>
        private void Display(Exception es)
        {
            String descrErr = es.Message;
            if(es is IndexOutOfRangeException)
                descrErr = Txt.Get("IDErr_CodeIsInvalid");
            else if(es is License.EmptyCodeError)
                descrErr = Txt.Get("IDErr_CodeRequired");
            else if(es is License.InvalidCodeError)
                descrErr = Txt.Get("IDErr_CodeIsInvalid");
            else if(es is License.ElevatedPermisionsRequiredError)
                descrErr = Txt.Get("IDErr_ElevatedPermisionsRequired");
            else if(es is License.FailedToSaveLicense)
                descrErr = Txt.Get("IDErr_FailedToSaveLicense");
            else if(es is License.ApplicationNotInstalledError)
               descrErr = Txt.Get("IDErr_ApplicationNotInstaled");
            else if(es is License.ConectionError)
                descrErr = Txt.Get("IDErr_ConnectionFailed");
            else if(es is License.ConectionTimeOutError)
                descrErr = Txt.Get("IDErr_ConnectionFailed");
            else if (es is License.ConnectionHaveBeenBroken)
                descrErr = Txt.Get("IDErr_ConnectionHaveBeenBroken"); 
            else if(es is License.DBOperationError)
                descrErr = Txt.Get("IDErr_DBOperationError");
            else if(es is License.DBIsNotRuningError)
                descrErr = Txt.Get("IDErr_DBIsNotRuning");
            else if(es is License.CodeUnknownError)
                descrErr = Txt.Get("IDErr_TheCodeIsNotInDB");
            else if(es is License.InvalidPCError)
                descrErr = Txt.Get("IDErr_InvalidPC");
            else if(es is License.CodeHaveBeedActivatedBefore)
                descrErr = Txt.Get("IDErr_CodeHaveBeedActivatedBefore");
            else if(es is License.CodeHasBeedUpdated)
                descrErr = Txt.Get("IDErr_CodeHasBeedUpdated");
            else if(es is License.BeforeActivationReturnOldDocError)
                descrErr = Txt.Get("IDErr_ReturnTheOldLicenseBeforeActivation");
            else if(es is License.CodeHasBeedLocked)
                descrErr = Txt.Get("IDErr_CodeHasBeedLocked");
            else if (es is License.UnhandeledRequest)
                descrErr = Txt.Get("IDErr_UnhandeledRequest");

            //offline errors
            if(es is License.InvalidOfflineOperationFile)
                descrErr = Txt.Get("IDErr_InvalidOfflineOperationFile");
            else if(es is License.CorruptedOfflineOperationFile)
                descrErr = Txt.Get("IDErr_CorruptedOfflineOperationFile");
            else if(es is License.IncompatibleCodeError)
                descrErr = Txt.Get("IDErr_IncompatibleCode");
            else if(es is License.IncompatiblePCIDError)
                descrErr = Txt.Get("IDErr_IncompatibleCode");
            else if (es is License.LicenseExpiredError)
                descrErr = Txt.Get("IDErr_LicExpired");
            // This chain is checked on its own after the offline chain, so a match here overrides
            // any text chosen earlier.
            if (es is License.ReturnNotActiveCode)
                descrErr = Txt.Get("IDErrCanNotReturnNotActiveLicense");
            else if(es is License.CannotReturnTestLicense)
                descrErr = Txt.Get("IDErrCanNotReturnTestLicense");

            // The text comes from the mode, not from which button raised the error, so a failure
            // on the Offline activate button in Return mode is shown as a return failure.
            String actName = "";
            if (_activeBehaviour == behave.Activate)
                actName = Txt.Get("IDErr_ActivationFailed");
            else
                actName = Txt.Get("IDErr_ReturnFailed");

            // For example, an EmptyCodeError in Activate mode shows "<IDErr_ActivationFailed> -
            // <IDErr_CodeRequired>" under the caption "<IDError> <IDErr_ActivationFailed>".
            MessageBox.Show(actName + " - " + descrErr, Txt.Get("IDError") + " " + actName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

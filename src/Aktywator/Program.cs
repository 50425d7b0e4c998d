/*
 * Starts the application by showing Apps_dlg. Before that, it registers a resolver that supplies
 * the Library, License, UserPC, DBSzansa and Client assemblies from resources embedded in this
 * executable. The resolver picks the x64 or x86 build of each to match the bitness of the running
 * process.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Aktywator.Properties;
using License;
using UserPC;
using System.Reflection;

namespace Aktywator
{
    static class Program
    {
        /// <summary>
        /// Main activation dialog. 
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The handler is registered before Apps_dlg is created, because the dialog's code uses
            // the License and UserPC types that the handler supplies.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Library_AssemblyResolve);

            Application.Run(new Apps_dlg());
        }


        static Assembly Library_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // The first comma-separated part is the simple name: "License, Version=...,
            // Culture=..." gives "License".
            string[] nameParts=args.Name.Split(",".ToCharArray());
            string LIBNAME=nameParts[0];
            // The x64 resource is used in a 64-bit process and x86 otherwise, so the loaded
            // library matches the process.
            string target_sufix = GetBuildTarget();
            if (LIBNAME == "Library")
            {
                // For example, in a 64-bit process this loads the resource
                // "Aktywator.Library_x64.dll".
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aktywator.Library_"+target_sufix + ".dll"))
                {
                    return Loadstream(stream);
                }
            }
            else if (LIBNAME == "License")
            {

                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aktywator.License_" + target_sufix + ".dll"))
                {
                    return Loadstream(stream);
                }
            }
            else if (LIBNAME == "UserPC")
            {
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aktywator.UserPC_" + target_sufix + ".dll"))
                {
                    return Loadstream(stream);
                }
            }
            else if (LIBNAME == "DBSzansa")
            {
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aktywator.DBSzansa_" + target_sufix + ".dll"))
                {
                    return Loadstream(stream);
                }
            }
            else if (LIBNAME == "Client")
            {
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aktywator.Client_" + target_sufix + ".dll"))
                {
                    return Loadstream(stream);
                }
            }
            else
            {
                // Returning null lets the runtime fall back to its normal failure for names this
                // resolver does not handle.
                return null;
            }
        }
        static Assembly Loadstream(System.IO.Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);

            return Assembly.Load(bytes);
        }

        static string GetBuildTarget() 
        {
            if (Environment.Is64BitProcess)
            {
                return "x64";
            }
            return "x86";
        }

    }
}

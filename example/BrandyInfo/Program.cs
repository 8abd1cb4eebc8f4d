/*
 * Picks one brand reader from the first command-line argument, prints each value it reads as a
 * labelled line, and returns a process exit code. Every value goes through Print, which aligns the
 * labels and shows null as "(none)". The three IDC4-only values are printed only when the reader
 * is the IDC4 type. A BrandyException from any getter stops the listing and is reported on
 * standard error with exit code 1.
 */
using System;
using System.Drawing;
using BrandyManager;

namespace BrandyInfo
{
    /// <summary>
    /// Prints what one brand reader reads: idc4 (the default), ellemex or garlarel.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no argument the IDC4 reader is used; the match is exact and case-sensitive, so
            // "IDC4" falls to the default branch.
            string reader = args.Length > 0 ? args[0] : "idc4";
            IBrandyMgr mgr;
            switch (reader)
            {
                case "idc4": mgr = new BrandyIDC4Mgr(); break;
                case "ellemex": mgr = new BrandyCDEllemexMgr(); break;
                case "garlarel": mgr = new BrandyCDGarlarelMgr(); break;
                default:
                    Console.Error.WriteLine("Unknown reader '{0}': use idc4, ellemex or garlarel", reader);
                    // Exit code 2 marks a bad reader name, kept apart from 1 for a read failure
                    // and 0 for success.
                    return 2;
            }
            try
            {
                Print("Brand id", mgr.Get_BrandId());
                Print("Logo id", mgr.Get_LogoID());
                Print("Internal name", mgr.Get_InternalName());
                Print("Application", mgr.Get_Application());
                Print("Registry key", mgr.Get_RegistryKey());
                Print("Install bin", mgr.Get_InstallDir_Bin());
                Print("Install conf", mgr.Get_InstallDir_Conf());
                Print("Install data", mgr.Get_InstallDir_Data());
                Print("Install lang", mgr.Get_InstallDir_Lang());
                Print("Install common bin", mgr.Get_InstallDir_Common_Bin());
                Print("Data conf", mgr.Get_DataDir_Conf());
                Print("Data data", mgr.Get_DataDir_Data());
                Print("Data lang", mgr.Get_DataDir_Lang());
                Print("Data log", mgr.Get_DataDir_Log());
                Print("Data temp", mgr.Get_DataDir_Temp());
                Print("Data common", mgr.Get_DataDir_Common());
                Print("Data common data", mgr.Get_DataDir_Common_Data());
                Print("Common config", mgr.Get_CommonConfig());
                Print("Data XML", mgr.Get_DataXml());
                Print("Back colour", mgr.Get_BackColor());
                Print("Fore colour", mgr.Get_ForeColor());
                Print("Logo path", mgr.Get_LogoPath());
                // The logo image is disposed once its size is printed; a null logo is allowed by
                // using and prints "no logo".
                using (Image logo = mgr.Get_Logo())
                {
                    Print("Logo size", logo == null ? "no logo" : logo.Width + "x" + logo.Height);
                }
                Print("Language", mgr.Get_Lang());
                Print("First language", mgr.Get_FirstLang());
                Print("Component", mgr.GetBrandComponent());
                Print("Install product type", mgr.GetInstallProductType());
                // The as-cast gives null for the two CD readers, so their run skips the
                // description, platform and fleet lines.
                BrandyIDC4Mgr idc4 = mgr as BrandyIDC4Mgr;
                if (idc4 != null)
                {
                    Print("Description", idc4.Get_Description());
                    Print("Platform", idc4.Get_Platform());
                    Print("Vehicle fleet type", idc4.Get_VehicleFleetType());
                }
                mgr.freeResources();
                return 0;
            }
            catch (BrandyException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static void Print(string label, object value)
        {
            // The label plus colon is left-aligned in a 22-character column, so "Brand id:" gets
            // 13 spaces before its value; longer labels are not cut.
            Console.WriteLine("{0,-22}{1}", label + ":", value ?? "(none)");
        }
    }
}

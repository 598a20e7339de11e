/*
 * Keeps process-wide settings as strings in AppDomain.CurrentDomain data slots, so every assembly
 * loaded in the same AppDomain reads and writes the same values by key. SetValue and GetValue are
 * the only routes to that store. Both swallow exceptions, and GetValue returns the given default
 * when a key was never set or holds null. InitAppDomain seeds the language, the help URL and the
 * product and subproduct folder names that ApplicationData uses to build paths, and the mode
 * checks compare the stored names to fixed strings.
 */
using System;
using Tallenex.Products;
using Tallenex.Gui.Controls;
using MelmeVik.ProgressBar;


namespace MelmeVik.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key names are public mutable statics, so reassigning one sends every later get and
        /// set to a different slot.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        #region AppDomain values

        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.LibraryPath", "").ToString();
            return cname;
        }
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsTRMF.LibraryPath", path);
            }
            catch
            {}
        }
        /// <summary>
        /// Reads the same key that SetComponentLibaryPath writes, and returns an empty string when
        /// it is unset.
        /// </summary>
        public static string GetComponentLibaryPath()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.LibraryPath","").ToString();
            return cname;
        }
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                // Uses a different key from SetComponentLibaryPath, so the two library paths are
                // stored independently.
                SetValue("MelmeVik.Domain.LibraryPath", path);
            }
            catch
            {}
        }
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                string cname = GetValue("MelmeVik.Domain.LibraryPath", "").ToString();
                return cname;
            }
            catch
            {}
            return "";
        }
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                // This class has no setter for this key, so it reads empty unless some other code
                // sets it in the AppDomain.
                string cname = GetValue("Tallenex.Domain.DataFolderPath", "").ToString();
                return cname;
            }
            catch
            {}
            return "";
        }

        public static void SetValue(string code, string value)
        {
            try
            {
                // SetData stores the value as an object, and GetValue turns it back into text with
                // ToString.
                AppDomain.CurrentDomain.SetData(code, value);            
            }
            catch
            {

            }
        }
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var val = AppDomain.CurrentDomain.GetData(code);
                // A slot that was never set reads as null and falls through to the default; any
                // exception also yields the default.
                if (val != null)
                {
                    return val.ToString();
                }
                return defaulValue;
            }
            catch
            {

            }
            return defaulValue;
        }
        #endregion
        public static bool IsSmartDocumentation()
        {
            // Exact, case-sensitive comparison: DOCUMENTATION in either the main subproduct key or
            // the CLT key turns documentation mode on. An unset key reads as empty and never
            // matches.
            if (GetValue("ApplicationData_SubProductE72TRMF", "") == "DOCUMENTATION")
            {
                return true;
            }
            else if (GetValue("ApplicationData_SubProductE72TRMFCLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool IsWoodFramingClt()
        {
            // Only the main subproduct key is checked, against CLT or OAK, again case-sensitive.
            if ((GetValue("ApplicationData_SubProductE72TRMF", "") == "CLT") || 
                (GetValue("ApplicationData_SubProductE72TRMF", "") == "OAK"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this check to switch to the static subproduct folder.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE72, string ApplicationData_SubProductE72, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsTRMF.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsTRMF.HelpURL", HelpURL);
                // These are the keys ApplicationData reads, so this has to run before paths are
                // resolved or the resource defaults apply.
                SetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);
                SetValue("ApplicationData_SubProductE72TRMF", ApplicationData_SubProductE72);

                // If HideCancelButton throws, the active function below is not reset and the
                // exception is swallowed.
                MelmeVik.ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsTRMF.ActiveFunction", "");
            }
            catch(Exception)
            {
            }    
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE72, string ApplicationData_SubProductE72, string HelpURL, string ComponentDisplayName)
        {
            // Runs the four-value overload first, then stores the display name.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE72, ApplicationData_SubProductE72, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsTRMF.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsTRMF.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.ComponentDisplayName", "").ToString();
            return cname;
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsTRMF.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.ActiveFunction", "").ToString();
            return cname;
        }

        public static string GetComponentName()
        {
            // Defaults to tools4revit when no component name has been set.
            var cname = GetValue("PelreLiaRevitBidExtentionsTRMF.ComponentName", "tools4revit").ToString();
            return cname;
        }
        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsTRMF.DisplayVersion", displayVersion);
        }
        public static string GetDisplayVersion()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.DisplayVersion", "").ToString();
            return cname;
        }
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsTRMF.ProgramDataForlder", programDataForlder);
        }
        public static string GetComponentProgramDataForlder()
        {
            string cname = GetValue("PelreLiaRevitBidExtentionsTRMF.ProgramDataForlder", "").ToString();
            return cname;
        }

        public static void ShowHelp()
        {
            try
            {
                var helpUrl = GetHelpUrl("");
                // The link is opened only when a URL is stored; errors while opening it are
                // swallowed.
                if(!string.IsNullOrEmpty(helpUrl))
                {
                    HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            var helpUrl = GetValue("PelreLiaRevitBidExtentionsTRMF.HelpURL", defaultValue);
            return helpUrl;
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Tallenex.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Tallenex.RevitTRME.Extentions.LibraryUnitType", "") as string;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Preko valuu. za value je tek napravio parametar da bi mogla da se direktno koristi u ribbon-u
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // The help URL is stored under the AppGuid parameter value followed by HelpUrl, so
                // an AppGuid of abc reads key abcHelpUrl. A missing parameter, a blank value, a
                // blank URL or any exception each give an empty string.
                var parameter = component.Parameters.Find(x => x.Key == "AppGuid");
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Value))
                {
                    var helpUrl = GetValue(parameter.Value + "HelpUrl", "") as string;
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }

                }
            }
            catch
            {

            }
            return string.Empty;


        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null or blank falls back to en, so this setter never stores an empty language.
            if (String.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }



        /// <summary>
        /// Returns the desired language, or the default value if none is set
        /// </summary>
        /// <param name="defaultValue">Expects only the culture name</param>
        /// <returns></returns>
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
           // defaultValue applies only when SetDesiredLanguage has never been called, since that
           // method never stores a blank.
           return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to TOOLS 4 BIM when no panel name is stored.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");            
        }
    }
}

using Ac.Gui.Forms;
using System;

namespace MelmeVik.Licensing
{
   public static class LicencingValidation
   {

      /// <summary>
      /// Prüft, ob die Lizenzen gültig sind und führt danach den start_protected-Action aus.
      /// </summary>
      public static void StartIfValid(
      Action startProtected, Action checkSoftwarePotentialLicencing
      )
      {
         // Exceptions from both the licence check and the started program end here.
         try
         {

            #region Licence management *****************************************************
            // An invalid licence starts nothing; the licence check shows the warning.
            if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
            {
               // Start protected program
               startProtected();
            }



            #endregion


         }
         catch (Exception e)
         {
            // Errors go to a dialog and are not rethrown.
            ExceptionHandler.Show(
                  e
               );
         }
      }
   }
}

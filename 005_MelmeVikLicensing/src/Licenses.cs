/*
 * Guards licensed features with one-call checks and runs tool code under a shared error policy.
 * Each feature has a public wrapper that forwards to a NoInlining method. That method hands the
 * execution engine a null first argument, a feature identifier string, a second identifier shared
 * by all checks here, and an empty argument array. No check returns a value: its outcome is
 * whether an exception escapes. The launch helpers first call VerifyStores, which calls the
 * agent's store verification and acquire and discards any failure, and then invoke the given
 * delegate. They turn the two license exception types into a warning box, and two of them also
 * send any other exception to an error dialog.
 */
using Sp.Agent;
using Sp.Agent.Execution;
using Sp.Agent.Local;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MelmeVik.Revit.Extentions.Utilities;

namespace MelmeVik.Licensing
{
    /// <summary>
    /// Holds no fields, so checks can be called in any order from any code path. Every call repeats
    /// its full work, because nothing here remembers an earlier outcome.
    /// </summary>
    public static class Licenses
    {
        #region External license
        #region Production

        #region CNC Exporter
        /// <summary>
        /// Check  CNC Exporter license
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            // Only forwards. Being parameterless and void, the wrapper converts straight to
            // Action, so it can be passed to LaunchProtectedTool or IsSpLicenceValid without a
            // lambda.
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining stops the JIT from folding this body into its wrapper, so it keeps its own
        /// frame on the call stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // A new empty array is built on each call, so no arguments go with the request and no
            // array is shared between calls.
            object[] parametersArray = new object[] { };

            // The first string selects the feature. The second string and the leading null are the
            // same in every check in this class, so to add a feature, copy this block and change
            // only the first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "63A93EF23E9443B8870D02E6241AE3BB", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region CNC Metal Exporter
        /// <summary>
        /// Check CNC Metal Exporter license
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            // This forwarding call is the only route from outside the class to this check, because
            // its target method is private, unlike the other checks.
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call has the same shape as the one above and only the identifier differs. No try
            // block surrounds it, so any exception the engine raises reaches whoever called the
            // public wrapper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F22D4527CA6A4858AFF1CF737D057BEF", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Hundegger Exporter
        /// <summary>
        /// Check Hundegger Exporter license
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            // Callers that want the license warning box instead of a raw exception should pass
            // this wrapper to one of the launch helpers rather than call it directly.
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // No result is read from the engine call: the check either returns normally or throws,
            // and that is its whole outcome.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "934E674689364C6FA82DF435663302DA", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Cut-Opening-Pro
        /// <summary>
        /// Check Cut-Opening-Pro license
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Editing the first string points this method at a different feature while its name
            // stays the same, so the name and the identifier must be kept in step by hand.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "73A90F966D38485E9F5496DDE2E80949", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Excel2R
        /// <summary>
        /// Check Excel2R license
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Because the argument array is empty and the first argument is null, the two strings
            // are the only inputs that reach the engine.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A7609C8511014F3497B6174634692443", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FabWindow
        /// <summary>
        /// Check FabWindow license
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Calling the wrapper twice makes two separate engine calls. No success is cached in
            // this class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "60A04BEF63C04ACDB9E9CC7F2FFE7A18", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Window
        /// <summary>
        /// Check Smart Window license
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The method ends as soon as the engine returns, since nothing follows the call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1DC2E8CF36F5497FB26CCF3F6C2A681F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Assemblies
        /// <summary>
        /// Check Smart Assemblies license
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // If this throws NotLicensedException while it runs inside LaunchProtectedTool, the
            // user sees the license warning and the tool delegate is not continued past this
            // point.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "960FBDD584AB44F0B0757B3038BCBA16", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Help
        /// <summary>
        /// Check Smart Help license
        /// </summary>
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Inside IsSpLicenceValid, a normal return here makes the helper return true, and a
            // license exception makes it return false after the warning.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "456A0E4166AC487F8A4F92722D8C4BCF", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Browser
        /// <summary>
        /// Check Smart Browser license
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This check and the editioned variants further down each send a different first
            // string, so the code here treats them as unrelated checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "FD8D7DF10C184DCB85EF578E55715914", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region smartPLAN BIMtree
        /// <summary>
        /// Check smartPLAN BIMtree license
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call needs no state from the class and no earlier setup by this method. Store
            // preparation happens only when the call goes through a launch helper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "AC1E0211A8DA47FC82C8E5EEC01F1A6F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FloorPanelLayout
        /// <summary>
        /// Check FloorPanelLayout license
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The shared second identifier is passed as a literal rather than a constant, so
            // changing it means editing each check's line.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "223807A0C7834225889442A46123EDA3", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Panel Packer
        /// <summary>
        /// Check Panel Packer license
        /// </summary>
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same pattern as the neighbouring checks. A failed check surfaces only as an
            // exception, never as a flag or a message from this method.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BDF51FF5FCD84108A9B829806C0FCC0B", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Beam Reinforcement
        /// <summary>
        /// Check Beam Reinforcement license
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The parameterless wrapper matches Action exactly, which makes a method-group
            // reference like CheckForBeamReinforcementLicense enough to hand it to the helpers.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "072BE3FE52BA4412A9E447B0686D78E3", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Building Energy
        /// <summary>
        /// Check Building Energy license
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // With no catch here, exceptions keep their original type on the way up, and the
            // helpers depend on that type to choose between the warning box and the error dialog.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "807F5286EC2A49428B74E6C9409559B5", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Wood Framing CLT
        /// <summary>
        /// Check Wood Framing CLT license
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Apart from its first string, this call matches the other checks in the class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DB661DC275894F589A9EB4B44BCB1E72", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Column Reinforcement
        /// <summary>
        /// Check Column Reinforcement license
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The outcome is conveyed by control flow alone: code placed after a call to the
            // wrapper runs only if this line returned without throwing.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8E5F6A5A94C54968BEEA5041B4CA7000", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Documentation
        /// <summary>
        /// Check Smart Documentation license
        /// </summary>
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The parameter array stays empty; passing values here would change what the engine
            // receives for every caller of this wrapper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7D9AC05A572648C8AB15384529037262", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Dynamic Legend
        /// <summary>
        /// Check Dynamic Legend license
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Having NoInlining on this method and not on the wrapper keeps the engine call in a
            // distinct method frame whichever way the wrapper is compiled.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B61AB5C923B54AE387C95152BE51E9F0", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Floor
        /// <summary>
        /// Check Floor license
        /// </summary>
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The first string of the plain floor check differs from those of the floor variants
            // further down, so each variant is checked by its own call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E5006182FCC4419B86DE0523FE6A7025", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region InsertElements
        /// <summary>
        /// Check InsertElements license
        /// </summary>
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call returns nothing to the wrapper, and the wrapper returns nothing to its
            // caller either.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "102F24B1D0B54D7B94BCAA36C9173787", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RasManager
        /// <summary>
        /// Check RasManager license
        /// </summary>
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // An exception thrown here passes through two frames, this method and its wrapper,
            // before it reaches the caller or a helper's catch blocks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BC24F88BCB674A98BEA6D55FC837EBFA", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Roof
        /// <summary>
        /// Check Roof license
        /// </summary>
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The plain roof check is distinct from the roof variants further down, each of which
            // passes its own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4100B91E19344CA0B73FDF2B2A225422", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region SmartConnections
        /// <summary>
        /// Check SmartConnections license
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Only the identifier changes between this block and its neighbours. Keep the null and
            // the shared second string as they are when copying it.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D3D6FDA2F50F4EBDADA8AC33099E2D3D", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Diffusers
        /// <summary>
        /// Check Smart Diffusers license
        /// </summary>
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // When this runs under LaunchProtectedToolFunction, the helper returns true only if
            // this call and the rest of the delegate complete without throwing.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F52C9539B6EB4461B797BF091EBB7FE4", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Dimensions
        /// <summary>
        /// Check Smart Dimensions license
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // No state is written, so calling this check from several threads at once touches
            // nothing shared in this class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4B3BF8BEC9224998861761CB76FF3513", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Floors
        /// <summary>
        /// Check Smart Floors license
        /// </summary>
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This check is independent of the floor variants below: each sends its own first
            // identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9F4E1F20E84C4DA2801BE056F114864D", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Hangers
        /// <summary>
        /// Check Smart Hangers license
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // A license exception raised here under LaunchProtectedTool is reported as a warning
            // and does not reach ExceptionHandler.Show.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BC0FD4C32C4B4B81BC86142AC03087E0", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Select
        /// <summary>
        /// Check Smart Select license
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Every argument is a literal or a new empty array, so the request is fully fixed when
            // this method compiles.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "53E40FDED49C45689D1BA0E15AA652F7", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Sheets
        /// <summary>
        /// Check Smart Sheets license
        /// </summary>
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // If this throws an exception other than the two license types under IsSpLicenceValid,
            // that helper does not catch it and the caller receives it.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7D289164FA0348E99B6465F779769CEA", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Sprinklers
        /// <summary>
        /// Check Smart Sprinklers license
        /// </summary>
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The wrapper and this method differ only in the attribute and in the single
            // forwarding line.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "662AA13496D6461EA90CE0FF29E4F04F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Views
        /// <summary>
        /// Check Smart Views license
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This plain check is separate from the variant further down that has its own
            // identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "32F8030AFA4444B3B308EE50FE2C31B4", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart Walls
        /// <summary>
        /// Check Smart Walls license
        /// </summary>
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The plain wall check and the wall variants further down each pass a separate first
            // string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "18A8FC89946A4205A53201ACDFFA9519", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region sortCOPE
        /// <summary>
        /// Check sortCOPE license
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The pattern is the same as its neighbours. A normal return is the only sign that the
            // check passed.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "44D5058D5D51443793741124FF9CE4DB", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region sortMARK
        /// <summary>
        /// Check sortMARK license
        /// </summary>
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Paired with the check above only by its position in the file. The code links none of
            // these checks together.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "749DC6F03DFC4CE091D855530354028F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region U-Value
        /// <summary>
        /// Check U-Value license
        /// </summary>
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The empty array is allocated even though it carries nothing, so each call creates
            // one small object.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3A70E032DAE84AE698AD2BD818A733C6", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Wall
        /// <summary>
        /// Check Wall license
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This check is separate from the WallM, WallLT, WallSIP and other wall variants,
            // which each send their own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "30E32EC856E6479C9198F474F7F6E465", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Wall Reinforcement
        /// <summary>
        /// Check Wall Reinforcement license
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Passing this wrapper to LaunchProtectedTool first runs VerifyStores and then this
            // call, in that order.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E2BBD1C72AF4480B93226623D4986CC7", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RoofPanelLayout
        /// <summary>
        /// Check RoofPanelLayout license
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Any exception passes unchanged to the caller, since neither this method nor its
            // wrapper has a try block.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8099AE537D5B44BAA733D6AC6012DC89", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RHeating
        /// <summary>
        /// Check RHeating license
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // A check with the same shape as its neighbours: null, its own identifier, the shared
            // identifier, and no arguments.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "171D9F89F5134107A1175F67863C7E64", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Hundegger BVX2.0 Paneling Exporter
        /// <summary>
        /// Check Hundegger BVX2.0 Paneling Exporter license
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This exporter check is distinct from the earlier exporter check with a similar name,
            // because each passes its own first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "42024EE260F0415A94B1B13B0E37700C", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Randek Exporter
        /// <summary>
        /// Check Randek Exporter license
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The later CDT-4 exporter check has a separate identifier, so passing one of these
            // two checks says nothing in this code about the other.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "63E581D2825F45EFB1D9A95119548892", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Weinmann BTLX Exporter
        /// <summary>
        /// Check Weinmann BTLX Exporter license
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The exporter checks that follow differ from this one only in the first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B82C91DAB88B4DD682847836DDBEF833", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Weinmann BTL Exporter
        /// <summary>
        /// Check Weinmann BTL Exporter license
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // As in the BTLX check above, the only difference is the identifier. Both reach the
            // engine through the same call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "373D5B9ECA1C422896010F53CC7EB3A9", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Weinmann BTL-CLT Exporter
        /// <summary>
        /// Check Weinmann BTL-CLT Exporter license
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Nothing selects between this and the related exporter checks at runtime. The caller
            // chooses by calling the matching wrapper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3323D30F397746DEB8EC95CBE88EE72F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Weinmann WUP Exporter
        /// <summary>
        /// Check Weinmann WUP Exporter license
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The Metal variant below is checked by its own call with a different first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C93FB93DCD474C4A8434AFE61933D1F3", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Weinmann WUP Metal Exporter
        /// <summary>
        /// Check Weinmann WUP Metal Exporter license
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same call shape. Any failure arrives at the caller as an exception from the wrapper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3884E78027914A82A6E1995BB836A78F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Randek CDT-4 Exporter
        /// <summary>
        /// Check Randek CDT-4 Exporter license
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This check is separate from the earlier exporter check in the same group, and each
            // passes its own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B8EF079E8B504EEBB6DC656912F29BA4", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region EasyFrame Exporter
        /// <summary>
        /// Check EasyFrame Exporter license
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The EZX variant below uses a different identifier and is called independently.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "33DDF3F4AB4D46F3A1D84C8DADBCF6D8", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region EasyFrame EZX-Exporter
        /// <summary>
        /// Check EasyFrame EZX-Exporter license
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // As with every check here, nothing is returned, so callers test the result by
            // catching exceptions or by using IsSpLicenceValid.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4522E7CC7765435D9ADEC5F85E1A16F6", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Spida SSF Exporter
        /// <summary>
        /// Check Spida SSF Exporter license
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The first string is the only input that distinguishes this exporter's check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "FB4DFB43F1CD4DCEBF29F16E84FDEBBF", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region in4 Hornet Saw
        /// <summary>
        /// Check in4 Hornet Saw license
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call has no arguments and no return value, which keeps each wrapper usable
            // wherever an Action is accepted.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1A2877FC277946DE8C2DCF3B148CADC8", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Mitek EHX Exporter
        /// <summary>
        /// Check Mitek EHX Exporter license
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // An exception here is not logged or wrapped in this class. Only the helpers decide
            // how to show it.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BFDD186A616D4D60B12560160B15062B", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Post & Beam Framing
        /// <summary>
        /// Check Post & Beam Framing license
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same pattern as its neighbours. Keep the NoInlining attribute when copying the
            // method.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F36C7868171249B887396CB9BD8FF7AB", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Cut-Opening-Free
        /// <summary>
        /// Check Cut-Opening-Free license
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The free variant sends its own identifier, distinct from the Pro check earlier in
            // the file, and each is called separately.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "04662CE435EA48CCBBF00D27288B266F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FloorM
        /// <summary>
        /// Check FloorM license
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Each floor variant (M, C, LT, SIP) passes a separate first string through an
            // otherwise identical call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "08073C9295454B94A77ECFE7DF11CC59", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FloorC
        /// <summary>
        /// Check FloorC license
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the same call as the other floor variants, with a different identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7198F32BB5F7459A8D333DE995B5095C", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FloorLT
        /// <summary>
        /// Check FloorLT license
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The floor variant identifiers can be told apart only by their first string argument.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "ABAFD749F57946D29808626FC5F6FA02", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region FloorSIP
        /// <summary>
        /// Check FloorSIP license
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the last floor variant. The call shape matches every other check in the
            // class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9597039F4FCC49BDBF71527A4A9759C9", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RoofM
        /// <summary>
        /// Check RoofM license
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The roof variants are built like the floor variants: one identical call per variant
            // with its own first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2ECD04BFE5C44624A5F8B762781F85D1", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RoofM Sandwich Panels
        /// <summary>
        /// Check RoofM Sandwich Panels license
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The sandwich-panel variant is checked by this separate call, not by the plain RoofM
            // check above.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "11CE601D96E3484EBB5BD16B41EFE45C", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RoofSIP
        /// <summary>
        /// Check RoofSIP license
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call has the same shape as the other roof variants, differing only in its
            // identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3720DF4C18394B2CA1EAC57478788D79", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart-Browser-FREE
        /// <summary>
        /// Check Smart-Browser-FREE license
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Each browser edition (FREE, POWER, PRO, SIMPLE) and the plain browser check earlier
            // in the file sends its own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A07D590C48B843FF885761BE27549587", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart-Browser-POWER
        /// <summary>
        /// Check Smart-Browser-POWER license
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This edition's check is independent of the others, because nothing in this class
            // calls one edition's check from another.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D4A9D6BEAD9746C992585A12B70DEE14", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart-Browser-PRO
        /// <summary>
        /// Check Smart-Browser-PRO license
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same call as the sibling editions. Only the first string changes.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "5FE25BBA02E44F61A1A7A8FBC665040D", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Smart-Browser-SIMPLE
        /// <summary>
        /// Check Smart-Browser-SIMPLE license
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the last browser edition. Like the others, its only output is whether the
            // call throws.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "408B37FBA7264634974D86F5B78E7152", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Library Manager
        /// <summary>
        /// Check Library Manager license
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // No extra arguments are needed here, so the shared empty-array pattern applies
            // unchanged.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0C1C4A5AA79D43FDA7A956C126239743", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region MEP Hangers New
        /// <summary>
        /// Check MEP Hangers New license
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The identifier here differs from the older hanger check's identifier earlier in the
            // file.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A18C281A627A4602B1541265EF2F98BF", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region smartViews SIP
        /// <summary>
        /// Check smartViews SIP license
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This variant's check is separate from the plain Smart Views check, because each
            // passes its own first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0D40EFF4348F401AB34D511739392F70", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallM
        /// <summary>
        /// Check WallM license
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The wall variants that follow each repeat this call with a different identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "582E81AE36BD4A43BC0D1EB5DB138D47", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallLT
        /// <summary>
        /// Check WallLT license
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the same call as WallM with its own identifier. The code relates the two
            // only by their position.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2886C26543A840B392BE86CE5034E7D8", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallM-drabemex
        /// <summary>
        /// Check WallM-drabemex license
        /// </summary>
        public static void CheckForWallMDrabemexLicense()
        {
            CheckForWallMDrabemexLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMDrabemexLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This named variant of WallM is checked by its own identifier, not by the WallM
            // check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "98EB05699FF54ED68F2360DD1A0591FB", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallM Sandwich Panels
        /// <summary>
        /// Check WallM Sandwich Panels license
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same pattern. The sandwich-panel wall variant has a separate first string, like the
            // roof one.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F0AB133CDC45492DA4AEE0362DD1A926", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallSIP
        /// <summary>
        /// Check WallSIP license
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same pattern. Any failure arrives at the caller unchanged.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C66EAC8340D14C25A4F1214BD2A68EB4", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Wall-Oak
        /// <summary>
        /// Check Wall-Oak license
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call is identical to the neighbouring wall variants apart from the identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9244D78B6DA5429EB677BD652D88FA54", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallM Curtain Walls
        /// <summary>
        /// Check WallM Curtain Walls license
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This curtain-wall variant is a further separate check with its own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4D3D298D293B41C096A80E92A7F32CC2", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region WallM Ventilated
        /// <summary>
        /// Check WallM Ventilated license
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the last wall variant. Only its first string marks it apart.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "AF6DF68D487247A3B5FD7DABEBEB0DFB", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region TrussRT
        /// <summary>
        /// Check TrussRT license
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The truss variants (RT, M, LT) each make this same call with their own identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "08EA2194399B49B48A735AC3D721481F", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region TrussM
        /// <summary>
        /// Check TrussM license
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The same call as TrussRT with a different first string.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "352686E6E6C147C5B182D2F27B013795", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region TrussLT
        /// <summary>
        /// Check TrussLT license
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the last truss variant. Its call shape matches every other check here.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "5DA1FAD81DF946819A7DC7D78FF6B0E4", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region Rafter
        /// <summary>
        /// Check Rafter license
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The rafter check and its M variant below are separate calls with separate
            // identifiers.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "958C420D6A09494C9A9B8B5D20174D85", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region RafterM
        /// <summary>
        /// Check RafterM license
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The M variant of the rafter check uses its own identifier and is not reached through
            // the plain rafter check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9141B2C5BAF34E7A834F6A7A466074A2", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region SmartCode
        /// <summary>
        /// Check SmartCode license
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Same pattern. A normal return is the only signal that the check passed.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "FB3A4E926D5C4689841E766F5B6DC93D", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region SmartCoordinates
        /// <summary>
        /// Check SmartCoordinates license
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // The call is unchanged apart from the identifier, so the same helpers apply.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "91C790DDCF064806B7177EED6A68C403", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region SmartFilter
        /// <summary>
        /// Check SmartFilter license
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // Nothing is caught here, so the helpers' catch blocks decide how a failure looks to
            // the user.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "895BC0620DC6461F9DCA6E6052756A08", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #region SmartReview
        /// <summary>
        /// Check SmartReview license
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            object[] parametersArray = new object[] { };

            // This is the last feature check in the file, built exactly like the others.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0B49246ABDBF4DEE8798B43C204FD2EE", "B332386FABDD338F4DA8B3CA87974416", parametersArray);
        }
        #endregion

        #endregion

        #endregion

        #region Sp-Command Execution Helpers
        /// <summary>
        /// Runs a tool delegate after VerifyStores and turns failures into messages instead of
        /// letting them escape. Example: for LaunchProtectedTool(CheckForRoofLicense), a
        /// NotLicensedException shows the warning and the method returns normally, and an
        /// InvalidOperationException goes to ExceptionHandler.Show. The method is void, so the
        /// caller cannot tell these cases from success.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // This test sits inside the try and before VerifyStores, so a null delegate causes
                // no store calls and no dialog.
                if (startMethod == null) return;

                // Runs before the delegate so the store calls are made first. VerifyStores
                // discards its own exceptions, so the delegate still runs if they failed.
                VerifyStores();

                // An exception from the delegate goes to the first matching catch below. The two
                // license catches must stay above catch (Exception), because the compiler rejects
                // a general catch placed before a more specific one.
                startMethod.Invoke();
            }
            catch (NotLicensedException)
            {
                // The same text is used for both license exception types, so the user cannot tell
                // them apart.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            catch (LicenseProxyException)
            {
                // LicenseProxyException is the private nested type at the end of this class, so
                // only code inside Licenses can construct it.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            catch (Exception e)
            {
                // Everything that is not one of the two license types, including errors from the
                // tool's own work, goes to the general error dialog.
                Ac.Gui.Forms.ExceptionHandler.Show(e);
            }
        }

        /// <summary>
        /// Like LaunchProtectedTool, but reports the outcome. It returns true when the delegate
        /// returns without throwing, and false when the delegate is null or any exception was
        /// caught and shown.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                // A null delegate gives false without calling VerifyStores or showing a message.
                if (startMethod == null) return false;

                VerifyStores();

                // Exceptions thrown here skip the return true below and go to the catch blocks.
                startMethod.Invoke();

                // Reached only when the delegate returned normally. VerifyStores cannot stop
                // control reaching this line, because it never lets an exception out.
                return true;
            }
            catch (NotLicensedException)
            {
                // After the warning, control falls through past the catch blocks to return false.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            catch (LicenseProxyException)
            {
                // Same message and same fall-through as the NotLicensedException case.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            catch (Exception e)
            {
                // After the error dialog, this path also ends at return false.
                Ac.Gui.Forms.ExceptionHandler.Show(e);
            }
            // The common exit for every caught exception. It is never reached after a normal
            // return, which returns true earlier.
            return false;
        }

        /// <summary>
        /// Converts a license check into a bool: true if the check returns normally, false if the
        /// delegate is null or a license exception was caught. There is no general catch, so any
        /// other exception propagates to the caller. Example: IsSpLicenceValid(CheckForWallLicense)
        /// returns true if that check returns, and shows the warning and returns false on
        /// NotLicensedException.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // Returns false quietly, with no store calls and no message.
                if (checkLicence == null) return false;

                // Runs first, so the store calls are made before the check, exactly as in the
                // launch helpers.
                VerifyStores();

                // Any return value or side effect of the check itself is not inspected. Only
                // whether it throws matters.
                checkLicence.Invoke();

                // Reached only after the check completes without throwing.
                return true;
            }
            catch (NotLicensedException)
            {
                // Both license exception types show the same warning before control reaches return
                // false.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            catch (LicenseProxyException)
            {
                // Same handling as above. An exception of any other type is not caught and leaves
                // the method.
                MessageBoxUtilities.ShowMessage1(@"You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true);
            }
            // The common false exit after either license warning.
            return false;
        }

        /// <summary>
        /// Calls the agent's store verification and then its distributed acquire before a delegate
        /// runs. Both calls share one try with an empty catch. If the first throws, the second is
        /// skipped, and the method still returns normally, so callers never receive an exception
        /// from here.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs first. If it throws, control jumps to the empty catch and Acquire is not
                // called.
                SpAgent.Configuration.VerifyStoresInitialized();

                // The selector lambda ignores its argument and always returns a new empty string
                // array.
                SpAgent.Distributed.Acquire(required => new string[] { });
            }
            catch { }
        }
        #endregion

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// A private exception with only a parameterless constructor, so it carries the default
        /// exception message. All three helpers catch it alongside NotLicensedException and show
        /// the same warning.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            public LicenseProxyException() : base()
            {

            }
        }
    }
}

/*
 * Forwards licence checks to the execution engine, one parameterless static method per feature,
 * each doing exactly the same thing. Every method builds an empty argument array and calls
 * ExecutionServices.ExecuteMethod with two string identifiers. The first identifier belongs to
 * that method, and the second is identical in every method here. The methods keep no state and
 * return nothing, so a caller can only observe the outcome through an exception or a side effect
 * of the engine call. Nothing in the class fixes an order of calls, and any method may be called
 * any number of times.
 */
using System.Runtime.CompilerServices;
using Slps.Engine.Execution.Internal;

namespace Privotix.LicensingProxy
{
    /// <summary>
    /// Static and internal, so these checks can be called only from inside this assembly and never
    /// need an instance. The class declares no fields, so no call here can leave anything behind
    /// for a later call to read.
    /// </summary>
    internal static class Licenses
    {
		/// <summary>
		/// NoInlining stops the JIT from merging this body into its callers, so every check stays a
		/// real call with its own stack frame. Each method below carries the same attribute, and a
		/// new check copied from this pattern should keep it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCncExporterLicense()
		{
			// A zero-length array tells the engine that no arguments are passed. A fresh one is
			// made on every call, and since it has no elements, nothing the callee does with it
			// can carry data from one check to the next.
			object[] __args = new object[0];
			// Arguments in order: null, this method's own identifier, the identifier shared by
			// every method in the class, the empty argument array, then null twice. Whatever
			// ExecuteMethod returns is dropped, and it has no try/catch around it, so any
			// exception it raises reaches the caller unchanged.
			ExecutionServices.ExecuteMethod(null, "948063D7EBBE4F19B26DEB9F5C1BA56D", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Same shape as the method above, but the first identifier differs (2CA6B792… here,
		/// 948063D7… there). Only that string tells this check apart from the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCncMetalExporterLicense()
		{
			object[] __args = new object[0];
			// The second identifier, E75B9F31…, is the same literal in every method in this class.
			// A new check should reuse it and change only the first string.
			ExecutionServices.ExecuteMethod(null, "2CA6B792EAFC4DCF89BD8FE8C6F5DA57", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Renaming this method does not change which check runs, because the call depends only on
		/// the string literals inside the body. Callers depend only on the method name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvxExporterLicense()
		{
			object[] __args = new object[0];
			// Calling this twice calls the engine twice. No result is cached here, so any caching
			// would have to happen inside ExecuteMethod.
			ExecutionServices.ExecuteMethod(null, "F9A0CA131DAF4064B738FCA2DA8FF2CD", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This and the CheckForCutOpeningFreeLicense method further down pass different first
		/// identifiers (A29AA4DF… and 77A72397…). At this level, passing one check says nothing
		/// about the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningProLicense()
		{
			object[] __args = new object[0];
			// A void return means success is simply returning normally. If a caller needs a yes/no
			// answer, it has to come from catching whatever the engine throws.
			ExecutionServices.ExecuteMethod(null, "A29AA4DF2F2243D28AB0D0CB3F31E374", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Same pattern again: an empty argument array, its own identifier and the shared
		/// identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForExcel2RLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "4CDA95D0FEB74BFF957E31C436F692D6", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Calls run on whatever thread the caller is using. This class adds no locking and has no
		/// shared fields that would need it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFabWindowLicense()
		{
			object[] __args = new object[0];
			// The nulls in the first and last two positions are the same in every method. Changing
			// them for one check would make it the only exception to the pattern used throughout
			// this class.
			ExecutionServices.ExecuteMethod(null, "E3F54D7FFD4A437695691816573FCA6A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The SmartWindow check is separate from the FabWindow check above and has its own
		/// identifier (6967FF34… against E3F54D7F…).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWindowLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "6967FF34C7BC41E994F328C1158E4D2A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// As with every method here, the name is the only hint about which feature this gates. The
		/// binding to the engine lives entirely in the first string literal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartAssembliesLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "7FA03F5FD6BF444CBE4CE733C8525593", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The body is the same as in the other checks. Only the first identifier (03B8000F…)
		/// differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHelpLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "03B8000F9A134A8BB17FE243889C836A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This is the base SmartBrowser check. Four more SmartBrowser checks (Free, Power, Pro,
		/// Simple) appear near the end, and all five pass different first identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "E4CE24E87C154429A8C966E7D55D9B3F", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// An identical forwarding body with no arguments. A failure shows up to the caller only as
		/// an exception from ExecuteMethod.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBimTreeLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "6CD0B3408DB7456E81F9AA098FC8A410", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// One of several floor-related checks. CheckForFloorLicense, CheckForFloorMLicense,
		/// CheckForFloorCLicense, CheckForFloorLtLicense and CheckForFloorSipLicense each pass
		/// their own identifier, so they are not aliases of one another.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorPanelLayoutLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "0387F593694C43E7B300DBB4A2EB8660", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// An identical forwarding body. The identifier 82D83DB4… is what selects this check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPanelPackerLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "82D83DB4B686456F89374AF243D51BFC", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The three reinforcement checks (beam, column, wall) are spread through the class. Each
		/// has its own identifier and none calls another.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBeamReinforcementLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "851435489ACA48F096B85A127DE19B0E", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Calling this check before or after any other changes nothing in this class, because no
		/// method here reads anything another method writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBuildingEnergyLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "48697FEE9E5D4A09B9B79EAE9E1982FB", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same empty-argument call to the engine, keyed by 9E543F30….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWoodFramingCltLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "9E543F306E2E413BA2548B1493F922BD", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Same pattern as the beam reinforcement check. The first identifier here is 51581682….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForColumnReinforcementLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "515816821A9D47C888A40CB96AB1D0D0", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Forwards with no arguments and drops any return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDocumentationLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "4570D29835F24C339EBCACB9CDE9433A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// An identical body with its own first identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForDynamicLegendLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "E311080B3994443586C7F948EDD9C8DE", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This is the plain floor check. The M, C, Lt and Sip floor checks further down are
		/// separate calls and pass different identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "3936F33FFB3146C0BA38E842CA33CBC5", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same forwarding pattern. The shared second identifier is unchanged here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForInsertElementsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "B6567407367A4D91AAC658F3C0E46F84", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Forwards to the engine. Any exception from ExecuteMethod passes straight through to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRasManagerLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "5929C8D49A784D838B76D826F50CD671", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This is the plain roof check. The RoofM, RoofMSandwichPanels and RoofSip checks later on
		/// use their own identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "BA2013D078B4421682D77DBA55CDEC60", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// From here down to CheckForSortMarkLicense, the methods keep the same shape and differ
		/// only in the first identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartConnectionsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "077A42E155CB4D16AECB280943BF7989", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDiffusersLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "EA03425DBD4D4D9894A5A45F3083D44F", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Each method builds its own zero-length array instead of sharing one, but since such
		/// arrays hold no elements, either choice would pass the engine the same thing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDimensionsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "801C8E9B79EE4F3EA6B5CBF7DFB7092B", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFloorsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "09FF07D5D99845769C9154B7EF9B619A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The MepHangersNew check later on uses a different identifier (A1080780…) from this one
		/// (3444D585…).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHangersLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "3444D58579EB424D85C43188236599D5", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSelectLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "2ED8491AC5F747EB82E863DE318A18C7", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same forwarding body.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSheetsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "AA91330C1B61451ABFC7863BB237B0CC", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSprinklersLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "C58CB923FE7742AF91D5CB70F8B821CB", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// No arguments and no return value; only the first string ties this method to its check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartViewsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "06CCD72E4EEE436A92085AA5960BC8B3", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWallsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "7E87550082F44500BC3BB5949BDEE8B4", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The SortCope and SortMark checks are adjacent but independent, with identifiers
		/// 875BBA6D… and F7ACAADB….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortCopeLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "875BBA6D83BF46E49A5AE038840029DE", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortMarkLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "F7ACAADB693645B9A92016CF4DAE988C", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same empty-argument call to the engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForUValueLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "72B0443272C648498ABB7952D779A0F1", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This is the plain wall check. The WallM, WallLt, WallMRockzero, WallMSandwichPanels,
		/// WallSip, WallOak, WallMCurtainWalls and WallMVentilated checks further down each pass a
		/// different first identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "C7B79366CF5A448B8CDC3BF5F00187A4", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallReinforcementLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "8B4F4A786C3A487BAF640589A4752757", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Separate from CheckForFloorPanelLayoutLicense, with identifier 30355041… against
		/// 0387F593….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofPanelLayoutLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "3035504191E54821A87864BC12446B6A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRHeatingLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "248C842BC463436A99D938E2DD2CBCB7", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// From here on a run of exporter checks follows. Each is identical apart from its first
		/// identifier, and none depends on any other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvx2PanelingExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "06966D24BC874355BD096D3ED89B8DD0", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same forwarding body. The later Cdt4 variant of this name passes a different
		/// identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "EA990C390C594B5A998234A2CEC8470E", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Three checks with similar names follow one another and pass distinct identifiers
		/// (3204FD3E…, 1C79E65A…, FFA978C1…).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlxExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "3204FD3EFF954103B6AE788ABF46FAB8", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "1C79E65A27A64BD8A4AEB7C1F0D3EFBF", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlCltExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "FFA978C15F684F0889C27DCA3B0197C9", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This method and the Metal variant below it use different identifiers (424D5AE3… and
		/// D710FC80…).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "424D5AE3A2214AD2ACA106C1704C7FB9", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupMetalExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "D710FC8066014907B162A863D4037850", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekCdt4ExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "769F1D11E3B040E49E030CF3318C1961", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The Ezx variant below passes 2EA2E785… instead of CD4733D5…, so the two are checked
		/// separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "CD4733D5D61944EAA459360BA8D268F0", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeEzxExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "2EA2E7858B664C4FBA8ED5CDA6BD7B3F", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Despite the _1 suffix, this passes 8B4D7E83…, while the unsuffixed method below passes
		/// 8D6885F7…. The two names are not aliases, and a caller picking one over the other
		/// triggers a different engine call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSpidaSsfExporterLicense_1()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "8B4D7E835E454D249E60FB895E2BA1BE", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSpidaSsfExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "8D6885F779694B7A8F5EF4BA4217BFC2", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same empty-argument forwarding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForIn4HornetSawLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "776C55FA9E04444982F8C6496FA49CD0", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Identical in shape to the exporter checks above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMitekEhxExporterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "D67743731FC14D84B7DE29E75BF0E3A3", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// Keyed by 74F3374E…; nothing else differs from the other checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPostBeamFramingLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "74F3374E1A614AEBA026F4B4CD3C3764", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// This is the Free counterpart of CheckForCutOpeningProLicense. It is a separate call, and
		/// this class does not make one imply the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningFreeLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "77A72397B6DC4DCF8E7026F73943C124", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The first of the floor variants, keyed by C1C922C1…. The C, Lt and Sip variants follow
		/// with their own identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorMLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "C1C922C1EEBF4506AEBF9B0BA39A2001", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorCLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "A0733CC824204A3E91053C7EB0E177A4", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLtLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "D2511CA396DB4FE4A9DE40B823613AD2", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorSipLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "880CD14DDF47498BADB8190A2E2B0651", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The roof variants start here. The M, MSandwichPanels and Sip checks each carry a
		/// distinct first identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "7D034FF5813B4E3EA644F47DD55163AD", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMSandwichPanelsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "A32C2961B7494A8AA0EAD689BE31D330", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofSipLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "4CBC06C162C44A09A5BB2E64E464E18E", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The four SmartBrowser variants (Free, Power, Pro, Simple) all differ from the base
		/// SmartBrowser check and from one another in their first identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserFreeLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "5FBFDCED33514BC4A5A0B61441AFBD30", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserPowerLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "4CF0F3B999854BC2AF131F50413B151E", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserProLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "0FE48B609ED84902A6868B7B6E34E409", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserSimpleLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "56692E1FCDB442B297E516084833737B", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same forwarding body, keyed by 55E9D9FD….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForLibraryManagerLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "55E9D9FD1F8849DDAE72ED71F5E28B97", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMepHangersNewLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "A10807803A0A4EAEB6ABC78384A50D3D", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The wall variants start here and run through CheckForWallMVentilatedLicense. Each
		/// forwards independently with its own identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "787D11A80A3A41A3ADF2A8EF008D1894", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLtLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "3B39CCBF00134F6A9CC96D7CD171B1A0", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMRockzeroLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "056FBB5E34D943A39AC52160834BCD48", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMSandwichPanelsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "839C82B1DF324B858BED385F642281B9", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallSipLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "2406E471247147128A11EBC70730331C", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The same pattern as the surrounding wall variants, with identifier 7A27BB6C….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallOakLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "7A27BB6C466648BAA109A81EAFFFB765", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMCurtainWallsLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "D1DA52F36F2341ABB499D3341F6E366A", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMVentilatedLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "B9F0E523A2194A4DAF99386D8E0B02F6", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The three truss checks (Rt, M, Lt) each pass their own identifier and do not call one
		/// another.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussRtLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "4752A59FD27D41B8B3D3130FD7D88C87", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussMLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "8BAA3C308D8741A2B999CAC1B92B8744", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussLtLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "DC6F5A50743E4EE9A190461F764D9E65", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// CheckForRafterLicense and CheckForRafterMLicense are independent calls, keyed by
		/// 912563AE… and 877B7884….
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "912563AE6F544171A4C464C053ECA036", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterMLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "877B78848CA44347B9FC79C8F123970F", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The last few checks keep the same shape: no arguments, the shared second identifier and
		/// a void return.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCodeLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "59BAF2C6E16742CBAA349FF26406D0E7", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCoordinatesLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "06CABF19811E47188C8E263BDFD872BB", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFilterLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "AFC7C961AA8542188A6DF277F3F67414", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
		/// <summary>
		/// The final check in the class; like all the others, it forwards with no arguments and
		/// passes any exception from the engine to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartReviewLicense()
		{
			object[] __args = new object[0];
			ExecutionServices.ExecuteMethod(null, "15C8CF1601C244988DA8BB7006DF3ECF", "E7133921E09765FF869C3BF93F27D5CB", __args, null, null);
		}
    }
}

/*
 * Implements an opening curve validator that accepts every curve, never inspecting it.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Classes.Framing.Update {
	public class EmptyValidator : IOpeningCurveValidator {
		public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c) {
			// Returns true for any argument, null included, since the curve is unused.
			return true;
		}
	}
}

/*
 * Holds a Revit family type together with its power and length, and renders all three as one
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace MelmeVik.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString() {
            // Only the type's element Id is written, not its name.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
}

using System.Reflection;

namespace MelmeVik.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies the values of the public properties that TBase declares or inherits from the
        /// source to the target; properties only TDerived has keep their values.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}

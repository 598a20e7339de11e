namespace MelmeVik.Common.ValueProviders
{
    /// <summary>
    /// Gives a value when it is needed.
    /// </summary>
    public interface IValueProvider<T>
    {
        T GetValue();
    }
}

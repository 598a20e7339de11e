namespace Ac.WpfControls
{
    /// <summary>
    /// A box for a whole number with up and down buttons.
    /// </summary>
    public class IntegerUpDown
    {
    }
}

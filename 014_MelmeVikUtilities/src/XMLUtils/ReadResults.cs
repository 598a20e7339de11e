/*
 * Two-state outcomes, success or failure, for reading and validation.
 */
namespace MelmeVik.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }

    public enum ValidationResult
    {
        Success,
        Failed
    }
}

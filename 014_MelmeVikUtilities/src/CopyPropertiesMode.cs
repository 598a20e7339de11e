/*
 * Lists property-matching modes: by name, by attribute, or both.
 */
namespace MelmeVik.Utilities
	{
	public enum CopyPropertiesMode
		{
		PropertyName,
		PropertyMatchAttribute,
		PropertyNameAndMathAttribute
		}

	}

/*
 * Lists three regression kinds: linear, logarithmic and power.
 */
namespace MelmeVik.Utilities.Regression
	{
	public enum RegressionType
		{
		Linear,
		Logarithmic,
		Power
		}
	}

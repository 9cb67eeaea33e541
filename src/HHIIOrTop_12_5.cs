/*
 * Extends HHIIOrTop_12_0 without adding members, so construction only runs the base constructor.
 */
namespace WELRENIX
{
	internal class HHIIOrTop_12_5 : HHIIOrTop_12_0
	{
		public HHIIOrTop_12_5()
		{
		}
	}
}

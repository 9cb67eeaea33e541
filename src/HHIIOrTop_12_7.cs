/*
 * Inherits everything from HHIIOrTop_12_6, and its constructor only chains to the base.
 */
namespace WELRENIX
{
    class HHIIOrTop_12_7:HHIIOrTop_12_6
    {
        public HHIIOrTop_12_7()
        {
        }
    }
}

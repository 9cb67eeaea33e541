/*
 * Adds no members to HHIIOrTop_12_7, so it behaves exactly like its base.
 */
namespace WELRENIX
{
    class HHIIOrTop_12_8:HHIIOrTop_12_7
    {
        public HHIIOrTop_12_8()
        {
        }
    }
}

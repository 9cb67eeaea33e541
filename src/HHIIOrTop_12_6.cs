/*
 * Derives from HHIIOrTop_12_5 and adds nothing, so every behavior comes from the base.
 */
namespace WELRENIX
{
    class HHIIOrTop_12_6:HHIIOrTop_12_5
    {
        public HHIIOrTop_12_6()
        {
        }
    }
}

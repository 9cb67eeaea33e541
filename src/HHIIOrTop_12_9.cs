/*
 * Passes HHIIOrTop_12_8 unchanged to HHIIOrTop_13_0, which derives from this class.
 */
namespace WELRENIX
{
    class HHIIOrTop_12_9:HHIIOrTop_12_8
    {
        public HHIIOrTop_12_9()
        {
        }
    }
}

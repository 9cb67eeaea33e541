using WELRENIX;

namespace RalmevelTools
{
    internal static class ObjectExtend
    {
        /// <summary>
        /// The customer's install data, from the settings.
        /// </summary>
        public static Initial_SQLTableInstallData GetCustomerData()
        {
            return new Initial_SQLTableInstallData();
        }
    }
}

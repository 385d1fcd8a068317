/*
 * Holds two product identifier strings as compile-time constants.
 */
namespace EasyMobile
{
    public static class EM_IAPConstants
    {
        public const string Product_Level_1 = "Level 1";

        public const string Product_Remove_Ads = "Remove_Ads";
    }
}

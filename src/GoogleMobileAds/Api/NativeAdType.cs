/*
 * Native ad kinds; CustomTemplate, code zero, is the only member and the default.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}

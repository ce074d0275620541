/*
 * Access to a loaded custom-template native ad: read its template ID, list asset names, fetch text
 * or image bytes by key, and report clicks and impressions.
 */
using System.Collections.Generic;


namespace GoogleMobileAds.Common
{
    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);
        List<string> GetAvailableAssetNames();
        string GetText(string key);

        void PerformClick(string assetName);
        void RecordImpression();
    }
}

/*
 * Reads a custom template ad's id and its text or image assets by key, and records clicks and
 * impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common {

    internal interface ICustomNativeTemplateClient {

        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();

    }
}

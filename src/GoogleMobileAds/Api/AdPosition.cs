using UnityEngine;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// AdPosition specifies the positions for the Ads.
    /// </summary>
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
    }
}

// Stand-in for the ad plug-in's AdSize: the banner client interface names it; no banner is shown here.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}

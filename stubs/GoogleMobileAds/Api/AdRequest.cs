// Stand-in for the ad plug-in's AdRequest: a request carries nothing here, as there is no ad server.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}

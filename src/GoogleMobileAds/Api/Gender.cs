namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender specifies the gender for a user.
    /// </summary>
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
    }
}

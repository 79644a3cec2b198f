namespace GoogleMobileAds.Api
{
    /// <summary>
    /// All possible values for the position argument of CreateBannerView.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Display the ad at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Display the ad at the bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Display the ad at the top-left of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Display the ad at the top-right of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Display the ad at the bottom-left of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Display the ad at the bottom-right of the screen.
        /// </summary>
        BottomRight,
    }
}

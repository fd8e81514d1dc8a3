namespace Fentaza.Ads.Vmax
{
    /// <summary>
    /// Values start at 1 and read a 3x3 grid row by row: position = row * 3 + column + 1, so
    /// BOTTOM_RIGHT = 2 * 3 + 2 + 1 = 9. No member is 0.
    /// </summary>
    public enum BannerAdPosition {
        TOP_LEFT     = 1, // Left-aligned at the top of the screen
        TOP_CENTER   = 2, // Top of the screen in the center
        TOP_RIGHT    = 3, // Right-aligned at the top of the screen
        CENTER_LEFT  = 4, // Centered vertically on the left side of the screen
        CENTER       = 5, // In the center of the screen both vertically and horizontally.
        CENTER_RIGHT = 6, // Centered vertically on the right of the screen
        BOTTOM_LEFT  = 7, // Left-aligned on the bottom of the screen
        BOTTOM_CENTER= 8, // Bottom of the screen in the horizontal center
        BOTTOM_RIGHT = 9, // Right-aligned on the bottom of the screen
    }
}

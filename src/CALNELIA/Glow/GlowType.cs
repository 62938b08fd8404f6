/*
 * Enumerates the two glow modes, Selective and Fullscreen.
 */
namespace CALNELIA.Glow
{
    public enum GlowType
    {
        Selective,
        Fullscreen
    }
}

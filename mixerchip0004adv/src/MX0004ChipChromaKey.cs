namespace mixerchip0004adv
{
    /// <summary>
    /// Chroma key settings of a window; the chroma key window is still empty, so nothing is kept
    /// here yet.
    /// </summary>
    public class MX0004ChipChromaKey
    {
    }
}

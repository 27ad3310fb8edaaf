using System.Windows.Forms;

namespace jrd002UILib.Objects
{
    /// <summary>
    /// The crop area control that FormCropFunction lays out.
    /// </summary>
    public class CropProcessor : Control
    {
    }

    /// <summary>
    /// A window's crop preview that FormCropFunction lays out.
    /// </summary>
    public class CropPreviewer : Control
    {
    }
}

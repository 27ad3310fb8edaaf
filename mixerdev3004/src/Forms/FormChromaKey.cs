/*
 * Chroma key form whose constructor only builds its designer layout.
 */
using jrd002UILib;

namespace mixerdev3004.Forms
{
    public partial class FormChromaKey : FormBase
    {
        public FormChromaKey()
        {
            InitializeComponent();
        }
    }
}

/*
 * Groups a combo box, two shape controls and two flags as public fields.
 */
using System.Windows.Forms;

namespace SWCharGen
{
    class SpecNode
    {
        public ComboBox cmb;
        public ShapeControl right;
        public ShapeControl down;
        public bool doRight;
        public bool doDown;

    }
}

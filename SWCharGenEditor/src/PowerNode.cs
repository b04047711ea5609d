using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The controls of one cell of the ability grid in the force power and signature ability
    /// editors, with the cell's position and whether its right and down links are set.
    /// </summary>
    public class PowerNode
    {
        public int row;
        public int col;

        public ComboBox cmbAbility;
        public Label lblSpan;
        public ComboBox cmbSpan;
        public Label lblCost;
        public NumericUpDown nudCost;

        public ShapeControl box;
        public ShapeControl right;
        public ShapeControl down;

        public bool doRight;
        public bool doDown;
    }
}

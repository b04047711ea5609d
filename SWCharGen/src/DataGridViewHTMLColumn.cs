/*
 * Defines a grid column whose cells are DataGridViewHTMLCell instances. It accepts only that cell
 * type as its template.
 */
using System;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace SWCharGen
{
  public class DataGridViewHTMLColumn : DataGridViewColumn
  {
    public DataGridViewHTMLColumn() : base(new DataGridViewHTMLCell())
    {
    }
    public override DataGridViewCell CellTemplate
    {
      get { return base.CellTemplate; }
      set
      {
        // Ensure that the cell used for the template is a DataGridViewHTMLCell.
        if (!(value is DataGridViewHTMLCell))
        {
          // The column builds its new cells from the template, so refusing other types keeps every
          // cell in the column the same kind.
          throw new InvalidCastException("CellTemplate must be a DataGridViewHTMLCell");
        }
        base.CellTemplate = value;
      }
    }
  }
}

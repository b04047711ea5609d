/*
 * Sets the visual properties of the adversary form's characteristic and attribute controls: sizes,
 * positions, fonts, colours, images, initial text and tab order. The first part finishes the
 * characteristic grid, where each row lines up a base value in a rectangular frame, a minus
 * button, a buy value inside a white ellipse and a plus button under BASE, BUY and FINAL headers.
 * The second part fills the Attributes tab with one panel holding rows for soak, wound, strain, R
 * DEFENSE, M DEFENSE and FORCE RATE. Those rows have start, char, talent and item columns, a buy
 * counter between minus and plus buttons, and a small titled panel for the final value. Button
 * images come from the form's own resource file, and panel backgrounds come from the project's
 * Resources class. The method only assigns properties and parent links, so every control field it
 * touches must already be constructed before it runs.
 */
using SWCharGen.Properties;
using System.Windows.Forms;
using System.IO.Compression;
using System.Drawing;

namespace SWCharGen
{
    public partial class frmAddAdversary : DpiForm
    {
        /// <summary>
        /// Only assigns properties and adds children to containers; it creates no controls. If any
        /// field it names were still null, the first member access on that field would throw
        /// NullReferenceException, so the control objects must be created before this call.
        /// </summary>
        private void InitializeCharacteristicsAndAttributesLayout()
        {
            // The resource manager is tied to the frmAddAdversary type, so GetObject looks up keys
            // in that form's own resources. Each key is the control name plus ".Image", so
            // renaming a button also means renaming its resource entry. ResourceManager.GetObject
            // returns null for an unknown key, so a mismatch leaves the button with no image
            // instead of throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAdversary));
            // These lines finish configuring btnCharCunAdd with the same settings every other plus
            // button in this method receives. Its name ends in Add and its Text is "+", which
            // places it in the increment role of the cunning row.
            this.btnCharCunAdd.PushedDown = false;
            this.btnCharCunAdd.Repeat = false;
            this.btnCharCunAdd.RotateImage = false;
            // Every plus and minus button here is 32x30. The column arithmetic below depends on
            // that width: with a minus button at x=83 and a plus button at x=174, the 32-pixel
            // width leaves room for the 54-pixel buy ellipse between them.
            this.btnCharCunAdd.Size = new System.Drawing.Size(32, 30);
            this.btnCharCunAdd.SubText = "";
            this.btnCharCunAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharCunAdd.SubTextBottom = "";
            this.btnCharCunAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharCunAdd.SubTextBottomFont = null;
            // The final Font argument is the GDI character set, and 0 selects the ANSI set. The
            // sub-text font is set even though SubText and SubTextBottom are empty strings on
            // every button configured in this method.
            this.btnCharCunAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Characteristic tab indices rise down the rows, and the plus button comes before the
            // minus in each row: brawn add 41, sub 42, base 43, agil add 46, sub 47, base 48, int
            // add 50, sub 51, base 52, int buy 53, then this cunning add at 54. Tabbing therefore
            // reaches "+" before "-" within a row.
            this.btnCharCunAdd.TabIndex = 54;
            // Both a text glyph and, on the buttons whose image is loaded, a resource image are
            // assigned. How the two combine on screen depends on the button class.
            this.btnCharCunAdd.Text = "+";
            this.btnCharCunAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharCunAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblCharBuyInt
            // 
            this.lblCharBuyInt.BackColor = System.Drawing.Color.White;
            // The buy value label has a white BackColor that matches the white FillColor of the
            // ellipse drawn behind it (shapeControl21). The label's rectangle therefore blends
            // into the ellipse and does not show as a separate box.
            this.lblCharBuyInt.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // FromArgb with three arguments sets red 70, green 82, blue 84 and full alpha. The
            // byte-then-int casts only restate values that are already in 0..255. The same colour
            // is reused for every header, buy value and final value label in this method.
            this.lblCharBuyInt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The position centres the label inside shapeControl21. The label spans x 129..162
            // (centre 145.5) and y 193..220 (centre 206.5). The ellipse spans x 118..172 (centre
            // 145) and y 182..232 (centre 207). Moving either control alone breaks the alignment.
            this.lblCharBuyInt.Location = new System.Drawing.Point(129, 193);
            this.lblCharBuyInt.Name = "lblCharBuyInt";
            this.lblCharBuyInt.Size = new System.Drawing.Size(33, 27);
            this.lblCharBuyInt.TabIndex = 53;
            // The buy labels start with the text "5", while the base labels start with "2".
            this.lblCharBuyInt.Text = "5";
            this.lblCharBuyInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCharIntSub
            // 
            this.btnCharIntSub.BackColor = System.Drawing.Color.Transparent;
            // Like every minus button here, this button gets no DefaultImage. Its Image comes from
            // the resource file instead.
            this.btnCharIntSub.DefaultImage = null;
            this.btnCharIntSub.DialogResult = System.Windows.Forms.DialogResult.None;
            // DisabledForeColor is light gray, so when the button is disabled its glyph colour is
            // visibly different from the white ForeColor used while it is enabled.
            this.btnCharIntSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharIntSub.FlipImage = false;
            this.btnCharIntSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharIntSub.ForeColor = System.Drawing.Color.White;
            // Loaded by the key "btnCharIntSub.Image" from the form's resource manager. The
            // explicit cast to Image throws InvalidCastException if the stored object is some
            // other type, and it passes through null if the key is absent.
            this.btnCharIntSub.Image = ((System.Drawing.Image)(resources.GetObject("btnCharIntSub.Image")));
            // The intelligence row places its buttons at y=194, its base label at y=191 and its
            // buy label at y=193. The rows step by roughly 63 to 64 pixels: brawn at 66, agil at
            // 130, int at 194.
            this.btnCharIntSub.Location = new System.Drawing.Point(83, 194);
            this.btnCharIntSub.Name = "btnCharIntSub";
            this.btnCharIntSub.PushedDown = false;
            this.btnCharIntSub.Repeat = false;
            this.btnCharIntSub.RotateImage = false;
            this.btnCharIntSub.Size = new System.Drawing.Size(32, 30);
            this.btnCharIntSub.SubText = "";
            this.btnCharIntSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharIntSub.SubTextBottom = "";
            this.btnCharIntSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharIntSub.SubTextBottomFont = null;
            this.btnCharIntSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Tab index 51 puts this minus button right after the row's plus button (50) and
            // before the row's base label (52).
            this.btnCharIntSub.TabIndex = 51;
            this.btnCharIntSub.Text = "-";
            this.btnCharIntSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharIntSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharIntAdd
            // 
            this.btnCharIntAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCharIntAdd.DefaultImage = null;
            this.btnCharIntAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharIntAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharIntAdd.FlipImage = false;
            this.btnCharIntAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharIntAdd.ForeColor = System.Drawing.Color.White;
            this.btnCharIntAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnCharIntAdd.Image")));
            // The columns do not overlap. The minus button covers x 83..115, the ellipse covers
            // 118..172 and this plus button covers 174..206, leaving gaps of 3 and 2 pixels.
            this.btnCharIntAdd.Location = new System.Drawing.Point(174, 194);
            this.btnCharIntAdd.Name = "btnCharIntAdd";
            this.btnCharIntAdd.PushedDown = false;
            this.btnCharIntAdd.Repeat = false;
            this.btnCharIntAdd.RotateImage = false;
            this.btnCharIntAdd.Size = new System.Drawing.Size(32, 30);
            this.btnCharIntAdd.SubText = "";
            this.btnCharIntAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharIntAdd.SubTextBottom = "";
            this.btnCharIntAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharIntAdd.SubTextBottomFont = null;
            this.btnCharIntAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Lower than the minus button's 51, so the plus button is reached first when tabbing
            // through this row.
            this.btnCharIntAdd.TabIndex = 50;
            this.btnCharIntAdd.Text = "+";
            this.btnCharIntAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharIntAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharAgilSub
            // 
            this.btnCharAgilSub.BackColor = System.Drawing.Color.Transparent;
            this.btnCharAgilSub.DefaultImage = null;
            this.btnCharAgilSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharAgilSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharAgilSub.FlipImage = false;
            this.btnCharAgilSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharAgilSub.ForeColor = System.Drawing.Color.White;
            this.btnCharAgilSub.Image = ((System.Drawing.Image)(resources.GetObject("btnCharAgilSub.Image")));
            // The agility row sits at y=130, 64 pixels above the intelligence row at 194. It uses
            // the same x positions (83 for minus, 174 for plus).
            this.btnCharAgilSub.Location = new System.Drawing.Point(83, 130);
            this.btnCharAgilSub.Name = "btnCharAgilSub";
            this.btnCharAgilSub.PushedDown = false;
            this.btnCharAgilSub.Repeat = false;
            this.btnCharAgilSub.RotateImage = false;
            this.btnCharAgilSub.Size = new System.Drawing.Size(32, 30);
            this.btnCharAgilSub.SubText = "";
            this.btnCharAgilSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharAgilSub.SubTextBottom = "";
            this.btnCharAgilSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharAgilSub.SubTextBottomFont = null;
            this.btnCharAgilSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Tab indices for the agility row: add 46, this sub 47, base label 48.
            this.btnCharAgilSub.TabIndex = 47;
            this.btnCharAgilSub.Text = "-";
            this.btnCharAgilSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharAgilSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharAgilAdd
            // 
            this.btnCharAgilAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCharAgilAdd.DefaultImage = null;
            this.btnCharAgilAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharAgilAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharAgilAdd.FlipImage = false;
            this.btnCharAgilAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharAgilAdd.ForeColor = System.Drawing.Color.White;
            this.btnCharAgilAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnCharAgilAdd.Image")));
            // The plus button for agility sits at x=174, which matches the intelligence row, so
            // the plus buttons form a vertical column.
            this.btnCharAgilAdd.Location = new System.Drawing.Point(174, 130);
            this.btnCharAgilAdd.Name = "btnCharAgilAdd";
            this.btnCharAgilAdd.PushedDown = false;
            this.btnCharAgilAdd.Repeat = false;
            this.btnCharAgilAdd.RotateImage = false;
            this.btnCharAgilAdd.Size = new System.Drawing.Size(32, 30);
            this.btnCharAgilAdd.SubText = "";
            this.btnCharAgilAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharAgilAdd.SubTextBottom = "";
            this.btnCharAgilAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharAgilAdd.SubTextBottomFont = null;
            this.btnCharAgilAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharAgilAdd.TabIndex = 46;
            this.btnCharAgilAdd.Text = "+";
            this.btnCharAgilAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharAgilAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblCharFinal
            // 
            this.lblCharFinal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The header labels use a smaller bold Arial (8.25pt) in the same 70,82,84 colour as
            // the values, which sets them apart from the 12pt and 14.25pt Arial Black numbers.
            this.lblCharFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The FINAL header starts at x=215, to the right of the plus buttons, which end at
            // x=206. All three headers share the baseline y=27, above the first row.
            this.lblCharFinal.Location = new System.Drawing.Point(215, 27);
            this.lblCharFinal.Name = "lblCharFinal";
            this.lblCharFinal.Size = new System.Drawing.Size(60, 22);
            this.lblCharFinal.TabIndex = 45;
            this.lblCharFinal.Text = "FINAL";
            this.lblCharFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCharBrawnSub
            // 
            this.btnCharBrawnSub.BackColor = System.Drawing.Color.Transparent;
            this.btnCharBrawnSub.DefaultImage = null;
            this.btnCharBrawnSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharBrawnSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharBrawnSub.FlipImage = false;
            this.btnCharBrawnSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharBrawnSub.ForeColor = System.Drawing.Color.White;
            this.btnCharBrawnSub.Image = ((System.Drawing.Image)(resources.GetObject("btnCharBrawnSub.Image")));
            // The brawn row is the top data row at y=66, just under the headers, which end at
            // y=27+22=49.
            this.btnCharBrawnSub.Location = new System.Drawing.Point(83, 66);
            this.btnCharBrawnSub.Name = "btnCharBrawnSub";
            this.btnCharBrawnSub.PushedDown = false;
            this.btnCharBrawnSub.Repeat = false;
            this.btnCharBrawnSub.RotateImage = false;
            this.btnCharBrawnSub.Size = new System.Drawing.Size(32, 30);
            this.btnCharBrawnSub.SubText = "";
            this.btnCharBrawnSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharBrawnSub.SubTextBottom = "";
            this.btnCharBrawnSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharBrawnSub.SubTextBottomFont = null;
            this.btnCharBrawnSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Brawn tab order: add 41, sub 42, base label 43. This brawn block has the lowest
            // indices among the characteristic controls set here.
            this.btnCharBrawnSub.TabIndex = 42;
            this.btnCharBrawnSub.Text = "-";
            this.btnCharBrawnSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharBrawnSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharBrawnAdd
            // 
            this.btnCharBrawnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCharBrawnAdd.DefaultImage = null;
            this.btnCharBrawnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharBrawnAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharBrawnAdd.FlipImage = false;
            this.btnCharBrawnAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharBrawnAdd.ForeColor = System.Drawing.Color.White;
            this.btnCharBrawnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnCharBrawnAdd.Image")));
            this.btnCharBrawnAdd.Location = new System.Drawing.Point(173, 66);
            this.btnCharBrawnAdd.Name = "btnCharBrawnAdd";
            this.btnCharBrawnAdd.PushedDown = false;
            this.btnCharBrawnAdd.Repeat = false;
            this.btnCharBrawnAdd.RotateImage = false;
            this.btnCharBrawnAdd.Size = new System.Drawing.Size(32, 30);
            this.btnCharBrawnAdd.SubText = "";
            this.btnCharBrawnAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharBrawnAdd.SubTextBottom = "";
            this.btnCharBrawnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharBrawnAdd.SubTextBottomFont = null;
            this.btnCharBrawnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharBrawnAdd.TabIndex = 41;
            this.btnCharBrawnAdd.Text = "+";
            this.btnCharBrawnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharBrawnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblCharBuy
            // 
            this.lblCharBuy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The BUY header spans x 93..195, which centres it over the whole minus/ellipse/plus
            // group (83..206) rather than over the buy value alone.
            this.lblCharBuy.Location = new System.Drawing.Point(93, 27);
            this.lblCharBuy.Name = "lblCharBuy";
            this.lblCharBuy.Size = new System.Drawing.Size(102, 22);
            this.lblCharBuy.TabIndex = 4;
            this.lblCharBuy.Text = "BUY";
            this.lblCharBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBase
            // 
            this.lblCharBase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The BASE header spans x 8..58. That matches the rectangular frames, which start at
            // x=8 and are 49 wide, so the header lines up with the base column.
            this.lblCharBase.Location = new System.Drawing.Point(8, 27);
            this.lblCharBase.Name = "lblCharBase";
            this.lblCharBase.Size = new System.Drawing.Size(50, 22);
            this.lblCharBase.TabIndex = 3;
            this.lblCharBase.Text = "BASE";
            this.lblCharBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl21
            // 
            this.shapeControl21.BackColor = System.Drawing.Color.Transparent;
            // The ellipse draws a 3-pixel border in red 118, green 18, blue 19 around a white
            // fill. This differs from the slate-coloured rectangles that frame the base values.
            this.shapeControl21.BorderWidth = 3;
            this.shapeControl21.DoubleClick = true;
            this.shapeControl21.FillColor = System.Drawing.Color.White;
            this.shapeControl21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            // At (118,182) with size 54x50, the ellipse's centre (145,207) coincides with the
            // centre of lblCharBuyInt, which sits on top of it.
            this.shapeControl21.Location = new System.Drawing.Point(118, 182);
            this.shapeControl21.Name = "shapeControl21";
            // The buy value uses an Ellipse shape, while the base value frames below use
            // Rectangle. This keeps the editable buy column visually distinct from the base
            // column.
            this.shapeControl21.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl21.Size = new System.Drawing.Size(54, 50);
            this.shapeControl21.TabIndex = 76;
            this.shapeControl21.Text = "shapeControl21";
            this.shapeControl21.UseFill = true;
            // 
            // lblCharBasePres
            // 
            this.lblCharBasePres.BackColor = System.Drawing.Color.Transparent;
            // CausesValidation false means that moving focus onto this label does not raise
            // Validating on the control that previously had focus. Every base, start, char, talent
            // and item label in this method has this setting; the buy labels do not set it here.
            this.lblCharBasePres.CausesValidation = false;
            this.lblCharBasePres.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Base values are drawn in gray, while the buy values use the darker 70,82,84. This
            // separates the base figures from the values the plus and minus buttons change.
            this.lblCharBasePres.ForeColor = System.Drawing.Color.Gray;
            // The lowest characteristic row sits at y=378. The base labels for brawn, agil, int,
            // cun, will and pres step down at y 64, 127, 191, 253, 315, 378.
            this.lblCharBasePres.Location = new System.Drawing.Point(14, 378);
            this.lblCharBasePres.Name = "lblCharBasePres";
            this.lblCharBasePres.Size = new System.Drawing.Size(37, 30);
            this.lblCharBasePres.TabIndex = 64;
            // All six base labels start with the text "2" in a 37x30 box using 14.25pt Arial
            // Black.
            this.lblCharBasePres.Text = "2";
            this.lblCharBasePres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBaseWill
            // 
            this.lblCharBaseWill.BackColor = System.Drawing.Color.Transparent;
            this.lblCharBaseWill.CausesValidation = false;
            this.lblCharBaseWill.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBaseWill.ForeColor = System.Drawing.Color.Gray;
            this.lblCharBaseWill.Location = new System.Drawing.Point(14, 315);
            this.lblCharBaseWill.Name = "lblCharBaseWill";
            this.lblCharBaseWill.Size = new System.Drawing.Size(37, 30);
            this.lblCharBaseWill.TabIndex = 60;
            this.lblCharBaseWill.Text = "2";
            this.lblCharBaseWill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBaseCun
            // 
            this.lblCharBaseCun.BackColor = System.Drawing.Color.Transparent;
            this.lblCharBaseCun.CausesValidation = false;
            this.lblCharBaseCun.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBaseCun.ForeColor = System.Drawing.Color.Gray;
            this.lblCharBaseCun.Location = new System.Drawing.Point(14, 253);
            this.lblCharBaseCun.Name = "lblCharBaseCun";
            this.lblCharBaseCun.Size = new System.Drawing.Size(37, 30);
            this.lblCharBaseCun.TabIndex = 56;
            this.lblCharBaseCun.Text = "2";
            this.lblCharBaseCun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBaseInt
            // 
            this.lblCharBaseInt.BackColor = System.Drawing.Color.Transparent;
            this.lblCharBaseInt.CausesValidation = false;
            this.lblCharBaseInt.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBaseInt.ForeColor = System.Drawing.Color.Gray;
            this.lblCharBaseInt.Location = new System.Drawing.Point(14, 191);
            this.lblCharBaseInt.Name = "lblCharBaseInt";
            this.lblCharBaseInt.Size = new System.Drawing.Size(37, 30);
            this.lblCharBaseInt.TabIndex = 52;
            this.lblCharBaseInt.Text = "2";
            this.lblCharBaseInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBaseAgil
            // 
            this.lblCharBaseAgil.BackColor = System.Drawing.Color.Transparent;
            this.lblCharBaseAgil.CausesValidation = false;
            this.lblCharBaseAgil.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBaseAgil.ForeColor = System.Drawing.Color.Gray;
            this.lblCharBaseAgil.Location = new System.Drawing.Point(14, 127);
            this.lblCharBaseAgil.Name = "lblCharBaseAgil";
            this.lblCharBaseAgil.Size = new System.Drawing.Size(37, 30);
            this.lblCharBaseAgil.TabIndex = 48;
            this.lblCharBaseAgil.Text = "2";
            this.lblCharBaseAgil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBaseBrawn
            // 
            this.lblCharBaseBrawn.BackColor = System.Drawing.Color.Transparent;
            this.lblCharBaseBrawn.CausesValidation = false;
            this.lblCharBaseBrawn.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharBaseBrawn.ForeColor = System.Drawing.Color.Gray;
            this.lblCharBaseBrawn.Location = new System.Drawing.Point(14, 64);
            this.lblCharBaseBrawn.Name = "lblCharBaseBrawn";
            this.lblCharBaseBrawn.Size = new System.Drawing.Size(37, 30);
            this.lblCharBaseBrawn.TabIndex = 43;
            this.lblCharBaseBrawn.Text = "2";
            this.lblCharBaseBrawn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl11
            // 
            this.shapeControl11.BackColor = System.Drawing.Color.Transparent;
            // The rectangle frames follow the same recipe: a 3-pixel border in 70,82,84, a
            // transparent background and a transparent fill.
            this.shapeControl11.BorderWidth = 3;
            this.shapeControl11.DoubleClick = true;
            // UseFill is true, but the fill colour is Transparent. Whatever these frames draw
            // inside their border therefore lets the panel background show through.
            this.shapeControl11.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // This frame surrounds lblCharBasePres. The frame spans x 8..57 and y 373..415; the
            // label spans x 14..51 and y 378..408. That leaves a 6-pixel margin left and right and
            // 5 to 7 pixels above and below.
            this.shapeControl11.Location = new System.Drawing.Point(8, 373);
            this.shapeControl11.Name = "shapeControl11";
            this.shapeControl11.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl11.Size = new System.Drawing.Size(49, 42);
            // The frames take tab indices 78 through 83 from top row to bottom. This one, the
            // lowest, is 83.
            this.shapeControl11.TabIndex = 83;
            this.shapeControl11.Text = "shapeControl11";
            this.shapeControl11.UseFill = true;
            // 
            // shapeControl10
            // 
            this.shapeControl10.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl10.BorderWidth = 3;
            this.shapeControl10.DoubleClick = true;
            this.shapeControl10.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // Frames lblCharBaseWill, which sits at (14,315). The frame at (8,309) keeps the same
            // 6-pixel offset on both axes.
            this.shapeControl10.Location = new System.Drawing.Point(8, 309);
            this.shapeControl10.Name = "shapeControl10";
            this.shapeControl10.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl10.Size = new System.Drawing.Size(49, 42);
            this.shapeControl10.TabIndex = 82;
            this.shapeControl10.Text = "shapeControl10";
            this.shapeControl10.UseFill = true;
            // 
            // shapeControl9
            // 
            this.shapeControl9.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl9.BorderWidth = 3;
            this.shapeControl9.DoubleClick = true;
            this.shapeControl9.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // Frames lblCharBaseCun at (14,253). The frame's y of 247 is again 6 pixels above the
            // label.
            this.shapeControl9.Location = new System.Drawing.Point(8, 247);
            this.shapeControl9.Name = "shapeControl9";
            this.shapeControl9.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl9.Size = new System.Drawing.Size(49, 42);
            this.shapeControl9.TabIndex = 81;
            this.shapeControl9.Text = "shapeControl9";
            this.shapeControl9.UseFill = true;
            // 
            // shapeControl8
            // 
            this.shapeControl8.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl8.BorderWidth = 3;
            this.shapeControl8.DoubleClick = true;
            this.shapeControl8.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // Frames lblCharBaseInt at (14,191) with the same 6-pixel offset. It sits in the same
            // row as the intelligence buttons and buy ellipse.
            this.shapeControl8.Location = new System.Drawing.Point(8, 184);
            this.shapeControl8.Name = "shapeControl8";
            this.shapeControl8.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl8.Size = new System.Drawing.Size(49, 42);
            this.shapeControl8.TabIndex = 80;
            this.shapeControl8.Text = "shapeControl8";
            this.shapeControl8.UseFill = true;
            // 
            // shapeControl7
            // 
            this.shapeControl7.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl7.BorderWidth = 3;
            this.shapeControl7.DoubleClick = true;
            this.shapeControl7.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // Frames lblCharBaseAgil at (14,127). The y of 121 continues the 6-pixel offset
            // pattern.
            this.shapeControl7.Location = new System.Drawing.Point(8, 121);
            this.shapeControl7.Name = "shapeControl7";
            this.shapeControl7.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl7.Size = new System.Drawing.Size(49, 42);
            this.shapeControl7.TabIndex = 79;
            this.shapeControl7.Text = "shapeControl7";
            this.shapeControl7.UseFill = true;
            // 
            // shapeControl6
            // 
            this.shapeControl6.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl6.BorderWidth = 3;
            this.shapeControl6.DoubleClick = true;
            this.shapeControl6.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The top frame, around lblCharBaseBrawn at (14,64). It carries the lowest shape tab
            // index, 78.
            this.shapeControl6.Location = new System.Drawing.Point(8, 58);
            this.shapeControl6.Name = "shapeControl6";
            this.shapeControl6.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl6.Size = new System.Drawing.Size(49, 42);
            this.shapeControl6.TabIndex = 78;
            this.shapeControl6.Text = "shapeControl6";
            this.shapeControl6.UseFill = true;
            // 
            // tabAttributes
            // 
            this.tabAttributes.AutoScroll = true;
            // The attributes panel is attached to its tab page before its own properties are set.
            // WinForms allows property changes after a control joins a parent, so this order does
            // not affect the result.
            this.tabAttributes.Controls.Add(this.panAttrib);
            this.tabAttributes.Location = new System.Drawing.Point(4, 25);
            this.tabAttributes.Name = "tabAttributes";
            // The tab page is 844x511. panAttrib sits at (4,8) and is 488x440, so its far corner
            // is at (492,448), well inside the page. AutoScroll only adds scroll bars if the
            // page's client area becomes smaller than that.
            this.tabAttributes.Size = new System.Drawing.Size(844, 511);
            this.tabAttributes.TabIndex = 2;
            this.tabAttributes.Text = "Attributes";
            // With UseVisualStyleBackColor true, the tab page paints its background using the
            // current visual style when visual styles are enabled, instead of using its BackColor.
            this.tabAttributes.UseVisualStyleBackColor = true;
            // 
            // panAttrib
            // 
            this.panAttrib.BackColor = System.Drawing.Color.Transparent;
            // The global:: prefix makes the Resources class resolve from the root namespace. With
            // the Stretch layout, the image is scaled to the panel's full 488x440 size.
            this.panAttrib.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panAttrib.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // In WinForms, controls added earlier to a Controls collection are drawn above those
            // added later. For example, lblAttribSoakItem (third) and lblAttribMDefBuy (second)
            // sit above shapeControl31 (eleventh) and shapeControl38 (eighteenth), which frame
            // them. Reordering these Add calls could hide values behind their own frames.
            this.panAttrib.Controls.Add(this.panel12);
            this.panAttrib.Controls.Add(this.lblAttribMDefBuy);
            this.panAttrib.Controls.Add(this.lblAttribSoakItem);
            this.panAttrib.Controls.Add(this.panel11);
            this.panAttrib.Controls.Add(this.panel2);
            this.panAttrib.Controls.Add(this.panel10);
            this.panAttrib.Controls.Add(this.panel9);
            this.panAttrib.Controls.Add(this.lblAttribMDefStart);
            this.panAttrib.Controls.Add(this.panel8);
            this.panAttrib.Controls.Add(this.lblAttribMDefTalent);
            // This frame is added after lblAttribSoakItem, which it surrounds, so the label stays
            // in front of it.
            this.panAttrib.Controls.Add(this.shapeControl31);
            this.panAttrib.Controls.Add(this.lblAttribMDefItem);
            this.panAttrib.Controls.Add(this.lblAttribChar);
            this.panAttrib.Controls.Add(this.btnAttribMDefAdd);
            this.panAttrib.Controls.Add(this.lblAttribSoakStart);
            this.panAttrib.Controls.Add(this.btnAttribMDefSub);
            this.panAttrib.Controls.Add(this.lblAttribForceChar);
            // The buy ellipse for M DEFENSE is added after lblAttribMDefBuy (second) and after
            // both M DEFENSE buttons (fourteenth and sixteenth), so all three are drawn above it.
            this.panAttrib.Controls.Add(this.shapeControl38);
            this.panAttrib.Controls.Add(this.lblAttribSoakTalent);
            this.panAttrib.Controls.Add(this.lblAttribRDefChar);
            this.panAttrib.Controls.Add(this.lblAttribMDefChar);
            this.panAttrib.Controls.Add(this.btnAttribSoakAdd);
            this.panAttrib.Controls.Add(this.btnAttribSoakSub);
            this.panAttrib.Controls.Add(this.lblAttribStrainChar);
            this.panAttrib.Controls.Add(this.lblAttribSoakChar);
            this.panAttrib.Controls.Add(this.lblAttribWoundChar);
            this.panAttrib.Controls.Add(this.lblAttribSoakBuy);
            this.panAttrib.Controls.Add(this.shapeControl22);
            this.panAttrib.Controls.Add(this.shapeControl25);
            this.panAttrib.Controls.Add(this.shapeControl23);
            this.panAttrib.Controls.Add(this.shapeControl26);
            this.panAttrib.Controls.Add(this.shapeControl27);
            this.panAttrib.Controls.Add(this.lblAttribItem);
            this.panAttrib.Controls.Add(this.lblAttribForceBuy);
            this.panAttrib.Controls.Add(this.shapeControl36);
            this.panAttrib.Controls.Add(this.lblAttribRDefBuy);
            this.panAttrib.Controls.Add(this.shapeControl37);
            this.panAttrib.Controls.Add(this.lblAttribStrainBuy);
            this.panAttrib.Controls.Add(this.shapeControl39);
            this.panAttrib.Controls.Add(this.lblAttribWoundBuy);
            this.panAttrib.Controls.Add(this.shapeControl40);
            this.panAttrib.Controls.Add(this.lblAttribTalent);
            this.panAttrib.Controls.Add(this.btnAttribForceSub);
            this.panAttrib.Controls.Add(this.btnAttribForceAdd);
            this.panAttrib.Controls.Add(this.btnAttribRDefSub);
            this.panAttrib.Controls.Add(this.btnAttribRDefAdd);
            this.panAttrib.Controls.Add(this.btnAttribStrainSub);
            this.panAttrib.Controls.Add(this.btnAttribStrainAdd);
            this.panAttrib.Controls.Add(this.lblAttribFinal);
            this.panAttrib.Controls.Add(this.btnAttribWoundSub);
            this.panAttrib.Controls.Add(this.btnAttribWoundAdd);
            this.panAttrib.Controls.Add(this.lblAttribBuy);
            this.panAttrib.Controls.Add(this.lblAttribBase);
            this.panAttrib.Controls.Add(this.lblAttribForceItem);
            this.panAttrib.Controls.Add(this.lblAttribForceTalent);
            this.panAttrib.Controls.Add(this.lblAttribRDefItem);
            this.panAttrib.Controls.Add(this.lblAttribRDefTalent);
            this.panAttrib.Controls.Add(this.lblAttribStrainItem);
            this.panAttrib.Controls.Add(this.lblAttribWoundItem);
            this.panAttrib.Controls.Add(this.lblAttribStrainTalent);
            this.panAttrib.Controls.Add(this.lblAttribWoundTalent);
            this.panAttrib.Controls.Add(this.lblAttribForceStart);
            this.panAttrib.Controls.Add(this.lblAttribRDefStart);
            this.panAttrib.Controls.Add(this.lblAttribStrainStart);
            this.panAttrib.Controls.Add(this.lblAttribWoundStart);
            // The rest of the shape controls are added last, which puts them at the back of the
            // z-order, behind every label and button in this panel.
            this.panAttrib.Controls.Add(this.shapeControl28);
            this.panAttrib.Controls.Add(this.shapeControl29);
            this.panAttrib.Controls.Add(this.shapeControl5);
            this.panAttrib.Controls.Add(this.shapeControl16);
            this.panAttrib.Controls.Add(this.shapeControl32);
            this.panAttrib.Controls.Add(this.shapeControl33);
            this.panAttrib.Controls.Add(this.shapeControl13);
            this.panAttrib.Controls.Add(this.shapeControl12);
            this.panAttrib.Controls.Add(this.shapeControl17);
            this.panAttrib.Controls.Add(this.shapeControl18);
            this.panAttrib.Controls.Add(this.shapeControl34);
            this.panAttrib.Controls.Add(this.shapeControl35);
            this.panAttrib.Controls.Add(this.shapeControl20);
            this.panAttrib.Controls.Add(this.shapeControl14);
            this.panAttrib.Controls.Add(this.shapeControl41);
            this.panAttrib.Controls.Add(this.shapeControl19);
            this.panAttrib.Controls.Add(this.shapeControl15);
            this.panAttrib.Controls.Add(this.shapeControl30);
            this.panAttrib.Controls.Add(this.shapeControl24);
            // The panel's 488-pixel width holds every attribute column. The rightmost final-value
            // panels start at x=379 or 380 and are 96 wide, so they end at 475 or 476.
            this.panAttrib.Location = new System.Drawing.Point(4, 8);
            this.panAttrib.Name = "panAttrib";
            this.panAttrib.Size = new System.Drawing.Size(488, 440);
            this.panAttrib.TabIndex = 4;
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // The value label is added before the title, so it is drawn in front wherever the two
            // overlap. The title covers y 3..16 and the value covers y 14..37, so they share rows
            // 14 and 15.
            this.panel12.Controls.Add(this.lblAttribForceFinal);
            this.panel12.Controls.Add(this.lblAttribForceTitle);
            // The FORCE RATE panel is at y=364 and spans 364..414. Its centre, 389, is close to
            // the force row's char label, which spans 375..405 with centre 390.
            this.panel12.Location = new System.Drawing.Point(380, 364);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(96, 50);
            this.panel12.TabIndex = 116;
            // 
            // lblAttribForceFinal
            // 
            this.lblAttribForceFinal.BackColor = System.Drawing.Color.Transparent;
            // The final values use the same 14.25pt Arial Black and 70,82,84 colour as the buy
            // values, so the two columns read as a pair.
            this.lblAttribForceFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // At (24,14) with width 52, the value spans x 24..76. Its centre, 50, is 2 pixels
            // right of the panel's centre at 48. Every final-value label uses these same
            // coordinates.
            this.lblAttribForceFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribForceFinal.Name = "lblAttribForceFinal";
            this.lblAttribForceFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribForceFinal.TabIndex = 46;
            // Final-value labels start with the text "55". The 52-pixel width leaves room for two
            // digits at this font size.
            this.lblAttribForceFinal.Text = "55";
            this.lblAttribForceFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribForceTitle
            // 
            this.lblAttribForceTitle.BackColor = System.Drawing.Color.Transparent;
            // The titles use a 6.75pt bold Arial in white, set over the panel image above the
            // value.
            this.lblAttribForceTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceTitle.ForeColor = System.Drawing.Color.White;
            // Title widths differ, so each title's x is chosen to keep it centred. Here 13 + 71/2
            // = 48.5, which is close to the panel's centre at 48.
            this.lblAttribForceTitle.Location = new System.Drawing.Point(13, 3);
            this.lblAttribForceTitle.Name = "lblAttribForceTitle";
            this.lblAttribForceTitle.Size = new System.Drawing.Size(71, 13);
            this.lblAttribForceTitle.TabIndex = 116;
            this.lblAttribForceTitle.Text = "FORCE RATE";
            this.lblAttribForceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribMDefBuy
            // 
            this.lblAttribMDefBuy.BackColor = System.Drawing.Color.White;
            // The M DEFENSE buy value is 36x27 with a white background that matches the white fill
            // of shapeControl38 behind it.
            this.lblAttribMDefBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The label spans x 293..329 (centre 311) and y 315..342 (centre 328.5).
            // shapeControl38 spans 283..337 (centre 310) and 303..353 (centre 328), so the label
            // lands in the middle of the ellipse.
            this.lblAttribMDefBuy.Location = new System.Drawing.Point(293, 315);
            this.lblAttribMDefBuy.Name = "lblAttribMDefBuy";
            this.lblAttribMDefBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribMDefBuy.TabIndex = 57;
            this.lblAttribMDefBuy.Text = "5";
            this.lblAttribMDefBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribSoakItem
            // 
            this.lblAttribSoakItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakItem.CausesValidation = false;
            this.lblAttribSoakItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakItem.ForeColor = System.Drawing.Color.Gray;
            // The soak item value spans x 197..234 and y 59..89. shapeControl31 spans x 190..239
            // and y 53..95, so the label sits inside that frame with 5 to 7 pixel margins.
            this.lblAttribSoakItem.Location = new System.Drawing.Point(197, 59);
            this.lblAttribSoakItem.Name = "lblAttribSoakItem";
            this.lblAttribSoakItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribSoakItem.TabIndex = 105;
            this.lblAttribSoakItem.Text = "2";
            this.lblAttribSoakItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel11.Controls.Add(this.lblAttribMDefFinal);
            this.panel11.Controls.Add(this.lblAttribMDefTitle);
            // The M DEFENSE final panel spans y 301..351 (centre 326), beside the M DEFENSE row's
            // labels at y 314..344 (centre 329).
            this.panel11.Location = new System.Drawing.Point(380, 301);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(96, 50);
            this.panel11.TabIndex = 8;
            // 
            // lblAttribMDefFinal
            // 
            this.lblAttribMDefFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The same (24,14) offset inside the 96x50 panel as the other final values, so every
            // final value appears in the same spot within its panel.
            this.lblAttribMDefFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribMDefFinal.Name = "lblAttribMDefFinal";
            this.lblAttribMDefFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribMDefFinal.TabIndex = 46;
            this.lblAttribMDefFinal.Text = "55";
            this.lblAttribMDefFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribMDefTitle
            // 
            this.lblAttribMDefTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefTitle.ForeColor = System.Drawing.Color.White;
            // The title is centred by position: 16 + 68/2 = 50.
            this.lblAttribMDefTitle.Location = new System.Drawing.Point(16, 3);
            this.lblAttribMDefTitle.Name = "lblAttribMDefTitle";
            this.lblAttribMDefTitle.Size = new System.Drawing.Size(68, 13);
            this.lblAttribMDefTitle.TabIndex = 7;
            // The title text is the only on-screen marker that tells this final panel apart from
            // its siblings, because all six share the same background image.
            this.lblAttribMDefTitle.Text = "M DEFENSE";
            this.lblAttribMDefTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lblAttribRDefFinal);
            this.panel2.Controls.Add(this.lblAttribRDefTitle);
            // The R DEFENSE final panel starts at y=240, next to the R DEFENSE char label at
            // y=252.
            this.panel2.Location = new System.Drawing.Point(380, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 50);
            this.panel2.TabIndex = 5;
            // 
            // lblAttribRDefFinal
            // 
            this.lblAttribRDefFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribRDefFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribRDefFinal.Name = "lblAttribRDefFinal";
            this.lblAttribRDefFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribRDefFinal.TabIndex = 46;
            this.lblAttribRDefFinal.Text = "55";
            this.lblAttribRDefFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribRDefTitle
            // 
            this.lblAttribRDefTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefTitle.ForeColor = System.Drawing.Color.White;
            // Centred by position: 18 + 61/2 = 48.5.
            this.lblAttribRDefTitle.Location = new System.Drawing.Point(18, 3);
            this.lblAttribRDefTitle.Name = "lblAttribRDefTitle";
            this.lblAttribRDefTitle.Size = new System.Drawing.Size(61, 13);
            this.lblAttribRDefTitle.TabIndex = 116;
            this.lblAttribRDefTitle.Text = "R DEFENSE";
            this.lblAttribRDefTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.lblAttribSoakFinal);
            this.panel10.Controls.Add(this.lblAttribSoakTitle);
            // The SOAK final panel spans y 47..97 (centre 72), beside the soak row's labels at y
            // 59..90. It is the top panel of the final-value column.
            this.panel10.Location = new System.Drawing.Point(379, 47);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(96, 50);
            this.panel10.TabIndex = 7;
            // 
            // lblAttribSoakFinal
            // 
            this.lblAttribSoakFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribSoakFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribSoakFinal.Name = "lblAttribSoakFinal";
            this.lblAttribSoakFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribSoakFinal.TabIndex = 46;
            this.lblAttribSoakFinal.Text = "55";
            this.lblAttribSoakFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribSoakTitle
            // 
            this.lblAttribSoakTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakTitle.ForeColor = System.Drawing.Color.White;
            // Centred by position: 18 + 62/2 = 49. The 62-pixel box is wider than the four-letter
            // text needs, so MiddleCenter alignment is what centres the word.
            this.lblAttribSoakTitle.Location = new System.Drawing.Point(18, 3);
            this.lblAttribSoakTitle.Name = "lblAttribSoakTitle";
            this.lblAttribSoakTitle.Size = new System.Drawing.Size(62, 13);
            this.lblAttribSoakTitle.TabIndex = 7;
            this.lblAttribSoakTitle.Text = "SOAK";
            this.lblAttribSoakTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.lblAttribStrainFinal);
            this.panel9.Controls.Add(this.lblAttribStrainTitle);
            // The STRAIN final panel at y=174 spans 174..224, which brackets the strain char label
            // at 187..217.
            this.panel9.Location = new System.Drawing.Point(380, 174);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(96, 50);
            this.panel9.TabIndex = 6;
            // 
            // lblAttribStrainFinal
            // 
            this.lblAttribStrainFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribStrainFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribStrainFinal.Name = "lblAttribStrainFinal";
            this.lblAttribStrainFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribStrainFinal.TabIndex = 46;
            this.lblAttribStrainFinal.Text = "55";
            this.lblAttribStrainFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribStrainTitle
            // 
            this.lblAttribStrainTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainTitle.ForeColor = System.Drawing.Color.White;
            // Centred by position: 20 + 56/2 = 48.
            this.lblAttribStrainTitle.Location = new System.Drawing.Point(20, 3);
            this.lblAttribStrainTitle.Name = "lblAttribStrainTitle";
            this.lblAttribStrainTitle.Size = new System.Drawing.Size(56, 13);
            this.lblAttribStrainTitle.TabIndex = 6;
            this.lblAttribStrainTitle.Text = "STRAIN";
            this.lblAttribStrainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribMDefStart
            // 
            this.lblAttribMDefStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefStart.CausesValidation = false;
            this.lblAttribMDefStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefStart.ForeColor = System.Drawing.Color.Gray;
            // The start column sits at x 13..14 in every row. This M DEFENSE start value is at
            // (13,314), in line with the rest of that row at y=314.
            this.lblAttribMDefStart.Location = new System.Drawing.Point(13, 314);
            this.lblAttribMDefStart.Name = "lblAttribMDefStart";
            this.lblAttribMDefStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribMDefStart.TabIndex = 56;
            this.lblAttribMDefStart.Text = "2";
            this.lblAttribMDefStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::SWCharGen.Properties.Resources.AttribPanel;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.lblAttribWoundFinal);
            this.panel8.Controls.Add(this.lblAttribWoundTitle);
            // The WOUND final panel at y=110 spans 110..160, around the wound char label at
            // 123..153.
            this.panel8.Location = new System.Drawing.Point(380, 110);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(96, 50);
            this.panel8.TabIndex = 6;
            // 
            // lblAttribWoundFinal
            // 
            this.lblAttribWoundFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundFinal.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.lblAttribWoundFinal.Location = new System.Drawing.Point(24, 14);
            this.lblAttribWoundFinal.Name = "lblAttribWoundFinal";
            this.lblAttribWoundFinal.Size = new System.Drawing.Size(52, 23);
            this.lblAttribWoundFinal.TabIndex = 45;
            this.lblAttribWoundFinal.Text = "55";
            this.lblAttribWoundFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribWoundTitle
            // 
            this.lblAttribWoundTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundTitle.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundTitle.ForeColor = System.Drawing.Color.White;
            // Centred by position: 19 + 60/2 = 49.
            this.lblAttribWoundTitle.Location = new System.Drawing.Point(19, 3);
            this.lblAttribWoundTitle.Name = "lblAttribWoundTitle";
            this.lblAttribWoundTitle.Size = new System.Drawing.Size(60, 13);
            this.lblAttribWoundTitle.TabIndex = 5;
            this.lblAttribWoundTitle.Text = "WOUND";
            this.lblAttribWoundTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribMDefTalent
            // 
            this.lblAttribMDefTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefTalent.CausesValidation = false;
            this.lblAttribMDefTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefTalent.ForeColor = System.Drawing.Color.Gray;
            // The talent column sits at x 137..138. It is the third value column after start
            // (13..14) and char (76..77).
            this.lblAttribMDefTalent.Location = new System.Drawing.Point(137, 314);
            this.lblAttribMDefTalent.Name = "lblAttribMDefTalent";
            this.lblAttribMDefTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribMDefTalent.TabIndex = 69;
            this.lblAttribMDefTalent.Text = "2";
            this.lblAttribMDefTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl31
            // 
            this.shapeControl31.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl31.BorderWidth = 3;
            this.shapeControl31.DoubleClick = true;
            this.shapeControl31.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // This frame spans x 190..239, which brackets the item column at x 196..197. It is the
            // soak row's item frame.
            this.shapeControl31.Location = new System.Drawing.Point(190, 53);
            this.shapeControl31.Name = "shapeControl31";
            this.shapeControl31.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl31.Size = new System.Drawing.Size(49, 42);
            this.shapeControl31.TabIndex = 112;
            this.shapeControl31.Text = "shapeControl31";
            this.shapeControl31.UseFill = true;
            // 
            // lblAttribMDefItem
            // 
            this.lblAttribMDefItem.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefItem.CausesValidation = false;
            this.lblAttribMDefItem.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefItem.ForeColor = System.Drawing.Color.Gray;
            // The item column is the fourth value column, at x 196..197, just left of the minus
            // buttons at 248..249.
            this.lblAttribMDefItem.Location = new System.Drawing.Point(196, 314);
            this.lblAttribMDefItem.Name = "lblAttribMDefItem";
            this.lblAttribMDefItem.Size = new System.Drawing.Size(37, 30);
            this.lblAttribMDefItem.TabIndex = 106;
            this.lblAttribMDefItem.Text = "2";
            this.lblAttribMDefItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribChar
            // 
            this.lblAttribChar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribChar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // The CHAR header spans x 69..117, which covers the char value column (76..113). It
            // sits at y=24, three pixels higher than the characteristic headers at 27.
            this.lblAttribChar.Location = new System.Drawing.Point(69, 24);
            this.lblAttribChar.Name = "lblAttribChar";
            this.lblAttribChar.Size = new System.Drawing.Size(48, 22);
            this.lblAttribChar.TabIndex = 96;
            this.lblAttribChar.Text = "CHAR";
            this.lblAttribChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAttribMDefAdd
            // 
            this.btnAttribMDefAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribMDefAdd.DefaultImage = null;
            this.btnAttribMDefAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribMDefAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribMDefAdd.FlipImage = false;
            this.btnAttribMDefAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribMDefAdd.ForeColor = System.Drawing.Color.White;
            // Loaded under the key "btnAttribMDefAdd.Image". The key must stay in step with the
            // control's name, as it does for every resource image in this method.
            this.btnAttribMDefAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribMDefAdd.Image")));
            // The attribute row runs left to right: minus at 248..280, buy ellipse at 283..337,
            // this plus at 339..371, then the final panel from 380.
            this.btnAttribMDefAdd.Location = new System.Drawing.Point(339, 314);
            this.btnAttribMDefAdd.Name = "btnAttribMDefAdd";
            this.btnAttribMDefAdd.PushedDown = false;
            this.btnAttribMDefAdd.Repeat = false;
            this.btnAttribMDefAdd.RotateImage = false;
            this.btnAttribMDefAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribMDefAdd.SubText = "";
            this.btnAttribMDefAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribMDefAdd.SubTextBottom = "";
            this.btnAttribMDefAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribMDefAdd.SubTextBottomFont = null;
            this.btnAttribMDefAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // In the attribute rows, the minus button gets the lower tab index (M DEFENSE sub 8,
            // add 9; soak sub 0, add 1). This is the reverse of the characteristic rows, where
            // plus comes first.
            this.btnAttribMDefAdd.TabIndex = 9;
            this.btnAttribMDefAdd.Text = "+";
            this.btnAttribMDefAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribMDefAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAttribSoakStart
            // 
            this.lblAttribSoakStart.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakStart.CausesValidation = false;
            this.lblAttribSoakStart.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakStart.ForeColor = System.Drawing.Color.Gray;
            // The soak row runs at y≈60. Start at x=14, char at 77, talent at 138, item at 197,
            // buy at 294.
            this.lblAttribSoakStart.Location = new System.Drawing.Point(14, 60);
            this.lblAttribSoakStart.Name = "lblAttribSoakStart";
            this.lblAttribSoakStart.Size = new System.Drawing.Size(37, 30);
            this.lblAttribSoakStart.TabIndex = 52;
            this.lblAttribSoakStart.Text = "2";
            this.lblAttribSoakStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAttribMDefSub
            // 
            this.btnAttribMDefSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribMDefSub.DefaultImage = null;
            this.btnAttribMDefSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribMDefSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribMDefSub.FlipImage = false;
            this.btnAttribMDefSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribMDefSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribMDefSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribMDefSub.Image")));
            // The M DEFENSE minus button sits at x=248, 3 pixels left of the ellipse that starts
            // at 283... more precisely, it ends at 280, so there is a 3-pixel gap before the
            // ellipse.
            this.btnAttribMDefSub.Location = new System.Drawing.Point(248, 314);
            this.btnAttribMDefSub.Name = "btnAttribMDefSub";
            this.btnAttribMDefSub.PushedDown = false;
            this.btnAttribMDefSub.Repeat = false;
            this.btnAttribMDefSub.RotateImage = false;
            this.btnAttribMDefSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribMDefSub.SubText = "";
            this.btnAttribMDefSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribMDefSub.SubTextBottom = "";
            this.btnAttribMDefSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribMDefSub.SubTextBottomFont = null;
            this.btnAttribMDefSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribMDefSub.TabIndex = 8;
            this.btnAttribMDefSub.Text = "-";
            this.btnAttribMDefSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribMDefSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAttribForceChar
            // 
            this.lblAttribForceChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribForceChar.CausesValidation = false;
            this.lblAttribForceChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribForceChar.ForeColor = System.Drawing.Color.Gray;
            // The FORCE RATE row's char value at (76,375). It lines up with the FORCE RATE final
            // panel, which spans 364..414.
            this.lblAttribForceChar.Location = new System.Drawing.Point(76, 375);
            this.lblAttribForceChar.Name = "lblAttribForceChar";
            this.lblAttribForceChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribForceChar.TabIndex = 95;
            this.lblAttribForceChar.Text = "2";
            this.lblAttribForceChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl38
            // 
            this.shapeControl38.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl38.BorderWidth = 3;
            this.shapeControl38.DoubleClick = true;
            // A white-filled ellipse with the same 118,18,19 border and 54x50 size as the
            // characteristic buy ellipse, so buy counters look the same in both sections.
            this.shapeControl38.FillColor = System.Drawing.Color.White;
            this.shapeControl38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            // At (283,303), the ellipse's centre (310,328) sits under the middle of
            // lblAttribMDefBuy.
            this.shapeControl38.Location = new System.Drawing.Point(283, 303);
            this.shapeControl38.Name = "shapeControl38";
            this.shapeControl38.ShapeType = ShapeControl.Shapes.Ellipse;
            this.shapeControl38.Size = new System.Drawing.Size(54, 50);
            this.shapeControl38.TabIndex = 75;
            this.shapeControl38.Text = "shapeControl38";
            this.shapeControl38.UseFill = true;
            // 
            // lblAttribSoakTalent
            // 
            this.lblAttribSoakTalent.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakTalent.CausesValidation = false;
            this.lblAttribSoakTalent.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakTalent.ForeColor = System.Drawing.Color.Gray;
            // The soak talent value is at (138,60), the talent column for the top row.
            this.lblAttribSoakTalent.Location = new System.Drawing.Point(138, 60);
            this.lblAttribSoakTalent.Name = "lblAttribSoakTalent";
            this.lblAttribSoakTalent.Size = new System.Drawing.Size(37, 30);
            this.lblAttribSoakTalent.TabIndex = 68;
            this.lblAttribSoakTalent.Text = "2";
            this.lblAttribSoakTalent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribRDefChar
            // 
            this.lblAttribRDefChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribRDefChar.CausesValidation = false;
            this.lblAttribRDefChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribRDefChar.ForeColor = System.Drawing.Color.Gray;
            // The R DEFENSE char value at y=252. Char labels step down at y 60, 123, 187, 252,
            // 314, 375 for soak, wound, strain, R DEFENSE, M DEFENSE and force.
            this.lblAttribRDefChar.Location = new System.Drawing.Point(76, 252);
            this.lblAttribRDefChar.Name = "lblAttribRDefChar";
            this.lblAttribRDefChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribRDefChar.TabIndex = 94;
            this.lblAttribRDefChar.Text = "2";
            this.lblAttribRDefChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribMDefChar
            // 
            this.lblAttribMDefChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribMDefChar.CausesValidation = false;
            this.lblAttribMDefChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribMDefChar.ForeColor = System.Drawing.Color.Gray;
            // The M DEFENSE char value shares y=314 with that row's start, talent, item labels and
            // buttons.
            this.lblAttribMDefChar.Location = new System.Drawing.Point(76, 314);
            this.lblAttribMDefChar.Name = "lblAttribMDefChar";
            this.lblAttribMDefChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribMDefChar.TabIndex = 93;
            this.lblAttribMDefChar.Text = "2";
            this.lblAttribMDefChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAttribSoakAdd
            // 
            this.btnAttribSoakAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribSoakAdd.DefaultImage = null;
            this.btnAttribSoakAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribSoakAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribSoakAdd.FlipImage = false;
            this.btnAttribSoakAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribSoakAdd.ForeColor = System.Drawing.Color.White;
            this.btnAttribSoakAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribSoakAdd.Image")));
            // Soak's plus button at x=340, completing the top row's minus (249), buy (294) and
            // plus sequence.
            this.btnAttribSoakAdd.Location = new System.Drawing.Point(340, 60);
            this.btnAttribSoakAdd.Name = "btnAttribSoakAdd";
            this.btnAttribSoakAdd.PushedDown = false;
            this.btnAttribSoakAdd.Repeat = false;
            this.btnAttribSoakAdd.RotateImage = false;
            this.btnAttribSoakAdd.Size = new System.Drawing.Size(32, 30);
            this.btnAttribSoakAdd.SubText = "";
            this.btnAttribSoakAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribSoakAdd.SubTextBottom = "";
            this.btnAttribSoakAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribSoakAdd.SubTextBottomFont = null;
            this.btnAttribSoakAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // With tab index 1, and 0 for the soak minus button, the soak buttons are the first
            // stops when tabbing inside panAttrib.
            this.btnAttribSoakAdd.TabIndex = 1;
            this.btnAttribSoakAdd.Text = "+";
            this.btnAttribSoakAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribSoakAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAttribSoakSub
            // 
            this.btnAttribSoakSub.BackColor = System.Drawing.Color.Transparent;
            this.btnAttribSoakSub.DefaultImage = null;
            this.btnAttribSoakSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAttribSoakSub.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAttribSoakSub.FlipImage = false;
            this.btnAttribSoakSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttribSoakSub.ForeColor = System.Drawing.Color.White;
            this.btnAttribSoakSub.Image = ((System.Drawing.Image)(resources.GetObject("btnAttribSoakSub.Image")));
            // Soak's minus button at x=249 spans 249..281, just left of the soak buy value at 294.
            this.btnAttribSoakSub.Location = new System.Drawing.Point(249, 60);
            this.btnAttribSoakSub.Name = "btnAttribSoakSub";
            this.btnAttribSoakSub.PushedDown = false;
            this.btnAttribSoakSub.Repeat = false;
            this.btnAttribSoakSub.RotateImage = false;
            this.btnAttribSoakSub.Size = new System.Drawing.Size(32, 30);
            this.btnAttribSoakSub.SubText = "";
            this.btnAttribSoakSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribSoakSub.SubTextBottom = "";
            this.btnAttribSoakSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAttribSoakSub.SubTextBottomFont = null;
            this.btnAttribSoakSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Tab index 0 makes this the first control reached inside panAttrib.
            this.btnAttribSoakSub.TabIndex = 0;
            this.btnAttribSoakSub.Text = "-";
            this.btnAttribSoakSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAttribSoakSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAttribStrainChar
            // 
            this.lblAttribStrainChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribStrainChar.CausesValidation = false;
            this.lblAttribStrainChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribStrainChar.ForeColor = System.Drawing.Color.Gray;
            // The strain row's char value at y=187, between wound (123) and R DEFENSE (252).
            this.lblAttribStrainChar.Location = new System.Drawing.Point(76, 187);
            this.lblAttribStrainChar.Name = "lblAttribStrainChar";
            this.lblAttribStrainChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribStrainChar.TabIndex = 91;
            this.lblAttribStrainChar.Text = "2";
            this.lblAttribStrainChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribSoakChar
            // 
            this.lblAttribSoakChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribSoakChar.CausesValidation = false;
            this.lblAttribSoakChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakChar.ForeColor = System.Drawing.Color.Gray;
            // The soak char value at (77,60), which is the top entry of the char column.
            this.lblAttribSoakChar.Location = new System.Drawing.Point(77, 60);
            this.lblAttribSoakChar.Name = "lblAttribSoakChar";
            this.lblAttribSoakChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribSoakChar.TabIndex = 92;
            this.lblAttribSoakChar.Text = "2";
            this.lblAttribSoakChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribWoundChar
            // 
            this.lblAttribWoundChar.BackColor = System.Drawing.Color.Transparent;
            this.lblAttribWoundChar.CausesValidation = false;
            this.lblAttribWoundChar.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribWoundChar.ForeColor = System.Drawing.Color.Gray;
            // The wound row's char value at (76,123).
            this.lblAttribWoundChar.Location = new System.Drawing.Point(76, 123);
            this.lblAttribWoundChar.Name = "lblAttribWoundChar";
            this.lblAttribWoundChar.Size = new System.Drawing.Size(37, 30);
            this.lblAttribWoundChar.TabIndex = 90;
            this.lblAttribWoundChar.Text = "2";
            this.lblAttribWoundChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttribSoakBuy
            // 
            this.lblAttribSoakBuy.BackColor = System.Drawing.Color.White;
            // Styled like lblAttribMDefBuy: 14.25pt Arial Black, 70,82,84 text on white, in a
            // 36x27 box.
            this.lblAttribSoakBuy.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttribSoakBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // At (294,59), one pixel right of and aligned with the M DEFENSE buy value at x=293.
            // This keeps the buy column straight down the panel.
            this.lblAttribSoakBuy.Location = new System.Drawing.Point(294, 59);
            this.lblAttribSoakBuy.Name = "lblAttribSoakBuy";
            this.lblAttribSoakBuy.Size = new System.Drawing.Size(36, 27);
            this.lblAttribSoakBuy.TabIndex = 53;
            // Attribute buy values start with the text "5", the same as the characteristic buy
            // value.
            this.lblAttribSoakBuy.Text = "5";
            this.lblAttribSoakBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl22
            // 
            this.shapeControl22.BackColor = System.Drawing.Color.Transparent;
            // Another rectangle frame, with the same 3-pixel border, transparent fill and 70,82,84
            // colour as the characteristic frames.
            this.shapeControl22.BorderWidth = 3;
            this.shapeControl22.DoubleClick = true;
            this.shapeControl22.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            // At (69,370), this frame surrounds lblAttribForceChar at (76,375), with offsets of 7
            // and 5. It was added to panAttrib after that label, so the label is drawn on top.
            this.shapeControl22.Location = new System.Drawing.Point(69, 370);
            this.shapeControl22.Name = "shapeControl22";
            // A Rectangle shape, matching the frames around the other start, char, talent and item
            // values.
            this.shapeControl22.ShapeType = ShapeControl.Shapes.Rectangle;
        }
    }
}

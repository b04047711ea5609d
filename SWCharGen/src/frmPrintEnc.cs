/*
 * Turns an encounter into printable page bitmaps by laying child controls onto the oversized
 * panBackground panel and capturing that panel once per page. PrintEnc stores the encounter and
 * options, shows the form and calls StartPrinting. GeneratePages fills the header labels, applies
 * the colour or black-and-white look, then chains group pages, roster pages and vehicle sheets as
 * parms selects. The group and roster builders share the addInit and addedNotes flags, so the
 * initiative tracker and the encounter notes are placed once across both sections. After each page
 * bitmap is yielded, that page's added controls are removed, have their images released and are
 * disposed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SWCharGen.Properties;

namespace SWCharGen
{
	public partial class frmPrintEnc : PrintForm
	{
		public frmPrintEnc()
		{
			InitializeComponent();
		}

		/// <summary>
		/// enc and parms must be assigned before StartPrinting, because GeneratePages and the page
		/// builders read them. The form is closed as soon as StartPrinting returns.
		/// </summary>
		public void PrintEnc(Encounter enc, IWin32Window parent, SelectCharParams parms)
		{
			this.enc = enc;
			this.parms = parms;
			SetAllEvents();
			Show();

			// For example, Name "Ambush", Adventure "Act One" and Campaign "Rim" give "Ambush -
			// Act One (Rim)".
			string title = enc.Name + " - " + enc.Adventure + " (" + enc.Campaign + ")";

			StartPrinting(title, parent);
			this.Close();
		}

		/// <summary>
		/// Without the background art, the header sits at the very top on plain white. With it, the
		/// header is pushed 152 scaled pixels down, below the artwork. Both page builders call this
		/// first, so it overrides the header position set in SetStyle.
		/// </summary>
		private void SetTop(bool bw)
		{
			if (!UseBackground)
			{
				tablayDesc.Top = 0;
				panBackground.BackgroundImage = null;
				panBackground.BackColor = Color.White;
				return;
			}
			tablayDesc.Top = ScaleHeight(152);
			panBackground.BackgroundImage = Resources.DefaultBackground;
			panBackground.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Returns the first free y below the header, with a 10-pixel scaled gap. It also widens
		/// the header table to the panel width minus equal left and right margins.
		/// </summary>
		private int GetTop(bool firstPage = true)
		{
			int top = 0;
			top = tablayDesc.Bottom + ScaleHeight(10);
			tablayDesc.Width = panBackground.Width - (tablayDesc.Left * 2);
			return top;
		}

		/// <summary>
		/// Returns the lowest y that page content may reach. It reserves the page margin, room for
		/// the red page panel plus a gap, and, unless noKey is set, the key row, which it moves
		/// into that space. If ScaleHeight returns its argument unchanged, the background is on,
		/// the panel bottom is 1968 and the key is 60 high: bottom starts at 1853, the key top
		/// becomes 1783 minus the red panel height, and the same value is returned, so the key sits
		/// right under the content.
		/// </summary>
		private int GetBottom(bool bw, bool noKey = false)
		{
			int bottom = 0;
			if (!UseBackground)
				bottom = panBackground.Bottom-ScaleHeight(30);
			else
				bottom = panBackground.Bottom-ScaleHeight(115);
			if (noKey)
				tablayKey.Visible = false;
			else
			{
				tablayKey.Top = bottom - tablayKey.Height - Resources.RedPanel.Height - ScaleHeight(10);
				bottom -= tablayKey.Height;
				tablayKey.Visible = true;
			}
			bottom -= (Resources.RedPanel.Height + ScaleHeight(10));
			return bottom;
		}

		/// <summary>
		/// Gives the y where the red page-number panel would start: the same margin as GetBottom,
		/// minus the panel's own height.
		/// </summary>
		private int GetPageTop(bool bw)
		{
			int bottom;
			if (!UseBackground)
				bottom = panBackground.Bottom - ScaleHeight(30);
			else
				bottom = panBackground.Bottom - ScaleHeight(115);
			return bottom - Resources.RedPanel.Height;
		}

		/// <summary>
		/// As an iterator, this body runs only as the caller pulls pages. Each label is sized to
		/// column 1, which also fits the adventure and location labels in column 3, since both
		/// columns take 50 percent.
		/// </summary>
		public override IEnumerable<Bitmap> GeneratePages()
		{
			lblAdventure.Text = enc.Adventure;
			lblCampaign.Text = enc.Campaign;
			lblEncounter.Text = enc.Name;
			lblLocation.Text = enc.Location;

			MyGlobals.EnsureLabelSize(lblAdventure, tablayDesc.GetColumnWidths()[1], -1, false);
			MyGlobals.EnsureLabelSize(lblCampaign, tablayDesc.GetColumnWidths()[1], -1, false);
			MyGlobals.EnsureLabelSize(lblEncounter, tablayDesc.GetColumnWidths()[1], -1, false);
			MyGlobals.EnsureLabelSize(lblLocation, tablayDesc.GetColumnWidths()[1], -1, false);

			lblModifyDate.Text = tr("LastModified", "Last Modified: {0}", MyGlobals.FormattedDateTime(enc.LastChanged));
			tablayDesc.Visible = true;

			SetStyle(bw);
			// The flags are reset here so that every print starts with notes and initiative not
			// yet placed.
			addedNotes = false;
			addInit = true;
			if (parms.IncludeEncGroups)
			{
				foreach (Bitmap bmp in DoGroupPages())
					yield return bmp;
			}
			if (parms.IncludeRosters)
			{
				foreach (Bitmap bmp in DoRosterPages())
					yield return bmp;
			}
			if (parms.IncludeVehicles)
			{
				foreach (Bitmap bmp in DoVehicles())
					yield return bmp;
			}
		}

		private IEnumerable<Bitmap> DoVehicles()
		{
			// One vehicle form renders every vehicle and is disposed after the last sheet.
			using (frmPrintVehicle frm = new frmPrintVehicle())
			{
				foreach (CharVehicle veh in enc.Vehicles)
				{
					foreach (Bitmap bmp in frm.CreateVehicleSheet(veh, sheetStyle))
						yield return bmp;
				}
			}
			MyGlobals.Collect();
		}

		/// <summary>
		/// Pages the encounter groups. AdvRival.Initialize gets the remaining height and a start
		/// index, and returns a negative value when the group is complete. Otherwise it returns the
		/// index to resume from on the next page.
		/// </summary>
		private IEnumerable<Bitmap> DoGroupPages()
		{
			SetTop(bw);

			int cury = GetTop(true);

			List<Control> addedCtls = new List<Control>();
			EncCtlInformation notes = null;
			addedNotes = false;
			if (enc.Notes.Length > 0)
			{
				notes = new EncCtlInformation();
				panBackground.Controls.Add(notes);
				addedCtls.Add(notes);
				notes.Initialize(enc.Notes, bw);
				notes.Top = cury;
				notes.Left = (panBackground.Width - notes.Width) / 2;
				cury += (notes.Height + ScaleHeight(10));
				addedNotes = true;
			}

			if (addInit && parms.IncludeInit)
			{
				ctlInitiative ctlInit = new ctlInitiative();
				panBackground.Controls.Add(ctlInit);
				addedCtls.Add(ctlInit);
				ctlInit.Initialize(enc.EncGroups.Count + parms.InitExtra,bw);
				ctlInit.Top = cury;
				ctlInit.Left = (panBackground.Width - ctlInit.Width) / 2;
				cury = ctlInit.Bottom + ScaleHeight(10);
				addInit = false;
			}
			// showGroup is true only for the first control built and for the first control after
			// each page break.
			bool showGroup = true;
			foreach (EncGroup eg in enc.EncGroups)
			{
				int startIndex = 0;
				do
				{
					AdvRival adr = new AdvRival();
					panBackground.Controls.Add(adr);
					addedCtls.Add(adr);
					int newStartIndex = adr.Initialize(eg, GetBottom(bw) - cury, startIndex, showGroup,bw,false, parms.IncludeAdvDesc);
					showGroup = false;
					adr.Top = cury;
					adr.Left = (panBackground.Width - adr.Width) / 2;
					if (newStartIndex < 0)
					{
						cury = adr.Bottom + ScaleHeight(10);
					}
					else
					{
						// A control that still overflows is discarded and its start index is kept,
						// so those entries are retried at the top of the next page.
						if (adr.Bottom > GetBottom(bw))
						{
							cury = adr.Top;
							panBackground.Controls.Remove(adr);
							MyGlobals.ReleaseImages(adr);
							adr.Dispose();
							newStartIndex = startIndex;
						}
						else {
							cury = adr.Bottom;
						}
						// The space left under the content is filled with the notes frame before
						// the capture.
						AddNotes(cury, GetBottom(bw));
						yield return GetControlBitmap(panBackground);
						foreach (Control c in addedCtls)
						{
							panBackground.Controls.Remove(c);
							MyGlobals.ReleaseImages(c);
							c.Dispose();
						}
						MyGlobals.Collect();
						addedCtls.Clear();
						cury = GetTop(false);
						showGroup = true;
					}
					startIndex = newStartIndex;
				}
				while (startIndex >= 0);
			}
			// Content placed after the last page break has not been captured yet, so it gets a
			// final page here.
			if (addedCtls.Count > 0)//was a page, but never yielded
			{
				AddNotes(cury, GetBottom(bw));
				yield return GetControlBitmap(panBackground);
				foreach (Control c in addedCtls)
				{
					panBackground.Controls.Remove(c);
					MyGlobals.ReleaseImages(c);
					c.Dispose();
				}
			}
			MyGlobals.Collect();
		}

		/// <summary>
		/// Pages the rosters the same way with VehicleEncStat, but with the key hidden (noKey). The
		/// control itself updates showPositions through the ref argument.
		/// </summary>
		private IEnumerable<Bitmap> DoRosterPages()
		{
			SetTop(bw);

			int cury = GetTop(false);
			List<Control> addedCtls = new List<Control>();
			if (!addedNotes && enc.Notes.Length > 0)
			{
				EncCtlInformation notes = new EncCtlInformation();
				panBackground.Controls.Add(notes);
				addedCtls.Add(notes);
				notes.Initialize(enc.Notes, bw);
				notes.Top = cury;
				notes.Left = (panBackground.Width - notes.Width) / 2;
				cury += (notes.Height + ScaleHeight(10));
			}
			if (addInit && parms.IncludeInit)
			{
				ctlInitiative ctlInit = new ctlInitiative();
				panBackground.Controls.Add(ctlInit);
				addedCtls.Add(ctlInit);
				ctlInit.Initialize(enc.EncGroups.Count + parms.InitExtra, bw);
				ctlInit.Top = cury;
				ctlInit.Left = (panBackground.Width - ctlInit.Width) / 2;
				cury = ctlInit.Bottom + ScaleHeight(10);
				addInit = false;
			}

			foreach (EncRoster ros in enc.Rosters)
			{
				int startIndex = 0;
				bool showPositions = true;
				do
				{
					VehicleEncStat vc = new VehicleEncStat();
					panBackground.Controls.Add(vc);
					addedCtls.Add(vc);
					int newStartIndex = vc.Initialize(ros, ((CacheItem)enc).myData, bw, GetBottom(bw,true) - cury, startIndex, ref showPositions);
					vc.Top = cury;
					vc.Left = (panBackground.Width - vc.Width) / 2;
					if (newStartIndex < 0)
					{
						cury = vc.Bottom + ScaleHeight(10);
					}
					else
					{
						if (vc.Bottom > GetBottom(bw,true))
						{
							cury = vc.Top;
							panBackground.Controls.Remove(vc);
							MyGlobals.ReleaseImages(vc);
							vc.Dispose();
							newStartIndex = startIndex;
						}
						else
						{
							cury = vc.Bottom;
						}
						AddNotes(cury, GetBottom(bw,true));
						yield return GetControlBitmap(panBackground);
						foreach (Control c in addedCtls)
						{
							panBackground.Controls.Remove(c);
							MyGlobals.ReleaseImages(c);
							c.Dispose();
						}
						MyGlobals.Collect();
						addedCtls.Clear();
						cury = GetTop(false);
					}
					startIndex = newStartIndex;
				}
				while (startIndex >= 0);
			}
			if (addedCtls.Count > 0)
			{
				AddNotes(cury, GetBottom(bw,true));
				yield return GetControlBitmap(panBackground);
				foreach (Control c in addedCtls)
				{
					panBackground.Controls.Remove(c);
					MyGlobals.ReleaseImages(c);
					c.Dispose();
				}
				MyGlobals.Collect();
			}
		}

		/// <summary>
		/// In black-and-white mode the notes frame uses BW images, the titles turn black and the
		/// background art is removed.
		/// </summary>
		private void SetStyle(bool bw)
		{
			if (bw)
			{
				lblNotesTitle.ForeColor = Color.Black;
				lblPage.ForeColor = Color.Black;
				lblKey.ForeColor = Color.FromArgb(0x00bfbfc1);

				panNotesTop.BackgroundImage = Resources.NotesTopBW;
				panNotesMid.BackgroundImage = Resources.NotesMidBW;
				panNotesBot.BackgroundImage = Resources.NotesBotBW;
				tablayDesc.Top = 0;
				panBackground.BackgroundImage = null;
			}
			else
			{
				lblNotesTitle.ForeColor = Color.White;
				lblPage.ForeColor = Color.White;
				lblKey.ForeColor = Color.FromArgb(118, 18, 19);

				panNotesTop.BackgroundImage = Resources.NotesTop;
				panNotesMid.BackgroundImage = Resources.NotesMid;
				panNotesBot.BackgroundImage = Resources.NotesBot;
				tablayDesc.Top = ScaleHeight(140);
				panBackground.BackgroundImage = Resources.DefaultBackground;
			}
		}

		/// <summary>
		/// Fits the top, middle and bottom notes frame between start and end, stretching the middle
		/// piece. If the three parts don't fit, all of them are hidden. For example, with start
		/// 1000, end 1500 and no scaling, the top goes to 1005 and the bottom to 1383, and the
		/// middle, starting at 1116, stretches to 267 pixels.
		/// </summary>
		private void AddNotes(int start, int end)
		{
			panNotesMid.Height = panNotesMid.BackgroundImage.Height;
			int innerHeight = end - start - ScaleHeight(10);
			if ((panNotesBot.Height + panNotesMid.Height + panNotesTop.Height) > innerHeight)
			{
				panNotesTop.Visible = false;
				panNotesMid.Visible = false;
				panNotesBot.Visible = false;
				return;
			}
			panNotesTop.Top = start + ScaleHeight(5);
			panNotesTop.Left = panBackground.Width / 2 - panNotesTop.Width / 2;
			panNotesBot.Top = end - ScaleHeight(5) - panNotesBot.Height;
			panNotesBot.Left = panNotesTop.Left;
			panNotesMid.Left = panNotesTop.Left;
			panNotesMid.Top = panNotesTop.Top + panNotesTop.Height;
			panNotesMid.Height = panNotesBot.Top - panNotesMid.Top;
			panNotesBot.Visible = true;
			panNotesTop.Visible = true;
			panNotesMid.Visible = true;
		}

		#region set events
		/// <summary>
		/// Page state shared by the group and roster builders, reset in GeneratePages.
		/// </summary>
		private bool addInit;
		private bool addedNotes;
		private Encounter enc;
		private SelectCharParams parms;

		private void SetAllEvents()
		{
			tablayDesc.CellPaint += new TableLayoutCellPaintEventHandler(TableLayoutCellPaint);
		}

		/// <summary>
		/// Draws a 2-pixel line, in the header title colour, under each header cell except those in
		/// row 0, which holds the modified date.
		/// </summary>
		private void TableLayoutCellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			bool bLookingForBorder = false;

			if (sender == tablayDesc && e.Row == 0)
			{
				bLookingForBorder = false;
			}
			else
			{
				bLookingForBorder = true;
			}

			if (bLookingForBorder == true)
			{
				Brush oBrush = new SolidBrush(lblEncTitle.ForeColor);
				Pen oPen = new Pen(oBrush, 2);
				e.Graphics.DrawLine(oPen, (e.CellBounds.Left), (e.CellBounds.Bottom - 1), e.CellBounds.Right, e.CellBounds.Bottom - 1);
				oBrush.Dispose();
				oPen.Dispose();
			}
		}
		#endregion
	}
}

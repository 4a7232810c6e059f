/*
 * Shows the main ribbon window, a grid of open weight tags and the printing of a weighmaster
 * certificate PDF. The ribbon buttons open configuration dialogs modally. The load handler fills
 * the grid from databaseFunctions, and each row keeps its WeightTags record in Tag. To print, a
 * handler reads the certificate template into theDoc, fills and stamps its form fields, and
 * flattens it. A PrintDocument then drives DoBeginPrint, DoPrintPage once per sheet, and
 * DoEndPrint. These three handlers share theDoc, mPrint, mPage, mPageSaved and mCopiesNumber, so
 * theDoc must be loaded and mPrint set before the job starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ElvoBex.API;
using ElvoBex.Models;
using ABCpdf11 = WebSupergoo.ABCpdf11;

namespace ElvoBex
{
	/// <summary>
	/// Ribbon form whose grid lists open weight tags and whose menu prints the selected tag as a
	/// certificate.
	/// </summary>
	public class MainWindow : RadRibbonForm
	{
		#region "Parameters"

		/// <summary>
		/// PDF loaded for the current print action; each print handler disposes the previous one
		/// before reading a new one, and the print event handlers read it.
		/// </summary>
		private ABCpdf11.Doc theDoc;
		// One header font and one cell font serve every cell of every window of this form.
		private static readonly Font headerFont = new Font("Segoe UI", 8.25f);
		private static readonly Font cellFont = new Font("Segoe UI", 9f);
		/// <summary>
		/// Print job built by each print action; the page handlers read its PrinterSettings for the
		/// page range, copies and collation.
		/// </summary>
		private System.Drawing.Printing.PrintDocument mPrint;
		/// <summary>
		/// Next page number to hand to theDoc; set to FromPage when a job begins and advanced as
		/// sheets are printed.
		/// </summary>
		private int mPage;
		/// <summary>
		/// Page of theDoc that was current before printing, put back when the job ends.
		/// </summary>
		private int mPageSaved;
		/// <summary>
		/// One-based count of the copy being produced, compared with PrinterSettings.Copies.
		/// </summary>
		private int mCopiesNumber;

		private IContainer components;

		private RadRibbonBar radRibbonBar1;

		private RadStatusStrip radStatusStrip1;

		private RibbonTab ribbonTab1;

		private RadRibbonBarGroup radRibbonBarGroup1;

		private RadButtonElement radButtonElement1;

		private Telerik.WinControls.Themes.FluentTheme fluentTheme1;

		private RadButtonElement radButtonElementConfigurationViticultureVarietals;

		private RadRibbonBarGroup radRibbonBarGroup2;

		private RadRibbonBarGroup radRibbonBarGroup3;

		private RadRibbonBarGroup radRibbonBarGroup4;

		private RadRibbonBarGroup radRibbonBarGroup5;

		private RadRibbonBarGroup radRibbonBarGroup6;

		private RadButtonElement radButtonElement2;

		private RadButtonElement radButtonElement3;

		private RadButtonElement radButtonElement4;

		private RibbonTab ribbonTab2;

		private RadRibbonBarGroup radRibbonBarGroup7;

		private RadButtonElement radButtonElementOperationsVinificationWeightTags;

		private RadButtonElement radButtonElementConfigurationBins;

		private RadButtonElement radButtonElement7;

		private RadGridView radGridViewWeightTags;

		private Panel panel1;

		private RadMenu radMenu1;

		private RadMenuItem radMenuItem1;
        #endregion
        #region "Constructor"
        /// <summary>
        /// The splash is shown before the controls are built so that it stays up through
        /// InitializeComponent and the load handler, which closes it.
        /// </summary>
        public MainWindow()
		{
            FrmSplashScreen.ShowSplash();
            this.InitializeComponent();
		}
        #endregion

        #region "Main Menu"
        /// <summary>
        /// Opens the dialog for the ribbon button labelled Vineyards and blocks until it closes.
        /// </summary>
        private void radButtonElement1_Click(object sender, EventArgs e)
		{
            weightTagConfiguration childForm = new weightTagConfiguration();
            childForm.ShowDialog();
		}
		/// <summary>
		/// Opens the varietal configuration dialog modally.
		/// </summary>
		private void RadButtonElementConfigurationViticultureVarietals_Click(object sender, EventArgs e)
		{
            FrmConfigurationViticultureVarietals childForm = new FrmConfigurationViticultureVarietals();
            childForm.ShowDialog();
		}
       

        /// <summary>
        /// Runs once before first display, with the splash still open: it waits two seconds on the
        /// UI thread, then loads vineyards, blocks and open weight tags, and adds one grid row per
        /// tag. Cells are addressed by the column Names set in InitializeComponent.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
		{
            System.Threading.Thread.Sleep(2000);
            // Get vineyard names and blocks
            List<vineyard> vineyards = databaseFunctions.loadVineyards();
            // Both lists are loaded once and searched in memory for every tag, rather than queried
            // per row.
            List<block> blocks = databaseFunctions.loadBlocks();

            foreach (WeightTags weightTag in databaseFunctions.loadOpenWeightTags())
            {
                GridViewRowInfo row = this.radGridViewWeightTags.Rows.AddNew();
                // The record is kept on the row so that the Print menu item can recover the whole
                // tag from the selected row.
                row.Tag = weightTag;

                // Number
                row.Cells["number"].Value = weightTag.number;

                // Completed
                if (weightTag.closedDate > DateTimeOffset.MinValue)
                {
                    // A tag with no closing date later than DateTimeOffset.MinValue leaves the
                    // cell unset rather than false.
                    row.Cells["completed"].Value = true;
                }

                // Vineyard
                vineyard vineyardRecord = vineyards.Find(x => x.id.ToString().ToLower() == weightTag.vineyard.ToString().ToLower());
                // Ids are matched as lower-cased strings; when no vineyard matches, the cell stays
                // empty.
                if (vineyardRecord != null)
                {
                    row.Cells["vineyard"].Value = vineyardRecord.name;
                }

                // Block
                if (blocks != null)
                {
                    block block = blocks.Find(x => x.id == weightTag.block);
                    // A block name is shown only when the vineyard was also found, so a tag with a
                    // known block but an unknown vineyard shows neither name.
                    if (vineyardRecord != null && block != null)
                    {
                        row.Cells["block"].Value = block.name;
                    }
                }

                // Net weight
                row.Cells["net"].Value = weightTag.cumulativeWeight;

                // Target weight
                row.Cells["target"].Value = weightTag.targetWeight;

                // Remaining weight
                row.Cells["remaining"].Value = weightTag.targetWeight - weightTag.cumulativeWeight;
            }

            // Sorting runs once after every row is in, so the grid opens in ascending tag-number
            // order.
            this.radGridViewWeightTags.Columns["number"].Sort(RadSortOrder.Ascending, false);

            // The splash closes only after the grid is filled.
            FrmSplashScreen.CloseSplash();
        }

        private void MainWindow_Shown(object sender, EventArgs e)
        {
            //Bring the Window to front
            this.TopMost = true;
            // Setting TopMost and clearing it again lifts the window above others without pinning
            // it there; Activate then gives it focus.
            this.TopMost = false;
            this.Activate();
        }
        private void RadButtonElementConfigurationBins_Click(object sender, EventArgs e)
        {
            // Opens the bin configuration dialog modally.
            FrmConfigurationViticultureBins childForm = new FrmConfigurationViticultureBins();
            childForm.ShowDialog();
        }

        /// <summary>
        /// Reads the Rotate value of theDoc's current page, or gives 0 when there is no document.
        /// </summary>
        private int GetPageRotation(ABCpdf11.Doc theDoc)
        {
            return theDoc == null ? 0 : theDoc.GetInfoInt(theDoc.Page, "Rotate");
        }
        private void DoBeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs once per job before the first page: printing starts at the dialog's FromPage
            // with copy 1, and the document's current page is saved for DoEndPrint.
            mPage = mPrint.PrinterSettings.FromPage;
            mPageSaved = theDoc.PageNumber;
            mCopiesNumber = 1;
        }
        private void DoEndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Puts back the page and the full crop-box source rectangle, so theDoc is left as it
            // was before the job.
            theDoc.PageNumber = mPageSaved;
            theDoc.Rect.String = theDoc.CropBox.String;
        }
        /// <summary>
        /// Called once per printed sheet. It first picks which page of theDoc this sheet carries
        /// and sets HasMorePages, then scales, centres and rotates that page to fit the printable
        /// area and draws it.
        /// </summary>
        private void DoPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Set page number
            if (!mPrint.PrinterSettings.Collate)
            {
                // Uncollated
                theDoc.PageNumber = mPage;

                // Set number of copies
                if (mCopiesNumber++ >= mPrint.PrinterSettings.Copies)
                {
                    // The post-increment compares the old count, so each page repeats Copies times
                    // before moving on. Example with pages 1 to 2 and 2 copies: the sheets are 1,
                    // 1, 2, 2, and after the fourth, mPage is 3 and HasMorePages is false.
                    mPage += 1;
                    mCopiesNumber = 1;
                }
                e.HasMorePages = (mPage <= mPrint.PrinterSettings.ToPage);
            }
            else
            {
                // Collated
                theDoc.PageNumber = mPage;
                // Collated order runs through FromPage..ToPage once per copy. Example with pages 1
                // to 2 and 2 copies: the sheets are 1, 2, 1, 2.
                mPage += 1;
                e.HasMorePages = (mPage <= mPrint.PrinterSettings.ToPage);
                if ((!e.HasMorePages) && (mCopiesNumber < mPrint.PrinterSettings.Copies))
                {
                    mCopiesNumber += 1;
                    // After the last page of a copy, the run starts again from FromPage until the
                    // copy count is reached.
                    mPage = mPrint.PrinterSettings.FromPage;
                    e.HasMorePages = (mPage <= mPrint.PrinterSettings.ToPage);
                }
            }

            // Get graphics
            Graphics g = e.Graphics;

            // Trap empty document
            if (theDoc.PageCount == 0)
            {
                // HasMorePages is already set, so an empty document only leaves this sheet blank.
                return;
            }

            // Trap missing page
            if (theDoc.Page == 0)
            {
                return;
            }

            // Get page dimensions
            double pageWidth = theDoc.CropBox.Width / 72.0 * 100.0;
            // PDF sizes are in points (1/72 inch), while print graphics use hundredths of an inch:
            // a 612 by 792 point page becomes 850 by 1100.
            double pageHeight = theDoc.CropBox.Height / 72.0 * 100.0;

            // Get print area rectangle
            double printX = e.PageBounds.Width;
            double printY = e.PageBounds.Height;
            double printHardMarginX = e.PageSettings.HardMarginX;
            double printHardMarginY = e.PageSettings.HardMarginY;
            double printWidth = printX - printHardMarginX * 2.0;
            // Printable size is the sheet minus the hard margin on both sides: an 850 wide sheet
            // with a 25 margin gives 800.
            double printHeight = printY - printHardMarginY * 2.0;

            // Determine PDF rotation (ignoring closer to 90/-270 than 0/180)
            int rotation = 0;

            // Auto rotate page to fit 
            if ((pageWidth != pageHeight) && (printWidth != printHeight) && (pageWidth > pageHeight != printWidth > printHeight))
            {
                // Auto rotate page
                double swap;
                // Page and paper differ in orientation, for example a portrait PDF on landscape
                // paper, so the paper's dimensions and margins are exchanged. The fit and centring
                // below then work in the page's own orientation, and the drawing is turned by 90
                // degrees.
                swap = printX;
                printX = printY;
                printY = swap;
                swap = printHardMarginX;
                printHardMarginX = printHardMarginY;
                printHardMarginY = swap;
                swap = printWidth;
                printWidth = printHeight;
                printHeight = swap;

                // Cancel existing rotate; we rotate to fit page
                rotation = this.GetPageRotation(theDoc) % 360;
                // Brings the PDF rotation into the range -179..180 before picking a direction.
                if (rotation <= -180)
                {
                    rotation += 360;
                }
                else if (rotation > 180)
                {
                    rotation -= 360;
                }
                // Any positive rotation turns by 90 and zero or negative by -90. For example,
                // Rotate 270 becomes -90, and Rotate 0 also gives -90.
                if (rotation > 0)
                {
                    rotation = 90;
                }
                else
                {
                    rotation = -90;
                }
            }
            else
            {
                // Get rotation
                rotation = this.GetPageRotation(theDoc) % 360;
                // Without an orientation swap, only a half turn is kept; quarter turns are dropped
                // because the page already matches the paper.
                if ((rotation != 180) && (rotation != -180))
                {
                    rotation = 0;
                }
            }

            // Fit PDF to print area 
            if ((pageWidth > printWidth) || (pageHeight > printHeight))
            {
                // Shrinks the page by the smaller ratio, keeping its aspect. For example, 850 by
                // 1100 into 800 by 1050 gives ratios of about 0.941 and 0.955, so the page becomes
                // about 800 by 1035. Pages smaller than the area are never enlarged.
                double ratioX = printWidth / pageWidth;
                double ratioY = printHeight / pageHeight;
                double ratio = Math.Min(ratioX, ratioY);
                pageWidth *= ratio;
                pageHeight *= ratio;
            }

            // Get placement rectange
            double pageX = (printX - pageWidth) / 2.0;
            // Centres the page on the sheet.
            double pageY = (printY - pageHeight) / 2.0;
            // On a real printer the graphics origin sits at the hard margin, so the margin is
            // taken off; a preview draws from the sheet corner and keeps it.
            if (!mPrint.PrintController.IsPreview)
            {
                pageX -= printHardMarginX;
                pageY -= printHardMarginY;
            }

            // Save old dpi
            double dpiOld = theDoc.Rendering.DotsPerInch;

            // Disable autorotate
            theDoc.Rendering.AutoRotate = false;

            // Get rectangle
            RectangleF rc = new RectangleF((float)pageX, (float)pageY, (float)pageWidth, (float)pageHeight);

            // Uses the horizontal printer resolution, divided by 4 for colour: 600 gives 150 in
            // colour or 600 in monochrome. Any value of zero or below falls back to 300.
            int dpi = e.PageSettings.PrinterResolution.X / (e.PageSettings.Color ? 4 : 1);
            if (dpi <= 0)
            {
                dpi = 300;
            }

            // Select a source rectangle (the requested part of the page)
            theDoc.Rect.String = theDoc.CropBox.String;

            // Position page in correct rotation
            Matrix savedTransform = null;
            if (rotation != 0)
            {
                // The transform is saved so that the rotation applies only to this page's drawing.
                savedTransform = g.Transform;
                // Each case moves the origin to the corner of rc at which the rotated image must
                // start, so that after RotateTransform the page lands back inside rc. A quarter
                // turn uses rc.Height and rc.Width exchanged because of this.
                switch (rotation)
                {
                    case 90:
                        g.TranslateTransform(rc.X + rc.Height, rc.Y);
                        break;
                    case -180:
                    case 180:
                        g.TranslateTransform(rc.X + rc.Width, rc.Y + rc.Height);
                        break;
                    case -90:
                        g.TranslateTransform(rc.X, rc.Y + rc.Width);
                        break;
                }
                g.RotateTransform(rotation);
                // Shifts drawing back by rc's origin so that DrawImage can still be given rc in
                // untransformed coordinates.
                g.TranslateTransform(-rc.X, -rc.Y);
            }

            // Add clip
            g.SetClip(rc);

            // See if a native print
            if (!theDoc.Encryption.CanPrintHi)
            {
                // Not allowed to use direct metafile printing
                theDoc.Rendering.DotsPerInch = 72.0;
                // When the PDF's permissions deny high-quality printing, the page is rasterised at
                // 72 dpi and drawn as a bitmap.
                using (System.Drawing.Bitmap bm = theDoc.Rendering.GetBitmap())
                {
                    g.DrawImage(bm, rc);
                }
            }
            else
            {
                // Native Metafile
                theDoc.Rendering.DotsPerInch = dpi;
                // Otherwise the page is rendered as an EMF at the printer-derived dpi, in 8-bit
                // RGB.
                theDoc.Rendering.ColorSpace = ABCpdf11.XRendering.ColorSpaceType.Rgb;
                theDoc.Rendering.BitsPerChannel = 8;

                // Disable AntiAliasText
                theDoc.SetInfo(0, "RenderTextAsText", "0");

                // The EMF bytes are wrapped in a MemoryStream for Metafile, which is disposed
                // after drawing.
                using (System.Drawing.Imaging.Metafile mf = new System.Drawing.Imaging.Metafile(new MemoryStream(theDoc.Rendering.GetData(".emf"))))
                {

                    g.DrawImage(mf, rc);
                }
            }

            // Restore transform
            if (rotation != 0)
                g.Transform = savedTransform;

            // Restore old dpi
            theDoc.Rendering.DotsPerInch = dpiOld;

            // Enable autorotate
            theDoc.Rendering.AutoRotate = true;
        }
        /// <summary>
        /// Reads the certificate template from the application folder and fills the driver, seller
        /// and vehicle licence fields with constant text. It then asks for a page range limited to
        /// 1..PageCount and sends the document to ABCpdfPrinting.NativePrint with the dialog's
        /// settings.
        /// </summary>
        private void RadButtonElementOperationsVinificationWeightTags_Click(object sender, EventArgs e)
        {
            // The document of an earlier print is let go before the next one is read.
            if (this.theDoc != null) this.theDoc.Dispose();
            this.theDoc = new ABCpdf11.Doc();
            this.theDoc.Read(AppDomain.CurrentDomain.BaseDirectory + @"Weighmaster Certificate (CA).pdf");

            this.theDoc.Form["WeighmasterCertificate[0].#subform[0].driver[0]"].Value = "Alex Example";
            this.theDoc.Form["WeighmasterCertificate[0].#subform[0].seller[0]"].Value = "Jordan Sample";
            this.theDoc.Form["WeighmasterCertificate[0].#subform[0].vehicleLicense[0]"].Value = "PLATE01";
            // Field values are stamped into the page content and the document is flattened before
            // printing, so the printed pages show them.
            this.theDoc.Form.Stamp();
            this.theDoc.Flatten();

            mPrint = new System.Drawing.Printing.PrintDocument();
            mPrint.BeginPrint += DoBeginPrint;
            mPrint.EndPrint += DoEndPrint;
            mPrint.PrintPage += DoPrintPage;

            PrintDialog pd = new PrintDialog();
            pd.UseEXDialog = true;
            pd.PrinterSettings.FromPage = 1;
            // The range offered is the whole document, and the dialog cannot go outside
            // 1..PageCount.
            pd.PrinterSettings.ToPage = this.theDoc.PageCount;
            pd.PrinterSettings.MinimumPage = 1;
            pd.PrinterSettings.MaximumPage = this.theDoc.PageCount;
            pd.AllowSomePages = true;

            if (pd.ShowDialog() == DialogResult.OK)
            {
                ABCpdfPrinting.NativePrint.Print(this.theDoc, Path.GetFileName("Weighmaster Certificate (CA).pdf"), pd.PrinterSettings);
            }
        }

        #endregion

        #region "Weight Tags"
        /// <summary>
        /// Styles each visible cell. Group expander cells are left alone, group content cells get a
        /// solid Peru fill, and headers get headerFont on light grey. Data cells get cellFont plus
        /// a border and fill that mark the current row and cell. Types are compared exactly, so
        /// subclasses of these cell types get data-cell styling.
        /// </summary>
        private void radGridViewWeightTags_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.GetType() == typeof(GridGroupExpanderCellElement))
            {
                return;
            }
            else if (e.CellElement.GetType() == typeof(GridGroupContentCellElement))
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = GradientStyles.Solid;
                e.CellElement.BackColor = Color.Peru;
                return;
            }

            if (e.CellElement.GetType() == typeof(GridHeaderCellElement))
            {
                e.CellElement.Font = headerFont;
                e.CellElement.BackColor = Color.FromArgb(230, 230, 230);

                return;
            }

            e.CellElement.Font = cellFont;

            
            if (e.CellElement.IsCurrentRow)
            {
                // The current row gets black top and bottom borders, with light side borders
                // between its cells.
                e.CellElement.BorderBoxStyle = BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = Color.FromArgb(0, 0, 0);
                e.CellElement.BorderBottomColor = Color.FromArgb(0, 0, 0);
                e.CellElement.BorderLeftColor = Color.FromArgb(233, 236, 233);
                e.CellElement.BorderRightColor = Color.FromArgb(233, 236, 233);
            }
            else
            {
                // Cell elements are reused as the grid scrolls, so local styles set for the
                // current row are cleared when the element shows another row.
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderLeftColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderRightColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // Only the current cell gets the darker fill; other cells drop their local back colour
            // and show the row's.
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.NumberOfColors = 1;
                e.CellElement.BackColor = Color.FromArgb(159, 169, 194);
            }
            else
            {
                e.CellElement.NumberOfColors = 1;
                e.CellElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Colours whole rows: the current row is darkest, a selected row lighter, and other rows
        /// alternate by position.
        /// </summary>
        private void radGridViewWeightTags_ViewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            e.RowElement.DrawFill = true;
            e.RowElement.NumberOfColors = 1;

            if (e.RowElement.IsCurrent)
            {
                e.RowElement.BackColor = Color.FromArgb(159, 169, 194);
            }
            else if (e.RowElement.IsSelected)
            {
                e.RowElement.BackColor = Color.FromArgb(209, 219, 244);
            }
            else
            {
                // The row's position is looked up among the template's sorted child rows; Index
                // is used only for a row not among them. Even positions are white and odd
                // positions are light grey.
                int index = e.RowElement.ViewTemplate.ChildRows.IndexOf(e.RowElement.RowInfo);
                if (index == -1)
                {
                    index = e.RowElement.RowInfo.Index;
                }

                // The lowest bit gives parity: position 3 is odd and grey, position 4 is even and
                // white.
                if ((index & 0x1) == 0)
                {
                    e.RowElement.BackColor = Color.FromArgb(255, 255, 255);
                }
                else
                {
                    e.RowElement.BackColor = Color.FromArgb(245, 245, 245);
                }
            }
        }

        /// <summary>
        /// Prints the first selected weight tag, and does nothing when no row is selected. It fills
        /// the certificate from the tag and from database lookups, lists each bin, stamps and
        /// flattens the document, and prints it through mPrint so that the three handlers above
        /// render the pages.
        /// </summary>
        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            // Print the selected weight tag
            if (this.radGridViewWeightTags.SelectedRows.Count != 0)
            {
                WeightTags weightTag = (WeightTags)this.radGridViewWeightTags.SelectedRows[0].Tag;

                // The licence is installed before the Doc is constructed.
                ABCpdf11.XSettings.InstallLicense("YOUR-ABCPDF-LICENSE-KEY");

                // Any document from an earlier print is disposed before the template is read
                // again.
                if (this.theDoc != null) this.theDoc.Dispose();
                this.theDoc = new ABCpdf11.Doc();
                this.theDoc.Read(AppDomain.CurrentDomain.BaseDirectory + @"Weighmaster Certificate (CA).pdf");

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].weightTagNumber[0]"].Value = weightTag.number.ToString();
                // The "f" format gives the culture's long date with short time.
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].date[0]"].Value = weightTag.date.ToString("f");

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].weighmaster[0]"].Value = "Example Estate";
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].weighLocation[0]"].Value = "100 Example Street\r\nSpringfield, CA 00000";

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].commodity[0]"].Value = "Wine Grapes";

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].units[0]"].Value = "Pounds";

                // Varietal
                Guid varietalID = weightTag.varietal;
                // Each lookup is skipped for an empty Guid or a missing record, leaving that form
                // field as the template has it.
                if (varietalID != Guid.Empty)
                {
                    varietal varietal = databaseFunctions.loadVarietal(varietalID);
                    if (varietal != null)
                    {
                        this.theDoc.Form["WeighmasterCertificate[0].#subform[0].varietal[0]"].Value = varietal.name;
                    }
                }

                // Vineyard
                Guid vineyardID = weightTag.vineyard;
                if (vineyardID != Guid.Empty)
                {
                    vineyard vineyard = databaseFunctions.loadVineyard(vineyardID);
                    if (vineyard != null)
                    {
                        this.theDoc.Form["WeighmasterCertificate[0].#subform[0].vineyard[0]"].Value = vineyard.name;
                    }
                }

                // Block
                Guid blockID = weightTag.block;
                if (blockID != Guid.Empty)
                {
                    block block = databaseFunctions.loadBlock(blockID);
                    if (block != null)
                    {
                        this.theDoc.Form["WeighmasterCertificate[0].#subform[0].block[0]"].Value = block.name;
                    }
                }

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].commonTareWeight[0]"].Value = "108";

                // Common Tare
                if (weightTag.usecommontare)
                {
                    // When the tag uses common tare, the field takes the first value in its
                    // Options list.
                    this.theDoc.Form["WeighmasterCertificate[0].#subform[0].commonTare[0]"].Value = this.theDoc.Form["WeighmasterCertificate[0].#subform[0].commonTare[0]"].Options[0];
                }

                // Bin Code
                if (weightTag.bincode != null)
                {
                    // A null bin code leaves the field as the template has it.
                    this.theDoc.Form["WeighmasterCertificate[0].#subform[0].binCode[0]"].Value = weightTag.bincode;
                }

                // Driver
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].driver[0]"].Value = "Alex Example";

                // Seller
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].seller[0]"].Value = "Jordan Sample";

                // Vehicle License Plate
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].vehicleLicense[0]"].Value = "PLATE-02";

                float totalGross = 0f;
                float totalTare = 0f;
                int row = 1;

                // Fills one table row per bin, numbered from 1 in list order. Tare is tareWeight
                // times commonTareMultiple: gross 1200 with tare 54 and multiple 2 gives tare 108
                // and net 1092. Totals accumulate in float.
                foreach (Bins weightTagBin in weightTag.bins)
                {
                    this.theDoc.Form[string.Format("WeighmasterCertificate[0].#subform[0].binList[0].Row{0}[0].Cell1[0]", row)].Value = row.ToString();
                    this.theDoc.Form[string.Format("WeighmasterCertificate[0].#subform[0].binList[0].Row{0}[0].Cell2[0]", row)].Value = weightTagBin.grossWeight.ToString();
                    this.theDoc.Form[string.Format("WeighmasterCertificate[0].#subform[0].binList[0].Row{0}[0].Cell3[0]", row)].Value = (weightTagBin.tareWeight * weightTagBin.commonTareMultiple).ToString();
                    this.theDoc.Form[string.Format("WeighmasterCertificate[0].#subform[0].binList[0].Row{0}[0].Cell4[0]", row)].Value = (weightTagBin.grossWeight - (weightTagBin.tareWeight * weightTagBin.commonTareMultiple)).ToString();
                    totalGross += weightTagBin.grossWeight;
                    totalTare += weightTagBin.tareWeight * weightTagBin.commonTareMultiple;
                    row++;
                }

                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].totalGross[0]"].Value = totalGross.ToString();
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].totalTare[0]"].Value = totalTare.ToString();
                // Total net is taken from the two totals rather than summed per row.
                this.theDoc.Form["WeighmasterCertificate[0].#subform[0].totalNet[0]"].Value = (totalGross - totalTare).ToString();
                this.theDoc.Form.Stamp();
                this.theDoc.Flatten();

                mPrint = new System.Drawing.Printing.PrintDocument();

                mPrint.BeginPrint += DoBeginPrint;
                mPrint.EndPrint += DoEndPrint;
                mPrint.PrintPage += DoPrintPage;

                PrintDialog printDialog = new PrintDialog();
                // The dialog is given mPrint, so the choices made in it apply to this job.
                printDialog.Document = mPrint;
                printDialog.UseEXDialog = true;
                printDialog.PrinterSettings.FromPage = 1;
                printDialog.PrinterSettings.ToPage = this.theDoc.PageCount;
                printDialog.PrinterSettings.MinimumPage = 1;
                printDialog.PrinterSettings.MaximumPage = this.theDoc.PageCount;
                printDialog.AllowSomePages = true;

                if (printDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Settings are copied back before Print, so DoBeginPrint and DoPrintPage read
                    // the chosen range, copies and collation.
                    this.mPrint.PrinterSettings = printDialog.PrinterSettings;
                    this.mPrint.Print();
                }
            }
        }

        /// <summary>
        /// Commits a check-box edit as soon as its value changes. The handler is removed before it
        /// is added, so an editor initialised more than once still ends edit only once per change.
        /// </summary>
        private void radGridViewWeightTags_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {

            RadCheckBoxEditor editor = e.ActiveEditor as RadCheckBoxEditor;
            if (editor != null)
            {
                editor.ValueChanged -= editor_ValueChanged;
                editor.ValueChanged += editor_ValueChanged;
            }
        }

        private void editor_ValueChanged(object sender, EventArgs e)
        {
            // Ending the edit writes the check-box value to the cell at once instead of waiting
            // for focus to leave.
            this.radGridViewWeightTags.EndEdit();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer components container when disposing, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the ribbon, with the OPERATIONS tab selected and a CONFIGURATION tab, plus the
		/// grid and the Print menu, and wires their events. The grid column Names set here are the
		/// keys that MainWindow_Load uses to fill cells.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementOperationsVinificationWeightTags = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementConfigurationViticultureVarietals = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementConfigurationBins = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement7 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement4 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup6 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radGridViewWeightTags = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewWeightTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewWeightTags.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 528);
            this.radStatusStrip1.Name = "radStatusStrip1";
            // 
            // 
            // 
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.Size = new System.Drawing.Size(791, 24);
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.ThemeName = "Fluent";
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab2,
            this.ribbonTab1});
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            // 
            // 
            // 
            this.radRibbonBar1.OptionsButton.Text = "Options";
            // 
            // 
            // 
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBar1.Size = new System.Drawing.Size(791, 160);
            this.radRibbonBar1.StartButtonImage = ((System.Drawing.Image)(resources.GetObject("radRibbonBar1.StartButtonImage")));
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "ElvoBex";
            this.radRibbonBar1.ThemeName = "Fluent";
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.IsSelected = true;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup7});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "OPERATIONS";
            this.ribbonTab2.UseMnemonic = false;
            // 
            // radRibbonBarGroup7
            // 
            this.radRibbonBarGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementOperationsVinificationWeightTags});
            this.radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            this.radRibbonBarGroup7.Text = "Vinification";
            // 
            // radButtonElementOperationsVinificationWeightTags
            // 
            this.radButtonElementOperationsVinificationWeightTags.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElementOperationsVinificationWeightTags.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementOperationsVinificationWeightTags.Image")));
            this.radButtonElementOperationsVinificationWeightTags.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementOperationsVinificationWeightTags.Name = "radButtonElementOperationsVinificationWeightTags";
            this.radButtonElementOperationsVinificationWeightTags.Text = "Weight Tags";
            this.radButtonElementOperationsVinificationWeightTags.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElementOperationsVinificationWeightTags.Click += new System.EventHandler(this.RadButtonElementOperationsVinificationWeightTags_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.IsSelected = false;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup2,
            this.radRibbonBarGroup3,
            this.radRibbonBarGroup4,
            this.radRibbonBarGroup5,
            this.radRibbonBarGroup6});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "CONFIGURATION";
            this.ribbonTab1.UseMnemonic = false;
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementConfigurationViticultureVarietals,
            this.radButtonElement1,
            this.radButtonElementConfigurationBins});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "Viticulture";
            // 
            // radButtonElementConfigurationViticultureVarietals
            // 
            this.radButtonElementConfigurationViticultureVarietals.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElementConfigurationViticultureVarietals.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementConfigurationViticultureVarietals.Image")));
            this.radButtonElementConfigurationViticultureVarietals.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementConfigurationViticultureVarietals.Name = "radButtonElementConfigurationViticultureVarietals";
            this.radButtonElementConfigurationViticultureVarietals.Text = "Varietals";
            this.radButtonElementConfigurationViticultureVarietals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElementConfigurationViticultureVarietals.Click += new System.EventHandler(this.RadButtonElementConfigurationViticultureVarietals_Click);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElement1.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement1.Image")));
            this.radButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "Vineyards";
            this.radButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement1.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonElementConfigurationBins
            // 
            this.radButtonElementConfigurationBins.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElementConfigurationBins.Image = global::ElvoBex.Properties.Resources.BinIcon32;
            this.radButtonElementConfigurationBins.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementConfigurationBins.Name = "radButtonElementConfigurationBins";
            this.radButtonElementConfigurationBins.Text = "Bins";
            this.radButtonElementConfigurationBins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElementConfigurationBins.Click += new System.EventHandler(this.RadButtonElementConfigurationBins_Click);
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2,
            this.radButtonElement7});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "Vinification";
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElement2.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement2.Image")));
            this.radButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "Crush";
            this.radButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radButtonElement7
            // 
            this.radButtonElement7.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElement7.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement7.Image")));
            this.radButtonElement7.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement7.Name = "radButtonElement7";
            this.radButtonElement7.Text = "Tanks";
            this.radButtonElement7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement3,
            this.radButtonElement4});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "Aging";
            // 
            // radButtonElement3
            // 
            this.radButtonElement3.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElement3.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement3.Image")));
            this.radButtonElement3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement3.Name = "radButtonElement3";
            this.radButtonElement3.Text = "Barrels";
            this.radButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radButtonElement4
            // 
            this.radButtonElement4.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.radButtonElement4.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement4.Image")));
            this.radButtonElement4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement4.Name = "radButtonElement4";
            this.radButtonElement4.Text = "Racking";
            this.radButtonElement4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "Bottling";
            // 
            // radRibbonBarGroup5
            // 
            this.radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            this.radRibbonBarGroup5.Text = "Inventorying";
            // 
            // radRibbonBarGroup6
            // 
            this.radRibbonBarGroup6.Name = "radRibbonBarGroup6";
            this.radRibbonBarGroup6.Text = "Sales";
            // 
            // radGridViewWeightTags
            // 
            // 
            // 
            // 
            this.radGridViewWeightTags.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewWeightTags.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewWeightTags.MasterTemplate.AllowRowResize = false;
            this.radGridViewWeightTags.MasterTemplate.AutoGenerateColumns = false;
            this.radGridViewWeightTags.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.HeaderText = "Number";
            gridViewDecimalColumn1.Name = "number";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.ThousandsSeparator = true;
            gridViewDecimalColumn1.Width = 69;
            gridViewCheckBoxColumn1.HeaderText = "Completed";
            gridViewCheckBoxColumn1.Name = "completed";
            gridViewCheckBoxColumn1.Width = 78;
            gridViewCheckBoxColumn2.HeaderText = "Printed";
            gridViewCheckBoxColumn2.Name = "printed";
            gridViewCheckBoxColumn2.Width = 78;
            gridViewTextBoxColumn1.HeaderText = "Vineyard";
            gridViewTextBoxColumn1.Name = "vineyard";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 156;
            gridViewTextBoxColumn2.HeaderText = "Block";
            gridViewTextBoxColumn2.Name = "block";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 104;
            gridViewDecimalColumn2.HeaderText = "Target (lbs)";
            gridViewDecimalColumn2.Name = "target";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.ThousandsSeparator = true;
            gridViewDecimalColumn2.Width = 104;
            gridViewDecimalColumn3.HeaderText = "Net (lbs)";
            gridViewDecimalColumn3.Name = "net";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.ThousandsSeparator = true;
            gridViewDecimalColumn3.Width = 104;
            gridViewDecimalColumn4.HeaderText = "Remaining (lbs)";
            gridViewDecimalColumn4.Name = "remaining";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.ThousandsSeparator = true;
            gridViewDecimalColumn4.Width = 96;
            this.radGridViewWeightTags.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
            this.radGridViewWeightTags.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridViewWeightTags.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewWeightTags.AutoGenerateHierarchy = true;
            this.radGridViewWeightTags.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewWeightTags.AutoSizeRows = true;
            this.radGridViewWeightTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewWeightTags.Location = new System.Drawing.Point(0, 49);
            this.radGridViewWeightTags.Name = "radGridViewWeightTags";
            this.radGridViewWeightTags.Size = new System.Drawing.Size(791, 319);
            this.radGridViewWeightTags.TabIndex = 1;
            this.radGridViewWeightTags.ThemeName = "Fluent";
            this.radGridViewWeightTags.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewWeightTags_ViewCellFormatting);
            this.radGridViewWeightTags.ViewRowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridViewWeightTags_ViewRowFormatting);
            this.radGridViewWeightTags.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewWeightTags_CellEditorInitialized);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGridViewWeightTags);
            this.panel1.Controls.Add(this.radMenu1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 160);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 368);
            this.panel1.TabIndex = 2;
            // 
            // radMenu1
            // 
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1});
            this.radMenu1.Location = new System.Drawing.Point(0, 0);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(791, 49);
            this.radMenu1.TabIndex = 1;
            this.radMenu1.ThemeName = "Fluent";
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItem1.Image")));
            this.radMenuItem1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "Print";
            this.radMenuItem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radMenuItem1.Click += new System.EventHandler(this.radMenuItem1_Click);
            // 
            // MainWindow
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 552);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = null;
            this.Name = "MainWindow";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElvoBex";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewWeightTags.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewWeightTags)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}

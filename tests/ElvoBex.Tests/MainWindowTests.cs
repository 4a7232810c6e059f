/*
 * Drives the main window end to end through its weight-tag grid. A shared helper opens a shown
 * window for each test, and the test then checks grid cells, open forms, or the text of the
 * document the window keeps in its private theDoc field. Certificate tests queue a "Cancel" answer
 * before clicking a button and then read that document's text. The last test builds a two-page PDF
 * and attaches the window's own Do-prefixed handlers to a preview print job, then records which
 * page is current on each PrintPage across two copies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElvoBex.Models;
using Telerik.WinControls.UI;
using Xunit;
using ABCpdf11 = WebSupergoo.ABCpdf11;

namespace ElvoBex.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The using block disposes the window whether steps returns or throws, so no state carries
        /// between tests. Show runs first so the window's start-up work, which the first test
        /// checks, has already happened.
        /// </summary>
        private static void WithMainWindow(Action<MainWindow, RadGridView> steps)
        {
            Ui.Run(() =>
            {
                using (MainWindow window = new MainWindow())
                {
                    window.Show();
                    steps(window, Ui.Field<RadGridView>(window, "radGridViewWeightTags"));
                }
            });
        }

        [Fact]
        public void Start_ShowsTheOpenWeightTagsSortedByNumberAndClosesTheSplash()
        {
            WithMainWindow((window, grid) =>
            {
                // Rows must come out in ascending tag number. The cast is an unboxing cast, so it
                // only succeeds if the cell holds a boxed double.
                Assert.Equal(new[] { 1001.0, 1002.0, 1003.0 }, grid.ChildRows.Select(r => (double)r.Cells["number"].Value));
                GridViewRowInfo row = grid.ChildRows[2];
                // For tag 1003, remaining is target minus net: 8000 − 2184 = 5816. Its completed
                // cell is null, while the first row's is true.
                Assert.Equal(new object[] { "Hillside Ranch", "North Slope", 8000, 2184, 5816, null },
                    new[] { "vineyard", "block", "target", "net", "remaining", "completed" }.Select(c => row.Cells[c].Value));
                Assert.Equal(true, grid.ChildRows[0].Cells["completed"].Value);
                Assert.Empty(Application.OpenForms.OfType<FrmSplashScreen>());
            });
        }
    
        [Fact]
        public void TickingPrinted_CommitsTheValueAtOnce()
        {
            WithMainWindow((window, grid) =>
            {
                Ui.Tick(grid, grid.ChildRows[1], "printed");
                Assert.Equal(true, grid.ChildRows[1].Cells["printed"].Value);
                // The tick must leave the inner grid control out of edit mode, so the value is
                // committed rather than held in an open editor.
                Assert.False(grid.Controls.OfType<DataGridView>().Single().IsCurrentCellInEditMode);
            });
        }

        /// <summary>
        /// Queues "Cancel" before the click and expects it to be no longer pending afterwards. It
        /// then returns the "Text" of whatever document the window now holds in theDoc.
        /// </summary>
        private static string PrintCertificate(MainWindow window, string button)
        {
            Ui.Answer("Cancel");
            Ui.Click(window, button);
            Assert.False(Ui.Unanswered);
            return Ui.Field<ABCpdf11.Doc>(window, "theDoc").GetText("Text");
        }

        [Fact]
        public void Print_FillsTheCertificateFromTheTagItsNamesAndItsBins()
        {
            WithMainWindow((window, grid) =>
            {
                grid.ChildRows[2].IsCurrent = true;
                string text = PrintCertificate(window, "Print");
                Assert.Contains("Weight Tag Number 1003 Vineyard Hillside Ranch", text);
                Assert.Contains("Varietal Cabernet Sauvignon", text);
                Assert.Contains("Block North Slope", text);
                // In each bin line the third number is the first minus the second: 1200 − 108 =
                // 1092. The totals add both bins, and 2184 matches the net that the grid shows for
                // tag 1003.
                Assert.Contains("1 1200 108 1092\r\n2 1200 108 1092\r\nTotals 2400 216 2184", text);
            });
        }

        [Fact]
        public void Print_LeavesTheNamesEmptyForATagWithoutIds()
        {
            WithMainWindow((window, grid) =>
            {
                GridViewRowInfo row = grid.Rows.AddNew();
                // The tag has a number and an empty bin list but no ids set, so there is nothing
                // to look names up from.
                row.Tag = new WeightTags { number = 7, bins = new System.Collections.Generic.List<Bins>() };
                row.IsCurrent = true;
                string[] lines = PrintCertificate(window, "Print").Split(new[] { "\r\n" }, StringSplitOptions.None);
                // With no ids, each label is printed with nothing after it.
                Assert.Equal("Weight Tag Number 7 Vineyard", lines.Single(l => l.StartsWith("Weight Tag")));
                Assert.Equal("Varietal", lines.Single(l => l.StartsWith("Varietal")));
                Assert.EndsWith("Block", lines.Single(l => l.Contains("Block")));
            });
        }

        [Fact]
        public void Print_WithNoSelectedRowPrintsNothing()
        {
            WithMainWindow((window, grid) =>
            {
                // With no row selected, the click must leave the queued answer pending and theDoc
                // null, meaning no document was ever built.
                grid.Controls.OfType<DataGridView>().Single().ClearSelection();
                Ui.Answer("Cancel");
                Ui.Click(window, "Print");
                Assert.True(Ui.Unanswered);
                Assert.Null(Ui.Field<ABCpdf11.Doc>(window, "theDoc"));
            });
        }

        [Fact]
        public void WeightTagsButton_FillsDriverSellerAndPlate()
        {
            WithMainWindow((window, grid) =>
            {
                string text = PrintCertificate(window, "Weight Tags");
                Assert.Contains("Driver Alex Example", text);
                Assert.Contains("Seller Jordan Sample", text);
                Assert.Contains("Vehicle License PLATE01", text);
            });
        }

        /// <summary>
        /// With two pages and two copies, collating repeats the whole range (1,2,1,2), while
        /// uncollated printing repeats each page (1,1,2,2).
        /// </summary>
        [Theory]
        [InlineData(true, new[] { 1, 2, 1, 2 })]
        [InlineData(false, new[] { 1, 1, 2, 2 })]
        public void DoPrintPage_WalksTwoPagesTwice(bool collate, int[] pages)
        {
            WithMainWindow((window, grid) =>
            {
                string path = System.IO.Path.GetTempFileName();
                UglyToad.PdfPig.Writer.PdfDocumentBuilder builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
                builder.AddPage(UglyToad.PdfPig.Content.PageSize.Letter);
                builder.AddPage(UglyToad.PdfPig.Content.PageSize.Letter);
                System.IO.File.WriteAllBytes(path, builder.Build());
                ABCpdf11.Doc doc = new ABCpdf11.Doc();
                doc.Read(path);

                System.Drawing.Printing.PrintDocument print = new System.Drawing.Printing.PrintDocument();
                // The preview controller renders pages in memory, so the test needs no physical
                // printer.
                print.PrintController = new System.Drawing.Printing.PreviewPrintController();
                print.PrinterSettings.FromPage = 1;
                print.PrinterSettings.ToPage = 2;
                print.PrinterSettings.Copies = 2;
                print.PrinterSettings.Collate = collate;
                foreach (string handler in new[] { "BeginPrint", "PrintPage", "EndPrint" })
                {
                    System.Reflection.EventInfo printEvent = print.GetType().GetEvent(handler);
                    // Binds DoBeginPrint, DoPrintPage and DoEndPrint on the window by name, so
                    // renaming those methods breaks this test.
                    printEvent.AddEventHandler(print, Delegate.CreateDelegate(printEvent.EventHandlerType, window, "Do" + handler));
                }
                System.Collections.Generic.List<int> printed = new System.Collections.Generic.List<int>();
                // Added after the window's handler, so it records doc.PageNumber as DoPrintPage
                // leaves it for each page.
                print.PrintPage += (sender, e) => printed.Add(doc.PageNumber);
                typeof(MainWindow).GetField("theDoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, doc);
                // Both fields are set before Print starts, so the handlers work on this document
                // and this job.
                typeof(MainWindow).GetField("mPrint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, print);
                print.Print();
                Assert.Equal(pages, printed);
                // After the job ends, the document must be back on page 1.
                Assert.Equal(1, doc.PageNumber);
            });
        }
    }
}

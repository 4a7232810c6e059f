/*
 * Drives the application's forms against the served data and checks what they show and what they
 * write back. It covers the vineyard list and its EDIT button, and the vineyard properties form
 * with its size check, unit change, and adding and deleting blocks. It also covers the block
 * properties form, the varietal picker, and the varietal and bin lists. Each test builds a form,
 * shows it and disposes it in a using block. Expected rows are written the way Cells builds them,
 * with the named columns of a row joined by spaces, as in "North Slope 12". Some tests save to the
 * service, such as the new vineyard Oak Knoll, while the CANCEL tests expect nothing stored to
 * change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvoBex.API;
using ElvoBex.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace ElvoBex.Tests
{
    public class FormsTests
    {
        private static readonly Guid hillsideRanch = new Guid("7b000000-0000-4000-8000-000000000001");

        /// <summary>
        /// xUnit makes a new instance per test, so every test first fails here if Api.Url is null.
        /// </summary>
        public FormsTests()
        {
            Assert.NotNull(Api.Url);
        }

        private static RadGridView Grid(Form form, string name)
        {
            return Ui.Field<RadGridView>(form, name);
        }

        /// <summary>
        /// Gives one string per child row: the values of the named columns, joined by single
        /// spaces. string.Join writes a null value as an empty string, so an empty cell shows up as
        /// two spaces in a row.
        /// </summary>
        private static string[] Cells(RadGridView grid, params string[] columns)
        {
            return grid.ChildRows.Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>
        /// Opens the vineyard properties form for the given id, which is Guid.Empty for a new
        /// vineyard. It hands the form and its block grid to the steps, and the using block
        /// disposes the form afterwards.
        /// </summary>
        private static void WithVineyard(Guid id, Action<FrmVineyardProperties, RadGridView> steps)
        {
            Ui.Run(() =>
            {
                using (FrmVineyardProperties form = new FrmVineyardProperties(id))
                {
                    form.Show();
                    steps(form, Grid(form, "radGridViewBlocks"));
                }
            });
        }

        [Fact]
        public void VineyardList_ShowsTheServedVineyardsAndEditOpensTheCurrentOne()
        {
            Ui.Run(() =>
            {
                using (weightTagConfiguration list = new weightTagConfiguration())
                {
                    list.Show();
                    RadGridView grid = Grid(list, "radGridViewVineyards");
                    // Each vineyard row reads name, size and units, for example Valley Floor, 20,
                    // Hectares.
                    Assert.Contains("Hillside Ranch 40 Acres", Cells(grid, "name", "size", "units"));
                    Assert.Contains("Valley Floor 20 Hectares", Cells(grid, "name", "size", "units"));
                    // Which row is current decides which vineyard EDIT opens.
                    grid.ChildRows.First(r => (string)r.Cells["name"].Value == "Valley Floor").IsCurrent = true;
                    string opened = null;
                    // The handler records the name the opened form shows and sets Cancel, so
                    // nothing gets saved. The assert after the click compares the recorded name.
                    Ui.OnDialog<FrmVineyardProperties>(form =>
                    {
                        opened = Ui.Field<RadTextBoxControl>(form, "radTextBoxControlName").Text;
                        form.DialogResult = DialogResult.Cancel;
                    });
                    Ui.Click(list, "EDIT");
                    Assert.Equal("Valley Floor", opened);
                }
            });
        }

        [Fact]
        public void VineyardProperties_OkRefusesBlocksLargerThanTheVineyard()
        {
            WithVineyard(hillsideRanch, (form, blocks) =>
            {
                // In their starting unit, Hillside Ranch's blocks are 10, 12 and 7 (see the unit
                // test below), which makes 29 together. The largest alone is only 12, so refusing
                // a size of 20 means the check is against the sum.
                Ui.Field<RadMaskedEditBox>(form, "radMaskedEditBoxSize").Text = "20";
                Ui.Answer("OK");
                Ui.Click(form, "OK");
                Assert.False(Ui.Unanswered);
                // OK must leave DialogResult at None, so the form stays open, and the stored size
                // must still be 40.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(40, databaseFunctions.loadVineyard(hillsideRanch).size);
            });
        }

        [Fact]
        public void VineyardProperties_ANewVineyardIsSavedWithTheBlockAddedToIt()
        {
            WithVineyard(Guid.Empty, (form, blocks) =>
            {
                Ui.Field<RadTextBoxControl>(form, "radTextBoxControlName").Text = "Oak Knoll";
                // With the size box empty, ADD must still put the block into the grid. The size is
                // set to 10 before OK, which is not less than the block's 6.
                Ui.Field<RadMaskedEditBox>(form, "radMaskedEditBoxSize").Text = "";
                Ui.OnDialog<FrmBlockProperties>(block =>
                {
                    Ui.Field<RadTextBoxControl>(block, "radTextBoxControlName").Text = "Knoll Top";
                    Ui.Field<RadMaskedEditBox>(block, "radMaskedEditBoxSize").Text = "6";
                    Ui.Click(block, "OK");
                });
                Ui.Click(form, "ADD");
                Assert.Equal(new[] { "Knoll Top 6" }, Cells(blocks, "Name", "Size"));
                Ui.Field<RadMaskedEditBox>(form, "radMaskedEditBoxSize").Text = "10";
                // While the service is unreachable, OK must keep the form open with DialogResult
                // None. The finally block restores the address before OK is tried again.
                Properties.Settings.Default["ApiUrl"] = "http://127.0.0.1:9/API/";
                try
                {
                    Ui.Answer("OK");
                    Ui.Click(form, "OK");
                    Assert.False(Ui.Unanswered);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
                finally
                {
                    Properties.Settings.Default["ApiUrl"] = Api.Url;
                }
                Ui.Click(form, "OK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Single: only the OK that succeeded may have stored an Oak Knoll, and it must
                // carry the block added in the form.
                vineyard saved = databaseFunctions.loadVineyards().Single(v => v.name == "Oak Knoll");
                Assert.Equal(new[] { "Knoll Top 6" }, saved.blocks.Select(b => b.name + " " + b.size));
            });
        }

        [Fact]
        public void VineyardProperties_ChangingUnitsConvertsTheBlocksOnYesAndKeepsTheUnitOnCancel()
        {
            WithVineyard(hillsideRanch, (form, blocks) =>
            {
                RadDropDownList units = Ui.Field<RadDropDownList>(form, "radDropDownListSizeUnits");
                Ui.Answer("Yes");
                // Index 1 turns 10, 12 and 7 into 4, 5 and 3. Going back with Yes gives 10, 12 and
                // 7 again, but only because those whole numbers happen to round back to where they
                // started.
                units.SelectedIndex = 1;
                Assert.Equal(new[] { "Creek Bench 4", "North Slope 5", "Upper Terrace 3" }, Cells(blocks, "Name", "Size"));
                // With Cancel, the list must stay at index 1 and the sizes must stay unchanged.
                Ui.Answer("Cancel");
                units.SelectedIndex = 0;
                Assert.Equal(1, units.SelectedIndex);
                Assert.Equal(new[] { "Creek Bench 4", "North Slope 5", "Upper Terrace 3" }, Cells(blocks, "Name", "Size"));
                Ui.Answer("Yes");
                units.SelectedIndex = 0;
                Assert.Equal(new[] { "Creek Bench 10", "North Slope 12", "Upper Terrace 7" }, Cells(blocks, "Name", "Size"));
            });
        }

        [Fact]
        public void VineyardProperties_DeleteRemovesTheCurrentBlockAndCancelAsksFirst()
        {
            WithVineyard(hillsideRanch, (form, blocks) =>
            {
                // The rows are Creek Bench, North Slope and Upper Terrace, and the delete removes
                // Creek Bench, which is current when the form opens.
                Ui.Answer("Yes");
                Ui.Click(form, "DELETE");
                Assert.Equal(new[] { "North Slope", "Upper Terrace" }, Cells(blocks, "Name"));
                Ui.Answer("No");
                // After "No", CANCEL must leave the form visible. After "Yes", it closes the form
                // with Cancel, and the stored vineyard still has all 3 blocks, so the delete
                // touched only the form's rows.
                Ui.Click(form, "CANCEL");
                Assert.True(form.Visible);
                Ui.Answer("Yes");
                Ui.Click(form, "CANCEL");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.Equal(3, databaseFunctions.loadVineyard(hillsideRanch).blocks.Count);
            });
        }

        [Fact]
        public void BlockProperties_KeepsOneDefaultAndOkWritesTheBlock()
        {
            // This is the same id as northSlope in DatabaseFunctionsTests. It has Cabernet
            // Sauvignon as default and Merlot besides.
            block block = databaseFunctions.loadBlock(new Guid("7c000000-0000-4000-8000-000000000001"));
            Ui.Run(() =>
            {
                using (FrmBlockProperties form = new FrmBlockProperties(block))
                {
                    form.Show();
                    RadGridView varietals = Grid(form, "radGridViewVarietals");
                    Assert.Equal(new[] { "True Cabernet Sauvignon", "False Merlot" }, Cells(varietals, "default", "name"));
                    // Ticking Default on Merlot must clear it on Cabernet Sauvignon, so only one
                    // row is default at a time.
                    Ui.Tick(varietals, varietals.ChildRows[1], "Default");
                    Assert.Equal(false, varietals.ChildRows[0].Cells["default"].Value);

                    // Cancelling the varietal picker must leave the list as it was, so Merlot is
                    // still the default at the final check.
                    Ui.OnDialog<FrmSelectVarietals>(select => Ui.Click(select, "CANCEL"));
                    Ui.Click(form, "MODIFY");
                    Assert.False(Ui.Unanswered);

                    Ui.Field<RadTextBoxControl>(form, "radTextBoxControlName").Text = "North Slope Upper";
                    Ui.Field<RadMaskedEditBox>(form, "radMaskedEditBoxSize").Text = "11";
                    // The assert reads the very block object given to the constructor, so OK must
                    // write name, size and defaultVarietal into that instance.
                    Ui.Click(form, "OK");
                    Assert.Equal(new object[] { "North Slope Upper", 11, "Merlot" }, new object[] { block.name, block.size, block.varietals.Single(v => v.id == block.defaultVarietal).name });
                }
            });
        }

        /// <summary>
        /// The form gets a ref to this method's own parameter, which the lambda captures. If the
        /// form replaced the reference, the caller's variable would not see it, so the tests below
        /// can only observe changes made to the block object itself.
        /// </summary>
        private static void WithSelectVarietals(block block, Action<FrmSelectVarietals, RadGridView> steps)
        {
            Ui.Run(() =>
            {
                using (FrmSelectVarietals form = new FrmSelectVarietals(ref block))
                {
                    form.Show();
                    steps(form, Grid(form, "radGridViewVarietals"));
                }
            });
        }

        [Fact]
        public void SelectVarietals_TicksTheBlocksOwnAndOkReplacesTheList()
        {
            block block = databaseFunctions.loadBlock(new Guid("7c000000-0000-4000-8000-000000000005"));
            WithSelectVarietals(block, (form, varietals) =>
            {
                // The rows list the same four names as the grown varietals, in name order. Only
                // Chardonnay, the block's one varietal, is ticked.
                Assert.Equal(new[] { "False Cabernet Sauvignon", "True Chardonnay", "False Merlot", "False Pinot Noir" }, Cells(varietals, "Grown", "Name"));
                // Row 2 is Merlot and row 1 is Chardonnay, so Merlot gets ticked and Chardonnay
                // unticked, and OK must leave Merlot alone in the list.
                Ui.Tick(varietals, varietals.ChildRows[2], "Grown");
                Ui.Tick(varietals, varietals.ChildRows[1], "Grown");
                Ui.Click(form, "OK");
                Assert.Equal(new[] { "Merlot" }, block.varietals.Select(v => v.name));
            });
        }

        [Fact]
        public void SelectVarietals_CancelLeavesTheBlock()
        {
            block block = databaseFunctions.loadBlock(new Guid("7c000000-0000-4000-8000-000000000005"));
            WithSelectVarietals(block, (form, varietals) =>
            {
                // Ticking Cabernet Sauvignon and then pressing CANCEL must leave the block's list
                // untouched.
                Ui.Tick(varietals, varietals.ChildRows[0], "Grown");
                Ui.Click(form, "CANCEL");
                Assert.Equal(new[] { "Chardonnay" }, block.varietals.Select(v => v.name));
            });
        }

        [Fact]
        public void SelectVarietals_TheHighlightLeavesARowThatIsNoLongerCurrent()
        {
            block block = databaseFunctions.loadBlock(new Guid("7c000000-0000-4000-8000-000000000005"));
            WithSelectVarietals(block, (form, varietals) =>
            {
                // The test takes the grid's first child control to be a DataGridView. The cast
                // below throws InvalidCastException if it is anything else.
                Control view = varietals.Controls[0];
                Func<Color> currentCellOfFirstRow = () =>
                {
                    using (Bitmap picture = new Bitmap(view.Width, view.Height))
                    {
                        view.DrawToBitmap(picture, new Rectangle(Point.Empty, view.Size));
                        Rectangle cell = ((DataGridView)view).GetCellDisplayRectangle(0, 0, false);
                        // Samples one pixel from a drawing of the whole view: 4 pixels in from the
                        // right edge of cell (0,0), at half the cell's height.
                        return picture.GetPixel(cell.Right - 4, cell.Top + cell.Height / 2);
                    }
                };
                varietals.ChildRows[0].IsCurrent = true;
                // With row 0 current the pixel has the highlight colour. Once row 2 is current it
                // must be white again, so no highlight stays behind on row 0.
                Assert.Equal(Color.FromArgb(159, 169, 194).ToArgb(), currentCellOfFirstRow().ToArgb());
                varietals.ChildRows[2].IsCurrent = true;
                Assert.Equal(Color.White.ToArgb(), currentCellOfFirstRow().ToArgb());
            });
        }

        [Fact]
        public void VarietalsAndBinsScreens_ListTheServedData()
        {
            Ui.Run(() =>
            {
                using (FrmConfigurationViticultureVarietals varietals = new FrmConfigurationViticultureVarietals())
                using (FrmConfigurationViticultureBins bins = new FrmConfigurationViticultureBins())
                {
                    varietals.Show();
                    bins.Show();
                    Assert.Equal(new[] { "Cabernet Sauvignon Red", "Chardonnay White", "Merlot Red", "Pinot Noir Red" }, Cells(Grid(varietals, "radGridViewVarietals"), "Name", "Color"));
                    // Each bin row gives number, gross, tare, multiple and net. The expected rows
                    // fit net = gross − tare × multiple, for example 1200 − 54 × 2 = 1092 and 1700
                    // − 70 × 1 = 1630.
                    string[] rows = Cells(Grid(bins, "radGridViewBins"), "number", "gross", "tare", "multiple", "net");
                    Assert.Equal(9, rows.Length);
                    // Two bins of tag 1003 have the same values and must still show as two rows.
                    Assert.Equal(2, rows.Count(r => r == "1003 1200 54 2 1092"));
                    Assert.Contains("1001 1700 70 1 1630", rows);
                }
            });
        }
    }
}

/*
 * Checks databaseFunctions against the service found at Api.Url. It covers loading weight tags,
 * varietals, vineyards and blocks, and saving, changing and deleting blocks and vineyards. It also
 * covers what every call gives back when the service cannot be reached. The expected names and
 * numbers come from the served data, which the tests reach through the fixed ids in the fields
 * below. One test points the ApiUrl setting at an address it treats as unreachable and puts
 * Api.Url back in a finally block, so the tests after it talk to the service again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoBex.API;
using ElvoBex.Models;
using Xunit;

namespace ElvoBex.Tests
{
    public class DatabaseFunctionsTests
    {
        private static readonly Guid hillsideRanch = new Guid("7b000000-0000-4000-8000-000000000001");
        private static readonly Guid northSlope = new Guid("7c000000-0000-4000-8000-000000000001");
        private static readonly Guid merlot = new Guid("7a000000-0000-4000-8000-000000000002");
        private static readonly Guid zinfandel = new Guid("7a000000-0000-4000-8000-000000000005");

        /// <summary>
        /// xUnit builds a new instance for each test, so this check runs before every test and
        /// stops that test at once when Api.Url is null.
        /// </summary>
        public DatabaseFunctionsTests()
        {
            Assert.NotNull(Api.Url);
        }

        [Fact]
        public void OpenWeightTags_LeaveTheClosedOutAndCarryTheirBins()
        {
            List<WeightTags> tags = databaseFunctions.loadOpenWeightTags();
            // Only tags 1001, 1002 and 1003 are expected back. The OrderBy keeps the check from
            // depending on the order the service returns them in.
            Assert.Equal(new[] { 1001.0, 1002.0, 1003.0 }, tags.Select(t => t.number).OrderBy(n => n));
            Assert.All(tags, t => Assert.NotEmpty(t.bins));
            // Tag 1001 carries a closedDate and still comes back in the open list, so being open
            // is not decided by closedDate.
            WeightTags completed = tags.Single(t => t.number == 1001);
            Assert.Equal(new DateTimeOffset(2026, 9, 15, 16, 45, 0, TimeSpan.FromHours(-7)), completed.closedDate);
            Assert.Equal(1700, completed.bins[0].grossWeight);
        }

        [Fact]
        public void Varietals_ByIdGrownAndForABlock()
        {
            Assert.Equal("Zinfandel", databaseFunctions.loadVarietal(zinfandel).name);
            // An id that matches no varietal must give null, not an exception.
            Assert.Null(databaseFunctions.loadVarietal(Guid.NewGuid()));
            Assert.Equal(new[] { "Cabernet Sauvignon", "Chardonnay", "Merlot", "Pinot Noir" }, databaseFunctions.loadVarietalsGrown().Select(v => v.name).OrderBy(n => n));
            // There is no OrderBy here, so the block's varietals must come back in their stored
            // order, Cabernet Sauvignon before Merlot.
            Assert.Equal(new[] { "Cabernet Sauvignon", "Merlot" }, databaseFunctions.loadVarietalsForBlock(northSlope).Select(v => v.name));
        }

        [Fact]
        public void Block_IsSavedChangedGivenVarietalsAndDeleted()
        {
            // The test never sets block.id, yet reads it right after saving, so an id exists by
            // the time saveBlock returns.
            block block = new block { vineyard = hillsideRanch, name = "South Knoll", size = 3 };
            Assert.True(databaseFunctions.saveBlock(block));
            Assert.Equal("South Knoll", databaseFunctions.loadBlock(block.id).name);

            // Saving again with the same id must replace the block, not add a second one. The
            // Where below expects exactly one block with that id, carrying the new name.
            block.name = "South Knoll Terrace";
            databaseFunctions.saveBlock(block);
            Assert.Equal(new[] { "South Knoll Terrace" }, databaseFunctions.loadBlocksForVineyard(hillsideRanch).Where(b => b.id == block.id).Select(b => b.name));
            Assert.Contains(databaseFunctions.loadBlocks(), b => b.id == block.id);

            // saveBlockVarietals replaces the block's list, so afterwards Zinfandel is its only
            // varietal.
            Assert.True(databaseFunctions.saveBlockVarietals(block.id, new List<varietal> { databaseFunctions.loadVarietal(zinfandel) }));
            Assert.Equal(new[] { "Zinfandel" }, databaseFunctions.loadVarietalsForBlock(block.id).Select(v => v.name));

            // After the delete, loadBlock must give null rather than throw.
            Assert.True(databaseFunctions.deleteBlock(block.id));
            Assert.Null(databaseFunctions.loadBlock(block.id));
        }

        [Fact]
        public void Vineyard_IsSavedWithItsBlocksAndTheirVarietals()
        {
            vineyard vineyard = new vineyard { name = "Mesa Vista", size = 9, sizeUnits = 1 };
            // The collection initializer calls Add on a varietals list that already exists, so a
            // new block must create that list itself. vineyard.blocks must likewise exist for
            // AddRange.
            block east = new block { vineyard = vineyard.id, name = "East", size = 4, varietals = { databaseFunctions.loadVarietal(merlot) } };
            block west = new block { vineyard = vineyard.id, name = "West", size = 3 };
            vineyard.blocks.AddRange(new[] { east, west });
            databaseFunctions.saveVineyard(vineyard);

            // For the second save, West is dropped, North is added and East grows from 4 to 5. The
            // load then expects only East 5 and North 2, in that order, so saving a vineyard
            // removes blocks no longer in its list.
            vineyard.blocks.Remove(west);
            vineyard.blocks.Add(new block { vineyard = vineyard.id, name = "North", size = 2 });
            east.size = 5;
            databaseFunctions.saveVineyard(vineyard);

            vineyard loaded = databaseFunctions.loadVineyard(vineyard.id);
            Assert.Equal(new object[] { "Mesa Vista", 9, (short)1 }, new object[] { loaded.name, loaded.size, loaded.sizeUnits });
            Assert.Equal(new[] { "East 5", "North 2" }, loaded.blocks.Select(b => b.name + " " + b.size));
            // Merlot was given to East before the first save and must survive the second.
            Assert.Equal("Merlot", loaded.blocks[0].varietals.Single().name);
            Assert.Contains(databaseFunctions.loadVineyards(), v => v.id == vineyard.id);
        }

        [Fact]
        public void ServiceUnreachable_ListsAreEmptySinglesNullAndTheMainWindowStartsEmpty()
        {
            // This address is treated as unreachable here. The finally block restores Api.Url even
            // when an assert fails.
            Properties.Settings.Default["ApiUrl"] = "http://127.0.0.1:9/API/";
            try
            {
                // Without the service, list loads must come back empty, single loads null, and
                // saves and the delete false, all without throwing.
                Assert.Empty(databaseFunctions.loadOpenWeightTags());
                Assert.Empty(databaseFunctions.loadVarietalsGrown());
                Assert.Empty(databaseFunctions.loadVarietalsForBlock(northSlope));
                Assert.Empty(databaseFunctions.loadVineyards());
                Assert.Empty(databaseFunctions.loadBlocks());
                Assert.Empty(databaseFunctions.loadBlocksForVineyard(hillsideRanch));
                Assert.Null(databaseFunctions.loadVarietal(Guid.NewGuid()));
                Assert.Null(databaseFunctions.loadVineyard(hillsideRanch));
                Assert.Null(databaseFunctions.loadBlock(northSlope));
                Assert.False(databaseFunctions.saveBlock(new block { vineyard = hillsideRanch, name = "South Knoll", size = 3 }));
                Assert.False(databaseFunctions.saveBlockVarietals(northSlope, new List<varietal>()));
                Assert.False(databaseFunctions.deleteBlock(northSlope));
                Assert.False(databaseFunctions.saveVineyard(new vineyard { name = "Mesa Vista", size = 9 }));
                // The main window must still open, and show no weight tag rows, when nothing can
                // be loaded.
                Ui.Run(() =>
                {
                    using (MainWindow window = new MainWindow())
                    {
                        window.Show();
                        Assert.Equal(0, Ui.Field<Telerik.WinControls.UI.RadGridView>(window, "radGridViewWeightTags").Rows.Count);
                    }
                });
            }
            finally
            {
                Properties.Settings.Default["ApiUrl"] = Api.Url;
            }
        }
    }
}

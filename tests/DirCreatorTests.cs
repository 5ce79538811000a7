/*
 * Checks how tiles map to folders: Build makes a zoom folder with one subfolder per column, or per
 * row when the static RectInfoEx.IsRowLead is set, and skips entries that are not tiles. Each test
 * gets its own temp folder and sets IsRowLead itself; Dispose restores the flag and deletes the
 * folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Xunit;

namespace GoogleMapDownLoader
{
    /// <summary>
    /// One class, so the tests that set the static IsRowLead never run at the same time;
    /// each restores the value it found.
    /// </summary>
    public class DirCreatorTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is made, before any test body changes the flag, so Dispose can
        /// put it back.
        /// </summary>
        private readonly bool isRowLead = RectInfoEx.IsRowLead;
        private readonly string baseDir = Directory.CreateTempSubdirectory().FullName;
        /// <summary>
        /// Both tiles share row 7 and zoom 5 but differ in column, so column mode yields two
        /// subfolders and row mode one.
        /// </summary>
        private readonly RectInfo first = new RectInfo { x = 3, y = 7, z = 5 };
        private readonly RectInfo second = new RectInfo { x = 4, y = 7, z = 5 };

        public void Dispose()
        {
            RectInfoEx.IsRowLead = isRowLead;
            Directory.Delete(baseDir, true);
        }

        private string[] Build()
        {
            DirCreatorFactory.GetDirCreator().Build(new ArrayList { first, null, "5/9", second }, baseDir);
            // Relative and sorted, so the expected arrays do not depend on the file system's
            // listing order.
            return Directory.GetDirectories(baseDir, "*", SearchOption.AllDirectories)
                .Select(d => Path.GetRelativePath(baseDir, d)).OrderBy(d => d).ToArray();
        }

        [Fact]
        public void BuildMakesZoomAndColumnFoldersAndDropsOtherEntries()
        {
            RectInfoEx.IsRowLead = false;
            Assert.Equal(new[] { "5", Path.Combine("5", "3"), Path.Combine("5", "4") }, Build());
        }

        [Fact]
        public void RowLeadPutsTilesUnderTheirRow()
        {
            RectInfoEx.IsRowLead = true;
            Assert.Equal(new[] { "5", Path.Combine("5", "7") }, Build());
            Assert.Equal(Path.Combine(baseDir, "5", "7"), first.MapSecondaryPath(baseDir));
        }

        [Fact]
        public void PathsAreUnderBaseDirOrRelativeWhenItIsNull()
        {
            RectInfoEx.IsRowLead = false;
            Assert.Equal(Path.Combine(baseDir, "5"), first.MapRootPath(baseDir));
            Assert.Equal(Path.Combine(baseDir, "5", "3"), first.MapSecondaryPath(baseDir));
            Assert.Equal("5", first.MapRootPath(null));
            Assert.Equal(Path.Combine("5", "3"), first.MapSecondaryPath(null));
        }

        [Fact]
        public void ToListSkipsNullsAndOtherTypes()
        {
            Assert.Equal(new[] { first, second }, new ArrayList { first, null, "tile", 5, second }.ToList<RectInfo>());
        }
    }
}

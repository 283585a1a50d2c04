/*
 * Unit tests for PathUtilities, building rooted inputs and expected values under the temp path's
 * root with Path.Combine, so the expected strings use this platform's root and separator.
 */
namespace telmeren.Tools {
   public class PathUtilitiesTests {
      static readonly string root = global::System.IO.Path.GetPathRoot(global::System.IO.Path.GetTempPath());

      /// <summary>
      /// E.g. Under("a", "b") gives a then b below root, joined with the platform separator.
      /// </summary>
      static string Under(
         params string[] names
      ) {
         return global::System.IO.Path.Combine(root, global::System.IO.Path.Combine(names));
      }

      [global::Xunit.Fact]
      public void ToAbsolutePath_CombinesWithFolderAndNormalisesUps() {
         // From a/b/d, ".." climbs to a/b, then c/f.txt follows, giving a/b/c/f.txt.
         var relativePath = global::System.IO.Path.Combine("..", "c", "f.txt");

         global::Xunit.Assert.Equal(Under("a", "b", "c", "f.txt"), PathUtilities.ToAbsolutePath(relativePath, Under("a", "b", "d")));
      }

      [global::Xunit.Fact]
      public void ToAbsolutePath_ReturnsRootedPathUnchanged() {
         // Already rooted, so the folder is ignored and the ".." stays.
         var rootedPath = Under("x", "..", "f.txt");

         global::Xunit.Assert.Equal(rootedPath, PathUtilities.ToAbsolutePath(rootedPath, Under("a")));
      }

      [global::Xunit.Fact]
      public void ToRelativePath_GoesUpToCommonFolderThenOut() {
         var expected = global::System.IO.Path.Combine("..", "c", "f.txt");

         global::Xunit.Assert.Equal(expected, PathUtilities.ToRelativePath(Under("a", "b", "c", "f.txt"), Under("a", "b", "d")));
         // A trailing separator on the folder must not change the result.
         global::Xunit.Assert.Equal(expected, PathUtilities.ToRelativePath(Under("a", "b", "c", "f.txt"), Under("a", "b", "d") + global::System.IO.Path.DirectorySeparatorChar));
      }

      [global::Xunit.Fact]
      public void ToRelativePath_FileInFolderItself_IgnoringCaseOfFolderNames() {
         global::Xunit.Assert.Equal("f.txt", PathUtilities.ToRelativePath(Under("a", "b", "f.txt"), Under("a", "b")));
         // Folder names differ only in case, yet still count as common.
         global::Xunit.Assert.Equal("f.txt", PathUtilities.ToRelativePath(Under("a", "B", "f.txt"), Under("A", "b")));
      }

      [global::Xunit.Fact]
      public void ToRelativePath_NoCommonLeadingFolder_ReturnsInputUnchanged() {
         // Relative paths with no shared leading folder: input returned unchanged.
         var absolutePath = global::System.IO.Path.Combine("a", "f.txt");

         global::Xunit.Assert.Equal(absolutePath, PathUtilities.ToRelativePath(absolutePath, "b"));
      }
   }
}

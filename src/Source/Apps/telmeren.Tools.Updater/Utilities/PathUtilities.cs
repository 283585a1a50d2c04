/*
 * Converts between absolute and relative file paths with static helpers. ToRelativePath splits
 * both paths on the platform separator and finds the deepest shared leading segment with
 * GetCommonDirectoryLevel. It then writes one '..' per remaining base segment via AppendUps, and
 * the absolute path's remaining directories via AppendOuts, before its final segment.
 */
namespace telmeren.Tools {
   public class PathUtilities {
      public PathUtilities() {
      }

      public static string ToAbsolutePath(
         string relativePath,
         string relativeTo
      ) {
         // Rooted input is returned untouched, so relativeTo is ignored and no normalization
         // happens.
         if (global::System.IO.Path.IsPathRooted(relativePath))
            return relativePath;

         // GetFullPath collapses '.' and '..' segments left by the combine.
         return
            global::System.IO.Path.GetFullPath(
               global::System.IO.Path.Combine(
                  relativeTo,
                  relativePath
               )
            );
      }

      public static string ToRelativePath(
         string absolutePath,
         string relativeTo
      ) {
         // Get the directories.
         var absoluteDirectories = absolutePath.Split(global::System.IO.Path.DirectorySeparatorChar);
         // Trailing separators are trimmed so a base like 'C:\a\d\' does not yield an empty last
         // segment that would add an extra '..'.
         var relativeDirectories = relativeTo.TrimEnd(global::System.IO.Path.DirectorySeparatorChar).Split(global::System.IO.Path.DirectorySeparatorChar);

         // Find the common directory level.
         var commonDirectorLevel = GetCommonDirectoryLevel(absoluteDirectories, relativeDirectories);
         // -1 means even the first segments differ, such as another drive, so the absolute path is
         // returned as given.
         if (commonDirectorLevel == -1)
            return absolutePath;

         // Create relative path.
         var relativePath = new global::System.Text.StringBuilder();

         // Fill 'ups'.
         AppendUps(commonDirectorLevel, relativeDirectories, relativePath);

         // Fill 'outs'.
         AppendOuts(commonDirectorLevel, absoluteDirectories, relativePath);
         // Example with '\' separators: 'C:\a\b\c.txt' against 'C:\a\d' shares level 1, adds one
         // '..\', then 'b\', then this last segment, giving '..\b\c.txt'.
         relativePath.Append(absoluteDirectories[^1]);

         return relativePath.ToString();
      }

      static void AppendOuts(
         int commonDirectorLevel,
         string[] absoluteDirectories,
         System.Text.StringBuilder relativePath
      ) {
         for (int i = commonDirectorLevel + 1; i < absoluteDirectories.Length - 1; ++i) {
            relativePath.Append(absoluteDirectories[i]);
            relativePath.Append(global::System.IO.Path.DirectorySeparatorChar);
         }
      }

      static void AppendUps(
         int commonDirectorLevel,
         string[] relativeDirectories,
         System.Text.StringBuilder relativePath
      ) {
         for (int i = commonDirectorLevel + 1; i < relativeDirectories.Length; ++i) {
            relativePath.Append("..");
            relativePath.Append(global::System.IO.Path.DirectorySeparatorChar);
         }
      }

      static int GetCommonDirectoryLevel(
         global::System.Collections.Generic.IReadOnlyList<string> a,
         global::System.Collections.Generic.IReadOnlyList<string> b
      ) {
         int result = -1;
         int min = a.Count < b.Count ? a.Count : b.Count;
         for (int i = 0; i < min; ++i) {
            // Case-insensitive ordinal match, and the loop stops at the first mismatch, so only a
            // shared prefix counts.
            if (!string.Equals(a[i], b[i], global::System.StringComparison.OrdinalIgnoreCase))
               break;
            result = i;
         }
         return result;
      }
   }
}

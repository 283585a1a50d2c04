/*
 * Resolves a repository folder and each file argument against the current directory, then prints,
 * per file, its name, its path relative to the repository and that path resolved back, showing the
 * round trip.
 */
namespace telmeren.Tools {
   public class Program {
      public static int Main(
         string[] args
      ) {
         // Needs the repo folder plus at least one file; otherwise exit code 1.
         if (args.Length < 2) {
            global::System.Console.WriteLine("usage: telmeren.Tools.Updater.Example <repo folder> <file> [<file>...]");
            return 1;
         }

         var currentFolder = global::System.IO.Directory.GetCurrentDirectory();
         var repo = new RepoInfo();
         repo.LocalPath = PathUtilities.ToAbsolutePath(args[0], currentFolder);

         for (int i = 1; i < args.Length; ++i) {
            var manifest = new PackageManifest();
            manifest.Name = global::System.IO.Path.GetFileName(args[i]);
            manifest.Path = PathUtilities.ToRelativePath(PathUtilities.ToAbsolutePath(args[i], currentFolder), repo.LocalPath);
            global::System.Console.WriteLine("{0}  {1}  {2}", manifest.Name, manifest.Path, PathUtilities.ToAbsolutePath(manifest.Path, repo.LocalPath));
         }
         return 0;
      }
   }
}

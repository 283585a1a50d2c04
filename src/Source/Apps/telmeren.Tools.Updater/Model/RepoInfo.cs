/*
 * Plain mutable record describing a repository: each property only reads and writes its own
 * private field, all strings start null, and no member checks or derives any value.
 */
namespace telmeren.Tools {
   public class RepoInfo {
      public RepoInfo() {
      }

      public string Name { get { return name; } set { name = value; } }
      private string name;
      
      public string Url { get { return url; } set { url = value; } }
      private string url;
      
      public string LocalPath { get { return localPath; } set { localPath = value; } }
      private string localPath;
      
      public string Version { get { return version; } set { version = value; } }
      private string version;
      
      public string CommitSha { get { return commitSha; } set { commitSha = value; } }
      private string commitSha;
      
      public string Branch { get { return branch; } set { branch = value; } }
      private string branch;
      
      /// <summary>
      /// Branch and TrackedBranch are independent fields; nothing here keeps them in sync.
      /// </summary>
      public string TrackedBranch { get { return trackedBranch; } set { trackedBranch = value; } }
      private string trackedBranch;
   }
}
